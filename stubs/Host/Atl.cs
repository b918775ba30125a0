/*
 * Stand-in for the ATL CStringT members the program's native-compiled code imports: construction
 * by copy, assignment, destruction, the character buffer, the length and one character. All the
 * CStringT types (ATL.CString, CStringT_wchar_t_StrTraitMFC_DLL, CSimpleStringT_wchar_t_1, CStringW,
 * CSimpleStringW) share one layout here: a 32-bit word holding the pinned GCHandle of a
 * zero-terminated char array, or 0 for the empty string, so the buffer handed out stays put while
 * the string lives.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    private static readonly GCHandle emptyString = GCHandle.Alloc(new char[1], GCHandleType.Pinned);

    private static char[] NativeChars(void* str)
    {
        int handle = *(int*)str;
        return handle == 0 ? (char[])emptyString.Target : (char[])GCHandle.FromIntPtr(new IntPtr(handle)).Target;
    }

    /// <summary>
    /// Gives the string at str the value text, over whatever it held (str must be constructed).
    /// </summary>
    internal static void SetNativeString(void* str, string text)
    {
        FreeNativeString(str);
        if (!string.IsNullOrEmpty(text))
        {
            char[] chars = new char[text.Length + 1];
            text.CopyTo(0, chars, 0, text.Length);
            *(int*)str = GCHandle.ToIntPtr(GCHandle.Alloc(chars, GCHandleType.Pinned)).ToInt32();
        }
    }

    private static void FreeNativeString(void* str)
    {
        int handle = *(int*)str;
        if (handle != 0)
        {
            GCHandle.FromIntPtr(new IntPtr(handle)).Free();
            *(int*)str = 0;
        }
    }

    private static string ManagedString(void* str)
    {
        char[] chars = NativeChars(str);
        return new string(chars, 0, chars.Length - 1);
    }

    /// <summary>
    /// The zero-terminated characters (operator PCXSTR).
    /// </summary>
    internal static char* GetString(ATL.CSimpleStringT_wchar_t_1* str)
    {
        int handle = *(int*)str;
        return (char*)(handle == 0 ? emptyString : GCHandle.FromIntPtr(new IntPtr(handle))).AddrOfPinnedObject();
    }

    /// <summary>
    /// GetLength.
    /// </summary>
    internal static int GetLength(ATL.CSimpleStringT_wchar_t_1* str)
    {
        return NativeChars(str).Length - 1;
    }

    /// <summary>
    /// GetAt; the index must lie within the string.
    /// </summary>
    internal static char GetAt(ATL.CSimpleStringT_wchar_t_1* str, int iChar)
    {
        if (iChar < 0 || iChar >= GetLength(str))
        {
            AfxThrowInvalidArgException();
        }
        return NativeChars(str)[iChar];
    }

    /// <summary>
    /// The copy constructor: dest is raw memory.
    /// </summary>
    internal static void StringConstruct(ATL.@CString* dest, ATL.@CString* src)
    {
        *(int*)dest = 0;
        SetNativeString(dest, ManagedString(src));
    }

    /// <summary>
    /// Assignment.
    /// </summary>
    internal static void StringAssign(ATL.CStringT_wchar_t_StrTraitMFC_DLL* dest, ATL.CStringT_wchar_t_StrTraitMFC_DLL* src)
    {
        SetNativeString(dest, ManagedString(src));
    }

    /// <summary>
    /// The destructor.
    /// </summary>
    internal static void StringDestruct(ATL.@CString* str)
    {
        FreeNativeString(str);
    }

    internal static void StringDestruct(ATL.CStringT_wchar_t_StrTraitMFC_DLL* str)
    {
        FreeNativeString(str);
    }
}
