/*
 * Connects native dialog, toolbar, status-bar, menu and marker objects to managed Windows Forms
 * and marker-manager objects. Most methods read a 32-bit GCHandle value stored at a fixed byte
 * offset in the native object (200 for the dialogs, 4 for the proxy factories and the markers
 * manager), turn it back into a GCHandle and forward the call to its target. The ReleaseHandle
 * overloads free those handles, and the GetDelegateProxy overloads fill a factory's handle on
 * first use. The status-bar methods share one progress control, whose running flag at offset 84
 * and timer id at offset 88 are set by StartProgress and cleared by StopProgress and OnDestroy.
 * The pane arrays are stored to or loaded from an archive as a count followed by raw 4-byte
 * pointer values.
 */
using System;
using System.Windows.Forms;
using DockableDlg;
using AutoZLift;
using ATL;
using msclr.delegate_map.@internal;
using Microsoft.VisualC;
using Microsoft.VisualC.MFC;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AddControlToTreeView(CDockableDlg* b, string controlName, [MarshalAs(UnmanagedType.U1)] bool IsHidden, [MarshalAs(UnmanagedType.U1)] bool IsLocked)
	{
		if (g_langID != 9)
		{
			string typeName = controlName.Split(' ')[0];
			string number = "";
			if (controlName.Split(' ').Length > 1)
			{
				number = controlName.Split(' ')[1];
			}
			typeName = PropertyClasses.Translator.Translate(typeName);
			controlName = typeName + " " + number;
		}
		// The dialog's managed control is found through the GCHandle value stored at offset 200,
		// so that slot must hold a live handle before this runs.
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)((byte*)b + 200));
		((DockableDlg.DockableDlgControl)gcharg.Target).Add2TreeView(controlName, IsHidden, IsLocked);
		return false;
	}

	/// <summary>
	/// Applies the same name translation as AddControlToTreeView, so a translated name added there
	/// matches here; the result comes from the managed RemoveFromTreeView.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RemoveControlFromTreeView(CDockableDlg* b, string controlName)
	{
		if (g_langID != 9)
		{
			string typeName = controlName.Split(' ')[0];
			string number = "";
			if (controlName.Split(' ').Length > 1)
			{
				number = controlName.Split(' ')[1];
			}
			typeName = PropertyClasses.Translator.Translate(typeName);
			controlName = typeName + " " + number;
		}
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)((byte*)b + 200));
		return ((DockableDlg.DockableDlgControl)gcharg.Target).RemoveFromTreeView(controlName);
	}

	/// <summary>
	/// Does nothing; EmptyHandler for CDockableDlgTSMain is the same.
	/// </summary>
	internal static unsafe void EmptyHandler(CDockableDlg* b)
	{
	}

	/// <summary>
	/// Frees the GCHandle held in the first 4 bytes and then zeroes that slot, so the freed handle
	/// value is not left behind. The ee, eb, ef, ec, eg, ed and fo overloads below do the same.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseHandle(ee* b)
	{
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)b);
		gcharg.Free();
		*(int*)b = 0;
	}

	/// <summary>
	/// Creates the proxy once: the factory's handle at offset 4 must already exist, and only when
	/// its target is still null is a new proxy built and stored there. Later calls return that same
	/// proxy.
	/// </summary>
	internal static unsafe CDockableDlg.delegate_proxy_type GetDelegateProxy(delegate_proxy_factory_CDockableDlg* b, CDockableDlg* pNativeTarget)
	{
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)((byte*)b + 4));
		if (gcharg.Target == null)
		{
			CDockableDlg.delegate_proxy_type proxy = new CDockableDlg.delegate_proxy_type(pNativeTarget);
			GCHandle gcharg2 = (GCHandle)new IntPtr(*(int*)((byte*)b + 4));
			gcharg2.Target = proxy;
		}
		return (CDockableDlg.delegate_proxy_type)((GCHandle)new IntPtr(*(int*)((byte*)b + 4))).Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseHandle(eb* b)
	{
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)b);
		gcharg.Free();
		*(int*)b = 0;
	}

	internal static unsafe int SendWindowMessage(CWnd* b, uint message, uint wParam, int lParam)
	{
		// The native window handle sits at offset 32 of the window object.
		return SendMessageW(*(int*)((byte*)b + 32), message, wParam, lParam);
	}

	internal static unsafe void EmptyHandler(CDockableDlgTSMain* b)
	{
	}

	internal static unsafe void DestroyWnd(Microsoft.VisualC.MFC.CWinFormsControl_DockableToolstripMain* b)
	{
		WndDestruct((CWnd*)b);
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(CDockableDlgTSMain* b)
	{
		return DockableDlgTSMainGetThisMessageMap();
	}

	internal static unsafe void ResetMarkersNamesDropDown(CDockableDlgTSMain* b)
	{
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)((byte*)b + 200));
		((DockableDlg.DockableToolstripMain)gcharg.Target).ResetMarkersNamesDropDown();
	}

	/// <summary>
	/// The base OnSize runs first, then the toolstrip layout follows the new shape. A
	/// wider-than-tall size such as 300 by 40 stacks horizontally; equal sides such as 100 by 100
	/// fall to the vertical case. The window is redrawn last, after the layout change.
	/// </summary>
	internal static unsafe void OnSize(CDockableDlgTSMain* b, uint nType, int cx, int cy)
	{
		OnSize((Microsoft.VisualC.MFC.CWinFormsDialog_DockableToolstripMain*)b, nType, cx, cy);
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)((byte*)b + 200));
		DockableDlg.DockableToolstripMain dockableToolstripMain = (DockableDlg.DockableToolstripMain)gcharg.Target;
		if (cx > cy)
		{
			dockableToolstripMain.SetToolStripLayoutStyle(ToolStripLayoutStyle.HorizontalStackWithOverflow);
		}
		else
		{
			dockableToolstripMain.SetToolStripLayoutStyle(ToolStripLayoutStyle.VerticalStackWithOverflow);
		}
		RedrawWindow(*(int*)((byte*)b + 32), 0, 0, 389u);
	}

	internal static unsafe void EnableMarkingButton(CDockableDlgTSMain* b)
	{
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)((byte*)b + 200));
		((DockableDlg.DockableToolstripMain)gcharg.Target).EnableMarkingButton();
	}

	internal static unsafe void DisableMarkingButton(CDockableDlgTSMain* b)
	{
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)((byte*)b + 200));
		((DockableDlg.DockableToolstripMain)gcharg.Target).DisableMarkingButton();
	}

	internal static unsafe void Localize(CDockableDlgTSMain* b)
	{
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)((byte*)b + 200));
		((DockableDlg.DockableToolstripMain)gcharg.Target).Localize();
	}

	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseHandle(ef* b)
	{
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)b);
		gcharg.Free();
		*(int*)b = 0;
	}

	internal static unsafe CDockableDlgTSMain.delegate_proxy_type GetDelegateProxy(delegate_proxy_factory_CDockableDlgTSMain* b, CDockableDlgTSMain* pNativeTarget)
	{
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)((byte*)b + 4));
		if (gcharg.Target == null)
		{
			CDockableDlgTSMain.delegate_proxy_type proxy = new CDockableDlgTSMain.delegate_proxy_type(pNativeTarget);
			GCHandle gcharg2 = (GCHandle)new IntPtr(*(int*)((byte*)b + 4));
			gcharg2.Target = proxy;
		}
		return (CDockableDlgTSMain.delegate_proxy_type)((GCHandle)new IntPtr(*(int*)((byte*)b + 4))).Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseHandle(ec* b)
	{
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)b);
		gcharg.Free();
		*(int*)b = 0;
	}

	internal static unsafe void DestroyWnd(Microsoft.VisualC.MFC.CWinFormsControl_DockableToolstripTools* b)
	{
		WndDestruct((CWnd*)b);
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(CDockableDlgTSTools* b)
	{
		return DockableDlgTSToolsGetThisMessageMap();
	}

	/// <summary>
	/// Same steps as the main toolstrip's OnSize, applied to the tools toolstrip.
	/// </summary>
	internal static unsafe void OnSize(CDockableDlgTSTools* b, uint nType, int cx, int cy)
	{
		OnSize((Microsoft.VisualC.MFC.CWinFormsDialog_DockableToolstripTools*)b, nType, cx, cy);
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)((byte*)b + 200));
		DockableDlg.DockableToolstripTools dockableToolstripTools = (DockableDlg.DockableToolstripTools)gcharg.Target;
		if (cx > cy)
		{
			dockableToolstripTools.SetToolStripLayoutStyle(ToolStripLayoutStyle.HorizontalStackWithOverflow);
		}
		else
		{
			dockableToolstripTools.SetToolStripLayoutStyle(ToolStripLayoutStyle.VerticalStackWithOverflow);
		}
		RedrawWindow(*(int*)((byte*)b + 32), 0, 0, 389u);
	}

	internal static unsafe void SelectSelectionTool(CDockableDlgTSTools* b)
	{
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)((byte*)b + 200));
		((DockableDlg.DockableToolstripTools)gcharg.Target).SelectSelectionTool();
	}

	internal static unsafe void Localize(CDockableDlgTSTools* b)
	{
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)((byte*)b + 200));
		((DockableDlg.DockableToolstripTools)gcharg.Target).Localize();
	}

	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseHandle(eg* b)
	{
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)b);
		gcharg.Free();
		*(int*)b = 0;
	}

	internal static unsafe CDockableDlgTSTools.delegate_proxy_type GetDelegateProxy(delegate_proxy_factory_CDockableDlgTSTools* b, CDockableDlgTSTools* pNativeTarget)
	{
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)((byte*)b + 4));
		if (gcharg.Target == null)
		{
			CDockableDlgTSTools.delegate_proxy_type proxy = new CDockableDlgTSTools.delegate_proxy_type(pNativeTarget);
			GCHandle gcharg2 = (GCHandle)new IntPtr(*(int*)((byte*)b + 4));
			gcharg2.Target = proxy;
		}
		return (CDockableDlgTSTools.delegate_proxy_type)((GCHandle)new IntPtr(*(int*)((byte*)b + 4))).Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseHandle(ed* b)
	{
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)b);
		gcharg.Free();
		*(int*)b = 0;
	}

	/// <summary>
	/// Does nothing, so this toolbar sets no command-UI state here.
	/// </summary>
	internal static unsafe void OnUpdateCmdUI(CDockableToolBar* b, CFrameWnd* pTarget, int bDisableIfNoHndler)
	{
	}

	/// <summary>
	/// Returns the given point unchanged; the toolbar is not read.
	/// </summary>
	internal static unsafe CPoint* GetPoint(CDockableToolBar* b, CPoint* point)
	{
		return point;
	}

	internal static unsafe void DestroyPane(CExtStatusControlBar._STATUSBAR_PANE_* b)
	{
		// The pane's string member begins at offset 16.
		StringDestruct((ATL.CStringT_wchar_t_StrTraitMFC_DLL*)((byte*)b + 16));
	}

	internal static unsafe void DestroyProgressCtrl(CExtStatusBarProgressCtrl* b)
	{
		ProgressCtrlDestruct((CProgressCtrl*)b);
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(CExtStatusControlBar* b)
	{
		return ExtStatusControlBarGetThisMessageMap();
	}

	/// <summary>
	/// Maps the base result to 0 or -1: starting at -1, any base result other than -1 flips it with
	/// ~, giving 0.
	/// </summary>
	internal static unsafe int OnCreate(CExtStatusControlBar* b, tagCREATESTRUCTW* lpCreateStruct)
	{
		int result = -1;
		if (OnCreate((CControlBar*)b, lpCreateStruct) != -1)
		{
			result = ~result;
		}
		return result;
	}

	/// <summary>
	/// Stops a running progress display with the same steps as StopProgress before the base control
	/// bar is destroyed. The progress control pointer at offset 156 may be zero, in which case
	/// nothing is stopped.
	/// </summary>
	internal static unsafe void OnDestroy(CExtStatusControlBar* b)
	{
		uint progressAddress = (uint)(*(int*)((byte*)b + 156));
		if (progressAddress != 0u)
		{
			CExtStatusBarProgressCtrl* progressCtrl = (CExtStatusBarProgressCtrl*)progressAddress;
			// A nonzero flag at offset 84 means the progress timer is running; the timer is
			// killed, the stored id set to -1, a message with zero parameters sent to the control
			// and the flag cleared.
			if (*(int*)((byte*)progressCtrl + 84) != 0)
			{
				KillTimer(*(int*)((byte*)progressCtrl + 32), 2764u);
				*(int*)((byte*)progressCtrl + 88) = -1;
				SendMessageW(*(int*)((byte*)progressCtrl + 32), 1026u, 0u, 0);
				*(int*)((byte*)progressCtrl + 84) = 0;
			}
		}
		OnDestroy((CControlBar*)b);
	}

	internal static unsafe void StopProgress(CExtStatusControlBar* b)
	{
		uint progressAddress = (uint)(*(int*)((byte*)b + 156));
		if (progressAddress != 0u)
		{
			CExtStatusBarProgressCtrl* progressCtrl = (CExtStatusBarProgressCtrl*)progressAddress;
			if (*(int*)((byte*)progressCtrl + 84) != 0)
			{
				KillTimer(*(int*)((byte*)progressCtrl + 32), 2764u);
				*(int*)((byte*)progressCtrl + 88) = -1;
				SendMessageW(*(int*)((byte*)progressCtrl + 32), 1026u, 0u, 0);
				*(int*)((byte*)progressCtrl + 84) = 0;
			}
		}
	}

	/// <summary>
	/// Starts only when the flag at offset 84 is zero, so repeated calls do not restart the timer.
	/// SetTimer fires every 50 milliseconds with id 2764, the id is kept at offset 88 and the flag
	/// becomes 1.
	/// </summary>
	internal static unsafe void StartProgress(CExtStatusControlBar* b)
	{
		CExtStatusBarProgressCtrl* progressCtrl = (CExtStatusBarProgressCtrl*)(*(int*)((byte*)b + 156));
		if (*(int*)((byte*)progressCtrl + 84) == 0)
		{
			SetTimer(*(int*)((byte*)progressCtrl + 32), 2764u, 50u, 0);
			*(int*)((byte*)progressCtrl + 88) = 2764;
			*(int*)((byte*)progressCtrl + 84) = 1;
		}
	}

	internal static unsafe int StatusBarWindowProc(CExtStatusControlBar* b, uint message, uint wParam, int lParam)
	{
		// The base window procedure handles the message first; for message 5 the controls are then
		// repositioned, and the base result is returned either way.
		int result = WindowProc((CControlBar*)b, message, wParam, lParam);
		if (message == 5u)
		{
			RepositionControls(b);
		}
		return result;
	}

	/// <summary>
	/// Accepts only 0 &lt;= nIndex &lt; the pane count at offset 116 and returns 1; any other index
	/// returns 0 with no change. The pane record holds the id at offset 0, the width at 4, the
	/// style at 8 and the text at 16.
	/// </summary>
	internal static unsafe int SetPaneInfo(CExtStatusControlBar* b, int nIndex, CExtStatusControlBar._STATUSBAR_PANE_* pPane)
	{
		if (nIndex < *(int*)((byte*)b + 116) && nIndex >= 0)
		{
			uint style = (uint)(*(int*)((byte*)pPane + 8));
			SetPaneInfo((CStatusBar*)b, nIndex, (uint)(*(int*)pPane), style, *(int*)((byte*)pPane + 4));
			// Style bit 26 clear gives enable 1 and set gives 0; for example, style 0x04000000
			// shifted by 26 is 1, its complement ends in bit 0, and the result is 0.
			int enable = ~((int)style >> 26) & 1;
			EnableControl(b, nIndex, enable);
			SetPaneText((CStatusBar*)b, nIndex, GetString((CSimpleStringT_wchar_t_1*)((byte*)pPane + 16)), 1);
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Bit 0 of the archive flags at offset 24 picks the direction: clear writes the count at
	/// offset 8, set reads a count and resizes the array first. The elements are then handled with
	/// the count at offset 8, which after loading is the resized count.
	/// </summary>
	internal static unsafe void Serialize(CArray_STATUSBAR_PANE_CTRL* b, CArchive* archive)
	{
		if ((*(int*)((byte*)archive + 24) & 1) == 0)
		{
			WriteCount(archive, (uint)(*(int*)((byte*)b + 8)));
		}
		else
		{
			uint count = ReadCount(archive);
			SetSize(b, (int)count, -1);
		}
		SerializeElements(archive, *(CExtStatusControlBar._STATUSBAR_PANE_CTRL_***)((byte*)b + 4), *(int*)((byte*)b + 8));
	}

	internal static unsafe void Serialize(CArray_STATUSBAR_PANE* b, CArchive* archive)
	{
		if ((*(int*)((byte*)archive + 24) & 1) == 0)
		{
			WriteCount(archive, (uint)(*(int*)((byte*)b + 8)));
		}
		else
		{
			uint count = ReadCount(archive);
			SetSize(b, (int)count, -1);
		}
		SerializeElements(archive, *(CExtStatusControlBar._STATUSBAR_PANE_***)((byte*)b + 4), *(int*)((byte*)b + 8));
	}

	/// <summary>
	/// A count of zero with a null array is allowed; a nonzero count with a null array goes to the
	/// invalid-argument call.
	/// </summary>
	internal static unsafe void SerializeElements(CArchive* ar, CExtStatusControlBar._STATUSBAR_PANE_CTRL_** pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		if ((*(int*)((byte*)ar + 24) & 1) == 0)
		{
			uint countLeft = (uint)nCount;
			CExtStatusControlBar._STATUSBAR_PANE_CTRL_** data = pElements;
			if ((uint)nCount > 0u)
			{
				do
				{
					uint countToWrite;
					// Each chunk is at most 536870911 elements so the byte size fits in a uint:
					// 536870911 * 4 is 2147483644. For example, 3 elements are written in one call
					// of 12 bytes.
					if (countLeft < 536870911u)
					{
						countToWrite = countLeft;
					}
					else
					{
						countToWrite = 536870911u;
					}
					Write(ar, (void*)data, countToWrite * 4u);
					countLeft -= countToWrite;
					data = (CExtStatusControlBar._STATUSBAR_PANE_CTRL_**)((int)(countToWrite * 4u) + (byte*)data);
				}
				while (countLeft > 0u);
			}
		}
		else
		{
			uint countLeft = (uint)nCount;
			CExtStatusControlBar._STATUSBAR_PANE_CTRL_** data = pElements;
			while (countLeft > 0u)
			{
				uint countToRead;
				if (countLeft < 536870911u)
				{
					countToRead = countLeft;
				}
				else
				{
					countToRead = 536870911u;
				}
				// A short read raises an archive exception with code 3, so a truncated archive
				// does not leave part of the array loaded silently.
				if (Read(ar, (void*)data, countToRead * 4u) != countToRead * 4u)
				{
					AfxThrowArchiveException(3, null);
					break;
				}
				countLeft -= countToRead;
				data = (CExtStatusControlBar._STATUSBAR_PANE_CTRL_**)((int)(countToRead * 4u) + (byte*)data);
			}
		}
	}

	/// <summary>
	/// Same chunked write and read as the pane-control overload, applied to the pane pointer array.
	/// </summary>
	internal static unsafe void SerializeElements(CArchive* ar, CExtStatusControlBar._STATUSBAR_PANE_** pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		if ((*(int*)((byte*)ar + 24) & 1) == 0)
		{
			uint countLeft = (uint)nCount;
			CExtStatusControlBar._STATUSBAR_PANE_** data = pElements;
			if ((uint)nCount > 0u)
			{
				do
				{
					uint countToWrite;
					if (countLeft < 536870911u)
					{
						countToWrite = countLeft;
					}
					else
					{
						countToWrite = 536870911u;
					}
					Write(ar, (void*)data, countToWrite * 4u);
					countLeft -= countToWrite;
					data = (CExtStatusControlBar._STATUSBAR_PANE_**)((int)(countToWrite * 4u) + (byte*)data);
				}
				while (countLeft > 0u);
			}
		}
		else
		{
			uint countLeft = (uint)nCount;
			CExtStatusControlBar._STATUSBAR_PANE_** data = pElements;
			while (countLeft > 0u)
			{
				uint countToRead;
				if (countLeft < 536870911u)
				{
					countToRead = countLeft;
				}
				else
				{
					countToRead = 536870911u;
				}
				if (Read(ar, (void*)data, countToRead * 4u) != countToRead * 4u)
				{
					AfxThrowArchiveException(3, null);
					break;
				}
				countLeft -= countToRead;
				data = (CExtStatusControlBar._STATUSBAR_PANE_**)((int)(countToRead * 4u) + (byte*)data);
			}
		}
	}

	/// <summary>
	/// A memcpy_s result of 0 or 80 is accepted, 12 becomes a memory exception, and every other
	/// result becomes an invalid-argument exception.
	/// </summary>
	internal static unsafe void CopyMemoryChecked(void* _S1, uint _S1max, void* _S2, uint _N)
	{
		int error = memcpy_s(_S1, _S1max, _S2, _N);
		switch (error)
		{
		case 0:
		case 80:
			break;
		case 12:
			AfxThrowMemoryException();
			break;
		default:
			AfxThrowInvalidArgException();
			break;
		}
	}

	/// <summary>
	/// Treats memmove_s results the same way as CopyMemoryChecked.
	/// </summary>
	internal static unsafe void MoveMemoryChecked(void* _S1, uint _S1max, void* _S2, uint _N)
	{
		int error = memmove_s(_S1, _S1max, _S2, _N);
		switch (error)
		{
		case 0:
		case 80:
			break;
		case 12:
			AfxThrowMemoryException();
			break;
		default:
			AfxThrowInvalidArgException();
			break;
		}
	}

	internal static unsafe CSWProDoc* GetDocument(CSWProView* view)
	{
		// The view keeps its document pointer at offset 84.
		return (CSWProDoc*)(*(int*)((byte*)view + 84));
	}

	/// <summary>
	/// Allocates 408 bytes and runs the frame constructor only on a non-null block; a failed
	/// allocation returns null. If the constructor throws, the flag stays false and the finally
	/// block releases the block through the unwind deleter.
	/// </summary>
	internal static unsafe CObject* CreateMainFrame()
	{
		CMainFrame* mainFrame = (CMainFrame*)@new(408u);
		bool constructed = false;
		CMainFrame* result;
		try
		{
			if (mainFrame != null)
			{
				result = MainFrameConstruct(mainFrame);
			}
			else
			{
				result = null;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&ObjectOperatorDelete), (void*)mainFrame);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetMainFrameRuntimeClass()
	{
		// Returns the frame window's runtime class; b is not used.
		return FrameWndGetThisClass();
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(CMainFrame* b)
	{
		return MainFrameGetThisMessageMap();
	}

	internal static unsafe int PreCreateWindow(CMainFrame* b, tagCREATESTRUCTW* cs)
	{
		int result;
		// Normalizes any nonzero result from the base PreCreateWindow to 1.
		if (PreCreateWindow((CFrameWnd*)b, cs) != 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	internal static unsafe AutoZLift.MainForm GetMainForm(CWinFormsDialog_MainForm* b)
	{
		// The managed form is the target of the GCHandle stored at offset 200.
		return (AutoZLift.MainForm)((GCHandle)new IntPtr(*(int*)((byte*)b + 200))).Target;
	}

	internal static unsafe int InsertMenuItem(CMenu* b, uint nPosition, uint nFlags, uint nIDNewItem, char* lpszNewItem)
	{
		return InsertMenuW(*(int*)((byte*)b + 4), nPosition, nFlags, nIDNewItem, lpszNewItem);
	}

	/// <summary>
	/// A null menu gives a null handle; otherwise the menu handle is read from offset 4. The other
	/// menu helpers here read that offset without a null check.
	/// </summary>
	internal static unsafe HMENU__* GetMenuHandle(CMenu* b)
	{
		int result;
		if (b == null)
		{
			result = 0;
		}
		else
		{
			result = *(int*)((byte*)b + 4);
		}
		return (HMENU__*)result;
	}

	internal static unsafe int RemoveMenuItem(CMenu* b, uint nPosition, uint nFlags)
	{
		return DeleteMenu(*(int*)((byte*)b + 4), nPosition, nFlags);
	}

	internal static unsafe CMenu* GetSubMenuAt(CMenu* b, int nPos)
	{
		return MenuFromHandle(GetSubMenu(*(int*)((byte*)b + 4), nPos));
	}

	internal static unsafe int LoadMenuResource(CMenu* b, uint nIDResource)
	{
		// Only the low 16 bits of the id are used; for example, 0x10005 becomes 5. The resource
		// handle is found for that id with type 4, and the loaded menu is attached to b.
		ushort resourceId = (ushort)nIDResource;
		return Attach(b, LoadMenuW(AfxFindResourceHandle(resourceId, 4), resourceId));
	}

	/// <summary>
	/// The pointer is cleared before the check, so b is always left null. Only a zero argument
	/// returns normally; any other value goes to the COM error call.
	/// </summary>
	internal static unsafe _com_ptr_t_IDispatch* InitNullComPtr(_com_ptr_t_IDispatch* b, int @null)
	{
		*(int*)b = 0;
		if (@null != 0)
		{
			_com_issue_error(-2147467261);
		}
		return b;
	}

	internal static unsafe int MessageBox(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
	{
		return MessageBoxW(hWnd, lpText, lpCaption, uType);
	}

	internal static unsafe int GetMarkersCount(MarkersManagerUnmanaged* b)
	{
		// The managed markers manager is the target of the GCHandle stored at offset 4 of the
		// native wrapper, as in the methods below.
		return ((SWPro.MarkersManager)((GCHandle)new IntPtr(*(int*)((byte*)b + 4))).Target).GetCount();
	}

	/// <summary>
	/// Turns a 1-based index into the manager's 0-based unit; for example, index 3 selects unit 2,
	/// and 0 or any negative index selects unit 0.
	/// </summary>
	internal static unsafe void SelectMarkerUnit(MarkersManagerUnmanaged* b, int index)
	{
		if (index > 0)
		{
			((SWPro.MarkersManager)((GCHandle)new IntPtr(*(int*)((byte*)b + 4))).Target).SelectedUnit = index - 1;
			return;
		}
		((SWPro.MarkersManager)((GCHandle)new IntPtr(*(int*)((byte*)b + 4))).Target).SelectedUnit = 0;
	}

	internal static unsafe int SwitchOffAll(MarkersManagerUnmanaged* b)
	{
		return ((SWPro.MarkersManager)((GCHandle)new IntPtr(*(int*)((byte*)b + 4))).Target).SwitchOffAll();
	}

	internal static unsafe int SwitchOnAimingDiode(MarkersManagerUnmanaged* b)
	{
		return ((SWPro.MarkersManager)((GCHandle)new IntPtr(*(int*)((byte*)b + 4))).Target).SwitchOnAimingDiode();
	}

	internal static unsafe int SwitchOnPositioning(MarkersManagerUnmanaged* b, int fileNumber)
	{
		return ((SWPro.MarkersManager)((GCHandle)new IntPtr(*(int*)((byte*)b + 4))).Target).SwitchOnPositioning(fileNumber);
	}

	internal static unsafe int SendMarkerCommand(MarkersManagerUnmanaged* b, byte ucCommand, byte ucFileNumber)
	{
		return ((SWPro.MarkersManager)((GCHandle)new IntPtr(*(int*)((byte*)b + 4))).Target).SendCommand(ucCommand, ucFileNumber);
	}

	internal static unsafe int StopMarking(MarkersManagerUnmanaged* b)
	{
		return ((SWPro.MarkersManager)((GCHandle)new IntPtr(*(int*)((byte*)b + 4))).Target).StopMarking();
	}

	internal static unsafe int SwitchOnPulse(MarkersManagerUnmanaged* b)
	{
		return ((SWPro.MarkersManager)((GCHandle)new IntPtr(*(int*)((byte*)b + 4))).Target).SwitchOnPulse();
	}

	internal static unsafe SWPro.MarkersManager GetMarkersManager(MarkersManagerUnmanaged* b)
	{
		return (SWPro.MarkersManager)((GCHandle)new IntPtr(*(int*)((byte*)b + 4))).Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseHandle(fo* b)
	{
		GCHandle gcharg = (GCHandle)new IntPtr(*(int*)b);
		gcharg.Free();
		*(int*)b = 0;
	}

	/// <summary>
	/// Copies the integer x and y of the point into doubles at offsets 0 and 8.
	/// </summary>
	internal static unsafe PointD* InitPointD(PointD* b, CPoint* point)
	{
		*(double*)b = *(int*)point;
		*(double*)((byte*)b + 8) = *(int*)((byte*)point + 4);
		return b;
	}

	/// <summary>
	/// Rounds each coordinate half away from zero and writes the results into ints at offsets 16
	/// and 20 of the same record; the returned point lives inside b. For example, 2.5 gives 3, -2.5
	/// gives -3, 2.4 gives 2, and 0.0 takes the second branch, where -0.5 truncates to 0.
	/// </summary>
	internal static unsafe CPoint* RoundToPoint(PointD* b)
	{
		byte* point;
		if (*(double*)b > 0.0)
		{
			point = (byte*)b + 16;
			*(int*)point = (int)(*(double*)b + 0.5);
		}
		else
		{
			point = (byte*)b + 16;
			*(int*)point = (int)(*(double*)b - 0.5);
		}
		if (*(double*)((byte*)b + 8) > 0.0)
		{
			*(int*)((byte*)b + 20) = (int)(*(double*)((byte*)b + 8) + 0.5);
		}
		else
		{
			*(int*)((byte*)b + 20) = (int)(*(double*)((byte*)b + 8) - 0.5);
		}
		return (CPoint*)point;
	}

	internal static unsafe ushort GetParamVarType(CMethodParamInfo* b)
	{
		// The parameter's 16-bit variant type is read from offset 4.
		return *(ushort*)((byte*)b + 4);
	}

	/// <summary>
	/// Destroys the array through the shared pointer-array destructor, as the other DestroyPtrArray
	/// overload does.
	/// </summary>
	internal static unsafe void DestroyPtrArray(gd* b)
	{
		PtrArrayDestruct((CPtrArray*)b);
	}
}
