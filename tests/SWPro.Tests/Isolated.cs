using System;
using System.IO;

namespace SWPro.Tests
{
    // Runs a case in an application domain of its own, so the program's static state (the
    // Translator's language, the configuration read) starts new; the case leaves its answer under "result".
    static class Isolated
    {
        public static object Run(CrossAppDomainDelegate action, string configuration = "")
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
            File.WriteAllText(file, "<?xml version=\"1.0\"?><configuration>" + configuration + "</configuration>");
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = file };
            AppDomain domain = AppDomain.CreateDomain("isolated", null, setup);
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

        public static void Result(object value)
        {
            AppDomain.CurrentDomain.SetData("result", value);
        }
    }
}
