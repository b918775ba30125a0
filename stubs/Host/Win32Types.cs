/*
 * Stand-in for the native Win32 side: the handle and record types of windows.h that the program's
 * native-compiled code names. A handle type is only ever used as a pointer whose value is the
 * handle; the records carry the fields the code reads by name and the sizes its raw offsets imply.
 */
using System.Runtime.InteropServices;

public struct HWND__
{
}

public struct HMENU__
{
}

public struct HDC__
{
}

public struct HANDLE__
{
}

[StructLayout(LayoutKind.Sequential, Size = 12)]
public struct _SECURITY_ATTRIBUTES
{
}

public struct tagRECT
{
    public int left;
    public int top;
    public int right;
    public int bottom;
}

public struct tagPOINT
{
    public int x;
    public int y;
}

public struct tagCREATESTRUCTW
{
}

/// <summary>
/// The message is read at offset 4 and its wParam at offset 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
public struct tagMSG
{
}

/// <summary>
/// Read as the up-down notification that follows the header: the step at offset 16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
public struct tagNMHDR
{
}
