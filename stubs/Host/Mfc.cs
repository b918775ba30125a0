/*
 * Stand-in for the MFC library the program's native-compiled code calls: the Afx functions, dialog
 * data exchange, the CWnd, CDialog, CArchive, collection, OLE and frame members it imports (under their
 * obfuscated e and f names), and the message maps and runtime classes of its base classes. A CWnd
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
    /// The message map of a base class that adds no entries of its own.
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

    internal static AFX_MSGMAP* ceq() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* cis() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* cjx() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* clb() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* cme() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* cno() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* cou() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* cum() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* cwa() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* cxq() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* dkl() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* drn() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* dru() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* dsf() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* dtc() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* dtt() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* dup() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* dwn() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* dyy() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* dzp() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* ead() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* eap() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* ebd() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* ebu() { return EmptyMessageMap(); }
    internal static AFX_MSGMAP* ecg() { return EmptyMessageMap(); }

    internal static CRuntimeClass* egz() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* ehj() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* eni() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* epb() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* evh() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* exj() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* ezy() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* fbv() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* fcj() { return BaseRuntimeClass(); }
    internal static CRuntimeClass* fdo() { return BaseRuntimeClass(); }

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
    internal static CWnd* ein(HWND__* hWnd)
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
    internal static int ehq(CWnd* wnd)
    {
        return 0;
    }

    /// <summary>
    /// ~CWnd of the native window objects; their memory and handles belong to the host.
    /// </summary>
    internal static void egi(CWnd* wnd)
    {
    }

    /// <summary>
    /// CWnd::DestroyWindow.
    /// </summary>
    internal static int eff(CWnd* wnd)
    {
        Control control = HostedControl(wnd);
        control?.Dispose();
        return control == null ? 0 : 1;
    }

    /// <summary>
    /// CWnd::UpdateData.
    /// </summary>
    internal static int eid(CWnd* wnd, int bSaveAndValidate)
    {
        return 1;
    }

    /// <summary>
    /// CWnd::EnableWindow.
    /// </summary>
    internal static int eil(CWnd* wnd, int bEnable)
    {
        return EnableWindow(wnd->m_hWnd, bEnable);
    }

    /// <summary>
    /// CWnd::IsWindowEnabled.
    /// </summary>
    internal static int fax(CWnd* wnd)
    {
        Control control = HostedControl(wnd);
        return control != null && control.Enabled ? 1 : 0;
    }

    /// <summary>
    /// CWnd::GetSafeOwner: the parent given.
    /// </summary>
    internal static CWnd* fay(CWnd* pParent, int pWndTop)
    {
        return pParent;
    }

    /// <summary>
    /// Enables the window object whose address the native code keeps as a 32-bit value.
    /// </summary>
    internal static void faz(uint pWnd, int bEnable)
    {
        eil((CWnd*)pWnd, bEnable);
    }

    internal static void faz(int pWnd, int bEnable)
    {
        faz((uint)pWnd, bEnable);
    }

    /// <summary>
    /// CWnd::SetFocus.
    /// </summary>
    internal static void efz(CWnd* wnd)
    {
        HostedControl(wnd)?.Focus();
    }

    /// <summary>
    /// CWnd::GetWindowText into a CString.
    /// </summary>
    internal static void ega(CWnd* wnd, ATL.@CString* rString)
    {
        Control control = HostedControl(wnd);
        SetNativeString(rString, control == null ? "" : control.Text);
    }

    /// <summary>
    /// CWnd::GetWindowTextLength.
    /// </summary>
    internal static int egc(CWnd* wnd)
    {
        Control control = HostedControl(wnd);
        return control == null ? 0 : control.Text.Length;
    }

    /// <summary>
    /// CWnd::MoveWindow.
    /// </summary>
    internal static void ehu(CWnd* wnd, int x, int y, int nWidth, int nHeight, int bRepaint)
    {
        HostedControl(wnd)?.SetBounds(x, y, nWidth, nHeight);
    }

    /// <summary>
    /// CWnd::SetWindowPos; flag 1 keeps the size, flag 2 keeps the position.
    /// </summary>
    internal static void eim(CWnd* wnd, CWnd* pWndInsertAfter, int x, int y, int cx, int cy, uint nFlags)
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
    internal static int ehw(CWnd* wnd, uint dwRemove, uint dwAdd, uint nFlags)
    {
        return 1;
    }

    internal static int ehv(CWnd* wnd, uint dwRemove, uint dwAdd, uint nFlags)
    {
        return 1;
    }

    /// <summary>
    /// CWnd::GetStyle: none of the native styles is set.
    /// </summary>
    internal static uint ele(CWnd* wnd)
    {
        return 0;
    }

    /// <summary>
    /// CWnd::OnTimer and CWnd::OnUpdateCmdUI of the bars.
    /// </summary>
    internal static void efi(CWnd* wnd)
    {
    }

    internal static void eke(CWnd* wnd, CCmdTarget* pTarget, int bDisableIfNoHndler)
    {
    }

    /// <summary>
    /// CDialog::EndDialog.
    /// </summary>
    internal static void egb(CDialog* dialog, int nResult)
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
    internal static int edf(CDialog* dialog)
    {
        return 1;
    }

    /// <summary>
    /// CPropertyPage::OnOK of the preview page: it has no native page behind it.
    /// </summary>
    internal static void fby(CDialog* dialog)
    {
    }

    /// <summary>
    /// CDialog::Create with a template id: no dialog template is here.
    /// </summary>
    internal static int ceu(CDialog* dialog, ushort nIDTemplate, CWnd* pParentWnd)
    {
        return 0;
    }

    // CPropertyPage OnWizardFinish, OnWizardNext, OnSetActive and CPropertySheet::DoModal.
    internal static int fbg(CPropertyPage* page)
    {
        return 1;
    }

    internal static int fbq(CPropertyPage* page)
    {
        return 0;
    }

    internal static int fbr(CPropertyPage* page)
    {
        return 1;
    }

    /// <summary>
    /// IDCANCEL: no property sheet is shown.
    /// </summary>
    internal static int fcf(CPropertySheet* sheet)
    {
        return 2;
    }

    // Control bars and the status bar.
    internal static int ejm(CControlBar* bar, uint message, uint wParam, int lParam)
    {
        return 0;
    }

    internal static void eli(CControlBar* bar)
    {
    }

    internal static int elj(CControlBar* bar, tagCREATESTRUCTW* lpCreateStruct)
    {
        return 0;
    }

    internal static void elo(CProgressCtrl* ctrl)
    {
    }

    internal static int elp(CStatusBar* bar, int nIndex, uint nID, uint nStyle, int cxWidth)
    {
        return 1;
    }

    internal static int elb(CStatusBar* bar, int nIndex, char* lpszNewText, int bUpdate)
    {
        return 1;
    }

    /// <summary>
    /// CFrameWnd::PreCreateWindow and CView::PreCreateWindow.
    /// </summary>
    internal static int emo(CFrameWnd* frame, tagCREATESTRUCTW* cs)
    {
        return 1;
    }

    internal static int ezp(CView* view, tagCREATESTRUCTW* cs)
    {
        return 1;
    }

    /// <summary>
    /// CView::DoPreparePrinting: no printer dialog here.
    /// </summary>
    internal static int ezm(CView* view, CPrintInfo* pInfo)
    {
        return 0;
    }

    internal static void eiy(CRectTracker* tracker, int nHandle, tagRECT* lpRect)
    {
    }

    // Menus: CMenu::FromHandle and CMenu::Attach.
    internal static CMenu* emq(HMENU__* hMenu)
    {
        if (hMenu == null)
        {
            return null;
        }
        CMenu* menu = (CMenu*)@new((uint)sizeof(CMenu));
        menu->m_hMenu = hMenu;
        return menu;
    }

    internal static int emr(CMenu* menu, HMENU__* hMenu)
    {
        menu->m_hMenu = hMenu;
        return hMenu != null ? 1 : 0;
    }

    // CArchive: no file is behind an archive here.
    internal static uint eha(CArchive* ar, void* lpBuf, uint nMax)
    {
        return 0;
    }

    internal static void ehd(CArchive* ar, void* lpBuf, uint nMax)
    {
    }

    internal static uint ekz(CArchive* ar)
    {
        return 0;
    }

    internal static void ela(CArchive* ar, uint dwCount)
    {
    }

    // Collections of the native documents and bars.

    /// <summary>
    /// CObList::FindIndex: the node at nIndex, or null.
    /// </summary>
    internal static void* euy(CObList* list, int nIndex)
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
    internal static void ezq(CObList* list)
    {
        while (*(int*)((byte*)list + 4) != 0)
        {
            RemoveAt(list, (void*)*(int*)((byte*)list + 4));
        }
    }

    internal static void evb(CObArray* array)
    {
    }

    public static unsafe partial void enr(CPtrArray* p0)
    {
    }

    internal static void eip(CStringArray* array, int nIndex, int newElement)
    {
    }

    internal static void eiq(CStringArray* array, int nNewSize, int nGrowBy)
    {
    }

    // Documents and OLE items: no view or server is attached to them here.
    internal static void ews(CDocument* document, int pSender, int lHint, CObject* pHint)
    {
    }

    internal static void exa(COleClientItem* item, OLE_NOTIFICATION wNotification, uint dwParam)
    {
    }

    internal static void ewx(COleClientItem* item, int bUndoable)
    {
    }

    internal static void ewy(COleClientItem* item)
    {
    }

    internal static void eww(COleClientItem* item, tagOLECLOSE dwCloseOption)
    {
    }

    internal static void eyo(COleDataObject* dataObject)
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

    internal static int eox(CWinThread* thread, tagMSG* pMsg)
    {
        return 0;
    }

    internal static void esq(CWinApp* app)
    {
    }

    internal static int esw(CWinApp* app)
    {
        return 0;
    }

    // Recordsets: no database is connected here.
    internal static void fcl(CRecordset* recordset)
    {
    }

    internal static void fdl(CRecordset* recordset)
    {
    }

    internal static int fdm(CRecordset* recordset, uint nOpenType, char* lpszSQL, uint dwOptions)
    {
        return 0;
    }
}
