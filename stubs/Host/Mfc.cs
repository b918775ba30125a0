/*
 * Stand-in for the MFC library the program's native-compiled code calls: the Afx functions, dialog
 * data exchange, the CWnd, CDialog, CArchive, collection, OLE and frame members it imports, and the
 * message maps of its classes and the runtime classes of their base classes. A CWnd
 * here is the window of a hosted Windows Forms control (its m_hWnd), so the window members act on
 * that control. Dialog templates, archives, menus, OLE servers and databases of the native frame
 * do not exist on this side: data exchange finds no dialog item, an archive reads nothing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    private static AFX_MSGMAP* emptyMessageMap;
    private static CRuntimeClass* baseRuntimeClass;

    /// <summary>
    /// The message map of a class: none has entries on this side.
    /// </summary>
    private static AFX_MSGMAP* EmptyMessageMap()
    {
        if (emptyMessageMap == null)
        {
            emptyMessageMap = (AFX_MSGMAP*)@new(16);
        }
        return emptyMessageMap;
    }

    /// <summary>
    /// The runtime class of a base class: none of them is created by name on this side.
    /// </summary>
    private static CRuntimeClass* BaseRuntimeClass()
    {
        if (baseRuntimeClass == null)
        {
            baseRuntimeClass = (CRuntimeClass*)@new(32);
        }
        return baseRuntimeClass;
    }

    private static Control HostedControl(CWnd* wnd)
    {
        return wnd == null ? null : HostedControl(wnd->m_hWnd);
    }

    internal static AFX_MSGMAP* AdminLoginDlgGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* DockableBarGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* DockableDlgGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* DockableDlgTSMainGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* DockableDlgTSToolsGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* ExtStatusControlBarGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* MainFrameGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* RulerBarGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* SWProAppGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* AboutDlgGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* SWProViewGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* AutoDownloadDlgGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* ButtonCtrlGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* FlyMarkingDlgGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* MinMaxDialogGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* NumSpinCtrlGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* RotaryChuckGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* UIDPage1GetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* DatabaseSettingGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* RelinkGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* TemplateGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* AimingDiodeGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* CenterAdjustmentGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* DistortionCorrectionGetThisMessageMap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* RMISystemMaintenanceGetThisMessageMap() { return EmptyMessageMap(); }

    internal static CRuntimeClass* DialogGetThisClass() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* ehj() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* FrameWndGetThisClass() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* WinThreadGetThisClass() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* OleDocumentGetThisClass() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* OleClientItemGetThisClass() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* ViewGetThisClass() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* PropertyPageGetThisClass() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* PropertySheetGetThisClass() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* RecordsetGetThisClass() { return BaseRuntimeClass(); }

    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    internal static extern int LoadStringW(void* hInstance, uint uID, char* lpBuffer, int cchBufferMax);

    /// <summary>
    /// Shows the string nIDPrompt of the language module, with the icon MFC adds when nType has none.
    /// </summary>
    internal static int AfxMessageBox(uint nIDPrompt, uint nType, uint nIDHelp)
    {
        char* text = stackalloc char[1024];
        text[0] = '\0';
        LoadStringW(DockableDlg.DockableToolstripMain.hLang, nIDPrompt, text, 1024);
        if ((nType & 0xF0) == 0)
        {
            nType |= (nType & 0xF) == 3 || (nType & 0xF) == 4 ? 0x20u : 0x30u;
        }
        return (int)System.Windows.Forms.MessageBox.Show(new string(text), Application.ProductName,
            (MessageBoxButtons)(nType & 0xF), (MessageBoxIcon)(nType & 0xF0));
    }

    public static partial void AfxThrowInvalidArgException()
    {
        throw new ArgumentException();
    }

    internal static void AfxThrowMemoryException()
    {
        throw new OutOfMemoryException();
    }

    internal static void AfxThrowOleException(int sc)
    {
        throw new COMException(null, sc);
    }

    internal static void AfxThrowArchiveException(int cause, char* lpszArchiveName)
    {
        throw new IOException("Archive exception " + cause);
    }

    internal static void AfxThrowDBException(short nRetCode, HDBC__* pdb, void* hstmt)
    {
        throw new InvalidOperationException("Database exception " + nRetCode);
    }

    internal static void* AfxGetModuleState()
    {
        return null;
    }

    internal static void* AfxFindResourceHandle(ushort lpszName, int lpszType)
    {
        return null;
    }

    // Dialog data exchange: the native dialog templates are not here, so no item is exchanged.
    internal static void DDX_Control(CDataExchange* pDX, int nIDC, CWnd* rControl)
    {
    }

    internal static void DDX_Text(CDataExchange* pDX, int nIDC, int* value)
    {
    }

    internal static void DDX_Text(CDataExchange* pDX, int nIDC, float* value)
    {
    }

    internal static void DDX_Text(CDataExchange* pDX, int nIDC, ATL.@CString* value)
    {
    }

    internal static void DDX_Check(CDataExchange* pDX, int nIDC, int* value)
    {
    }

    internal static void DDX_Radio(CDataExchange* pDX, int nIDC, int* value)
    {
    }

    internal static void DDX_CBIndex(CDataExchange* pDX, int nIDC, int* index)
    {
    }

    internal static void DDV_MinMaxInt(CDataExchange* pDX, int value, int minVal, int maxVal)
    {
    }

    internal static void DDV_MinMaxFloat(CDataExchange* pDX, float* value, float minVal, float maxVal)
    {
    }

    // CWnd and CDialog members.

    /// <summary>
    /// CWnd::FromHandle: a temporary CWnd for the window.
    /// </summary>
    internal static CWnd* WndFromHandle(HWND__* hWnd)
    {
        if (hWnd == null)
        {
            return null;
        }
        CWnd* wnd = (CWnd*)@new((uint)sizeof(CWnd));
        wnd->m_hWnd = hWnd;
        return wnd;
    }

    /// <summary>
    /// CWnd::Default: no default window procedure answers here.
    /// </summary>
    internal static int Default(CWnd* wnd)
    {
        return 0;
    }

    /// <summary>
    /// ~CWnd of the native window objects; their memory and handles belong to the host.
    /// </summary>
    internal static void WndDestruct(CWnd* wnd)
    {
    }

    /// <summary>
    /// CWnd::DestroyWindow.
    /// </summary>
    internal static int DestroyWindow(CWnd* wnd)
    {
        Control control = HostedControl(wnd);
        control?.Dispose();
        return control == null ? 0 : 1;
    }

    /// <summary>
    /// CWnd::UpdateData.
    /// </summary>
    internal static int UpdateData(CWnd* wnd, int bSaveAndValidate)
    {
        return 1;
    }

    /// <summary>
    /// CWnd::EnableWindow.
    /// </summary>
    internal static int EnableWindow(CWnd* wnd, int bEnable)
    {
        return EnableWindow(wnd->m_hWnd, bEnable);
    }

    /// <summary>
    /// CWnd::IsWindowEnabled.
    /// </summary>
    internal static int IsWindowEnabled(CWnd* wnd)
    {
        Control control = HostedControl(wnd);
        return control != null && control.Enabled ? 1 : 0;
    }

    /// <summary>
    /// CWnd::GetSafeOwner: the parent given.
    /// </summary>
    internal static CWnd* WndGetSafeOwner(CWnd* pParent, int pWndTop)
    {
        return pParent;
    }

    /// <summary>
    /// Enables the window object whose address the native code keeps as a 32-bit value.
    /// </summary>
    internal static void WndEnableWindow(uint pWnd, int bEnable)
    {
        EnableWindow((CWnd*)pWnd, bEnable);
    }

    internal static void WndEnableWindow(int pWnd, int bEnable)
    {
        WndEnableWindow((uint)pWnd, bEnable);
    }

    /// <summary>
    /// CWnd::SetFocus.
    /// </summary>
    internal static void SetFocus(CWnd* wnd)
    {
        HostedControl(wnd)?.Focus();
    }

    /// <summary>
    /// CWnd::GetWindowText into a CString.
    /// </summary>
    internal static void GetWindowText(CWnd* wnd, ATL.@CString* rString)
    {
        Control control = HostedControl(wnd);
        SetNativeString(rString, control == null ? "" : control.Text);
    }

    /// <summary>
    /// CWnd::GetWindowTextLength.
    /// </summary>
    internal static int GetWindowTextLength(CWnd* wnd)
    {
        Control control = HostedControl(wnd);
        return control == null ? 0 : control.Text.Length;
    }

    /// <summary>
    /// CWnd::MoveWindow.
    /// </summary>
    internal static void MoveWindow(CWnd* wnd, int x, int y, int nWidth, int nHeight, int bRepaint)
    {
        HostedControl(wnd)?.SetBounds(x, y, nWidth, nHeight);
    }

    /// <summary>
    /// CWnd::SetWindowPos; flag 1 keeps the size, flag 2 keeps the position.
    /// </summary>
    internal static void SetWindowPos(CWnd* wnd, CWnd* pWndInsertAfter, int x, int y, int cx, int cy, uint nFlags)
    {
        Control control = HostedControl(wnd);
        if (control == null)
        {
            return;
        }
        if ((nFlags & 1) == 0)
        {
            control.Size = new Size(cx, cy);
        }
        if ((nFlags & 2) == 0)
        {
            control.Location = new Point(x, y);
        }
    }

    /// <summary>
    /// CWnd::ModifyStyle and ModifyStyleEx: Windows Forms controls keep their own styles.
    /// </summary>
    internal static int ModifyStyle(CWnd* wnd, uint dwRemove, uint dwAdd, uint nFlags)
    {
        return 1;
    }

    internal static int ModifyStyleEx(CWnd* wnd, uint dwRemove, uint dwAdd, uint nFlags)
    {
        return 1;
    }

    /// <summary>
    /// CWnd::GetStyle: none of the native styles is set.
    /// </summary>
    internal static uint GetStyle(CWnd* wnd)
    {
        return 0;
    }

    /// <summary>
    /// CWnd::PreSubclassWindow and CWnd::UpdateDialogControls.
    /// </summary>
    internal static void PreSubclassWindow(CWnd* wnd)
    {
    }

    internal static void UpdateDialogControls(CWnd* wnd, CCmdTarget* pTarget, int bDisableIfNoHndler)
    {
    }

    /// <summary>
    /// CDialog::EndDialog.
    /// </summary>
    internal static void EndDialog(CDialog* dialog, int nResult)
    {
        Control control = HostedControl((CWnd*)dialog);
        if (control is Form form)
        {
            form.DialogResult = (DialogResult)nResult;
            form.Close();
        }
    }

    /// <summary>
    /// CDialog::OnInitDialog.
    /// </summary>
    internal static int OnInitDialog(CDialog* dialog)
    {
        return 1;
    }

    /// <summary>
    /// CPropertyPage::OnOK of the preview page: it has no native page behind it.
    /// </summary>
    internal static void OnOK(CDialog* dialog)
    {
    }

    /// <summary>
    /// CDialog::Create with a template id: no dialog template is here.
    /// </summary>
    internal static int Create(CDialog* dialog, ushort nIDTemplate, CWnd* pParentWnd)
    {
        return 0;
    }

    // CPropertyPage OnWizardFinish, OnWizardNext, OnSetActive and CPropertySheet::DoModal.
    internal static int OnWizardFinish(CPropertyPage* page)
    {
        return 1;
    }

    internal static int OnWizardNext(CPropertyPage* page)
    {
        return 0;
    }

    internal static int OnSetActive(CPropertyPage* page)
    {
        return 1;
    }

    /// <summary>
    /// IDCANCEL: no property sheet is shown.
    /// </summary>
    internal static int DoModal(CPropertySheet* sheet)
    {
        return 2;
    }

    // Control bars and the status bar.
    internal static int WindowProc(CControlBar* bar, uint message, uint wParam, int lParam)
    {
        return 0;
    }

    internal static void OnDestroy(CControlBar* bar)
    {
    }

    internal static int OnCreate(CControlBar* bar, tagCREATESTRUCTW* lpCreateStruct)
    {
        return 0;
    }

    internal static void ProgressCtrlDestruct(CProgressCtrl* ctrl)
    {
    }

    internal static int SetPaneInfo(CStatusBar* bar, int nIndex, uint nID, uint nStyle, int cxWidth)
    {
        return 1;
    }

    internal static int SetPaneText(CStatusBar* bar, int nIndex, char* lpszNewText, int bUpdate)
    {
        return 1;
    }

    /// <summary>
    /// CFrameWnd::PreCreateWindow and CView::PreCreateWindow.
    /// </summary>
    internal static int PreCreateWindow(CFrameWnd* frame, tagCREATESTRUCTW* cs)
    {
        return 1;
    }

    internal static int PreCreateWindow(CView* view, tagCREATESTRUCTW* cs)
    {
        return 1;
    }

    /// <summary>
    /// CView::DoPreparePrinting: no printer dialog here.
    /// </summary>
    internal static int DoPreparePrinting(CView* view, CPrintInfo* pInfo)
    {
        return 0;
    }

    internal static void AdjustRect(CRectTracker* tracker, int nHandle, tagRECT* lpRect)
    {
    }

    // Menus: CMenu::FromHandle and CMenu::Attach.
    internal static CMenu* MenuFromHandle(HMENU__* hMenu)
    {
        if (hMenu == null)
        {
            return null;
        }
        CMenu* menu = (CMenu*)@new((uint)sizeof(CMenu));
        menu->m_hMenu = hMenu;
        return menu;
    }

    internal static int Attach(CMenu* menu, HMENU__* hMenu)
    {
        menu->m_hMenu = hMenu;
        return hMenu != null ? 1 : 0;
    }

    // CArchive: no file is behind an archive here.
    internal static uint Read(CArchive* ar, void* lpBuf, uint nMax)
    {
        return 0;
    }

    internal static void Write(CArchive* ar, void* lpBuf, uint nMax)
    {
    }

    internal static uint ReadCount(CArchive* ar)
    {
        return 0;
    }

    internal static void WriteCount(CArchive* ar, uint dwCount)
    {
    }

    // Collections of the native documents and bars.

    /// <summary>
    /// CObList::FindIndex: the node at nIndex, or null.
    /// </summary>
    internal static void* FindIndex(CObList* list, int nIndex)
    {
        CObList.CNode* node = (CObList.CNode*)*(int*)((byte*)list + 4);
        for (int i = 0; node != null && i < nIndex; i++)
        {
            node = (CObList.CNode*)node->pNext;
        }
        return nIndex < 0 ? null : node;
    }

    /// <summary>
    /// CObList::AddTail.
    /// </summary>
    internal static void* AddTail(CObList* list, CSWProItem* item)
    {
        CObList.CNode* node = (CObList.CNode*)@new((uint)sizeof(CObList.CNode));
        CObList.CNode* tail = (CObList.CNode*)*(int*)((byte*)list + 8);
        node->pPrev = (int)tail;
        node->_data = item;
        if (tail == null)
        {
            *(int*)((byte*)list + 4) = (int)node;
        }
        else
        {
            tail->pNext = (int)node;
        }
        *(int*)((byte*)list + 8) = (int)node;
        *(int*)((byte*)list + 12) += 1;
        return node;
    }

    /// <summary>
    /// CObList::RemoveAt.
    /// </summary>
    internal static void RemoveAt(CObList* list, void* position)
    {
        CObList.CNode* node = (CObList.CNode*)position;
        *(int*)(node->pPrev == 0 ? (byte*)list + 4 : (byte*)node->pPrev) = node->pNext;
        *(int*)(node->pNext == 0 ? (byte*)list + 8 : (byte*)node->pNext + 4) = node->pPrev;
        *(int*)((byte*)list + 12) -= 1;
        delete(node);
    }

    /// <summary>
    /// CObList::RemoveAll.
    /// </summary>
    internal static void RemoveAll(CObList* list)
    {
        while (*(int*)((byte*)list + 4) != 0)
        {
            RemoveAt(list, (void*)*(int*)((byte*)list + 4));
        }
    }

    internal static void ObArrayDestruct(CObArray* array)
    {
    }

    public static unsafe partial void PtrArrayDestruct(CPtrArray* p0)
    {
    }

    internal static void SetAtGrow(CStringArray* array, int nIndex, int newElement)
    {
    }

    internal static void SetSize(CStringArray* array, int nNewSize, int nGrowBy)
    {
    }

    // Documents and OLE items: no view or server is attached to them here.
    internal static void UpdateAllViews(CDocument* document, int pSender, int lHint, CObject* pHint)
    {
    }

    internal static void OnChange(COleClientItem* item, OLE_NOTIFICATION wNotification, uint dwParam)
    {
    }

    internal static void OnDeactivateUI(COleClientItem* item, int bUndoable)
    {
    }

    internal static void ewy(COleClientItem* item)
    {
    }

    internal static void Close(COleClientItem* item, tagOLECLOSE dwCloseOption)
    {
    }

    internal static void Release(COleDataObject* dataObject)
    {
    }

    // Sockets and the application object.
    internal static int eof(CSocket* socket, void* lpBuf, int nBufLen, int nFlags)
    {
        return -1;
    }

    internal static void eoi(CAsyncSocket* socket, int nErrorCode)
    {
    }

    internal static void eoj(CAsyncSocket* socket, int nErrorCode)
    {
    }

    internal static int PreTranslateMessage(CWinThread* thread, tagMSG* pMsg)
    {
        return 0;
    }

    internal static void esq(CWinApp* app)
    {
    }

    internal static int ExitInstance(CWinApp* app)
    {
        return 0;
    }

    // Recordsets: no database is connected here.
    internal static void RecordsetDestruct(CRecordset* recordset)
    {
    }

    internal static void Close(CRecordset* recordset)
    {
    }

    internal static int Open(CRecordset* recordset, uint nOpenType, char* lpszSQL, uint dwOptions)
    {
        return 0;
    }
}
