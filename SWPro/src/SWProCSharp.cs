/*
 * Helpers the preferences dialog takes from the program: narrow native strings read into managed
 * ones, and the ids of its texts in the language module (the string table LoadStringW reads).
 */
namespace SWProCSharp
{
    static class Venn26Functions
    {
        /// <summary>
        /// Reads the zero-terminated byte string at buffer in the system's ANSI code page; a null
        /// buffer gives an empty string.
        /// </summary>
        public static unsafe string GetNarrowCharString(byte* buffer)
        {
            return new string((sbyte*)buffer);
        }
    }

    static class SWProLanguageStrings
    {
        /// <summary>
        /// The caption of the frequency field for the U and UM series ("Q-SW Frequency:").
        /// </summary>
        public const uint PREFERENCE_5 = 205;

        /// <summary>
        /// The caption of the frequency field for the UF series ("Frequency:").
        /// </summary>
        public const uint PREFERENCE_6 = 206;
    }
}
