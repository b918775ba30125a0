/*
 * Stand-in for the program's own native-compiled members that only the native host reaches: the
 * constructors of its native objects, the view, OLE item, docking bar and status bar internals, the
 * rotary chuck, task progress, ID wizard and recordset dialogs, and the Windows Forms dialog
 * templates' OnInitDialog / OnSize. The native document keeps no items and no native dialog or view
 * exists on this side, so these find nothing and change nothing; OnSize resizes the hosted control.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// The language of the program (a Windows primary language id), set at start from the registry
    /// value Lang; English (9) until then.
    /// </summary>
    internal static int g_langID = 9;

    /// <summary>
    /// The hosted Windows Forms control of a dialog or view template: its GCHandle is at offset 200.
    /// </summary>
    private static Control HostedFormsControl(void* template)
    {
        int handle = *(int*)((byte*)template + 200);
        return handle == 0 ? null : (Control)GCHandle.FromIntPtr(new IntPtr(handle)).Target;
    }

    // CWinFormsDialog / CWinFormsView OnInitDialog and OnSize: the host created the control already.
    internal static int OnInitDialog(Microsoft.VisualC.MFC.CWinFormsDialog_MainForm* dialog)
    {
        return 1;
    }

    internal static int OnInitDialog(Microsoft.VisualC.MFC.CWinFormsDialog_DockableDlgControl* dialog)
    {
        return 1;
    }

    internal static void OnSize(Microsoft.VisualC.MFC.CWinFormsDialog_DockableDlgControl* dialog, uint nType, int cx, int cy)
    {
        ResizeHostedControl(dialog, cx, cy);
    }

    internal static void OnSize(Microsoft.VisualC.MFC.CWinFormsDialog_DockableToolstripMain* dialog, uint nType, int cx, int cy)
    {
        ResizeHostedControl(dialog, cx, cy);
    }

    internal static void OnSize(Microsoft.VisualC.MFC.CWinFormsDialog_DockableToolstripTools* dialog, uint nType, int cx, int cy)
    {
        ResizeHostedControl(dialog, cx, cy);
    }

    private static void ResizeHostedControl(void* template, int cx, int cy)
    {
        Control control = HostedFormsControl(template);
        if (control != null)
        {
            control.Size = new Size(cx, cy);
        }
    }

    // Constructors of the native objects: the host hands out zeroed memory, which they keep.
    internal static CMainFrame* MainFrameConstruct(CMainFrame* b)
    {
        return b;
    }

    internal static CRMISocket* RMISocketConstruct(CRMISocket* b)
    {
        return b;
    }

    internal static CRMISocketThread* RMISocketThreadConstruct(CRMISocketThread* b)
    {
        return b;
    }

    internal static CSWProDoc* SWProDocConstruct(CSWProDoc* b)
    {
        return b;
    }

    internal static CSWProView* SWProViewConstruct(CSWProView* b)
    {
        return b;
    }

    internal static CSWProItem* SWProItemConstruct(CSWProItem* b, int pContainer)
    {
        return b;
    }

    internal static void cet(CAdminLoginDlg* dialog)
    {
    }

    internal static void cti(CRMISocket* b, int nState, int nError)
    {
    }

    internal static void OnInvertTracker(CDockableBar* bar, CRect* rect)
    {
    }

    internal static void EnableControl(CExtStatusControlBar* bar, int nIndex, int bEnable)
    {
    }

    internal static void RepositionControls(CExtStatusControlBar* bar)
    {
    }

    // CArray::SetSize of the status bar panes and of the GUID array.
    internal static void SetSize(CArray_STATUSBAR_PANE_CTRL* b, int nNewSize, int nGrowBy)
    {
    }

    internal static void SetSize(CArray_STATUSBAR_PANE* b, int nNewSize, int nGrowBy)
    {
    }

    internal static void SetSize(CArray_GUID* b, int nNewSize, int nGrowBy)
    {
    }

    // The OLE item.
    internal static int ddy(CSWProItem* b)
    {
        return 0;
    }

    internal static void deh(CSWProItem* b)
    {
    }

    internal static void dfv(CSWProItem* b, int pNotThisView)
    {
    }

    // The view.
    internal static void dkv(CSWProView* b)
    {
    }

    internal static CSWProItem* HitTestItems(CSWProView* b, uint nFlags, CPoint point)
    {
        return null;
    }

    internal static void SetSelection(CSWProView* b, CSWProItem* pItem, [MarshalAs(UnmanagedType.U1)] bool bSelect)
    {
    }

    internal static void dlm(CSWProView* b, CSWProItem* pItem, int bToggle)
    {
    }

    internal static void dlv(CSWProView* b, int nCommand)
    {
    }

    internal static void dni(CSWProView* b)
    {
    }

    internal static void dao(CSWProDoc* b)
    {
    }

    internal static void dap(CSWProDoc* b)
    {
    }

    // The numeric spin control: no buddy window holds a value.
    internal static void SetValueForBuddy(CNumSpinCtrl* b, double value)
    {
    }

    internal static double GetPos(CNumSpinCtrl* b)
    {
        return 0;
    }

    // The dialogs.
    internal static void duu(CRotaryChuckDialog* b)
    {
    }

    internal static void duv(CRotaryChuckDialog* b)
    {
    }

    internal static void duz(CRotaryChuckDialog* b)
    {
    }

    internal static void TaskProgressPumpMessages(CTaskProgressDialog* b)
    {
    }

    internal static void dvr(CTaskProgressDialog* b)
    {
    }

    internal static void dwr(CUIDPage1* b)
    {
    }

    internal static int UIDPage1IsValid(CUIDPage1* b)
    {
        return 1;
    }

    internal static void dxb(CUIDPage2* b)
    {
    }

    internal static void dxq(CUIDPreview* b)
    {
    }

    internal static int dyk(CBulkRecordsetMod* b, ushort wRow, ushort wType)
    {
        return 0;
    }
}

internal unsafe partial class Module1
{
    // The native dialogs' handlers of the managed controls' events: the native side would act on
    // them; here the main window's log shows that they arrived.
    internal static void OnMoveCompleted(CAutoZLiftWrapperDlg* dialog, object sender, EventArgs e)
    {
        MainFrame.ZMoveCompleted();
    }

    internal static void OnPreferenceChanged(CAutoZLiftWrapperDlg* dialog, object sender, EventArgs e)
    {
        MainFrame.Report("Z-lift preferences changed");
    }

    internal static void OnPropertyChanged(CDockableDlg* dialog, object sender, EventArgs e)
    {
        MainFrame.Report("Object property changed: " + sender);
    }
}

internal partial class CSWProObjectPropHolder
{
    /// <summary>
    /// Sets a property of the item's marking control, an ActiveX control on the native side; none
    /// exists here, so the table keeps the value alone.
    /// </summary>
    protected unsafe void SetControlProperty(CSWProItem* pItem, object key, object value)
    {
        MainFrame.Report("Control property " + key + " = " + value);
    }
}
