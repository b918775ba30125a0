using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Reflection.Emit;
using System.Reflection;

//------------------------------------------------------------------------
// This code is used to convert a COM type library to a CLR assembly so that
// COM objects can be invoked from our .NET code.
//---------------------------------------------------------------------------

namespace ApplicationConfiguration
{
    public class TypeLibraryBrowser
    {
        // This is the entry point used to retrieve the type library info from the registry
        [DllImport("oleaut32.dll", PreserveSig = false, CharSet = CharSet.Unicode)]
        public static extern void LoadRegTypeLib(
            ref System.Guid rguid,
            short sVerMajor,
            short sVerMinor,
            int lcid,
            out ITypeLib pptlib);

        public static bool TypeLibrary2Assembly(System.Guid guid, string fileName, string fullFileName)
        {
            bool success = false;
            ITypeLib tlb;
            LoadRegTypeLib(ref guid, 1, 0, 0, out tlb);
            TypeLibConverter tlbConv = new TypeLibConverter();
            ConversionEventHandler eventHandler = new ConversionEventHandler();

            AssemblyBuilder asmBldr = tlbConv.ConvertTypeLibToAssembly(
                tlb, fullFileName, TypeLibImporterFlags.None, eventHandler, null, null, null, null);

            if (asmBldr != null)
            {
                asmBldr.Save(fileName);
                success = true;
            }
            return (success);
        }

		public class ConversionEventHandler : ITypeLibImporterNotifySink
		{
			public void ReportEvent(ImporterEventKind eventKind, int eventCode, string eventMsg)
			{ }

			public Assembly ResolveRef(object typeLib)
			{
				return null;
			}
		}
    }
}
