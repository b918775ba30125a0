/*
 * Stand-in for the native MFC side: the framework classes the program's native-compiled code names.
 * Each carries only the fields the code reads by name, at the offsets of the 32-bit MFC layout where
 * the code also reads them raw (m_hWnd at 32, a control object 84 bytes long), and the size its raw
 * offsets imply. Classes that are only passed along stay empty.
 */
using System.Runtime.InteropServices;

public struct AFX_MSGMAP
{
}

public struct CRuntimeClass
{
}

public struct CObject
{
}

public struct CCmdTarget
{
}

public struct CDumpContext
{
}

public struct CDataExchange
{
}

[StructLayout(LayoutKind.Explicit, Size = 84)]
public unsafe struct CWnd
{
    [FieldOffset(32)]
    public HWND__* m_hWnd;
}

public struct CDialog
{
}

public struct CFrameWnd
{
}

public struct CView
{
}

public struct CControlBar
{
}

public struct CStatusBar
{
}

public struct CProgressCtrl
{
}

public struct CPropertyPage
{
}

public struct CPropertySheet
{
}

public struct CRectTracker
{
}

public struct CWinApp
{
}

public struct CWinThread
{
}

public struct CAsyncSocket
{
}

public struct CSocket
{
}

public struct CPrintInfo
{
}

public struct COleClientItem
{
}

public struct COleDataObject
{
}

/// <summary>
/// The title string at offset 36 and the modified flag at 72.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 76)]
public struct CDocument
{
}

/// <summary>
/// The device context handle at offset 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct CDC
{
}

public struct CRect
{
    public int left;
    public int top;
    public int right;
    public int bottom;
}

public struct CPoint
{
    public int x;
    public int y;
}

public struct CSize
{
    public int cx;
    public int cy;
}

[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CMenu
{
    [FieldOffset(4)]
    public HMENU__* m_hMenu;
}

[StructLayout(LayoutKind.Explicit, Size = 28)]
public struct CArchive
{
    /// <summary>
    /// Bit 0 set: loading.
    /// </summary>
    [FieldOffset(24)]
    public int _nMode;
}

/// <summary>
/// MFC's 32-bit layout: the head node at 4, the tail at 8 and the count at 12; a node holds the next
/// and previous nodes, then its data.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
public struct CObList
{
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CNode
    {
        [FieldOffset(0)]
        public int pNext;
        [FieldOffset(4)]
        public int pPrev;
        [FieldOffset(8)]
        public CSWProItem* _data;
    }
}

public struct CObArray
{
}

/// <summary>
/// The element pointer at offset 4 and the count at 8, as in every MFC array.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
public struct CPtrArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
public struct CStringArray
{
}

/// <summary>
/// The statement handle at offset 4 and the connection handle at 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
public struct CRecordset
{
}

/// <summary>
/// The status bar of the frame: the pane count at 116 and the progress control pointer at 156.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 160)]
public struct CExtStatusControlBar
{
    /// <summary>
    /// Pane id at 0, style at 4, width at 8, text at 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    public struct _STATUSBAR_PANE_
    {
    }

    public struct _STATUSBAR_PANE_CTRL_
    {
    }
}

/// <summary>
/// Its window handle at 32, the timer flag at 84 and the timer id at 88.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 92)]
public struct CExtStatusBarProgressCtrl
{
}

/// <summary>
/// CArray of status bar panes / pane controls: elements at offset 4, count at 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
public struct CArray_STATUSBAR_PANE_CTRL
{
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
public struct CArray_STATUSBAR_PANE
{
}

/// <summary>
/// CPtrArray-derived arrays: elements at offset 4, count at 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
public struct gd
{
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
public struct CTypedPtrArray_CMethodInfo
{
}

/// <summary>
/// CArray&lt;GUID&gt;.
/// </summary>
public unsafe struct CArray_GUID
{
    public _GUID* _pData;
    public int _nSize;
    public int _nMaxSize;
}

/// <summary>
/// CObList- and CObArray-derived lists.
/// </summary>
public struct kl
{
}

public struct km
{
}

public struct ir
{
}

namespace Microsoft.VisualC.MFC
{
    /// <summary>
    /// The GCHandle of the hosted control at offset 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct CControlCreationInfoEx
    {
    }

    /// <summary>
    /// The Windows Forms dialog and view templates: the GCHandle of the hosted control at offset 200.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 204)]
    public struct CWinFormsDialog_MainForm
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 204)]
    public struct CWinFormsDialog_DockableDlgControl
    {
    }

    public struct CWinFormsControl_MainForm
    {
    }

    public struct CWinFormsControl_DockableDlgControl
    {
    }

    public struct CWinFormsDialog_DockableToolstripMain
    {
    }

    public struct CWinFormsControl_DockableToolstripMain
    {
    }

    public struct CWinFormsDialog_DockableToolstripTools
    {
    }

    public struct CWinFormsControl_DockableToolstripTools
    {
    }
}
