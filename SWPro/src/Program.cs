/*
 * Starts the application in a fixed order: a single-instance guard named after the product, the
 * HKCU\SOFTWARE key and the saved language id, the configuration file and type libraries, that
 * language's translation tables, then the main window. A failed step becomes an AppException with
 * its own code. That exception is reported once at the end of Main, so the window never opens
 * after a failed step.
 */
using System;
using System.Windows.Forms;
using ApplicationConfiguration;
using Microsoft.Win32;
using RotaryTable;

namespace SWPro
{
    /// <summary>
    /// The program's start, the managed part of what its native start did: one instance only, the
    /// registry key, the ActiveX interop assemblies, the language, then the main window.
    /// </summary>
    static class Program
    {
        [STAThread]
        static unsafe void Main()
        {
            try
            {
                // Both blocks are sized by their type and are not freed in Main, so they stay
                // allocated for the life of the process.
                SingleMutex* mutex = (SingleMutex*)global::Module1.@new((uint)sizeof(SingleMutex));
                ATL.CStringT_wchar_t_StrTraitMFC_DLL* name = (ATL.CStringT_wchar_t_StrTraitMFC_DLL*)global::Module1.@new((uint)sizeof(ATL.CStringT_wchar_t_StrTraitMFC_DLL));
                global::Module1.SetNativeString(name, Application.ProductName);
                // A false result from Create ends startup with ENFORCESINGLEINSTANCE.
                if (!global::Module1.Create(mutex, name))
                    throw new AppException(AppException.ExceptionCodes.ENFORCESINGLEINSTANCE);

                try
                {
                    // HKCU\SOFTWARE, as Windows always has it.
                    Registry.CurrentUser.CreateSubKey("SOFTWARE").Close();
                    // The id goes into the shared g_langID that SetTranslation reads below; 9 is
                    // the English id there.
                    global::Module1.g_langID = RegistryAccess.GetStringRegistryValue("Lang", 9);
                }
                catch (Exception)
                {
                    throw new AppException(AppException.ExceptionCodes.CREATEUPDATEREGISTRYKEY);
                }

                try
                {
                    AppConfig.OpenConfigFile();
                    // StartupPath has no trailing separator, so one is appended before the call.
                    if (!AppConfig.CreateTypeLibs(Application.ProductName, Application.StartupPath + "\\"))
                        throw new AppException(AppException.ExceptionCodes.CREATETYPELIBS);
                }
                catch (NullReferenceException)
                {
                    // Only NullReferenceException is mapped here; the AppException thrown above
                    // reaches Main's handler unchanged.
                    throw new AppException(AppException.ExceptionCodes.CREATETYPELIBS);
                }

                SetTranslation(global::Module1.g_langID);

                MainFrame frame;
                try
                {
                    Application.EnableVisualStyles();
                    frame = new MainFrame();
                }
                catch (Exception)
                {
                    throw new AppException(AppException.ExceptionCodes.INITLIBSCONTROLSANDINSTANCE);
                }
                // Run sits outside the wrappers, so errors raised while the window runs are not
                // turned into an AppException here.
                Application.Run(frame);
            }
            catch (AppException ex)
            {
                ex.ReportError();
            }
        }

        /// <summary>
        /// The translation tables of the language, a Windows primary language id; English (9) and
        /// any language without tables keep the plain names.
        /// </summary>
        internal static void SetTranslation(int langID)
        {
            // Ids without a case, such as 9, add no tables.
            switch (langID)
            {
                case 0x11:
                    // The bare name resolves to SWPro.Module1 in the next file, not to the
                    // global::Module1 used by the other cases.
                    Module1.SetTranslationJapanese();
                    break;
                case 0x04:
                    global::Module1.SetTranslationChinese();
                    break;
                case 0x07:
                    global::Module1.SetTranslationGerman();
                    break;
                case 0x19:
                    global::Module1.SetTranslationRussian();
                    break;
                case 0x15:
                    ElraRio.Module1.SetTranslationPolish();
                    break;
            }
        }
    }
}
