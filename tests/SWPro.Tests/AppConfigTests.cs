/*
 * Reads the activeXConfig section through AppConfig, each case inside Isolated.Run, which takes
 * the method to run and, in the first case, configuration text. The value given to Isolated.Result
 * comes back for the Fact to compare. The first case declares the section with two entries and
 * looks one up by name. The second leaves the declaration out and expects CreateTypeLibs to show a
 * modal form and then throw.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ApplicationConfiguration;
using Xunit;

namespace SWPro.Tests
{
    // A4: each case reads the configuration file of an application domain of its own.
    public class AppConfigTests
    {
        /// <summary>
        /// Maps the activeXConfig element to ActiveXConfigSection; the second case runs without it.
        /// </summary>
        const string Declared =
            "<configSections><section name=\"activeXConfig\" type=\"ApplicationConfiguration.ActiveXConfigSection, ApplicationConfiguration\" /></configSections>";

        [Fact]
        public void OpenConfigFile_ReadsEveryElement()
        {
            object result = Isolated.Run(ReadSecond, Declared +
                "<activeXConfig><activeXs>" +
                "<add Name=\"Laser\" assemblyName=\"Interop.Laser\" assemblyFullName=\"Interop.Laser.dll\" versionIndependentProgID=\"Laser.Control\" />" +
                "<add Name=\"Barcode\" assemblyName=\"Interop.Barcode\" assemblyFullName=\"Interop.Barcode.dll\" versionIndependentProgID=\"Barcode.Control\" />" +
                "</activeXs></activeXConfig>");

            // The expected value is two entries counted, then Barcode's progID and assembly name
            // rather than the first entry's, so the lookup goes by Name and not by position.
            Assert.Equal("2 Barcode.Control Interop.Barcode", result);
        }

        static void ReadSecond()
        {
            AppConfig.OpenConfigFile();
            AppConfig.GetActiveXInfo("Barcode", out string progID, out string assemblyName);
            Isolated.Result(AppConfig.Count + " " + progID + " " + assemblyName);
        }

        [Fact]
        public void CreateTypeLibs_WithoutTheSection_WarnsAndThrows()
        {
            object result = Isolated.Run(CreateWithoutSection);

            Assert.Equal("SWPro NullReferenceException", result);
        }

        static void CreateWithoutSection()
        {
            string shown = null;
            var timer = new Timer { Interval = 100 };
            // The modal form runs its own message loop, which still raises this tick every 100 ms.
            // The tick records the form's caption and closes it, so CreateTypeLibs can return
            // control and throw.
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null)
                    return;
                shown = box.Text;
                box.Close();
            };
            timer.Start();
            string thrown = null;
            AppConfig.OpenConfigFile();
            try
            {
                AppConfig.CreateTypeLibs("SWPro", "");
            }
            catch (NullReferenceException ex)
            {
                thrown = ex.GetType().Name;
            }
            // Stopped before the result is reported, so no later tick closes some other form.
            timer.Stop();
            Isolated.Result(shown + " " + thrown);
        }
    }
}
