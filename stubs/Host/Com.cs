/*
 * Stand-in for the native COM/OLE/ODBC side the program's native-compiled code calls: BSTRs through
 * the framework's BSTR allocator, VARIANT clearing, comutil's error raising, and the interface
 * queries, monikers and ODBC calls, which find no object, moniker or driver on this side.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    private const int E_NOINTERFACE = -2147467262;
    private const int E_NOTIMPL = -2147467263;
    private const ushort VT_BSTR = 8;

    internal static char* SysAllocString(char* psz)
    {
        return psz == null ? null : (char*)Marshal.StringToBSTR(new string(psz));
    }

    public static unsafe partial void SysFreeString(char* p0)
    {
        if (p0 != null)
        {
            Marshal.FreeBSTR((IntPtr)p0);
        }
    }

    /// <summary>
    /// Frees a BSTR the variant holds and leaves it VT_EMPTY.
    /// </summary>
    internal static int VariantClear(tagVARIANT* pvarg)
    {
        if (*(ushort*)pvarg == VT_BSTR)
        {
            SysFreeString(*(char**)((byte*)pvarg + 8));
        }
        *(ushort*)pvarg = 0;
        return 0;
    }

    /// <summary>
    /// COleVariant's copy constructor; a BSTR is copied, any other value taken as it is.
    /// </summary>
    internal static COleVariant* OleVariantConstruct(COleVariant* variant, COleVariant* source)
    {
        *(tagVARIANT*)variant = *(tagVARIANT*)source;
        if (*(ushort*)source == VT_BSTR)
        {
            *(char**)((byte*)variant + 8) = SysAllocString(*(char**)((byte*)source + 8));
        }
        return variant;
    }

    internal static void AfxVariantInit(tagVARIANT* pvarg)
    {
        *(ushort*)pvarg = 0;
    }

    /// <summary>
    /// _com_issue_error: raises the exception of the HRESULT.
    /// </summary>
    public static partial void _com_issue_error(int p0)
    {
        Marshal.ThrowExceptionForHR(p0);
        throw new COMException(null, p0);
    }

    internal static int CreateURLMoniker(void* pMkCtx, char* szURL, IMoniker** ppmk)
    {
        *ppmk = null;
        return E_NOTIMPL;
    }

    // The _com_ptr_t queries: the native OLE object they ask is not here.
    internal static int _QueryInterface(_com_ptr_t_IPersistStreamInit* b, IOleObject* p)
    {
        return E_NOINTERFACE;
    }

    internal static int _QueryInterface(jh* b, IOleObject* p)
    {
        return E_NOINTERFACE;
    }

    internal static int _QueryInterface(jg* b, IOleObject* p)
    {
        return E_NOINTERFACE;
    }

    internal static int _QueryInterface(jj* b, IUnknown* p)
    {
        return E_NOINTERFACE;
    }

    /// <summary>
    /// COleDispatchDriver::GetProperty of an item's server: no server, so the value stays empty.
    /// </summary>
    internal static void GetProperty(IDispatch* pDispatch, int dispID, tagVARIANT* pValue)
    {
        AfxVariantInit(pValue);
    }

    /// <summary>
    /// SQL_INVALID_HANDLE: no ODBC driver is here.
    /// </summary>
    internal static int SQLSetPos(void* hstmt, ushort irow, ushort fOption, ushort fLock)
    {
        return -2;
    }
}
