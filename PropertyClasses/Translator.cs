/*
 * The texts of the language chosen at start. AddTranslation registers the translation of a property
 * or object name; AddTypeTranslation the text shown for one value of an enumeration, keyed by the
 * type's full name. Translation is enabled once a language other than English has registered its
 * texts.
 */
using System.Collections;

namespace PropertyClasses
{
    public static class Translator
    {
        private static readonly Hashtable translations = new Hashtable();
        private static readonly Hashtable typeTranslations = new Hashtable();
        private static bool enabled;

        public static void AddTranslation(string text, string translation)
        {
            translations[text] = translation;
            enabled = true;
        }

        public static void AddTypeTranslation(string typeName, object value, string translation)
        {
            typeTranslations[typeName + "." + System.Convert.ToInt32(value)] = translation;
            enabled = true;
        }

        /// <summary>
        /// The four-argument form names the enumeration member too; the value is what identifies it.
        /// </summary>
        public static void AddTypeTranslation(string typeName, int value, string name, string translation)
        {
            AddTypeTranslation(typeName, value, translation);
        }

        public static bool IsTranslationEnabled()
        {
            return enabled;
        }

        public static string Translate(string text)
        {
            string translation = (string)translations[text];
            return translation ?? text;
        }

        /// <summary>
        /// The text registered for a value of an enumeration, or null.
        /// </summary>
        internal static string TranslateType(string typeName, object value)
        {
            return (string)typeTranslations[typeName + "." + System.Convert.ToInt32(value)];
        }
    }
}
