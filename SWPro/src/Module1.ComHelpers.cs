/*
 * Reads fields of method-description records and picks entries from their pointer array by index,
 * frees or clears string holders and marker-tagged buffers, and returns on-screen text translated
 * when translation is on. ElementAt checks the index against the array's count before it returns a slot.
 * _MarkAllocaS and Free are a pair: the first tags a block and hands out an address past its
 * header, and the second steps back to that header to decide whether to free. Attach and GetBSTR both
 * build the same 12-byte record, and they raise the same error code when its allocation fails.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using Microsoft.VisualC;
using PropertyClasses;

#pragma warning disable 418
#pragma warning disable 626
#pragma warning disable 1591

internal partial class Module1 {
[SuppressUnmanagedCodeSecurity]
public static unsafe partial void delete(void* p0);

[SuppressUnmanagedCodeSecurity]
public static unsafe partial void free(void* p0);

[SuppressUnmanagedCodeSecurity]
public static partial void AfxThrowInvalidArgException();

[SuppressUnmanagedCodeSecurity]
public static partial void _com_issue_error(int p0);

[SuppressUnmanagedCodeSecurity]
public static unsafe partial void SysFreeString(char* p0);

[SuppressUnmanagedCodeSecurity]
public static unsafe partial void PtrArrayDestruct(CPtrArray* p0);

    /// <summary>
    /// Reads the 32-bit value at byte offset 4 of the record; GetInvokeKind and crr read offsets 8 and 20 the
    /// same way.
    /// </summary>
    internal static unsafe int crm(CMethodInfo* b)
    {
        return *(int*)((byte*)b + 4);
    }
    
    internal static unsafe tagINVOKEKIND GetInvokeKind(CMethodInfo* b)
    {
        return (tagINVOKEKIND)(*(int*)((byte*)b + 8));
    }
    
    internal static unsafe int crr(CMethodInfo* b)
    {
        return *(int*)((byte*)b + 20);
    }
    
    internal static unsafe void DestroyPtrArray(CTypedPtrArray_CMethodInfo* b)
    {
        PtrArrayDestruct((CPtrArray*)b);
    }
    
    /// <summary>
    /// The count sits at offset 8 and the element array pointer at offset 4. For example, with a
    /// count of 3, index 2 gives the array base plus two pointers, and index 3 or -1 goes to the
    /// invalid-argument call.
    /// </summary>
    internal static unsafe CMethodInfo** ElementAt(CTypedPtrArray_CMethodInfo* b, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)b + 8))
        {
            return *(CMethodInfo***)((byte*)b + 4) + nIndex;
        }
        AfxThrowInvalidArgException();
        return null;
    }
    
    /// <summary>
    /// The block's header lies 8 bytes before the stored pointer, and only a header holding the
    /// marker 56797 is freed. In every case the holder is set to null, so a second call does
    /// nothing.
    /// </summary>
    internal static unsafe void Free(ATL.gf* b)
    {
        void* block = *(void**)b;
        if (block != null)
        {
            block = (void*)((byte*)block - 8);
            if (*(int*)block == 56797)
            {
                free(block);
            }
        }
        *(void**)b = null;
    }
    
    /// <summary>
    /// Writes the marker into the first 4 bytes and returns an address 8 bytes further on. For
    /// example, a block at 0x1000 is handed out as 0x1008, which is where Free steps back from.
    /// </summary>
    internal static unsafe void* _MarkAllocaS(void* _Ptr, uint _Marker)
    {
        if (_Ptr != null)
        {
            *(uint*)_Ptr = _Marker;
            _Ptr = (void*)((byte*)_Ptr + 8);
        }
        return _Ptr;
    }
    
    /// <summary>
    /// Any old data is passed to Release and cleared first. The new 12-byte record stores s at offset
    /// 0, 0 at offset 4 and 1 at offset 8.
    /// </summary>
    internal static unsafe void Attach(_bstr_t* b, char* s)
    {
        uint oldData = *(uint*)b;
        if (oldData != 0u)
        {
            Release((_bstr_t.Data_t*)oldData);
            *(uint*)b = 0;
        }
        _bstr_t.Data_t* data = (_bstr_t.Data_t*)@new(12u);
        bool bOK = false;
        _bstr_t.Data_t* pRetVal;
        try
        {
            if (data != null)
            {
                *(int*)((byte*)data + 4) = 0;
                *(int*)((byte*)data + 8) = 1;
                *(char**)data = s;
                pRetVal = data;
            }
            else
            {
                pRetVal = null;
            }
            bOK = true;
        }
        finally
        {
            // The block is deleted only when the try body did not reach its end.
            if (!bOK)
            {
                delete(data);
            }
        }
        *(_bstr_t.Data_t**)b = pRetVal;
        if (pRetVal == null)
        {
            _com_issue_error(-2147024882); //0x8007000E
        }
    }
    
    /// <summary>
    /// This creates an empty record only when none exists. The returned address is the record's
    /// string slot at offset 0, which callers can fill.
    /// </summary>
    internal static unsafe char** GetBSTR(_bstr_t* b)
    {
        if (*(void**)b == null)
        {
            _bstr_t.Data_t* data = (_bstr_t.Data_t*)@new(12u);
            bool bOK = false;
            _bstr_t.Data_t* pRetVal;
            try
            {
                if (data != null)
                {
                    *(int*)((byte*)data + 4) = 0;
                    *(int*)((byte*)data + 8) = 1;
                    *(char**)data = null;
                    pRetVal = data;
                }
                else
                {
                    pRetVal = null;
                }
                bOK = true;
            }
            finally
            {
                if (!bOK)
                {
                    delete(data);
                }
            }
            *(_bstr_t.Data_t**)b = pRetVal;
            if (pRetVal == null)
            {
                _com_issue_error(-2147024882); //0x8007000E
            }
        }
        return (char**)*(void**)b;
    }
    
    /// <summary>
    /// The attribute marshals the result as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsTranslationEnabled()
    {
        return Translator.IsTranslationEnabled();
    }

    internal static string AxGetText(string str)
    {
        return Translator.IsTranslationEnabled() ? Translator.Translate(str) : str;
    }
    
    /// <summary>
    /// Frees the string pointer at the start of b but leaves that pointer in place.
    /// </summary>
    internal static unsafe void ComBSTRDestruct(ATL.CComBSTR* b)
    {
        SysFreeString(*(char**)b);
    }
}
