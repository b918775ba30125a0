using System;
using System.Windows.Forms;
using ApplicationConfiguration;

namespace SWPro
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            try
            {
                AppConfig.OpenConfigFile();
                if (!AppConfig.CreateTypeLibs(Application.ProductName, Application.StartupPath + "\\"))
                    throw new AppException(AppException.ExceptionCodes.CREATETYPELIBS);
            }
            catch (AppException ex)
            {
                ex.ReportError();
            }
        }
    }
}
