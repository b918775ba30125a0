/*
 * Stand-in for the program's own native (MFC) classes: the document, view, OLE item, frame, docking
 * bars, dialogs and helpers whose method bodies Module1 holds. Each carries only the fields the code
 * reads by name, at the offsets where the code also reads them raw, and the size its raw offsets or
 * its allocation (@new) imply. Dialog controls sit 84 bytes apart, each with its window handle 32
 * bytes in; a dialog's own fields start at 116.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Explicit, Size = 488)]
public unsafe struct CSWProItem
{
    [FieldOffset(0x20)]
    public CDocument* field_0x20;
    [FieldOffset(0x28)]
    public void* Unknown_0x28;
    [FieldOffset(0x13D)]
    public byte Unknown_0x13D;
    /// <summary>
    /// The item's name; its alias follows at 340.
    /// </summary>
    [FieldOffset(0x150)]
    public ATL.CStringT_wchar_t_StrTraitMFC_DLL field_0x150;
    /// <summary>
    /// The item's place in document pixels.
    /// </summary>
    [FieldOffset(320)]
    public CRectFloat _position;
    [FieldOffset(0x1C8)]
    public IDispatch* Unknown_0x1C8;
    [FieldOffset(464)]
    public CInterfaceInfo* _pInterfaceMap;

    public struct XPropertyNotifySink
    {
    }
}

public struct CInterfaceInfo
{
}

[StructLayout(LayoutKind.Explicit, Size = 456)]
public unsafe struct CSWProView
{
    [FieldOffset(84)]
    public CSWProDoc* _pDocument;
    [FieldOffset(96)]
    public double _scaleAngle;
    [FieldOffset(104)]
    public int _nBitsColor;
    [FieldOffset(108)]
    public int _yResDpi;
    [FieldOffset(112)]
    public int _zoomValueMinimum;
    [FieldOffset(116)]
    public _GUID _trackingOwner;
    [FieldOffset(132)]
    public _GUID ClassId;
}

/// <summary>
/// The document helper's pointer is held as an int at 252.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 264)]
public struct CSWProDoc
{
    /// <summary>
    /// The list of the document's items.
    /// </summary>
    [FieldOffset(0x54)]
    public CObList Unknown_0x54;
    [FieldOffset(112)]
    public int _activeSheetIndex;
}

/// <summary>
/// The view as an int at 4; the GCHandles of two ArrayLists of marking objects at 8 and 12.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CSWProDocHelper
{
}

/// <summary>
/// The security limits at 300..344, the chuck and fly-marking settings at 400..520, the GCHandle of
/// the Z-lift panel at 752, the accelerator and window at 3312/3316 and the Z move asked at 3320/3324.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 3328)]
public struct CSWProApp
{
}

[StructLayout(LayoutKind.Sequential, Size = 408)]
public struct CMainFrame
{
}

[StructLayout(LayoutKind.Sequential, Size = 316)]
public struct CDockableBar
{
}

public struct CDockableToolBar
{
}

[StructLayout(LayoutKind.Sequential, Size = 152)]
public struct CRulerBar
{
}

/// <summary>
/// Microns at 0, dots per inch at 4, dots per millimetre at 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
public struct CMeasurement
{
}

/// <summary>
/// Two doubles, then the rounded CPoint at 16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
public struct PointD
{
}

public struct CRectFloat
{
    public float left;
    public float top;
    public float right;
    public float bottom;
}

[StructLayout(LayoutKind.Sequential, Size = 100)]
public struct MyRectTracker
{
}

/// <summary>
/// The GCHandle of the MarkersManager at 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct MarkersManagerUnmanaged
{
}

public unsafe struct CZControlClientUnmanaged
{
    /// <summary>
    /// The GCHandle of the ZControlClient form.
    /// </summary>
    public void* _handle;
}

public struct CRMIProtocol
{
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
public struct CRMISocket
{
}

[StructLayout(LayoutKind.Sequential, Size = 140)]
public struct CRMISocketThread
{
}

/// <summary>
/// The mutex handle as an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct SingleMutex
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct CTCBindHost
{
}

[StructLayout(LayoutKind.Explicit, Size = 64)]
public struct CMethodInfo
{
    [FieldOffset(0x3C)]
    public int Unknown_0x3C;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct CMethodParamInfo
{
}

[StructLayout(LayoutKind.Sequential, Size = 12)]
public struct CBulkRecordsetMod
{
}

[StructLayout(LayoutKind.Sequential, Size = 284)]
public struct CDynamicBulkSet
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct tagMarkingInfoInDACUnits
{
    public sbyte chCmd_;
    public short wX_;
    public short wY_;
}

/// <summary>
/// Packed: the command byte, then the X and Y floats at 1 and 5.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 9)]
public struct tagMarkingInfo
{
}

public struct _FILEHEADERREV4
{
}

/// <summary>
/// The preference record the preferences dialog shows and writes back: grid (0, 4), marking type
/// (12, one-based), lens, galvo, speed units, first pulse suppression (16..28), speed, pulses,
/// passes, step size (32..44), current and frequency (48, 52), flags at 56/57, the pulse table
/// (60..72), font size and point flag (80, 84), offsets (88, 92), the LAN address at 100 (a 32-bit
/// pointer to a narrow string on the host heap, as a CStringA holds it: 4 bytes before the LAN flag
/// at 104), laser class, series (108, 112), flags at 116..133, alignments (136, 140), the first pulse
/// suppression tables (144..180), the delays (188..220), the script folder at 228 (MAX_PATH bytes)
/// and the default font name (LF_FACESIZE bytes).
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 520)]
public unsafe struct PreferenceData
{
    [FieldOffset(488)]
    public fixed byte defaultFontName[32];
}

[StructLayout(LayoutKind.Explicit, Size = 588)]
public unsafe struct CFlyMarkingDlg
{
    [FieldOffset(0x80)]
    public int Unknown_0x80;
    [FieldOffset(0x84)]
    public float Unknown_0x84;
    [FieldOffset(0x88)]
    public int Unknown_0x88;
    [FieldOffset(0x8C)]
    public int Unknown_0x8C;
    [FieldOffset(0x98)]
    public int Unknown_0x98;
    [FieldOffset(0x9C)]
    public int Unknown_0x9C;
    [FieldOffset(0xA0)]
    public float Unknown_0xA0;
    [FieldOffset(0xA8)]
    public CWnd Unknown_0xA8;
    [FieldOffset(0x150)]
    public CWnd Unknown_0x150;
    [FieldOffset(0x1A4)]
    public CWnd Unknown_0x1A4;
    [FieldOffset(0x1F8)]
    public CWnd Unknown_0x1F8;
    /// <summary>
    /// The window handle of the combo box at 0x1F8.
    /// </summary>
    [FieldOffset(0x218)]
    public HWND__* Unknown_0x218;
}

[StructLayout(LayoutKind.Explicit, Size = 164)]
public struct CMinMaxDialog
{
    [FieldOffset(116)]
    public float xMin;
    [FieldOffset(120)]
    public float yMin;
    [FieldOffset(124)]
    public float xmin2;
    [FieldOffset(128)]
    public float ymin2;
    [FieldOffset(132)]
    public float xMax;
    [FieldOffset(136)]
    public float yMax;
    [FieldOffset(140)]
    public float xMin_1;
    [FieldOffset(144)]
    public float YMin_1;
    [FieldOffset(148)]
    public float XMax_1;
    [FieldOffset(152)]
    public float YMax_1;
    [FieldOffset(156)]
    public float xmaxlaser;
    [FieldOffset(160)]
    public float xmin_1;
}

[StructLayout(LayoutKind.Explicit, Size = 120)]
public unsafe struct CNumSpinCtrl
{
    [FieldOffset(32)]
    public HWND__* _hWnd;
    [FieldOffset(0x58)]
    public double Unknown_0x58;
    [FieldOffset(0x60)]
    public double Unknown_0x60;
    [FieldOffset(0x68)]
    public double Unknown_0x68;
}

[StructLayout(LayoutKind.Explicit, Size = 92)]
public unsafe struct CButtonCtrl
{
    [FieldOffset(32)]
    public HWND__* _hWnd;
    [FieldOffset(0x54)]
    public int Unknown_0x54;
    [FieldOffset(0x58)]
    public int Unknown_0x58;
}

[StructLayout(LayoutKind.Explicit, Size = 284)]
public struct CPasswordDlg
{
    [FieldOffset(0x74)]
    public CWnd Unknown_0x74;
    [FieldOffset(0xC8)]
    public CWnd Unknown_0xC8;
}

[StructLayout(LayoutKind.Explicit, Size = 200)]
public struct CAutoDownloadDlg
{
    [FieldOffset(116)]
    public CWnd _zStaticSeparator;
}

public struct CAboutDlg
{
}

[StructLayout(LayoutKind.Sequential, Size = 296)]
public struct CAdminLoginDlg
{
}

[StructLayout(LayoutKind.Sequential, Size = 1028)]
public struct CRotaryChuckDialog
{
}

/// <summary>
/// The parent at 104, the task list (a CStringArray) at 328.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 348)]
public struct CTaskProgressDialog
{
}

[StructLayout(LayoutKind.Sequential, Size = 892)]
public struct CUIDConstruct
{
}

[StructLayout(LayoutKind.Sequential, Size = 472)]
public struct CUIDPage1
{
}

[StructLayout(LayoutKind.Sequential, Size = 472)]
public struct CUIDPage2
{
}

[StructLayout(LayoutKind.Sequential, Size = 308)]
public struct CUIDPreview
{
}

/// <summary>
/// The state the wizard pages share at 172..212.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 216)]
public struct CUIDWizardSheet
{
}

[StructLayout(LayoutKind.Sequential, Size = 204)]
public struct CDatabaseSettingDlg
{
}

[StructLayout(LayoutKind.Sequential, Size = 124)]
public struct CInputDialog
{
}

[StructLayout(LayoutKind.Sequential, Size = 388)]
public struct CRelinkDlg
{
}

[StructLayout(LayoutKind.Sequential, Size = 200)]
public struct CTemplateDlg
{
}

[StructLayout(LayoutKind.Sequential, Size = 292)]
public struct AimingDiodeAlignmentDlg
{
}

[StructLayout(LayoutKind.Sequential, Size = 204)]
public struct CenterAdjustmentDlg
{
}

public struct DistortionCorrectionDlg
{
}

[StructLayout(LayoutKind.Sequential, Size = 372)]
public struct CRMISystemMaintenanceDlg
{
}
