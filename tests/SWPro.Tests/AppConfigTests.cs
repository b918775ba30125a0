using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ApplicationConfiguration;
using Xunit;

namespace SWPro.Tests
{
    // A4: each case runs in an application domain of its own whose configuration file is the one laid out.
    public class AppConfigTests
    {
        const string Declared =
            "<configSections><section name=\"activeXConfig\" type=\"ApplicationConfiguration.ActiveXConfigSection, ApplicationConfiguration\" /></configSections>";

        static object RunWithConfig(string body, CrossAppDomainDelegate action)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
            File.WriteAllText(file, "<?xml version=\"1.0\"?><configuration>" + body + "</configuration>");
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = file };
            AppDomain domain = AppDomain.CreateDomain("config", null, setup);
            try
            {
                domain.DoCallBack(action);
                return domain.GetData("result");
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(file);
            }
        }

        [Fact]
        public void OpenConfigFile_ReadsEveryElement()
        {
            object result = RunWithConfig(Declared +
                "<activeXConfig><activeXs>" +
                "<add Name=\"Laser\" assemblyName=\"Interop.Laser\" assemblyFullName=\"Interop.Laser.dll\" versionIndependentProgID=\"Laser.Control\" />" +
                "<add Name=\"Barcode\" assemblyName=\"Interop.Barcode\" assemblyFullName=\"Interop.Barcode.dll\" versionIndependentProgID=\"Barcode.Control\" />" +
                "</activeXs></activeXConfig>", ReadSecond);

            Assert.Equal("2 Barcode.Control Interop.Barcode", result);
        }

        static void ReadSecond()
        {
            AppConfig.OpenConfigFile();
            AppConfig.GetActiveXInfo("Barcode", out string progID, out string assemblyName);
            AppDomain.CurrentDomain.SetData("result", AppConfig.Count + " " + progID + " " + assemblyName);
        }

        [Fact]
        public void CreateTypeLibs_WithoutTheSection_WarnsAndThrows()
        {
            object result = RunWithConfig("", CreateWithoutSection);

            Assert.Equal("SWPro NullReferenceException", result);
        }

        static void CreateWithoutSection()
        {
            string shown = null;
            var timer = new Timer { Interval = 100 };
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
            timer.Stop();
            AppDomain.CurrentDomain.SetData("result", shown + " " + thrown);
        }
    }
}
