/*
 * Static helpers let managed code drive native application, document, socket and item objects,
 * which are reached through raw pointers and fixed byte offsets. Pointers, window handles and
 * GCHandles to managed lists are stored as 32-bit ints, so these layouts assume 32-bit pointers.
 * Factories allocate and construct native objects and free the memory if construction throws.
 * Other helpers convert wide text to multibyte through a 128-byte inline buffer that can move to
 * the heap, create a named mutex, and save preferences as XML. The document helper's list of
 * marking objects is written to XML and rebuilt from it: each object is built, given its
 * properties and controls, then added to the list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

internal partial class Module1
{
    /// <summary>
    /// Empty body, so calling it has no effect; the same holds for the next three methods.
    /// </summary>
    internal static unsafe void csx(CRMIProtocol* b)
    {
    }
    internal static unsafe void csy(CRMIProtocol* b)
    {
    }
    internal static unsafe void csz(CRMIProtocol* b)
    {
    }
    internal static unsafe void ctb(CRMIProtocol* b)
    {
    }
    /// <summary>
    /// cti runs with -1 and 0 before the error code is passed on to eoj, on the same object viewed
    /// as its CAsyncSocket base.
    /// </summary>
    internal static unsafe void ctf(CRMISocket* b, int nErrorCode)
    {
        cti(b, -1, 0);
        eoj((CAsyncSocket*)b, nErrorCode);
    }
    internal static unsafe void ctg(CRMISocket* b, int nErrorCode)
    {
        eoi((CAsyncSocket*)b, nErrorCode);
    }
    internal static unsafe int ctj(CRMISocket* b, void* lpBuf, int nBufLen, int nFlags)
    {
        return eof((CSocket*)b, lpBuf, nBufLen, nFlags);
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReleaseHandle(gn* b)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)b));
        handle.Free();
        *(int*)b = 0;
    }
    internal static unsafe CObject* RMISocketThreadCreateObject()
    {
        // Allocates 140 bytes and constructs in place. bOK stays false only if the constructor
        // throws; the finally then frees the raw memory through ObjectOperatorDelete and the
        // exception continues. A failed allocation returns null without constructing.
        CRMISocketThread* pObject = (CRMISocketThread*)@new(140u);
        bool bOK = false;
        CRMISocketThread* result;
        try
        {
            if (pObject != null)
            {
                result = RMISocketThreadConstruct(pObject);
                bOK = true;
            }
            else
            {
                result = null;
                bOK = true;
            }
        }
        finally
        {
            if (!bOK)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&ObjectOperatorDelete), pObject);
            }
        }
        return (CObject*)result;
    }
    internal static unsafe CRuntimeClass* RMISocketThreadGetBaseClass()
    {
        return WinThreadGetThisClass();
    }
    /// <summary>
    /// Creates a 36-byte socket with the same allocate-and-construct pattern. The thread then keeps
    /// the socket pointer at its offset 76, and the socket keeps the address of offset 68 inside
    /// the thread at its offset 20, linking the two. A timer is set and 1 is returned.
    /// </summary>
    internal static unsafe int InitInstance(CRMISocketThread* b)
    {
        CRMISocket* pObject = (CRMISocket*)@new(36u);
        bool bOK = false;
        CRMISocket* result;
        try
        {
            if (pObject != null)
            {
                result = RMISocketConstruct(pObject);
                bOK = true;
            }
            else
            {
                result = null;
                bOK = true;
            }
        }
        finally
        {
            if (!bOK)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&ObjectOperatorDelete), pObject);
            }
        }
        *(int*)((nint)b + 76) = (int)result;
        *(int*)((nint)result + 20) = (int)((nint)b + 68);
        SetTimer(0, 100u, 1000u, null);
        return 1;
    }
    /// <summary>
    /// Frees the buffer only when the first slot points somewhere other than the inline buffer at
    /// offset 4, meaning AtlConvAllocMemory moved it onto the heap.
    /// </summary>
    internal static unsafe void W2ADestruct(ATL.CW2A* b)
    {
        sbyte* result = (sbyte*)*(int*)b;
        if ((nint)result != (nint)b + 4)
        {
            free(result);
        }
    }
    internal static unsafe void Init(ATL.CW2A* b, char* psz, uint nConvertCodePage)
    {
        // A null input leaves a null buffer pointer and converts nothing.
        if (psz == null)
        {
            *(int*)b = 0;
        }
        else
        {
            int nLength;
            // The length includes the terminating null, and the first guess allows 4 bytes per
            // character: "abc" gives 4 characters and 16 bytes, which fit the 128-byte inline
            // buffer.
            int nLengthW = lstrlenW(psz) + 1;
            nLength = nLengthW << 2;
            AtlConvAllocMemory((sbyte**)b, nLength, (sbyte*)((nint)b + 4), 128);
            if (0 == WideCharToMultiByte(nConvertCodePage, 0u, psz, nLengthW, *(int*)b, nLength, 0, 0))
            {
                // Only a too-small buffer is retried: a call with no output buffer returns the
                // exact size, the buffer is resized to it and the conversion repeated. Any other
                // failure, or a failed retry, throws from the last Win32 error.
                if (GetLastError() == ERROR_INSUFFICIENT_BUFFER)
                {
                    nLength = WideCharToMultiByte(nConvertCodePage, 0u, psz, nLengthW, 0, 0, 0, 0);
                    AtlConvAllocMemory((sbyte**)b, nLength, (sbyte*)((nint)b + 4), 128);
                    if (0 != WideCharToMultiByte(nConvertCodePage, 0u, psz, nLengthW, *(int*)b, nLength, 0, 0))
                    {
                        return;
                    }
                }
                AtlThrowLastWin32();
                return;
            }
        }
    }
    internal static unsafe void AtlConvAllocMemory(sbyte** ppBuff, int nLength, sbyte* pszFixedBuffer, int nFixedBufferLength)
    {
        // Null pointers or a negative length throw through AtlThrowImpl before anything is
        // allocated. The fixed buffer is the caller's inline storage of nFixedBufferLength bytes.
        if (ppBuff == null)
        {
            AtlThrowImpl(-2147024809);
        }
        if (nLength < 0)
        {
            AtlThrowImpl(-2147024809);
        }
        if (pszFixedBuffer == null)
        {
            AtlThrowImpl(-2147024809);
        }
        uint currentBuffer = (uint)(*(int*)ppBuff);
        // When the buffer is already on the heap, a request larger than the inline size resizes it
        // with _recalloc, which keeps the old bytes and zeroes any new ones, while a request that
        // fits frees the heap block and returns to the inline buffer. With 128 inline bytes, 300
        // grows the block and 100 goes back inline.
        if ((int)currentBuffer != (nint)pszFixedBuffer)
        {
            if (nLength > nFixedBufferLength)
            {
                sbyte* newBuffer = (sbyte*)_recalloc((void*)currentBuffer, (uint)nLength, 1u);
                if (newBuffer == null)
                {
                    AtlThrowImpl(-2147024882);
                }
                *(int*)ppBuff = (int)newBuffer;
            }
            else
            {
                free((void*)currentBuffer);
                *(int*)ppBuff = (int)pszFixedBuffer;
            }
        }
        else
        {
            // When the buffer is still inline, only a request above the inline size allocates,
            // zeroed, with calloc; otherwise the inline buffer stays in use.
            if (nLength > nFixedBufferLength)
            {
                *(int*)ppBuff = (int)calloc((uint)nLength, 1u);
            }
            else
            {
                *(int*)ppBuff = (int)pszFixedBuffer;
            }
        }
        // Catches a failed calloc; a failed _recalloc has already thrown above, leaving the old
        // heap block in place.
        if (*(int*)ppBuff == 0)
        {
            AtlThrowImpl(-2147024882);
        }
    }
    internal static void AtlThrowLastWin32()
    {
        uint lastError = GetLastError();
        uint hr;
        // A code that is zero or has its top bit set is thrown unchanged; a positive code keeps
        // its low 16 bits under the fixed high part 0x80070000, so error 5 becomes 0x80070005.
        if ((int)lastError <= 0)
        {
            hr = lastError;
        }
        else
        {
            hr = ((lastError & 65535u) | 2147942400u);
        }
        AtlThrowImpl((int)hr);
    }
    /// <summary>
    /// Ignores the instance and returns the class's shared message map, as the other GetMessageMap
    /// overloads here do.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetMessageMap(CRulerBar* b)
    {
        return RulerBarGetThisMessageMap();
    }
    /// <summary>
    /// Stores the unit at offset 148, then invalidates the whole client area of the window whose
    /// handle sits at offset 32, with background erase, so the bar repaints.
    /// </summary>
    internal static unsafe void SetMeasurement(CRulerBar* b, int enumValue)
    {
        *(int*)((nint)b + 148) = enumValue;
        InvalidateRect(*(int*)((nint)b + 32), null, 1);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Create(SingleMutex* b, ATL.CStringT_wchar_t_StrTraitMFC_DLL* name)
    {
        // Security attributes with length 12, no security descriptor and no handle inheritance;
        // the block is freed once CreateMutexW has returned.
        _SECURITY_ATTRIBUTES* securityAttributes = (_SECURITY_ATTRIBUTES*)@new(12u);
        bool result = false;
        if (securityAttributes != null)
        {
            *(int*)securityAttributes = 12;
            *(int*)((nint)securityAttributes + 4) = 0;
            *(int*)((nint)securityAttributes + 8) = 0;
            // The mutex is requested with initial ownership. Its handle is stored even when the
            // mutex already existed, and the result is true only when this call created it. If the
            // 12-byte allocation fails, false is returned and the slot is left untouched.
            void* mutex = CreateMutexW(securityAttributes, 1, GetString((ATL.CSimpleStringT_wchar_t_1*)name));
            *(int*)b = (int)mutex;
            if (mutex != null && GetLastError() != ERROR_ALREADY_EXISTS)
            {
                result = true;
            }
            delete(securityAttributes);
        }
        return result;
    }
    internal static unsafe void cvq()
    {
        _atexit_m((delegate*<void>)(&cvr));
    }
    /// <summary>
    /// The helper is the pointer stored at offset 252 of the document; GCHandles at its offsets 8
    /// and 12 hold the two lists used below.
    /// </summary>
    internal static unsafe CSWProDocHelper* GetDocHelper(CSWProDoc* b)
    {
        return (CSWProDocHelper*)*(int*)((nint)b + 252);
    }
    /// <summary>
    /// Counts the list behind the GCHandle at offset 12, a different list from the marking objects
    /// at offset 8; cvx returns that same list and dcl indexes into it.
    /// </summary>
    internal static unsafe int cvv(CSWProDocHelper* b)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((nint)b + 12)));
        return ((System.Collections.ArrayList)handle.Target).Count;
    }
    /// <summary>
    /// Returns the live list, not a copy, so changes made through it alter the helper's list.
    /// </summary>
    internal static unsafe System.Collections.ArrayList GetMarkingObjects(CSWProDocHelper* b)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((nint)b + 8)));
        return (System.Collections.ArrayList)handle.Target;
    }
    internal static unsafe System.Collections.ArrayList cvx(CSWProDocHelper* b)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((nint)b + 12)));
        return (System.Collections.ArrayList)handle.Target;
    }
    internal static unsafe AFX_MSGMAP* GetMessageMap(CSWProApp* b)
    {
        return SWProAppGetThisMessageMap();
    }
    internal static unsafe void SaveSecuritySetting(CSWProApp* b)
    {
        // Writes to a fixed subfolder of the common application data folder, creating it if
        // missing (CreateDirectory does nothing when it exists); XmlTextWriter overwrites any
        // earlier file and writes ASCII.
        string specialFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
        specialFolder = specialFolder + "\\CALROREX\\Symbol Writer Pro";
        System.IO.Directory.CreateDirectory(specialFolder);
        specialFolder = specialFolder + "\\SecuritySetting.xml";
        System.Xml.XmlTextWriter xmlTextWriter = new System.Xml.XmlTextWriter(specialFolder, System.Text.Encoding.ASCII);
        xmlTextWriter.Formatting = System.Xml.Formatting.Indented;
        // WriteStartDocument(false) marks the XML declaration standalone="no".
        xmlTextWriter.WriteStartDocument(false);
        xmlTextWriter.WriteComment("This file is the preference for Security Setting");
        xmlTextWriter.WriteStartElement("SecuritySetting");
        xmlTextWriter.WriteStartElement("m_StepSizeMin");
        // Each value is read from a fixed offset of the application object: ints for step size,
        // pulses, passes and speed, floats for current and frequency.
        xmlTextWriter.WriteValue(*(int*)((nint)b + 300));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("m_StepSizeMax");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 304));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("m_PulsesMin");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 308));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("m_PulsesMax");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 312));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("m_PassesMin");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 316));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("m_PassesMax");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 320));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("m_CurrentMin");
        xmlTextWriter.WriteValue(*(float*)((nint)b + 324));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("m_CurrentMax");
        xmlTextWriter.WriteValue(*(float*)((nint)b + 328));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("m_FrequencyMin");
        xmlTextWriter.WriteValue(*(float*)((nint)b + 332));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("m_FrequencyMax");
        xmlTextWriter.WriteValue(*(float*)((nint)b + 336));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("m_SpeedMin");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 340));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("m_SpeedMax");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 344));
        // The last element is not ended explicitly; Close ends it and the root element before
        // closing the file.
        xmlTextWriter.Flush();
        xmlTextWriter.Close();
    }
    internal static unsafe int PreTranslateMessage(CSWProApp* b, tagMSG* pMsg)
    {
        // Accelerators are tried only when both an accelerator table (offset 3312) and a target
        // window (offset 3316) are set; a successful translation reports the message as handled.
        uint hAccTable = (uint)(*(int*)((nint)b + 3312));
        if (hAccTable != 0u)
        {
            uint hWnd = (uint)(*(int*)((nint)b + 3316));
            if (hWnd != 0u)
            {
                if (TranslateAcceleratorW(hWnd, hAccTable, pMsg) != 0)
                {
                    return 1;
                }
                // After a failed translation, a message with id 256 and parameter 27 is also
                // reported as handled and never reaches the base handler; every other message goes
                // on to CWinThread's PreTranslateMessage.
                if (*(int*)((nint)pMsg + 4) == 256)
                {
                    if (*(int*)((nint)pMsg + 8) == 27)
                    {
                        return 1;
                    }
                }
            }
        }
        return PreTranslateMessage((CWinThread*)b, pMsg);
    }
    internal static unsafe void SaveChuckPreferences(CSWProApp* b)
    {
        // Same folder and writer settings as SaveSecuritySetting. The elements follow a fixed
        // order that does not follow their offsets, and each element is ended before Close ends
        // the root.
        string specialFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
        specialFolder = specialFolder + "\\CALROREX\\Symbol Writer Pro";
        System.IO.Directory.CreateDirectory(specialFolder);
        specialFolder = specialFolder + "\\ChuckPreferences.xml";
        System.Xml.XmlTextWriter xmlTextWriter = new System.Xml.XmlTextWriter(specialFolder, System.Text.Encoding.ASCII);
        xmlTextWriter.Formatting = System.Xml.Formatting.Indented;
        xmlTextWriter.WriteStartDocument(false);
        xmlTextWriter.WriteComment("This file is the preference for Rotary Chuck");
        xmlTextWriter.WriteStartElement("ChuckPreferences");
        xmlTextWriter.WriteStartElement("MotorType");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 464));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("EnableRotaryChuck");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 500));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("ReverseMotor");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 508));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("BaudRate");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 468));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("KP");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 472));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("KD");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 476));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("KI");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 480));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("Acceleration");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 484));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("Velocity");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 488));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("Resolution");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 492));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("Diameter");
        xmlTextWriter.WriteValue(*(float*)((nint)b + 496));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("LaserGuide");
        xmlTextWriter.WriteValue(*(float*)((nint)b + 444));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("FlyEnable");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 400));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("FlySensorType");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 404));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("FlyEncoderType");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 408));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("FlyAcceptableResolution");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 412));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("FlyPositionCnt");
        xmlTextWriter.WriteValue(*(float*)((nint)b + 416));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("FlyGenFreq");
        xmlTextWriter.WriteValue(*(float*)((nint)b + 424));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("FlyDuration");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 420));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("FlyDirectionIndex");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 428));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("FlyObjectDistance");
        xmlTextWriter.WriteValue(*(float*)((nint)b + 432));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("RCDirection");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 516));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("m_LinesPerMark");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 448));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("m_RCShift");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 456));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("m_RCDelay");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 452));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteStartElement("AbsolutePositionRotate");
        xmlTextWriter.WriteValue(*(int*)((nint)b + 520));
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.Flush();
        xmlTextWriter.Close();
    }
    internal static unsafe int ExitInstance(CSWProApp* b)
    {
        return ExitInstance((CWinApp*)b);
    }
    internal static unsafe void DoDataExchange(CAboutDlg* b, CDataExchange* pDX)
    {
    }
    /// <summary>
    /// Ends the dialog with result 1 whatever the flags and point hold.
    /// </summary>
    internal static unsafe void cxm(CAboutDlg* b, uint nFlags, CPoint point)
    {
        EndDialog((CDialog*)b, 1);
    }
    internal static unsafe int OnCreate(CAboutDlg* b, tagCREATESTRUCTW* lpCreateStruct)
    {
        // Default first runs the default handling of the create message; -1 from it aborts
        // creation, otherwise the window is sized to 594 by 328.
        if (Default((CWnd*)b) == -1)
        {
            return -1;
        }
        SetWindowPos((CWnd*)b, null, 0, 0, 594, 328, 2u);
        return 0;
    }
    internal static unsafe AFX_MSGMAP* GetMessageMap(CAboutDlg* b)
    {
        return AboutDlgGetThisMessageMap();
    }
    internal static unsafe void cyq(CSWProApp* b)
    {
        esq((CWinApp*)b);
    }
    internal static unsafe void cyt(CSWProApp* b)
    {
    }
    internal static unsafe int StartMoving(CSWProApp* b)
    {
        byte isRelative;
        // A nonzero int at offset 3324 makes the move relative; the target position is the float
        // at offset 3320.
        if (*(int*)((nint)b + 3324) == 0)
        {
            isRelative = 0;
        }
        else
        {
            isRelative = 1;
        }
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((nint)b + 752)));
        float position = *(float*)((nint)b + 3320);
        // The form behind the GCHandle at offset 752 performs the move, and its bool comes back as
        // 1 or 0.
        return ((AutoZLift.MainForm)handle.Target).StartMoving(position, isRelative != 0) ? 1 : 0;
    }
    /// <summary>
    /// Returns the list behind the GCHandle stored in the first four bytes.
    /// </summary>
    internal static unsafe System.Collections.ArrayList GetArrayList(gcroot_ArrayList* b)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)b));
        return (System.Collections.ArrayList)handle.Target;
    }
    internal static unsafe ATL.CStringT_wchar_t_StrTraitMFC_DLL* GetPathName(CDocument* b)
    {
        // Returns a pointer into the document at offset 36, not a copy, so writing through it
        // changes the document's path.
        return (ATL.CStringT_wchar_t_StrTraitMFC_DLL*)((nint)b + 36);
    }
    internal static unsafe void UpdateWindow(CWnd* b)
    {
        UpdateWindow(*(int*)((nint)b + 32));
    }
    internal static unsafe void SetScale(CSWProItem* b, int scale)
    {
        *(int*)((nint)b + 312) = scale;
    }
    internal static unsafe void czn(CSWProDoc* b)
    {
    }
    internal static unsafe CObject* SWProDocCreateObject()
    {
        // Same allocate-and-construct pattern as RMISocketThreadCreateObject, with 264 bytes.
        CSWProDoc* pObject = (CSWProDoc*)@new(264u);
        bool bOK = false;
        CSWProDoc* result;
        try
        {
            if (pObject != null)
            {
                result = SWProDocConstruct(pObject);
                bOK = true;
            }
            else
            {
                result = null;
                bOK = true;
            }
        }
        finally
        {
            if (!bOK)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&ObjectOperatorDelete), pObject);
            }
        }
        return (CObject*)result;
    }
    internal static unsafe CRuntimeClass* SWProDocGetBaseClass()
    {
        return OleDocumentGetThisClass();
    }
    internal static unsafe void DestroyObArray(ir* b)
    {
        ObArrayDestruct((CObArray*)b);
    }
    internal static unsafe void Serialize(CSWProDoc* b, CArchive* ar)
    {
    }
    internal static unsafe DockableDlg.DockableDlgControl GetDockableDlgControl(Microsoft.VisualC.MFC.CWinFormsDialog_DockableDlgControl* b)
    {
        // The control is the target of the GCHandle at offset 200 of the dialog.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((nint)b + 200)));
        return (DockableDlg.DockableDlgControl)handle.Target;
    }
    /// <summary>
    /// SetModifiedFlag and IsModified share the int at offset 72; IsModified returns it unchanged,
    /// so any nonzero value means modified.
    /// </summary>
    internal static unsafe void SetModifiedFlag(CDocument* b, int bModified)
    {
        *(int*)((nint)b + 72) = bModified;
    }
    internal static unsafe int IsModified(CDocument* b)
    {
        return *(int*)((nint)b + 72);
    }
    internal static unsafe void SetAlias(CSWProItem* b, ATL.CStringT_wchar_t_StrTraitMFC_DLL* @alias)
    {
        StringAssign((ATL.CStringT_wchar_t_StrTraitMFC_DLL*)((nint)b + 340), @alias);
    }
    /// <summary>
    /// Returns the new index from ArrayList.Add. Any object is accepted, but the writers and
    /// FindMarkingObject cast every entry to SWPro.MarkingObject, so an entry of another type makes
    /// them throw.
    /// </summary>
    internal static unsafe int AddMarkingObject(CSWProDocHelper* b, object markingObject)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((nint)b + 8)));
        return ((System.Collections.ArrayList)handle.Target).Add(markingObject);
    }
    internal static unsafe void WriteMarkingObjects(CSWProDocHelper* b, System.Xml.XmlDocument xmlDocument, System.Xml.XmlNode markingObjects)
    {
        int index = 0;
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((nint)b + 8)));
        // The try/finally disposes the enumerator as foreach would. The ArrayList enumerator
        // throws InvalidOperationException if the list changes during the walk, so the writers
        // called inside must not add or remove entries.
        System.Collections.IEnumerator enumerator = ((System.Collections.ArrayList)handle.Target).GetEnumerator();
        System.IDisposable disposable;
        try
        {
            while (enumerator.MoveNext())
            {
                // Elements are named MarkingObject0, MarkingObject1 and so on, but
                // ReadMarkingObjects takes children by position and ignores these names.
                System.Xml.XmlElement xmlElement = xmlDocument.CreateElement("MarkingObject" + index.ToString());
                markingObjects.AppendChild(xmlElement);
                SWPro.MarkingObject markingObject = (SWPro.MarkingObject)enumerator.Current;
                xmlElement.SetAttribute("Name", markingObject.Name);
                xmlElement.SetAttribute("DimX", markingObject.DimX.ToString());
                xmlElement.SetAttribute("DimY", markingObject.DimY.ToString());
                // ReadMarkingObject finds this child by name with SelectSingleNode, so its place
                // among the object's children does not matter when reading.
                System.Xml.XmlElement markingProperties = xmlDocument.CreateElement("MarkingProperties");
                xmlElement.AppendChild(markingProperties);
                WriteMarkingProperties(b, xmlDocument, markingProperties, markingObject);
                WriteControls(b, xmlDocument, xmlElement, markingObject);
                index = index + 1;
            }
        }
        finally
        {
            disposable = enumerator as System.IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
    }
    internal static unsafe void WriteMarkingProperties(CSWProDocHelper* b, System.Xml.XmlDocument xmlDocument, System.Xml.XmlElement markingProperies, SWPro.MarkingObject markingObject)
    {
        CSWProMarkingPropHolder markingPropHolder = markingObject.GetMarkingPropHolder();
        // Keys are copied to an array first, and each value is then read through the holder's
        // indexer; a null value throws NullReferenceException at GetType.
        System.Collections.ICollection keys = markingPropHolder.Keys;
        int count = keys.Count;
        if (count != 0)
        {
            object[] array = new object[count];
            keys.CopyTo(array, 0);
            int number = 0;
            int index = 0;
            if (0 < array.Length)
            {
                do
                {
                    object key = array[index];
                    object value = markingPropHolder[key];
                    System.Xml.XmlElement xmlElement = xmlDocument.CreateElement("MarkingProperty" + number.ToString());
                    markingProperies.AppendChild(xmlElement);
                    number = number + 1;
                    xmlElement.SetAttribute("Key", key.ToString());
                    // Enum values are written as their integer through an (int) unboxing, which
                    // works only for enums whose underlying type is int. Other values use ToString
                    // in the current culture, so a float such as 0.1 is written in that culture's
                    // number format.
                    if (value.GetType().IsEnum)
                    {
                        xmlElement.SetAttribute("Value", ((int)value).ToString());
                    }
                    else
                    {
                        xmlElement.SetAttribute("Value", value.ToString());
                    }
                    index = index + 1;
                }
                while (index < array.Length);
            }
        }
    }
    internal static unsafe void WritePositioningProperties(CSWProDocHelper* b, System.Xml.XmlDocument xmlDocument, System.Xml.XmlElement controlElement, CSWProPositionPropHolder positioningPropHolder)
    {
        System.Collections.ICollection keys = positioningPropHolder.Keys;
        int count = keys.Count;
        // PositioningProperties is written only when the holder has keys; unlike
        // WriteMarkingProperties, enum values are written by name through ToString, not as
        // numbers.
        if (count != 0)
        {
            System.Xml.XmlElement xmlElement = xmlDocument.CreateElement("PositioningProperties");
            controlElement.AppendChild(xmlElement);
            object[] array = new object[count];
            keys.CopyTo(array, 0);
            int index = 0;
            if (0 < array.Length)
            {
                do
                {
                    object key = array[index];
                    object value = positioningPropHolder[key];
                    // The index in the element name is ignored on reading; ReadPositioningProperty
                    // uses only the Key and Value attributes.
                    System.Xml.XmlElement positioningProperty = xmlDocument.CreateElement("PositioningProperty" + index.ToString());
                    xmlElement.AppendChild(positioningProperty);
                    positioningProperty.SetAttribute("Key", key.ToString());
                    positioningProperty.SetAttribute("Value", value.ToString());
                    index = index + 1;
                }
                while (index < array.Length);
            }
        }
    }
    internal static unsafe void ReadMarkingObjects(CSWProDocHelper* b, System.Xml.XmlNode markingObjectsNode)
    {
        // Each child is cast to XmlElement, so a comment or other non-element child throws
        // InvalidCastException; the count is taken once, before the loop.
        System.Xml.XmlNodeList childNodes = markingObjectsNode.ChildNodes;
        int count = childNodes.Count;
        int index = 0;
        if (0 < count)
        {
            do
            {
                System.Xml.XmlElement markingObject = (System.Xml.XmlElement)childNodes[index];
                ReadMarkingObject(b, markingObject);
                index = index + 1;
            } while (index < count);
        }
        // Once all objects are read, the whole client area of the view window reached from the
        // helper's offset 4 is invalidated so it repaints.
        InvalidateRect(*(int*)((nint)GetViewWindow(*(int*)((nint)b + 4)) + 32), null, 1);
    }
    internal static unsafe void ReadMarkingObject(CSWProDocHelper* b, System.Xml.XmlElement markingObject)
    {
        string name = null;
        int dimY = 0;
        int dimX = 0;
        System.Collections.IEnumerator enumerator = markingObject.Attributes.GetEnumerator();
        System.IDisposable disposable;
        try
        {
            while (enumerator.MoveNext())
            {
                System.Xml.XmlAttribute xmlAttribute = (System.Xml.XmlAttribute)enumerator.Current;
                if (xmlAttribute.Name == "Name")
                {
                    name = xmlAttribute.Value;
                }
                if (xmlAttribute.Name == "DimX")
                {
                    // TryParse leaves 0 when parsing fails, so a missing or unreadable DimX or
                    // DimY, like a missing Name, makes the check below skip the object silently.
                    System.Int32.TryParse(xmlAttribute.Value, out dimX);
                }
                if (xmlAttribute.Name == "DimY")
                {
                    System.Int32.TryParse(xmlAttribute.Value, out dimY);
                }
            }
        }
        finally
        {
            disposable = enumerator as System.IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
        if (name != null && dimX > 0 && dimY > 0)
        {
            SWPro.MarkingObject newMarkingObject;
            newMarkingObject = new SWPro.MarkingObject(name);
            // The table is created before the read so SetMarkingProperty has rows to write into,
            // and created again once the read values are in.
            newMarkingObject.CreateMarkingPropertyTable();
            newMarkingObject.DimX = dimX;
            newMarkingObject.DimY = dimY;
            // SelectSingleNode returns null when the MarkingProperties or Controls child is
            // missing, and the readers then throw NullReferenceException on its ChildNodes.
            ReadMarkingProperties(b, newMarkingObject, markingObject.SelectSingleNode("MarkingProperties"));
            newMarkingObject.CreateMarkingPropertyTable();
            ReadControls(b, newMarkingObject, markingObject.SelectSingleNode("Controls"));
            // The object joins the list only after its properties and controls are read, so an
            // exception along the way leaves the list without it.
            AddMarkingObject(b, newMarkingObject);
        }
    }
    internal static unsafe void ReadMarkingProperties(CSWProDocHelper* b, SWPro.MarkingObject pMarkingObject, System.Xml.XmlNode markingProperties)
    {
        System.Collections.IEnumerator enumerator = markingProperties.ChildNodes.GetEnumerator();
        System.IDisposable disposable;
        try
        {
            while (enumerator.MoveNext())
            {
                System.Xml.XmlNode xmlNode = (System.Xml.XmlNode)enumerator.Current;
                ReadMarkingProperty(b, pMarkingObject, xmlNode);
            }
        }
        finally
        {
            disposable = enumerator as System.IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
    }
    internal static unsafe void ReadMarkingProperty(CSWProDocHelper* b, SWPro.MarkingObject pMarkingObject, System.Xml.XmlNode markingProperty)
    {
        int attributesFound = 0;
        string name = null;
        string value = null;
        // Only Key and Value attributes count; with either missing the count stays below 2 and
        // XmlException is thrown. A child without attributes, such as a comment, has null
        // Attributes and throws NullReferenceException here.
        System.Collections.IEnumerator enumerator = markingProperty.Attributes.GetEnumerator();
        System.IDisposable disposable;
        try
        {
            while (enumerator.MoveNext())
            {
                System.Xml.XmlAttribute xmlAttribute = (System.Xml.XmlAttribute)enumerator.Current;
                if (xmlAttribute.Name == "Key")
                {
                    attributesFound = attributesFound + 1;
                    name = xmlAttribute.Value;
                }
                if (xmlAttribute.Name == "Value")
                {
                    attributesFound = attributesFound + 1;
                    value = xmlAttribute.Value;
                }
            }
        }
        finally
        {
            disposable = enumerator as System.IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
        if (attributesFound < 2)
        {
            throw new System.Xml.XmlException();
        }
        // The value is passed on as the raw attribute text.
        pMarkingObject.SetMarkingProperty(name, value);
    }
    internal static unsafe void ReadControls(CSWProDocHelper* b, SWPro.MarkingObject pMarkingObject, System.Xml.XmlNode controls)
    {
        // A missing Controls node throws NullReferenceException here, whereas
        // ReadControlProperties and ReadPositioningProperties report a null node as XmlException.
        System.Collections.IEnumerator enumerator = controls.ChildNodes.GetEnumerator();
        System.IDisposable disposable;
        try
        {
            while (enumerator.MoveNext())
            {
                System.Xml.XmlNode xmlNode = (System.Xml.XmlNode)enumerator.Current;
                ReadControl(b, pMarkingObject, xmlNode);
            }
        }
        finally
        {
            disposable = enumerator as System.IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
    }
    internal static unsafe void ReadControlProperties(CSWProDocHelper* b, CSWProItem* pItem, CSWProControlPropHolder controlPropHolder, System.Xml.XmlNode controlProperties)
    {
        // A null node means the element was absent from the file and is reported as XmlException
        // before any property is read.
        if (controlProperties != null)
        {
            System.Collections.IEnumerator enumerator = controlProperties.ChildNodes.GetEnumerator();
            System.IDisposable disposable;
            try
            {
                while (enumerator.MoveNext())
                {
                    System.Xml.XmlNode propValue = (System.Xml.XmlNode)enumerator.Current;
                    ReadControlProperty(b, pItem, controlPropHolder, propValue);
                }
            }
            finally
            {
                disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        else
        {
            throw new System.Xml.XmlException();
        }
    }
    internal static unsafe void ReadPositioningProperties(CSWProDocHelper* b, CSWProControlPropHolder controlPropHolder, System.Xml.XmlNode positioningProperties)
    {
        if (positioningProperties != null)
        {
            System.Collections.IEnumerator enumerator = positioningProperties.ChildNodes.GetEnumerator();
            System.IDisposable disposable;
            try
            {
                while (enumerator.MoveNext())
                {
                    System.Xml.XmlNode propValue = (System.Xml.XmlNode)enumerator.Current;
                    ReadPositioningProperty(b, controlPropHolder, propValue);
                }
            }
            finally
            {
                disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        else
        {
            throw new System.Xml.XmlException();
        }
    }
    internal static unsafe void ReadPositioningProperty(CSWProDocHelper* b, CSWProControlPropHolder controlPropHolder, System.Xml.XmlNode positioningProperty)
    {
        // Same rule as ReadMarkingProperty: both Key and Value must be present, or XmlException is
        // thrown.
        int attributesFound = 0;
        string name = null;
        string value = null;
        System.Collections.IEnumerator enumerator = positioningProperty.Attributes.GetEnumerator();
        System.IDisposable disposable;
        try
        {
            while (enumerator.MoveNext())
            {
                System.Xml.XmlAttribute xmlAttribute = (System.Xml.XmlAttribute)enumerator.Current;
                if (xmlAttribute.Name == "Key")
                {
                    attributesFound = attributesFound + 1;
                    name = xmlAttribute.Value;
                }
                if (xmlAttribute.Name == "Value")
                {
                    attributesFound = attributesFound + 1;
                    value = xmlAttribute.Value;
                }
            }
        }
        finally
        {
            disposable = enumerator as System.IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
        if (attributesFound < 2)
        {
            throw new System.Xml.XmlException();
        }
        controlPropHolder.SetPositioningProperty(name, value);
    }
    internal static unsafe SWPro.MarkingObject dcl(CSWProDocHelper* b, int index)
    {
        // Indexes the list at offset 12, not the marking-object list. An index outside it makes
        // ArrayList throw ArgumentOutOfRangeException, and an entry of another type throws on the
        // cast.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((nint)b + 12)));
        return (SWPro.MarkingObject)((System.Collections.ArrayList)handle.Target)[index];
    }
    internal static unsafe SWPro.MarkingObject FindMarkingObject(CSWProDocHelper* b, string controlName)
    {
        SWPro.MarkingObject result = null;
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((nint)b + 8)));
        System.Collections.IEnumerator enumerator = ((System.Collections.ArrayList)handle.Target).GetEnumerator();
        System.IDisposable disposable;
        try
        {
            // Returns the first object in list order that holds a control named controlName, or
            // null. The inner break stops at the first match; a null result moves on to the next
            // object, and a found result or an exhausted enumerator reaches the outer break.
            while (true)
            {
                if (enumerator.MoveNext())
                {
                    SWPro.MarkingObject markingObject = (SWPro.MarkingObject)enumerator.Current;
                    int i;
                    int count = markingObject.Count;
                    i = 0;
                    while (i < count)
                    {
                        if (markingObject.GetControlNameAt(i) == controlName)
                        {
                            result = markingObject;
                            break;
                        }
                        i = i + 1;
                    }
                    if (result == null)
                    {
                        continue;
                    }
                }
                break;
            }
        }
        finally
        {
            disposable = enumerator as System.IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
        return result;
    }
    internal static unsafe void RemoveMarkingObject(CSWProDocHelper* b, SWPro.MarkingObject markingObject)
    {
        // ArrayList.Remove takes out the first entry equal to markingObject and does nothing when
        // there is none.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((nint)b + 8)));
        ((System.Collections.ArrayList)handle.Target).Remove(markingObject);
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReleaseHandle(gcroot_ArrayList* b)
    {
        // As in the other ReleaseHandle, the slot is zeroed after the free, so a second call
        // throws from GCHandle.FromIntPtr.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)b));
        handle.Free();
        *(int*)b = 0;
    }
    internal static unsafe int DeleteFile(char* lpFileName)
    {
        // Returns DeleteFileW's result, nonzero on success.
        return DeleteFileW(lpFileName);
    }
    internal static unsafe CObject* SWProItemCreateObject()
    {
        // Same allocate-and-construct pattern with 488 bytes; the constructor receives 0 as its
        // second argument.
        CSWProItem* pObject = (CSWProItem*)@new(488u);
        bool bOK = false;
        CSWProItem* result;
        try
        {
            if (pObject != null)
            {
                result = SWProItemConstruct(pObject, 0);
                bOK = true;
            }
            else
            {
                result = null;
                bOK = true;
            }
        }
        finally
        {
            if (!bOK)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&ObjectOperatorDelete), pObject);
            }
        }
        return (CObject*)result;
    }
    internal static unsafe CRuntimeClass* SWProItemGetBaseClass()
    {
        return OleClientItemGetThisClass();
    }
    internal static unsafe void SetHidden(CSWProItem* b, [MarshalAs(UnmanagedType.U1)] bool hidden)
    {
        *(bool*)((nint)b + 316) = hidden;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHidden(CSWProItem* b)
    {
        // The hidden flag is a single byte at offset 316 that SetHidden writes; any nonzero byte
        // reads as hidden.
        return *(byte*)((nint)b + 316) != 0;
    }
}
