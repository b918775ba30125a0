/*
 * Runs RegistryAccess against the real current-user hive, and each test builds or removes the
 * application key itself. The getter is expected to fall back first to the key's Lang value and
 * then to the caller's default, even when the key is gone. The setter must create the key path
 * when it is missing. The xUnit collection named registry keeps this class from running in
 * parallel with other classes in that collection.
 */
using Microsoft.Win32;
using RotaryTable;
using Xunit;

namespace SWPro.Tests
{
    // A3: the application key HKCU\SOFTWARE\www.dordalor.com\SWPro\SWPro, laid out as Windows has it.
    [Collection("registry")]
    public class RegistryAccessTests
    {
        const string Company = @"SOFTWARE\www.dordalor.com";

        /// <summary>
        /// Deletes the whole company tree without throwing if it is absent, then recreates the
        /// application key so each call starts from an empty key. Callers must dispose the returned
        /// key.
        /// </summary>
        static RegistryKey ApplicationKey()
        {
            Registry.CurrentUser.DeleteSubKeyTree(Company, false);
            return Registry.CurrentUser.CreateSubKey(Company + @"\SWPro\SWPro");
        }

        [Fact]
        public void GetStringRegistryValue_ReadsTheNamedValue_ThenLang_ThenTheDefault()
        {
            using (var key = ApplicationKey())
            {
                key.SetValue("Lang", 9, RegistryValueKind.DWord);
                key.SetValue("Units", 1, RegistryValueKind.DWord);
            }
            Assert.Equal(1, RegistryAccess.GetStringRegistryValue("Units", 7));
            // Absent has no value, so Lang (9) is returned instead of the default 7.
            Assert.Equal(9, RegistryAccess.GetStringRegistryValue("Absent", 7));

            using (var key = ApplicationKey())
                key.SetValue("Units", 1, RegistryValueKind.DWord);
            // The key was rebuilt without Lang, so the default 7 comes back.
            Assert.Equal(7, RegistryAccess.GetStringRegistryValue("Absent", 7));

            // Without the false argument this throws when the tree is missing; here it exists.
            Registry.CurrentUser.DeleteSubKeyTree(Company);
            // With no key at all, the getter still returns the default rather than failing.
            Assert.Equal(7, RegistryAccess.GetStringRegistryValue("Units", 7));
        }

        [Fact]
        public void SetStringRegistryValue_CreatesTheKeyAndWritesTheString()
        {
            // Makes sure the SOFTWARE parent exists before the company tree is removed.
            Registry.CurrentUser.CreateSubKey("SOFTWARE").Close();
            Registry.CurrentUser.DeleteSubKeyTree(Company, false);

            RegistryAccess.SetStringRegistryValue("Path", "C:\\Data");
            RegistryAccess.SetStringRegistryValue("Units", "2");

            using (var key = Registry.CurrentUser.OpenSubKey(Company + @"\SWPro\SWPro"))
                Assert.Equal("C:\\Data", key.GetValue("Path"));
            // Units was written as the string "2", so the getter must turn a string value into the
            // number 2.
            Assert.Equal(2, RegistryAccess.GetStringRegistryValue("Units", 7));
            Registry.CurrentUser.DeleteSubKeyTree(Company);
        }
    }
}
