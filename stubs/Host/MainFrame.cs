/*
 * Stand-in for the program's native main frame (CMainFrame), its docking bars, its document and
 * view: a window that docks the managed controls the native bars hosted (main toolbar, tool palette,
 * object tree, Z-lift panel), makes the native objects whose fields the Module1 thunks read (zeroed
 * blocks holding each control's GCHandle at the offset the thunks use; the application object reads
 * its settings files as the native application did) and offers the menu commands the jobs need. The
 * drawing area only lists the document's items as rectangles: the native view that drew and edited
 * them is not rebuilt. Its log shows what reaches the native side, where the native frame would act.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using DockableDlg;
using SWPro;

/// <summary>
/// Builds the whole window in its constructor. It first creates and lays out the managed controls,
/// then makes the native blocks through Module1 and stores each control's GCHandle at the offset
/// the thunks read, so the controls have to exist before those blocks are made. The static current
/// points at the most recently built frame, which lets the static Report and ZMoveCompleted reach
/// its log and Z-control client from code that holds no frame. Menu items, toolbar and tree events,
/// and clicks on the drawing area all act through Module1 calls on the document's item list
/// (Unknown_0x54) and its helper's marking objects, and ObjectsChanged follows each change to
/// refresh the marking buttons and repaint. WndProc treats the markers manager's command message as
/// the end of marking, and closing the form calls SaveSecuritySetting, SaveChuckPreferences and
/// SwitchOffAll before the markers manager is disposed.
/// </summary>
internal unsafe class MainFrame : Form
{
    private static MainFrame current;

    /// <summary>
    /// The view of the open document (the native frame's active view).
    /// </summary>
    internal static CSWProView* ActiveView;

    internal static string LastReport;

    [DllImport("user32.dll", EntryPoint = "LoadLibraryW", CharSet = CharSet.Unicode)]
    private static extern void* LoadLibraryW(string lpLibFileName);

    private readonly ListBox log = new ListBox();
    private readonly Panel drawing = new Panel();
    private readonly PropertyGrid markingGrid = new PropertyGrid();
    private readonly PropertyGrid positionGrid = new PropertyGrid();
    internal readonly DockableToolstripMain toolstripMain;
    internal readonly DockableToolstripTools toolstripTools;
    internal readonly DockableDlgControl objectTree;
    internal readonly AutoZLift.MainForm zLift;
    internal readonly MarkersManager markers;
    internal readonly ZControlClient zClient;

    internal readonly CDockableDlg* dockableDlg;
    internal readonly CDockableDlgTSMain* tsMain;
    internal readonly CDockableDlgTSTools* tsTools;
    internal readonly CAutoZLiftWrapperDlg* zLiftDlg;
    internal readonly MarkersManagerUnmanaged* markersUnmanaged;
    internal readonly CZControlClientUnmanaged* zClientUnmanaged;
    internal readonly CSWProApp* app;
    internal readonly CSWProDoc* document;

    /// <summary>
    /// The program's preference record, and the measurement unit chosen with it.
    /// </summary>
    internal readonly PreferenceData* preferences;
    private SWProEnums.RulerMeasurement units;

    private ToolStripButtonsEnum drawingTool = ToolStripButtonsEnum.ID_SELECT;
    private int objectNumber;
    private int selectedIndex = -1;

    internal MainFrame()
    {
        current = this;
        Text = "SWPro";
        Size = new Size(1200, 800);
        DockableToolstripMain.hLang = LoadLibraryW(Path.Combine(Application.StartupPath, "Language", "English.txt"));

        toolstripMain = new DockableToolstripMain();
        toolstripMain.UpdateZoomRatio(100);
        toolstripTools = new DockableToolstripTools();
        toolstripTools.SetToolStripLayoutStyle(ToolStripLayoutStyle.VerticalStackWithOverflow);
        objectTree = new DockableDlgControl();
        zLift = new AutoZLift.MainForm();
        zClient = new ZControlClient();
        LayOut();

        dockableDlg = (CDockableDlg*)NewSink(objectTree, true);
        tsMain = (CDockableDlgTSMain*)NewSink(toolstripMain, false);
        tsTools = (CDockableDlgTSTools*)NewSink(toolstripTools, false);
        zLiftDlg = (CAutoZLiftWrapperDlg*)NewSink(zLift, true);
        global::Module1.OnInitDialog(dockableDlg);
        global::Module1.OnInitDialog(zLiftDlg);
        app = (CSWProApp*)global::Module1.@new((uint)sizeof(CSWProApp));
        ReadSettings(app);
        *(int*)((byte*)app + 752) = HandleOf(zLift);

        document = (CSWProDoc*)global::Module1.SWProDocCreateObject();
        ActiveView = (CSWProView*)global::Module1.SWProViewCreateObject();
        ActiveView->_pDocument = document;
        *(int*)((byte*)ActiveView + 32) = (int)drawing.Handle;
        global::Module1.CreateDocHelper(document, ActiveView);

        // The protocol object here holds a fixed two units made in memory, Laser Unit 1 and 2 with
        // serial numbers 1001 and 1002, rather than units found on the LAN, so the marker
        // drop-down below always lists those two names.
        markers = new MarkersManager(global::Module1.OpenRMIProtocol(2));
        markersUnmanaged = (MarkersManagerUnmanaged*)global::Module1.@new((uint)sizeof(MarkersManagerUnmanaged));
        *(int*)((byte*)markersUnmanaged + 4) = HandleOf(markers);
        markers.SetWindowHandle((HWND__*)Handle);
        global::Module1.ResetMarkersNamesDropDown(tsMain);
        for (int i = 0; i < global::Module1.GetMarkersCount(markersUnmanaged); i++)
        {
            toolstripMain.AddMarker(global::Module1.GetMarkersManager(markersUnmanaged).GetMarkerName(i));
        }

        preferences = (PreferenceData*)global::Module1.@new((uint)sizeof(PreferenceData));
        *(int*)((byte*)preferences + 12) = 1;
        *(int*)((byte*)preferences + 16) = 2;
        *(int*)((byte*)preferences + 32) = 100;
        *(int*)((byte*)preferences + 36) = 1;
        *(int*)((byte*)preferences + 40) = 1;

        zClientUnmanaged = (CZControlClientUnmanaged*)global::Module1.@new((uint)sizeof(CZControlClientUnmanaged));
        zClientUnmanaged->_handle = (void*)GCHandle.ToIntPtr(GCHandle.Alloc(zClient));

        toolstripMain.ButtonClick += new EventHandler(toolstripMain_ButtonClick);
        toolstripMain.ZoomSelectedIndexChanged += delegate(object sender, EventArgs e)
        {
            Report("Zoom " + ((ZoomEventArg)e).currentZoomRatio + "%");
        };
        toolstripMain.SelectedMarkerIndexChanged += delegate(object sender, EventArgs e)
        {
            global::Module1.SelectMarkerUnit(markersUnmanaged, ((MarkerIndexEventArg)e).selectionIndex);
            Report("Marking system " + ((MarkerIndexEventArg)e).selectionIndex);
        };
        toolstripTools.ToolStripButtonChanged += delegate(object sender, EventArgs e)
        {
            drawingTool = (ToolStripButtonsEnum)((ToolStripEventArg)e).GetButtonCode();
            Report("Tool " + drawingTool);
        };
        objectTree.ObjectSelectChanged += new EventHandler(objectTree_ObjectSelectChanged);
        objectTree.ObjectCheckChanged += delegate { drawing.Invalidate(); };
        objectTree.ObjectDeletePressed += delegate { selectedIndex = -1; markingGrid.SelectedObject = positionGrid.SelectedObject = null; ObjectsChanged(); };
        objectTree.ObjectNameChanged += delegate { drawing.Invalidate(); };
        zLift.Load += delegate { global::Module1.GetMainForm((Microsoft.VisualC.MFC.CWinFormsDialog_MainForm*)zLiftDlg).SetUnitOfLength((int)units); };
    }

    /// <summary>
    /// Shows that something reached the native side; the last report is kept for a reader.
    /// </summary>
    internal static void Report(string text)
    {
        LastReport = text;
        if (current != null && !current.IsDisposed)
        {
            current.log.Items.Add(text);
            current.log.TopIndex = current.log.Items.Count - 1;
        }
    }

    /// <summary>
    /// A Z move of the program ended: the Z-control client may go on.
    /// </summary>
    internal static void ZMoveCompleted()
    {
        Report("Z move completed");
        if (current != null)
        {
            current.zClient.ZMoveDone();
        }
    }

    /// <summary>
    /// The elements of the files that SaveSecuritySetting and SaveChuckPreferences write, each with the offset of the application
    /// object's field it is written from; those in floatSettings are floats, the others ints.
    /// </summary>
    private static readonly Dictionary<string, int> settingOffsets = new Dictionary<string, int>
    {
        { "m_StepSizeMin", 300 }, { "m_StepSizeMax", 304 }, { "m_PulsesMin", 308 }, { "m_PulsesMax", 312 },
        { "m_PassesMin", 316 }, { "m_PassesMax", 320 }, { "m_CurrentMin", 324 }, { "m_CurrentMax", 328 },
        { "m_FrequencyMin", 332 }, { "m_FrequencyMax", 336 }, { "m_SpeedMin", 340 }, { "m_SpeedMax", 344 },
        { "MotorType", 464 }, { "EnableRotaryChuck", 500 }, { "ReverseMotor", 508 }, { "BaudRate", 468 },
        { "KP", 472 }, { "KD", 476 }, { "KI", 480 }, { "Acceleration", 484 }, { "Velocity", 488 },
        { "Resolution", 492 }, { "Diameter", 496 }, { "LaserGuide", 444 }, { "FlyEnable", 400 },
        { "FlySensorType", 404 }, { "FlyEncoderType", 408 }, { "FlyAcceptableResolution", 412 },
        { "FlyPositionCnt", 416 }, { "FlyGenFreq", 424 }, { "FlyDuration", 420 }, { "FlyDirectionIndex", 428 },
        { "FlyObjectDistance", 432 }, { "RCDirection", 516 }, { "m_LinesPerMark", 448 }, { "m_RCShift", 456 },
        { "m_RCDelay", 452 }, { "AbsolutePositionRotate", 520 },
    };

    private static readonly string[] floatSettings =
    {
        "m_CurrentMin", "m_CurrentMax", "m_FrequencyMin", "m_FrequencyMax", "Diameter", "LaserGuide", "FlyPositionCnt",
        "FlyGenFreq", "FlyObjectDistance",
    };

    /// <summary>
    /// The native application loaded its security limits and chuck preferences at start: each
    /// element of SecuritySetting.xml and ChuckPreferences.xml goes into the field that SaveSecuritySetting and SaveChuckPreferences
    /// write it from. A missing file leaves its fields as they are.
    /// </summary>
    internal static void ReadSettings(CSWProApp* application)
    {
        string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CALROREX", "Symbol Writer Pro");
        foreach (string file in new[] { "SecuritySetting.xml", "ChuckPreferences.xml" })
        {
            if (!File.Exists(Path.Combine(folder, file)))
            {
                continue;
            }
            XmlDocument settings = new XmlDocument();
            settings.Load(Path.Combine(folder, file));
            foreach (XmlNode element in settings.DocumentElement.ChildNodes)
            {
                int offset;
                if (!settingOffsets.TryGetValue(element.Name, out offset))
                {
                    continue;
                }
                if (Array.IndexOf(floatSettings, element.Name) >= 0)
                {
                    *(float*)((byte*)application + offset) = XmlConvert.ToSingle(element.InnerText);
                }
                else
                {
                    *(int*)((byte*)application + offset) = XmlConvert.ToInt32(element.InnerText);
                }
            }
        }
    }

    private static int HandleOf(object target)
    {
        return GCHandle.ToIntPtr(GCHandle.Alloc(target)).ToInt32();
    }

    /// <summary>
    /// A native dialog or bar hosting a control: its GCHandle at 200 and, for the sinks of the
    /// control's events, the delegate map's empty handle at 204 + 4.
    /// </summary>
    private static void* NewSink(Control control, bool withProxies)
    {
        byte* sink = (byte*)global::Module1.@new(212u);
        *(int*)(sink + 200) = HandleOf(control);
        if (withProxies)
        {
            *(int*)(sink + 208) = HandleOf(null);
        }
        return sink;
    }

    private void LayOut()
    {
        MenuStrip menu = new MenuStrip();
        ToolStripMenuItem file = new ToolStripMenuItem("&File");
        file.DropDownItems.Add("&New", null, delegate { NewDocument(); });
        file.DropDownItems.Add("&Open...", null, delegate { OpenDocument(); });
        file.DropDownItems.Add("&Save...", null, delegate { SaveDocument(); });
        file.DropDownItems.Add("E&xit", null, delegate { Close(); });
        ToolStripMenuItem tools = new ToolStripMenuItem("&Tools");
        tools.DropDownItems.Add("&Preferences...", null, delegate { ShowPreferences(); });
        tools.DropDownItems.Add("Z-Lift &Motor Preferences...", null, delegate { new AutoZLift.PreferencesForm(zLift).ShowDialog(this); });
        ToolStripMenuItem z = new ToolStripMenuItem("&Z");
        z.DropDownItems.Add("&Move to the Object's Z", null, delegate { MoveToObjectZ(); });
        z.DropDownItems.Add("S&top Z", null, delegate { global::Module1.StopMoving(zLiftDlg); });
        z.DropDownItems.Add("&Connection", null, delegate { Report("Z connected: " + global::Module1.GetConnection(zLiftDlg)); });
        z.DropDownItems.Add("&Start Z Control", null, delegate
        {
            if (global::Module1.IsBusyThread(zClientUnmanaged))
            {
                Report("Z control busy: True");
                return;
            }
            global::Module1.Start(zClientUnmanaged, global::Module1.GetMarkingObjects(global::Module1.GetDocHelper(document)).Count);
            Report("Z control started");
        });
        z.DropDownItems.Add("Stop Z C&ontrol", null, delegate { global::Module1.Stop(zClientUnmanaged); Report("Z control busy: " + global::Module1.IsBusyThread(zClientUnmanaged)); });
        menu.Items.AddRange(new ToolStripItem[] { file, tools, z });

        log.Dock = DockStyle.Bottom;
        log.Height = 110;
        drawing.Dock = DockStyle.Fill;
        drawing.BackColor = Color.White;
        drawing.Paint += new PaintEventHandler(drawing_Paint);
        drawing.MouseClick += new MouseEventHandler(drawing_MouseClick);
        objectTree.Dock = DockStyle.Fill;
        markingGrid.Dock = DockStyle.Bottom;
        markingGrid.Height = 230;
        positionGrid.Dock = DockStyle.Bottom;
        positionGrid.Height = 200;
        TabControl bars = new TabControl();
        bars.Dock = DockStyle.Right;
        bars.Width = 610;
        bars.TabPages.Add("Objects");
        bars.TabPages[0].Controls.Add(objectTree);
        bars.TabPages[0].Controls.Add(markingGrid);
        bars.TabPages[0].Controls.Add(positionGrid);
        bars.TabPages.Add("Z-Lift");
        bars.TabPages[1].Controls.Add(zLift);
        bars.TabPages[1].AutoScroll = true;
        toolstripTools.Dock = DockStyle.Left;
        toolstripTools.Width = 40;
        toolstripMain.Dock = DockStyle.Top;
        Controls.Add(drawing);
        Controls.Add(bars);
        Controls.Add(toolstripTools);
        Controls.Add(log);
        Controls.Add(toolstripMain);
        Controls.Add(menu);
        MainMenuStrip = menu;
    }

    /// <summary>
    /// A click with a drawing tool places a new object there, as the native view did: the item,
    /// its marking object with one control, and its entry in the object tree.
    /// </summary>
    private void drawing_MouseClick(object sender, MouseEventArgs e)
    {
        if (drawingTool == ToolStripButtonsEnum.ID_SELECT)
        {
            return;
        }
        string[] kinds = { "Line", "Rectangle", "Ellipse", "LinearText", "EllipticText", "Barcode", "DataMatrix", "Maxicode", "PDF417", "QRCode", "UID", "SEMI" };
        string name = kinds[drawingTool - ToolStripButtonsEnum.ID_LINE] + " " + ++objectNumber;
        CSWProItem* item = (CSWProItem*)global::Module1.SWProItemCreateObject();
        global::Module1.SetNativeString(&item->field_0x150, name);
        global::Module1.SetItemPosition(item, e.X, e.Y, 120, 40, 0);
        global::Module1.AddTail(&document->Unknown_0x54, item);

        MarkingObject markingObject = new MarkingObject(name);
        markingObject.CreateMarkingPropertyTable();
        CSWProControlPropHolder control = new CSWProControlPropHolder(name);
        control.SetDPI(96f);
        control.SetMeasuremetUnits(units);
        control.UpdateControlPosition(item);
        control.CreatePositionPropertyTable();
        control.CreateObjectPropertyTable(item, null);
        markingObject.AddControlProperties(control);
        global::Module1.AddMarkingObject(global::Module1.GetDocHelper(document), markingObject);

        global::Module1.AddControlToTreeView(dockableDlg, name, false, false);
        global::Module1.SelectSelectionTool(tsTools);
        ObjectsChanged();
    }

    /// <summary>
    /// The marking buttons serve only a document with objects.
    /// </summary>
    private void ObjectsChanged()
    {
        toolstripMain.SetMarkingObjects(global::Module1.FindIndex(&document->Unknown_0x54, 0) != null);
        drawing.Invalidate();
    }

    private void drawing_Paint(object sender, PaintEventArgs e)
    {
        for (CObList.CNode* node = (CObList.CNode*)global::Module1.FindIndex(&document->Unknown_0x54, 0); node != null; node = (CObList.CNode*)node->pNext)
        {
            if (global::Module1.IsHidden(node->_data))
            {
                continue;
            }
            CRectFloat* position = &node->_data->_position;
            RectangleF bounds = RectangleF.FromLTRB(position->left, position->top, position->right, position->bottom);
            e.Graphics.DrawRectangle(Pens.Black, bounds.X, bounds.Y, bounds.Width, bounds.Height);
            e.Graphics.DrawString(new string(global::Module1.GetString((ATL.CSimpleStringT_wchar_t_1*)&node->_data->field_0x150)), Font, Brushes.Black, bounds.Location);
        }
    }

    /// <summary>
    /// The selected object's marking and positioning properties show in the grids.
    /// </summary>
    private void objectTree_ObjectSelectChanged(object sender, EventArgs e)
    {
        selectedIndex = ((ObjectSelectionEventArg)e).selectionIndex;
        MarkingObject markingObject = global::Module1.GetMarkingObject(0, selectedIndex);
        CSWProControlPropHolder control = markingObject.GetControlPropHolder(markingObject.Name);
        markingGrid.SelectedObject = markingObject.GetMarkingPropTable();
        positionGrid.SelectedObject = control == null ? null : control.GetPositionPropTable();
    }

    /// <summary>
    /// The preferences dialog over the program's record; a new measurement unit reaches the
    /// positioning tables and the Z-lift panel.
    /// </summary>
    private void ShowPreferences()
    {
        SWProMFC.CPreferencesDlg dialog = new SWProMFC.CPreferencesDlg();
        CWnd* parent = (CWnd*)global::Module1.@new(84u);
        *(int*)((byte*)parent + 32) = (int)drawing.Handle;
        dialog.prefData = preferences;
        dialog.m_Measurements = units;
        dialog.SetParentWindow(parent);
        if (dialog.ShowDialog(this) == DialogResult.OK && dialog.m_Measurements != units)
        {
            units = dialog.m_Measurements;
            global::Module1.GetMainForm((Microsoft.VisualC.MFC.CWinFormsDialog_MainForm*)zLiftDlg).SetUnitOfLength((int)units);
            foreach (MarkingObject markingObject in global::Module1.GetMarkingObjects(global::Module1.GetDocHelper(document)))
            {
                for (int i = 0; i < markingObject.Count; i++)
                {
                    markingObject.GetControlPropHolder(markingObject[i])?.SetMeasuremetUnits(units);
                }
            }
            Report("Measurement unit: " + (units == 0 ? "mm" : "inch"));
        }
        global::Module1.delete(parent);
    }

    /// <summary>
    /// The selected object's Position Z and Z Movement go to the Z-lift panel, as the program's
    /// marking of an object asked for them.
    /// </summary>
    private void MoveToObjectZ()
    {
        if (selectedIndex < 0)
        {
            Report("No object selected");
            return;
        }
        if (!global::Module1.GetMainForm((Microsoft.VisualC.MFC.CWinFormsDialog_MainForm*)zLiftDlg).GetEnableZControl())
        {
            Report("Z control is off");
            return;
        }
        MarkingObject markingObject = global::Module1.GetMarkingObject(0, selectedIndex);
        CSWProControlPropHolder control = markingObject.GetControlPropHolder(markingObject.Name);
        if (control == null)
        {
            Report("The object has no position");
            return;
        }
        CSWProPositionPropHolder position = control.GetPositionPropHolder();
        *(float*)((byte*)app + 3320) = position.GetPositionZ();
        *(int*)((byte*)app + 3324) = position.GetMovementZ() == ZMOVEMENT.ZMovement.Relative ? 1 : 0;
        Report("Z move asked: " + global::Module1.StartMoving(app));
    }

    private void toolstripMain_ButtonClick(object sender, EventArgs e)
    {
        ToolStripEventArg button = (ToolStripEventArg)e;
        ToolStripButtonsEnum code = (ToolStripButtonsEnum)button.GetButtonCode();
        Report("Button " + code + (button.GetButtonState() ? " released" : ""));
        int result = 0;
        switch (code)
        {
            case ToolStripButtonsEnum.NEW:
                NewDocument();
                break;
            case ToolStripButtonsEnum.OPEN:
                OpenDocument();
                break;
            case ToolStripButtonsEnum.SAVE:
                SaveDocument();
                break;
            case ToolStripButtonsEnum.INDICATE:
                result = button.GetButtonState() ? global::Module1.SwitchOffAll(markersUnmanaged) : global::Module1.SwitchOnPulse(markersUnmanaged);
                break;
            case ToolStripButtonsEnum.AIMINGDIODE:
                result = button.GetButtonState() ? global::Module1.SwitchOffAll(markersUnmanaged) : global::Module1.SwitchOnAimingDiode(markersUnmanaged);
                break;
            case ToolStripButtonsEnum.POSITION:
                result = button.GetButtonState() ? global::Module1.SwitchOffAll(markersUnmanaged) : global::Module1.SwitchOnPositioning(markersUnmanaged, 0);
                break;
            case ToolStripButtonsEnum.STARTMARK:
                result = StartMarking();
                break;
            case ToolStripButtonsEnum.STOPMARK:
                result = global::Module1.StopMarking(markersUnmanaged);
                break;
        }
        if (result != 0)
        {
            Report("Marking system answered " + result);
        }
    }

    /// <summary>
    /// The marking data of the document's objects, a record for each item's corner in DAC units and
    /// the end record, go to the selected unit, which then marks them.
    /// </summary>
    private int StartMarking()
    {
        int count = *(int*)((byte*)&document->Unknown_0x54 + 12);
        tagMarkingInfoInDACUnits* data = (tagMarkingInfoInDACUnits*)global::Module1.@new((uint)((count + 1) * sizeof(tagMarkingInfoInDACUnits)));
        MarkingHelper helper = new MarkingHelper();
        int i = 0;
        for (CObList.CNode* node = (CObList.CNode*)global::Module1.FindIndex(&document->Unknown_0x54, 0); node != null; node = (CObList.CNode*)node->pNext, i++)
        {
            data[i].chCmd_ = (sbyte)'L';
            data[i].wX_ = (short)node->_data->_position.left;
            data[i].wY_ = (short)node->_data->_position.top;
        }
        helper.EndOfDataInDACUnits(data + count);
        helper.SendDataOnly((byte*)data, global::Module1.GetMarkersManager(markersUnmanaged));
        global::Module1.delete(data);
        return global::Module1.SendMarkerCommand(markersUnmanaged, RMICommand.StartMarking, 0);
    }

    private void NewDocument()
    {
        while (global::Module1.FindIndex(&document->Unknown_0x54, 0) != null)
        {
            global::Module1.ObjectDeletePressed(dockableDlg, null, new ObjectSelectionEventArg(0));
        }
        selectedIndex = -1;
        markingGrid.SelectedObject = positionGrid.SelectedObject = null;
        ObjectsChanged();
    }

    private void OpenDocument()
    {
        OpenFileDialog dialog = new OpenFileDialog();
        dialog.Filter = "SWPro documents (*.xml)|*.xml";
        if (dialog.ShowDialog(this) != DialogResult.OK)
        {
            return;
        }
        NewDocument();
        try
        {
            global::Module1.OpenDocument(document, dialog.FileName);
        }
        catch (Exception ex) when (ex is XmlException || ex is FormatException)
        {
            global::Module1.GetMarkingObjects(global::Module1.GetDocHelper(document)).Clear();
            MessageBox.Show(ex.Message, Text);
        }
        foreach (MarkingObject markingObject in global::Module1.GetMarkingObjects(global::Module1.GetDocHelper(document)))
        {
            CSWProItem* item = (CSWProItem*)global::Module1.SWProItemCreateObject();
            global::Module1.SetNativeString(&item->field_0x150, markingObject.Name);
            CSWProControlPropHolder control = markingObject.GetControlPropHolder(markingObject.Name);
            if (control != null)
            {
                control.SetDPI(96f);
                control.SetMeasuremetUnits(units);
                control.SetItemPositioning(item);
            }
            global::Module1.AddTail(&document->Unknown_0x54, item);
            global::Module1.AddControlToTreeView(dockableDlg, markingObject.Name, false, false);
        }
        ObjectsChanged();
    }

    private void SaveDocument()
    {
        SaveFileDialog dialog = new SaveFileDialog();
        dialog.Filter = "SWPro documents (*.xml)|*.xml";
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
            global::Module1.SaveDocument(document, dialog.FileName);
        }
    }

    /// <summary>
    /// WM_COMMAND 0x8D from the markers manager: the selected unit ended its marking.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
        if (m.Msg == 0x111 && m.WParam.ToInt32() == 0x8D)
        {
            global::Module1.EnableMarkingButton(tsMain);
            zClient.MarkingDone();
            Report("Marking done");
        }
        base.WndProc(ref m);
    }

    /// <summary>
    /// At exit the application object writes its security limits and chuck preferences.
    /// </summary>
    protected override void OnFormClosed(FormClosedEventArgs e)
    {
        global::Module1.SaveSecuritySetting(app);
        global::Module1.SaveChuckPreferences(app);
        global::Module1.SwitchOffAll(markersUnmanaged);
        markers.Dispose();
        base.OnFormClosed(e);
    }
}
