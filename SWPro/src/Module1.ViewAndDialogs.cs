/*
 * Helpers behind an MFC-style view, its OLE items and several dialogs, each taking its object as
 * the pointer b. Most helpers forward to Win32, MFC, COM or managed calls. OLE item notifications
 * refresh the display by calling UpdateAllViews on field_0x20. The view helpers handle selection,
 * zoom, point scaling, tracker cursors and delimited text reading. The COM pointer helpers raise
 * errors through _com_issue_error instead of returning failure codes. The spin control keeps its
 * lower bound, upper bound and delta as doubles, and maps them onto an integer step count at byte
 * offset 112, which SetRangeAndDelta must fill before SetIntPos reads it.
 */
using System.Runtime.InteropServices;
internal unsafe partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ddg(CSWProItem* b)
    {
        return b->Unknown_0x13D != 0;
    }
    
    /// <summary>
    /// Forwards the property read to the object held at Unknown_0x1C8, using the same dispatch ID
    /// and output variant.
    /// </summary>
    internal static void GetProperty(CSWProItem* b, int dispID, tagVARIANT* propType)
    {
        GetProperty(b->Unknown_0x1C8, dispID, propType);
    }
    
    /// <summary>
    /// The base COleClientItem handler runs first, so its bookkeeping is done before any view is
    /// redrawn.
    /// </summary>
    internal static void OnChange(CSWProItem* b, OLE_NOTIFICATION wNotification, uint dwParam)
    {
        OnChange((COleClientItem*)b, wNotification, dwParam);
        // OLE_CHANGED redraws every view and, when Unknown_0x28 is set, also calls deh.
        // Notifications above OLE_RENAMED up to OLE_CHANGED_ASPECT only redraw. Any other
        // notification does nothing more.
        if (wNotification != OLE_NOTIFICATION.OLE_CHANGED)
        {
            if (wNotification > OLE_NOTIFICATION.OLE_RENAMED && wNotification <= OLE_NOTIFICATION.OLE_CHANGED_ASPECT)
            {
                UpdateAllViews(b->field_0x20, 0, 1, (CObject*)b);
            }
            
        }
        else
        {
            UpdateAllViews(b->field_0x20, 0, 1, (CObject*)b);
            if (b->Unknown_0x28 != null)
            {
                deh(b);
            }
            
        }
        
    }
    
    internal static void ddv(CSWProItem* b)
    {
        ewy((COleClientItem*)b);
    }
    
    internal static void ddw(CSWProItem* b)
    {
    }
    
    /// <summary>
    /// After the base deactivation, the item is closed with OLECLOSE_SAVEIFDIRTY when ddy returns
    /// 0, so unsaved changes are written before it closes.
    /// </summary>
    internal static void OnDeactivateUI(CSWProItem* b, int bUndoable)
    {
        OnDeactivateUI((COleClientItem*)b, bUndoable);
        if (ddy(b) == 0)
        {
            Close((COleClientItem*)b, tagOLECLOSE.OLECLOSE_SAVEIFDIRTY);
        }
        
    }
    
    internal static void deb(CSWProItem* b, CArchive* ar)
    {
    }
    
    internal static void dec(CSWProItem* b, CArchive* ar)
    {
    }
    
    internal static void ded(CSWProItem* b, CArchive* ar)
    {
    }
    
    internal static CInterfaceInfo* GetInterfaceInfo(CSWProItem* b)
    {
        return b->_pInterfaceMap;
    }
    
    internal static void deg(CSWProItem* b, int dispid, tagDISPPARAMS* pdpParams)
    {
    }
    
    internal static void Invalidate(CSWProItem* b)
    {
        UpdateAllViews(b->field_0x20, 0, 1, (CObject*)b);
    }
    
    internal static int OnChanged(CSWProItem.XPropertyNotifySink* b, int dispid)
    {
        return 0;
    }
    
    internal static int OnRequestEdit(CSWProItem.XPropertyNotifySink* b, int dispid)
    {
        return 0;
    }
    
    /// <summary>
    /// The rectangle is ignored. The whole item is redrawn in every view, the same way Invalidate
    /// does it.
    /// </summary>
    internal static void dft(CSWProItem* b, CRect* rect)
    {
        UpdateAllViews(b->field_0x20, 0, 1, (CObject*)b);
    }
    
    internal static void dfv(CSWProItem* b)
    {
        dfv(b, 0);
    }
    
    /// <summary>
    /// Never returns null: an empty pointer is reported through _com_issue_error with the fixed
    /// HRESULT below.
    /// </summary>
    internal static IPersistStreamInit* CheckedPointer(_com_ptr_t_IPersistStreamInit* b)
    {
        if (b->_Pointer == null)
        {
            _com_issue_error(-2147467261);
        }
        
        return b->_Pointer;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNullComPtr(_com_ptr_t_IPersistStreamInit* b, int @null)
    {
        if (@null != 0)
        {
            _com_issue_error(-2147467261);
        }
        
        return b->_Pointer == null;
    }
    
    internal static IStream* CheckedPointer(_com_ptr_t_IStream* b)
    {
        if (b->_Pointer == null)
        {
            _com_issue_error(-2147467261);
        }
        
        return b->_Pointer;
    }
    
    /// <summary>
    /// QueryInterface results are split in two. E_NOINTERFACE is tolerated, and the smart pointer
    /// keeps whatever the query left in it. Every other failure HRESULT raises an error. The three
    /// overloads that follow use the same rule, and b is returned so calls can be chained.
    /// </summary>
    internal static _com_ptr_t_IPersistStreamInit* InitComPtr(_com_ptr_t_IPersistStreamInit* b, IOleObject* p)
    {
        int hr = _QueryInterface(b, p);
        if (hr < 0 && hr != E_NOINTERFACE)
        {
            _com_issue_error(hr);
        }
        
        return b;
    }
    
    internal static jh* InitComPtr(jh* b, IOleObject* p)
    {
        int hr = _QueryInterface(b, p);
        if (hr < 0 && hr != E_NOINTERFACE)
        {
            _com_issue_error(hr);
        }
        
        return b;
    }
    
    internal static jg* InitComPtr(jg* b, IOleObject* p)
    {
        int hr = _QueryInterface(b, p);
        if (hr < 0 && hr != E_NOINTERFACE)
        {
            _com_issue_error(hr);
        }
        
        return b;
    }
    
    internal static jj* InitComPtr(jj* b, IUnknown* p)
    {
        int hr = _QueryInterface(b, p);
        if (hr < 0 && hr != E_NOINTERFACE)
        {
            _com_issue_error(hr);
        }
        
        return b;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dkd(CMethodInfo* b)
    {
        return b->Unknown_0x3C != 0;
    }
    
    /// <summary>
    /// Builds the 12-byte shared data block of a _bstr_t: reference count 1, no narrow copy, and a
    /// BSTR copied from s.
    /// </summary>
    internal static _bstr_t* InitBstr(_bstr_t* b, char* s)
    {
        _bstr_t.Data_t* Data = (_bstr_t.Data_t*)@new(12u);
        bool bOK = false;
        _bstr_t.Data_t* pRetVal;
        try
        {
            if (Data != null)
            {
                Data->_str = null;
                Data->_RefCount = 1;
                char* bstr = SysAllocString(s);
                Data->_bstr = bstr;
                // A null BSTR is an error only when s was non-null, because copying a null s
                // legitimately gives null.
                if (bstr == null && s != null)
                {
                    _com_issue_error(-2147024882);
                }
                
                pRetVal = Data;
            }
            else
            {
                pRetVal = null;
            }
            
            bOK = true;
        }
        finally
        {
            // If an error is raised before bOK is set, the half-built data block is deleted here,
            // so it is never left unowned.
            if (!bOK)
            {
                delete(Data);
            }
            
        }
        
        b->_Data = pRetVal;
        // If the data block itself could not be allocated, the null is stored first and then
        // reported as an error.
        if (pRetVal == null)
        {
            _com_issue_error(-2147024882);
        }
        
        return b;
    }
    
    /// <summary>
    /// Allocates 456 raw bytes and runs the view constructor in them. If the constructor throws,
    /// the finally block frees the raw memory through the unwind helper. A null allocation returns
    /// null without constructing anything.
    /// </summary>
    internal static CObject* SWProViewCreateObject()
    {
        CSWProView* pObject = (CSWProView*)@new(456u);
        bool bOK = false;
        CSWProView* pRetVal;
        try
        {
            if (pObject != null)
            {
                pRetVal = SWProViewConstruct(pObject);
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
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&ObjectOperatorDelete), pObject);
            }
            
        }
        
        return (CObject*)(pRetVal);
    }
    
    internal static CRuntimeClass* SWProViewGetBaseClass()
    {
        return ViewGetThisClass();
    }
    
    internal static AFX_MSGMAP* GetMessageMap(CSWProView* b)
    {
        return SWProViewGetThisMessageMap();
    }
    
    internal static void DestroyObList(kl* b)
    {
        RemoveAll((CObList*)b);
    }
    
    internal static void DestroyObList(km* b)
    {
        RemoveAll((CObList*)b);
    }
    
    internal static int PreCreateWindow(CSWProView* b, tagCREATESTRUCTW* cs)
    {
        return PreCreateWindow((CView*)b, cs);
    }
    
    internal static int OnPreparePrinting(CSWProView* b, CPrintInfo* pInfo)
    {
        return DoPreparePrinting((CView*)b, pInfo);
    }
    
    /// <summary>
    /// Starts from the default stock cursor resource and replaces it for hitTest values 0 to 8. The
    /// pairs 0/2, 1/3, 4/6 and 5/7 each share one cursor, and 8 has its own. Any other value keeps
    /// the default. The cursor is loaded with a null instance, which selects a system cursor.
    /// </summary>
    internal static void SetTrackerCursor(CSWProView* b, int hitTest)
    {
        char* cursorName = (char*)32512;
        switch (hitTest)
        {
            case 0:
            case 2:
                cursorName = (char*)32642;
                break;
            case 1:
            case 3:
                cursorName = (char*)32643;
                break;
            case 4:
            case 6:
                cursorName = (char*)32645;
                break;
            case 5:
            case 7:
                cursorName = (char*)32644;
                break;
            case 8:
                cursorName = (char*)32646;
                break;
        }
        
        SetCursor(LoadCursorW(null, cursorName));
    }
    
    /// <summary>
    /// Renames the item at index in the active sheet. The names held in the marking object, in its
    /// control property holder and in the item's own field_0x150 are all updated.
    /// </summary>
    internal static void RenameItemAt(CSWProView* b, ATL.CStringT_wchar_t_StrTraitMFC_DLL* str, int index)
    {
        SWPro.MarkingObject markingObj;
        string newName;
        CObList.CNode* objListNode;
        CSWProDoc* pDoc = b->_pDocument;
        int sheetIndex = pDoc->_activeSheetIndex;
        // An index outside the document's item list at Unknown_0x54 throws an invalid-argument
        // exception before anything is changed.
        objListNode = (CObList.CNode*)(FindIndex(&pDoc->Unknown_0x54, index));
        if (objListNode == null)
        {
            AfxThrowInvalidArgException();
        }
        
        CSWProItem* pObj = objListNode->_data;
        newName = new string(GetString((ATL.CSimpleStringT_wchar_t_1*)str));
        markingObj = GetMarkingObject(sheetIndex, index);
        // The property holder is looked up by the current first name, markingObj[0]. This lookup
        // must happen before that entry is overwritten two lines below.
        CSWProControlPropHolder controlPropHolder = markingObj.GetControlPropHolder(markingObj[0]);
        markingObj.Name = string.Copy(newName);
        markingObj[0] = string.Copy(newName);
        markingObj.UpdateMarkingProperties();
        controlPropHolder.SetControlName((ATL.CStringW*)str);
        StringAssign(&pObj->field_0x150, str);
        dni(b);
    }
    
    internal static void SelectItemAt(CSWProView* b, int index)
    {
        // Uses the same index lookup and the same out-of-range exception as RenameItemAt. The item
        // is then passed to SetSelection with false.
        CObList.CNode* objListNode = (CObList.CNode*)(FindIndex(&b->_pDocument->Unknown_0x54, index));
        if (objListNode == null)
        {
            AfxThrowInvalidArgException();
        }
        
        SetSelection(b, objListNode->_data, false);
        dni(b);
    }
    
    /// <summary>
    /// Treats _scaleAngle as a percentage and divides by it. The x value is at byte offset 0 and y
    /// at offset 8. For example, with scale 200 the point (10, 20) becomes (5, 10). ScalePoint
    /// below does the reverse and gives (20, 40).
    /// </summary>
    internal static PointD* UnscalePoint(CSWProView* b, PointD* result, PointD* point)
    {
        double scale = b->_scaleAngle;
        *(double*)(result) = *(double*)(point) * 100d / scale;
        *(double*)((nint)result + 8) = *(double*)((nint)point + 8) * 100d / scale;
        return result;
    }
    
    internal static PointD* ScalePoint(CSWProView* b, PointD* result, PointD* point)
    {
        double scale = b->_scaleAngle;
        *(double*)(result) = *(double*)(point) * scale / 100d;
        *(double*)((nint)result + 8) = *(double*)((nint)point + 8) * scale / 100d;
        return result;
    }
    
    internal static void OnBeginPrinting(CSWProView* b, CDC* pDC, CPrintInfo* pInfo)
    {
    }
    
    internal static void OnEndPrinting(CSWProView* b, CDC* pDC, CPrintInfo* pInfo)
    {
    }
    
    internal static int dnk(CSWProView* b)
    {
        return b->_nBitsColor;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CalcFitZoom(CSWProView* b, int* calculatedValue, CSize* clientSize)
    {
        int zoomValue;
        int minZoomValue;
        int cx = clientSize->cx;
        int cy;
        cy = clientSize->cy;
        int minValue;
        if (cx < cy)
        {
            minValue = cx;
        }
        else
        {
            minValue = cy;
        }
        
        zoomValue = (int)((double)(minValue) * 100d / (double)((b->_yResDpi << 1)) + 0.5);
        *calculatedValue = zoomValue;
        minZoomValue = b->_zoomValueMinimum;
        if (zoomValue < minZoomValue)
        {
            *calculatedValue = minZoomValue;
        }
        
        return true;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SelectAtPoint(CSWProView* b, uint nFlags, CPoint* point)
    {
        CSWProItem* pObj;
        bool bCaptured = false;
        // A hit item is passed to dlm when bit 4 or bit 8 of nFlags is set; otherwise it is passed
        // to SetSelection with true. The method returns true only when nothing was hit and
        // _trackingOwner differs from ClassId.
        pObj = HitTestItems(b, nFlags, *point);
        if (pObj != null)
        {
            if ((nFlags & 12) != 0)
            {
                dlm(b, pObj, 1);
            }
            else
            {
                SetSelection(b, pObj, true);
            }
            
        }
        else if (IsEqualGUID(&b->_trackingOwner, &b->ClassId) == 0)
        {
            bCaptured = true;
        }
        
        return bCaptured;
    }
    
    /// <summary>
    /// Returns 1 for every drag, whatever the data or key state. OnDragOver does the same.
    /// </summary>
    internal static uint OnDragEnter(CSWProView* b, COleDataObject* pDataObject, uint dwKeyState, CPoint point)
    {
        return 1;
    }
    
    internal static uint OnDragOver(CSWProView* b, COleDataObject* pDataObject, uint dwKeyState, CPoint point)
    {
        return 1;
    }
    
    internal static void dow(CSWProView* b)
    {
        dkv(b);
        dni(b);
    }
    
    /// <summary>
    /// First scans for the zero terminator to find the length. The byte distance is shifted right
    /// by 1 to count two-byte characters, so "ab" gives 2. Returns 1 at the first character
    /// iswprint accepts. An empty or fully non-printable string gives 0.
    /// </summary>
    internal static int HasPrintableChar(CSWProView* b, char* str)
    {
        int index;
        char* lpsz = str;
        if (*(short*)(str) != 0)
        {
            do
            {
                lpsz = lpsz + 1;
            } while (*(short*)(lpsz) != 0);
        }
        
        int count = (int)((nint)lpsz - (nint)str) >> 1;
        index = 0;
        if (0 < count)
        {
            do
            {
                if (iswprint((ushort)str[index]) != 0)
                {
                    return 1;
                }
                
                index = index + 1;
            } while (index < count);
        }
        
        return 0;
    }
    
    /// <summary>
    /// Reads one field into s, stopping at the delimiter, a CR, an LF, end of file or 512
    /// characters. The stopping character is stored too and then overwritten by the terminator. For
    /// example, with ',' the input "12,34\r\n" gives "12" on the first call and "34" on the second.
    /// Both calls return 1.
    /// </summary>
    internal static int ReadField(CSWProView* b, _iobuf* file, int delimiter, sbyte* s)
    {
        int c;
        int i = 0;
        do
        {
            c = fgetc(file);
            *(s + i) = (sbyte)(c);
            i = i + 1;
            if (c == delimiter)
            {
                break;
            }
            
            if (c == 13)
            {
                break;
            }
            
        } while (c != 10 && (c != -1 && i < 512));
        
        // A CR or LF line end also consumes one following CR or LF, so "\r\n" is taken as a single
        // break. Any other character is pushed back. If the file ends right after the break,
        // ungetc of EOF gives -1 and the call returns 0.
        if (c == 13 || c == 10)
        {
            c = fgetc(file);
            if (c != 10 && c != 13)
            {
                c = ungetc(c, file);
            }
            
        }
        
        *(s + i - 1) = 0;
        // Returns 1 when the field ended at the delimiter or the line end. It returns 0 only when
        // end of file was reached.
        if (c == delimiter)
        {
            return 1;
        }
        
        int result;
        if (c != -1)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        
        return result;
    }
    
    /// <summary>
    /// Wide-character form of the reader above, with the same stopping and line-end rules. End of
    /// file is recognised as either -1 or 65535, and either one makes the result 0.
    /// </summary>
    internal static int ReadField(CSWProView* b, _iobuf* file, int delimiter, char* s)
    {
        int c;
        int i = 0;
        do
        {
            c = fgetwc(file);
            s[i] = (char)(c);
            i = i + 1;
            if (c == delimiter)
            {
                break;
            }
            
            if (c == 13)
            {
                break;
            }
            
        } while (c != 10 && (c != -1 && c != 65535 && i < 512));
        
        if (c == 13 || c == 10)
        {
            c = fgetwc(file);
            if (c != 10 && c != 13)
            {
                c = ungetwc((ushort)(c), file);
            }
            
        }
        
        *(short*)((nint)s + i * 2 - 2) = 0;
        if (c != -1 && c != 65535)
        {
            return 1;
        }
        else
        {
            return 0;
        }
        
    }
    
    internal static void dpr(CSWProView* b)
    {
        dao(b->_pDocument);
    }
    
    internal static void dps(CSWProView* b)
    {
        dap(b->_pDocument);
    }
    
    /// <summary>
    /// dpt through dpy each call dlv with their own constant, from 24 to 29.
    /// </summary>
    internal static void dpt(CSWProView* b)
    {
        dlv(b, 24);
    }
    
    internal static void dpu(CSWProView* b)
    {
        dlv(b, 25);
    }
    
    internal static void dpv(CSWProView* b)
    {
        dlv(b, 26);
    }
    
    internal static void dpw(CSWProView* b)
    {
        dlv(b, 27);
    }
    
    internal static void dpx(CSWProView* b)
    {
        dlv(b, 28);
    }
    
    internal static void dpy(CSWProView* b)
    {
        dlv(b, 29);
    }
    
    /// <summary>
    /// The block header sits 8 bytes before the stored pointer. The block is freed only when the
    /// header's first int equals the marker 56797. The pointer is cleared in every case, so later
    /// calls see null.
    /// </summary>
    internal static void Free(ATL.CAutoStackPtr_IUnknownPtr* b)
    {
        void* p;
        p = b->_p;
        if (p != null)
        {
            p = (void*)((nint)p - 8);
            if (*(int*)(p) == 56797)
            {
                free(p);
            }
            
        }
        
        b->_p = null;
    }
    
    internal static IUnknown** GetPointer(ATL.CAutoStackPtr_IUnknownPtr* b)
    {
        return b->_p;
    }
    
    internal static ATL.CAutoStackPtr_GUID* InitPtr(ATL.CAutoStackPtr_GUID* b, _GUID* p)
    {
        b->_p = p;
        return b;
    }
    
    internal static void Free(ATL.CAutoStackPtr_GUID* b)
    {
        void* p;
        p = b->_p;
        if (p != null)
        {
            p = (void*)((nint)p - 8);
            if (*(int*)(p) == 56797)
            {
                free(p);
            }
            
        }
        
        b->_p = null;
    }
    
    internal static int GetSize(CArray_GUID* b)
    {
        return b->_nSize;
    }
    
    /// <summary>
    /// Deletes the buffer and resets both size and capacity to 0. An array that is already empty
    /// only has its counters reset.
    /// </summary>
    internal static void RemoveAll(CArray_GUID* b)
    {
        _GUID* desc = b->_pData;
        if (desc != null)
        {
            DeleteArray(desc);
            b->_pData = null;
        }
        
        b->_nMaxSize = 0;
        b->_nSize = 0;
    }
    
    /// <summary>
    /// Each GUID takes 16 bytes. Any index outside 0 to _nSize-1 throws instead of returning a
    /// pointer.
    /// </summary>
    internal static _GUID* ElementAt(CArray_GUID* b, int nIndex)
    {
        if (nIndex >= 0 && nIndex < b->_nSize)
        {
            return (_GUID*)((nint)b->_pData + (nint)nIndex * 16);
        }
        
        AfxThrowInvalidArgException();
        return null;
    }
    
    /// <summary>
    /// Removes nCount GUIDs starting at nIndex by moving the tail down over them. For example, with
    /// size 5, index 1 and count 2, the upper index is 3, and 2 leftover elements (32 bytes) move
    /// from slot 3 to slot 1, leaving size 3.
    /// </summary>
    internal static void RemoveAt(CArray_GUID* b, int nIndex, int nCount)
    {
        int nUpperIndex = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            // The checks that nUpperIndex is at least nIndex and at least nCount reject sums that
            // wrapped past int.MaxValue. Like any other out-of-range request, such a sum throws.
            if (nUpperIndex <= b->_nSize && nUpperIndex >= nIndex && nUpperIndex >= nCount)
            {
                uint nMoveBytes;
                int nLeftoverElems = b->_nSize - nUpperIndex;
                if (nLeftoverElems != 0)
                {
                    nMoveBytes = (uint)(nLeftoverElems * 16);
                    _GUID* pDesc = b->_pData;
                    memmove_s(pDesc + nIndex, nMoveBytes, pDesc + nUpperIndex, nMoveBytes);
                }
                
                b->_nSize = b->_nSize - nCount;
                return;
            }
            
        }
        
        AfxThrowInvalidArgException();
    }
    
    internal static void Serialize(CArray_GUID* b, CArchive* ar)
    {
        // Bit 1 of _nMode is CArchive's loading flag. When storing, the count is written. When
        // loading, the count is read and the array resized with SetSize before the elements are
        // read into the new buffer.
        if ((ar->_nMode & 1) == 0)
        {
            WriteCount(ar, (uint)(b->_nSize));
        }
        else
        {
            uint nNewSize = ReadCount(ar);
            SetSize(b, (int)nNewSize, -1);
        }
        
        SerializeElements(ar, b->_pData, b->_nSize);
    }
    
    internal static void SerializeElements(CArchive* ar, _GUID* pElements, int nCount)
    {
        // A non-zero count with no buffer throws. A count of 0 reads and writes nothing.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        
        uint dwNumElements;
        uint dwChunk;
        uint dwGuidsToSerialize;
        uint dwGuidsToRead;
        uint dwBytesToSerialize;
        if ((ar->_nMode & 1) == 0)
        {
            dwGuidsToSerialize = (uint)(nCount);
            _GUID* src = pElements;
            if ((uint)(nCount) > 0)
            {
                do
                {
                    // Each chunk holds at most 134217727 GUIDs, so a chunk is at most 134217727*16
                    // = 2147483632 bytes and stays below 2^31.
                    if (dwGuidsToSerialize < 134217727)
                    {
                        dwChunk = dwGuidsToSerialize;
                    }
                    else
                    {
                        dwChunk = 134217727;
                    }
                    
                    uint dwBytesSerializing = dwChunk * 16;
                    Write(ar, src, dwBytesSerializing);
                    dwGuidsToSerialize = dwGuidsToSerialize - dwChunk;
                    src = (_GUID*)((nint)dwBytesSerializing + (nint)src);
                } while (dwGuidsToSerialize > 0);
            }
            
        }
        else
        {
            dwGuidsToRead = (uint)(nCount);
            _GUID* dest = pElements;
            if ((uint)(nCount) > 0)
            {
                do
                {
                    if (dwGuidsToRead < 134217727)
                    {
                        dwNumElements = dwGuidsToRead;
                    }
                    else
                    {
                        dwNumElements = 134217727;
                    }
                    
                    dwBytesToSerialize = dwNumElements * 16;
                    // A short read raises an archive exception instead of returning a partly
                    // filled array.
                    if (Read(ar, dest, dwBytesToSerialize) != dwBytesToSerialize)
                    {
                        AfxThrowArchiveException(3, null);
                        return;
                    }
                    
                    dwGuidsToRead = dwGuidsToRead - dwNumElements;
                    dest = (_GUID*)((nint)dwBytesToSerialize + (nint)dest);
                } while (dwGuidsToRead > 0);
            }
            
        }
        
    }
    
    internal static void DestroyDataObject(COleDataObject* b)
    {
        Release(b);
    }
    
    internal static int AppendMenu(CMenu* b, uint nFlags, uint nIDNewItem, char* lpszNewItem)
    {
        return AppendMenuW(b->m_hMenu, nFlags, nIDNewItem, lpszNewItem);
    }
    
    /// <summary>
    /// Swaps left with right and top with bottom when they are reversed, so the width and height
    /// come out non-negative. An already normal rectangle is left unchanged.
    /// </summary>
    internal static void NormalizeRect(CRect* b)
    {
        int top;
        int bottom;
        int left = b->left;
        int right;
        right = b->right;
        if (left > right)
        {
            b->left = right;
            b->right = left;
        }
        
        top = b->top;
        bottom = b->bottom;
        if (top > bottom)
        {
            b->top = bottom;
            b->bottom = top;
        }
        
    }
    
    internal static int IsNotEqualGUID(_GUID* guidOne, _GUID* guidOther)
    {
        return IsEqualGUID(guidOne, guidOther) == 0 ? 1 : 0;
    }
    
    /// <summary>
    /// Returns 1 only when all four edges are exactly 0. An empty rectangle placed elsewhere gives
    /// 0.
    /// </summary>
    internal static int IsRectNull(CRect* b)
    {
        int result;
        if (b->left == 0 && b->right == 0 && b->top == 0 && b->bottom == 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        
        return result;
    }
    
    /// <summary>
    /// _handle holds a GCHandle stored as an integer. Its Target is cast to the managed control,
    /// and the call is made on it. The four methods that follow do the same.
    /// </summary>
    internal static void Show(CZControlClientUnmanaged* b)
    {
        GCHandle handle = (GCHandle)(nint)b->_handle;
        ((System.Windows.Forms.Control)(handle.Target)).Show();
    }
    
    internal static void Hide(CZControlClientUnmanaged* b)
    {
        GCHandle handle = (GCHandle)(nint)b->_handle;
        ((System.Windows.Forms.Control)(handle.Target)).Hide();
    }
    
    internal static void Start(CZControlClientUnmanaged* b, int nTotalObjects)
    {
        GCHandle handle = (GCHandle)(nint)b->_handle;
        ((SWPro.ZControlClient)(handle.Target)).Start(nTotalObjects);
    }
    
    internal static void Stop(CZControlClientUnmanaged* b)
    {
        GCHandle handle = (GCHandle)(nint)b->_handle;
        ((SWPro.ZControlClient)(handle.Target)).Stop();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBusyThread(CZControlClientUnmanaged* b)
    {
        GCHandle handle = (GCHandle)(nint)b->_handle;
        return ((SWPro.ZControlClient)(handle.Target)).IsBusyThread();
    }
    
    /// <summary>
    /// Frees the GCHandle in _p and clears the field, after which the managed object is no longer
    /// kept alive by this handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static void ReleaseHandle(hy* b)
    {
        GCHandle handle = (GCHandle)(nint)b->_p;
        handle.Free();
        b->_p = null;
    }
    
    internal static CRuntimeClass* AutoDownloadGetBaseClass()
    {
        return DialogGetThisClass();
    }
    
    internal static void AutoDownloadDoDataExchange(CAutoDownloadDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1120, (&b->_zStaticSeparator));
    }
    
    internal static AFX_MSGMAP* AutoDownloadGetMessageMap(CAutoDownloadDlg* b)
    {
        return AutoDownloadDlgGetThisMessageMap();
    }
    
    internal static AFX_MSGMAP* GetMessageMap(CButtonCtrl* b)
    {
        return ButtonCtrlGetThisMessageMap();
    }
    
    /// <summary>
    /// Default message processing runs first. Only when Unknown_0x54 is set is the parent window,
    /// cast to the chuck dialog, called: duu when Unknown_0x58 is set, otherwise duv. OnLButtonUp
    /// uses the same check and calls duz.
    /// </summary>
    internal static void OnLButtonDown(CButtonCtrl* b, uint nFlags, CPoint point)
    {
        Default((CWnd*)b);
        if (b->Unknown_0x54 != 0)
        {
            if (b->Unknown_0x58 != 0)
            {
                duu((CRotaryChuckDialog*)WndFromHandle(GetParent(b->_hWnd)));
            }
            else
            {
                duv((CRotaryChuckDialog*)WndFromHandle(GetParent(b->_hWnd)));
            }
            
        }
        
    }
    
    internal static void OnLButtonUp(CButtonCtrl* b, uint nFlags, CPoint point)
    {
        Default((CWnd*)b);
        if (b->Unknown_0x54 != 0)
        {
            duz((CRotaryChuckDialog*)WndFromHandle(GetParent(b->_hWnd)));
        }
        
    }
    
    internal static CRuntimeClass* FlyMarkingGetBaseClass()
    {
        return DialogGetThisClass();
    }
    
    /// <summary>
    /// Binds the dialog's fields to controls and validates two numbers. The float at offset 144
    /// must lie in 1 to 50 when Unknown_0x88 is set, otherwise in 25 to 1500. The int at offset 148
    /// must lie in 100 to 12500 when the radio value at offset 124 is 0, otherwise in 100 to 50000.
    /// </summary>
    internal static void FlyMarkingDoDataExchange(CFlyMarkingDlg* b, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1044, (&b->Unknown_0x8C));
        DDX_Text(pDX, 1063, (&b->Unknown_0x98));
        DDX_Text(pDX, 1045, (&b->Unknown_0x84));
        DDX_Text(pDX, 1079, (&b->Unknown_0xA0));
        DDX_Control(pDX, 1060, (&b->Unknown_0xA8));
        float* pX;
        float minVal;
        float maxVal;
        int unknown_0x88;
        pX = (float*)((nint)b + 144);
        DDX_Text(pDX, 1046, pX);
        unknown_0x88 = b->Unknown_0x88;
        if (unknown_0x88 != 0)
        {
            maxVal = 50;
        }
        else
        {
            maxVal = 1500;
        }
        
        if (unknown_0x88 != 0)
        {
            minVal = 1;
        }
        else
        {
            minVal = 25;
        }
        
        DDV_MinMaxFloat(pDX, pX, minVal, maxVal);
        int* pZ;
        int zmax;
        pZ = (int*)((nint)b + 148);
        DDX_Text(pDX, 1058, pZ);
        int* pY;
        // The limit reads the radio value at offset 124 before the DDX_Radio call below exchanges
        // it. When saving, the limit therefore follows the value from the previous exchange.
        pY = (int*)((nint)b + 124);
        if (*pY == 0)
        {
            zmax = 12500;
        }
        else
        {
            zmax = 50000;
        }
        
        DDV_MinMaxInt(pDX, *pZ, 100, zmax);
        DDX_Check(pDX, 1064, (int*)((nint)b + 120));
        DDX_Control(pDX, 1063, (&b->Unknown_0x150));
        DDX_Control(pDX, 1046, (&b->Unknown_0x1A4));
        DDX_Radio(pDX, 1073, pY);
        DDX_Radio(pDX, 1065, (int*)((nint)b + 128));
        DDX_Control(pDX, 1043, (&b->Unknown_0x1F8));
    }
    
    internal static AFX_MSGMAP* FlyMarkingGetMessageMap(CFlyMarkingDlg* b)
    {
        return FlyMarkingDlgGetThisMessageMap();
    }
    
    internal static void dsh(CFlyMarkingDlg* b)
    {
        b->Unknown_0x80 = 0;
    }
    
    internal static void dsi(CFlyMarkingDlg* b)
    {
        b->Unknown_0x80 = 1;
    }
    
    /// <summary>
    /// dsk through dsn each store 0 to 3 in Unknown_0x9C and send message 334 with the same value
    /// as wParam to the window at Unknown_0x218. UpdateData with 0 then pushes the members back
    /// into the controls.
    /// </summary>
    internal static void dsk(CFlyMarkingDlg* b)
    {
        b->Unknown_0x9C = 0;
        SendMessageW(b->Unknown_0x218, 334u, 0, 0);
        UpdateData((CWnd*)b, 0);
    }
    
    internal static void dsl(CFlyMarkingDlg* b)
    {
        b->Unknown_0x9C = 1;
        SendMessageW(b->Unknown_0x218, 334u, 1, 0);
        UpdateData((CWnd*)b, 0);
    }
    
    internal static void dsm(CFlyMarkingDlg* b)
    {
        b->Unknown_0x9C = 2;
        SendMessageW(b->Unknown_0x218, 334u, 2, 0);
        UpdateData((CWnd*)b, 0);
    }
    
    internal static void dsn(CFlyMarkingDlg* b)
    {
        b->Unknown_0x9C = 3;
        SendMessageW(b->Unknown_0x218, 334u, 3, 0);
        UpdateData((CWnd*)b, 0);
    }
    
    /// <summary>
    /// UpdateData with 1 copies the controls into the members and runs the validations in
    /// FlyMarkingDoDataExchange.
    /// </summary>
    internal static void dso(CFlyMarkingDlg* b)
    {
        UpdateData((CWnd*)b, 1);
    }
    
    /// <summary>
    /// The module state is fetched and its result discarded. The timer message is then left to
    /// default processing.
    /// </summary>
    internal static void FlyMarkingOnTimer(CFlyMarkingDlg* b, uint nIDEvent)
    {
        AfxGetModuleState();
        Default((CWnd*)b);
    }
    
    internal static CRuntimeClass* MinMaxGetBaseClass()
    {
        return DialogGetThisClass();
    }
    
    /// <summary>
    /// Binds twelve edit controls, IDs 1099 to 1109 and 1111, to the dialog's minimum and maximum
    /// fields.
    /// </summary>
    internal static void MinMaxDoDataExchange(CMinMaxDialog* b, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1099, (&b->xMin));
        DDX_Text(pDX, 1100, (&b->yMin));
        DDX_Text(pDX, 1101, (&b->xmin2));
        DDX_Text(pDX, 1102, (&b->ymin2));
        DDX_Text(pDX, 1103, (&b->xMax));
        DDX_Text(pDX, 1104, (&b->yMax));
        DDX_Text(pDX, 1105, (&b->xMin_1));
        DDX_Text(pDX, 1106, (&b->YMin_1));
        DDX_Text(pDX, 1107, (&b->XMax_1));
        DDX_Text(pDX, 1108, (&b->YMax_1));
        DDX_Text(pDX, 1109, (&b->xmaxlaser));
        DDX_Text(pDX, 1111, (&b->xmin_1));
    }
    
    internal static AFX_MSGMAP* MinMaxGetMessageMap(CMinMaxDialog* b)
    {
        return MinMaxDialogGetThisMessageMap();
    }
    
    internal static void dtd(CMinMaxDialog* b)
    {
    }
    
    internal static void dte(CMinMaxDialog* b)
    {
    }
    
    internal static void dtf(CMinMaxDialog* b)
    {
    }
    
    internal static void dtg(CMinMaxDialog* b)
    {
    }
    
    internal static void dth(CMinMaxDialog* b)
    {
    }
    
    internal static void dti(CMinMaxDialog* b)
    {
    }
    
    internal static void dtj(CMinMaxDialog* b)
    {
    }
    
    internal static void dtk(CMinMaxDialog* b)
    {
    }
    
    internal static void dtl(CMinMaxDialog* b)
    {
    }
    
    internal static void dtm(CMinMaxDialog* b)
    {
    }
    
    internal static void dtn(CMinMaxDialog* b)
    {
    }
    
    internal static void dto(CMinMaxDialog* b)
    {
    }
    
    internal static AFX_MSGMAP* GetMessageMap(CNumSpinCtrl* b)
    {
        return NumSpinCtrlGetThisMessageMap();
    }
    
    /// <summary>
    /// Stores the bounds and delta, then sets the step count to |upper-lower|/delta, capped at
    /// 32767. For example, 0 to 10 with delta 0.5 gives 20 steps. The count is sent to the control,
    /// and the current position is mapped again onto the new range. A delta of 0 stores the values
    /// without touching the control.
    /// </summary>
    internal static void SetRangeAndDelta(CNumSpinCtrl* b, double lower, double upper, double delta)
    {
        int* pRange;
        b->Unknown_0x58 = lower;
        b->Unknown_0x60 = upper;
        b->Unknown_0x68 = delta;
        if (delta != 0)
        {
            double absValue;
            absValue = System.Math.Abs((upper - lower) / delta);
            if (absValue > 32767)
            {
                pRange = (int*)((nint)b + 112);
                *pRange = 32767;
            }
            else
            {
                pRange = (int*)((nint)b + 112);
                *(uint*)(pRange) = (uint)(absValue);
            }
            
            SendMessageW(b->_hWnd, 1135u, 0, *pRange);
            SetIntPos(b, GetPos(b));
        }
        
    }
    
    /// <summary>
    /// Maps pos linearly onto 0 to the step count at offset 112, rounding to the nearest step. With
    /// 0 to 10 and 20 steps, pos 2.6 gives 5.2+0.5, which becomes 5. Values below the range give 0
    /// and values above give the full count. Equal bounds send nothing.
    /// </summary>
    internal static void SetIntPos(CNumSpinCtrl* b, double pos)
    {
        int* pRange;
        if (b->Unknown_0x60 != b->Unknown_0x58)
        {
            int position;
            if (pos < b->Unknown_0x58)
            {
                position = 0;
            }
            else
            {
                pRange = (int*)((nint)b + 112);
                if (pos > b->Unknown_0x60)
                {
                    position = *pRange;
                }
                else
                {
                    position = (int)(((pos - b->Unknown_0x58) / (b->Unknown_0x60 - b->Unknown_0x58) * (double)((uint)(*pRange))) + 0.5);
                }
                
            }
            
            // The position is cut to 16 bits before it is sent, so it fits the control's position
            // field.
            SendMessageW(b->_hWnd, 1127u, 0, (ushort)(position));
        }
        
    }
    
    internal static int OnDeltapos(CNumSpinCtrl* b, tagNMHDR* pNMHDR, int* pResult)
    {
        double bound;
        double tolerance;
        double newPos;
        // The new value is the current position plus delta times the signed step count read from
        // offset 16 of the notification. Bit 1 of the style selects wrapping.
        newPos = GetPos(b) + (b->Unknown_0x68 * *(int*)((nint)pNMHDR + 16));
        bool wrap;
        wrap = ((byte)GetStyle((CWnd*)b) & 1) != 0;
        if (*(int*)((nint)pNMHDR + 16) < 0)
        {
            if (newPos > b->Unknown_0x58)
            {
                bound = newPos;
            }
            else
            {
                bound = b->Unknown_0x58;
            }
            
            // The tolerance is 1e-9 of the larger of newPos and the bound, never less than 1e-9,
            // so rounding noise is not mistaken for passing the bound. For example, with lower
            // bound 0, 0.2 stepped down by 0.5 gives -0.3, which exceeds the tolerance. It becomes
            // the upper bound when wrapping, otherwise 0.
            tolerance = System.Math.Abs(bound * 1E-09);
            if (tolerance < 1E-09)
            {
                tolerance = 1E-09;
            }
            
            if (b->Unknown_0x58 - newPos > tolerance)
            {
                if (wrap)
                {
                    newPos = b->Unknown_0x60;
                }
                else
                {
                    newPos = b->Unknown_0x58;
                }
                
            }
            
        }
        else
        {
            if (newPos > b->Unknown_0x60)
            {
                bound = newPos;
            }
            else
            {
                bound = b->Unknown_0x60;
            }
            
            tolerance = System.Math.Abs(bound * 1E-09);
            if (tolerance < 1E-09)
            {
                tolerance = 1E-09;
            }
            
            if (newPos - b->Unknown_0x60 > tolerance)
            {
                if (wrap)
                {
                    newPos = b->Unknown_0x58;
                }
                else
                {
                    newPos = b->Unknown_0x60;
                }
                
            }
            
        }
        
        // The value goes to the buddy control, and the notification reports 0 both in *pResult and
        // as the return value.
        SetValueForBuddy(b, newPos);
        *pResult = 0;
        return 0;
    }
    
    /// <summary>
    /// A failed default create returns -1 at once. Otherwise the stored range is applied again now
    /// that the window exists, and PreSubclassWindow below does the same for subclassed controls.
    /// </summary>
    internal static int OnCreate(CNumSpinCtrl* b, tagCREATESTRUCTW* lpCreateStruct)
    {
        if (Default((CWnd*)b) == -1)
        {
            return -1;
        }
        
        SetRangeAndDelta(b, b->Unknown_0x58, b->Unknown_0x60, b->Unknown_0x68);
        return 0;
    }
    
    internal static void PreSubclassWindow(CNumSpinCtrl* b)
    {
        PreSubclassWindow((CWnd*)b);
        SetRangeAndDelta(b, b->Unknown_0x58, b->Unknown_0x60, b->Unknown_0x68);
    }
    
    /// <summary>
    /// Binds control IDs 1000 and 1001 to the dialog's two control members.
    /// </summary>
    internal static void PasswordDoDataExchange(CPasswordDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1000, (&b->Unknown_0x74));
        DDX_Control(pDX, 1001, (&b->Unknown_0xC8));
    }
    
    internal static CRuntimeClass* RotaryChuckGetBaseClass()
    {
        return DialogGetThisClass();
    }
}
