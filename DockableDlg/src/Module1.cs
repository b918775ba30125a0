/*
 * Stand-in for the native host declarations that DockableToolstripMain names: Win32's HINSTANCE__
 * and the program module's import of user32's LoadStringW (a C++/CLI import, so a plain extern).
 * Under Mono, "user32.dll" is mapped by DockableDlg.dll.config to the native stand-in built from
 * stubs/user32.c, whose LoadStringW reads the language module that DockableToolstripMain.hLang
 * holds (the handle its LoadLibraryW returns for Language/English.txt).
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
internal struct HINSTANCE__
{
    public int unused;
}

internal static class Module1
{
    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    internal static extern unsafe int LoadStringW(HINSTANCE__* hInstance, uint uID, char* lpBuffer, int cchBufferMax);
}
