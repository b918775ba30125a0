/*
 * Stand-in for the native COM/OLE/ODBC side: GUIDs, VARIANTs, the interface pointer types and the
 * comutil/ATL smart-pointer and BSTR holders the program's native-compiled code names. _GUID and
 * IUnknown are declared here because the framework's own types of those names are internal to
 * System.Data.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct _GUID
{
}

public struct IUnknown
{
}

public struct IDispatch
{
}

public struct IOleObject
{
}

public struct IPersistStreamInit
{
}

public struct IStream
{
}

public struct IMoniker
{
}

public struct IBindCtx
{
}

public struct IBindStatusCallback
{
}

/// <summary>
/// The 2-byte type tag at offset 0 and the value union at offset 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct tagVARIANT
{
}

public struct tagDISPPARAMS
{
}

public enum tagINVOKEKIND
{
    INVOKE_FUNC = 1,
    INVOKE_PROPERTYGET = 2,
    INVOKE_PROPERTYPUT = 4,
    INVOKE_PROPERTYPUTREF = 8
}

public enum OLE_NOTIFICATION
{
    OLE_CHANGED = 0,
    OLE_RENAMED = 3,
    OLE_CHANGED_ASPECT = 5
}

public enum tagOLECLOSE
{
    OLECLOSE_SAVEIFDIRTY = 0
}

public struct HDBC__
{
}

/// <summary>
/// _bstr_t: one pointer to its shared data record.
/// </summary>
public unsafe struct _bstr_t
{
    public Data_t* _Data;

    /// <summary>
    /// The wide string at offset 0, its narrow copy at 4 and the reference count at 8.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public struct Data_t
    {
        [FieldOffset(0)]
        public char* _bstr;
        [FieldOffset(4)]
        public sbyte* _str;
        [FieldOffset(8)]
        public int _RefCount;
    }
}

/// <summary>
/// _com_ptr_t&lt;IPersistStreamInit&gt;.
/// </summary>
public unsafe struct _com_ptr_t_IPersistStreamInit
{
    public IPersistStreamInit* _Pointer;
}

/// <summary>
/// _com_ptr_t&lt;IStream&gt;.
/// </summary>
public unsafe struct _com_ptr_t_IStream
{
    public IStream* _Pointer;
}

public struct jg
{
}

public struct jh
{
}

public struct jj
{
}

/// <summary>
/// A COM interface pointer holder; the pointer is its first word.
/// </summary>
public struct _com_ptr_t_IDispatch
{
}
