/*
 * Checks program start-up from outside. A second process must exit quietly while the named mutex
 * is held. The language code passed to Program.SetTranslation must decide how the marking table's
 * rows and enum values read. Each language runs in its own Isolated.Run call and reports through
 * Isolated.Result. MarkingRows picks rows by position, so it relies on the type row coming first
 * and speed second in the table CreateMarkingPropertyTable builds.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using PropertyClasses;
using Xunit;

namespace SWPro.Tests
{
    public class StartTests
    {
        // A1: while one instance holds the program's mutex, a second start ends at once.
        [Fact]
        public unsafe void SecondStart_WhileTheMutexIsHeld_EndsWithoutAWindow()
        {
            // Both native objects come from Module1.@new, sized by sizeof. The name is set before
            // Create, so the mutex is taken under SWPro, the name the started program is expected
            // to find held.
            SingleMutex* mutex = (SingleMutex*)global::Module1.@new((uint)sizeof(SingleMutex));
            ATL.CStringT_wchar_t_StrTraitMFC_DLL* name = (ATL.CStringT_wchar_t_StrTraitMFC_DLL*)global::Module1.@new((uint)sizeof(ATL.CStringT_wchar_t_StrTraitMFC_DLL));
            global::Module1.SetNativeString(name, "SWPro");
            Assert.True(global::Module1.Create(mutex, name));

            // Runs the program under mono with stderr redirected, so the assert can demand it
            // wrote nothing there.
            var start = new ProcessStartInfo("mono", "SWPro.exe") { UseShellExecute = false, RedirectStandardError = true };
            using (Process second = Process.Start(start))
            {
                // Waits up to 30 s. A process still running is killed so it does not outlive the
                // test, and the ended assert then fails.
                bool ended = second.WaitForExit(30000);
                if (!ended)
                    second.Kill();

                Assert.True(ended);
                Assert.Equal("", second.StandardError.ReadToEnd());
                Assert.Equal(0, second.ExitCode);
            }
        }

        // A2: the language chosen at start translates the marking table's rows and values.
        [Fact]
        public void Language_German_TranslatesRowsAndValues_EnglishKeepsThem()
        {
            // Speed's value 100 is a number and reads the same in both languages; only the row
            // name and the enum text change.
            Assert.Equal("Speed 100 Vector", Isolated.Run(English));
            Assert.Equal("Geschwindigkeit 100 Vektor", Isolated.Run(German));
            Assert.Equal("上", Isolated.Run(Japanese));
        }

        static void English()
        {
            Program.SetTranslation(9);
            Isolated.Result(MarkingRows());
        }

        static void German()
        {
            Program.SetTranslation(7);
            Isolated.Result(MarkingRows());
        }

        static void Japanese()
        {
            Program.SetTranslation(0x11);
            // Converts through the type's converter, the path a PropertyGrid uses to show an enum
            // value.
            Isolated.Result(TypeDescriptor.GetConverter(typeof(EnumTxtPlacementProxy)).ConvertToString(EnumTxtPlacementProxy.Above));
        }

        static string MarkingRows()
        {
            var marking = new MarkingObject("Text 1");
            marking.CreateMarkingPropertyTable();
            PropertyDescriptorCollection rows = TypeDescriptor.GetProperties(marking.GetMarkingPropTable());
            PropertyDescriptor speed = rows[1];
            PropertyDescriptor type = rows[0];
            object table = marking.GetMarkingPropTable();
            // The speed row's value is printed raw, while the type row's value goes through its
            // converter, which is where translation shows.
            return speed.Name + " " + speed.GetValue(table) + " " + type.Converter.ConvertToString(type.GetValue(table));
        }
    }
}
