/*
 * Loads the activeXConfig section into a shared static field and uses its entries to look up
 * ActiveX settings or to build interop assemblies. Each entry's ProgID is resolved to a CLSID
 * through ole32, the class's registered TypeLib GUID is read from HKEY_CLASSES_ROOT, and
 * TypeLibraryBrowser converts that library. OpenConfigFile must run before Count, CreateTypeLibs
 * or GetActiveXInfo, because they read the field without a null check.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ApplicationConfiguration
{
    public class AppConfig
    {
        protected static ActiveXConfigSection m_activeXConfig;

		[DllImport("ole32.dll")]
		static extern int CLSIDFromProgID([MarshalAs(UnmanagedType.LPWStr)] string lpszProgID,
										  out Guid pclsid);

        public AppConfig()
        {
        }

        public AppConfig(AppConfig existingObj)
        {
        }

        public static void OpenConfigFile()
        {
            Configuration appConfig =
                ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // If the section is missing or has another type, the as cast leaves m_activeXConfig
            // null.
            ConfigurationSectionCollection configSections = appConfig.Sections;

			// Get a ConfigurationSection object for the activeXConfig section
			ActiveXConfigSection activeXConfigSection =
				configSections["activeXConfig"] as ActiveXConfigSection;

			// Update the protected variable with the section
			m_activeXConfig = activeXConfigSection;
        }

		public static int Count
		{
			get
			{
				return m_activeXConfig.ActiveXs.Count;
			}
		}

		public static bool CreateTypeLibs(string appName, string appPath)
		{
			// The result starts true, so an empty collection returns true and any failed entry
			// makes it false.
			bool success = true;

			// m_activeXConfig is initialized by OpenConfigFile.
			try
			{
				string progID, asmName, pathValue;
				ActiveXConfigElementsCollection elements = m_activeXConfig.ActiveXs;

				// Loop through the collection
				foreach (ActiveXConfigElement activeX in elements)
				{
					progID = activeX.versionIndependentProgID;
					asmName = activeX.assemblyFullName;
					// The path is joined by plain concatenation, so appPath needs its own trailing
					// separator: bin\ plus Lib.dll gives bin\Lib.dll.
					pathValue = appPath + asmName;

					bool success2 =
						CreateTypeLib(progID, asmName, pathValue);
					
					// success2 is computed before the AND, so later entries are still converted
					// after one fails.
					success = success && success2;
				}
			}
			catch (NullReferenceException exp)
			{
				MessageBox.Show("Application Configuration File is missing or corrupted.",
					appName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				// The exception reaches the caller only after the user dismisses the warning.
				throw exp;
			}

			return (success);
		}

		public static bool CreateTypeLib(string progID, string asmName, string pathValue)
		{
			bool success = false;

			// An empty ProgID returns false without calling COM or reading the registry.
			if (progID.Length > 0)
			{
				Guid typeLibGUID;

				// Map the friendly ProgID to its CLSID
				int iStatus = CLSIDFromProgID(progID, out typeLibGUID);

				// CLSIDFromProgID returns an HRESULT, and only 0 (S_OK) goes on; any other status
				// returns false.
				if (iStatus == 0)
				{
					// Need to surround typeLibGUID in curly brackets for registry
					string strGUID = "{";
					// Guid.ToString gives the hyphenated form without braces, but the key names
					// under CLSID are braced.
					strGUID += typeLibGUID.ToString();
					strGUID += "}";

					Microsoft.Win32.RegistryKey registryKeyCR =
							Microsoft.Win32.Registry.ClassesRoot;
					using Microsoft.Win32.RegistryKey CLSIDKey =
						registryKeyCR.OpenSubKey("CLSID");
					using Microsoft.Win32.RegistryKey guidKey =
						CLSIDKey.OpenSubKey(strGUID);
					using Microsoft.Win32.RegistryKey typeLibKey =
						guidKey.OpenSubKey("TypeLib");
					// A class without a type library gives no assembly.
					if (typeLibKey == null)
						return (success);

					// The TypeLib key's default value holds the library's GUID string.
					string fileGuid = typeLibKey.GetValue(null).ToString();
					Guid guid = new Guid(fileGuid);

					success = TypeLibraryBrowser.TypeLibrary2Assembly(
								  guid,
								  asmName,
								  pathValue);
				}
			}
			return (success);
		}
        
        public static void GetActiveXInfo(
            string activeXName,
            out string progID,
            out string assemblyName)
        {
            // Both outputs stay null when no Name matches, and the first match wins.
            progID = null;
            assemblyName = null;

            ActiveXConfigElementsCollection elements =
                m_activeXConfig.ActiveXs;
            foreach (ActiveXConfigElement cfgelement in elements)
            {
                if (cfgelement.Name == activeXName)
                {
                    progID = cfgelement.versionIndependentProgID;
                    assemblyName = cfgelement.assemblyName;
                    break;
                }
            }
        }
    }
}
