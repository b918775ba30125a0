/*
 * Stand-in for the native ATL side: the CStringT family, its conversion buffers and the smart
 * pointers the program's native-compiled code names. Every CStringT here is one 32-bit word, as
 * ATL.CString is: in this stand-in that word is a pinned GCHandle of a zero-terminated char array
 * (0 for the empty string), which the string helpers of Module1 (GetString, GetLength, StringAssign, ...) read and write.
 */
using System.Runtime.InteropServices;

namespace ATL
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct CStringT_wchar_t_StrTraitMFC_DLL
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct CSimpleStringT_wchar_t_1
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct CStringW
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct CSimpleStringW
    {
    }

    /// <summary>
    /// CComBSTR: the BSTR is its first word.
    /// </summary>
    public struct CComBSTR
    {
    }

    /// <summary>
    /// CTempBuffer&lt;char&gt; / CTempBuffer&lt;wchar_t&gt;: the buffer pointer, then inline storage at 4.
    /// </summary>
    public struct CTempBuffer_char
    {
    }

    public struct CTempBuffer_wchar_t
    {
    }

    /// <summary>
    /// CW2W-like: the string pointer is its first word.
    /// </summary>
    public struct CW2CW
    {
    }

    /// <summary>
    /// CHeapPtr-like holder of a marked block.
    /// </summary>
    public struct gf
    {
    }

    /// <summary>
    /// CW2A: the narrow buffer pointer, then 128 bytes of inline storage.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 132)]
    public struct CW2A
    {
    }

    /// <summary>
    /// CHeapPtr-like holders.
    /// </summary>
    public unsafe struct CAutoStackPtr_IUnknownPtr
    {
        public IUnknown** _p;
    }

    public unsafe struct CAutoStackPtr_GUID
    {
        public _GUID* _p;
    }
}
