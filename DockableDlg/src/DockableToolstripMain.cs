/*
 * Hosts a docked tool strip of file, clipboard, zoom, image transform and marking controls, and
 * turns user actions into three events the host subscribes to. Clicks become ButtonClick events
 * carrying a ToolStripButtonsEnum code. Zoom buttons, the zoom combo box and typed zoom text
 * become ZoomSelectedIndexChanged events carrying a percentage or a negative code for the fit
 * entries. Closing or setting the marking-system list raises SelectedMarkerIndexChanged. Two
 * flags, system selected and objects to mark, are combined by SetMarkingButtonsState to enable the
 * marking buttons, while m_selectedButtonsList remembers the last pressed toggle button so
 * pressing another releases it. The constructor must create the controls before filling the
 * drop-downs, and the zoom list's item order is what the index-to-ratio mapping depends on.
 */
using System;
using System.Drawing;
using System.Collections;
using PropertyClasses;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Resources;
using HANDLE = System.IntPtr;
using HINSTANCE = System.IntPtr;
using HWND = System.IntPtr;
using HGLOBAL = System.IntPtr;
using System.Reflection.Emit;


namespace DockableDlg
{
	/// <summary>
	/// Summary description for DockableToolstripMain.
	/// </summary>
	public class DockableToolstripMain: System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Native module handle that Localize passes to LoadStringW as HINSTANCE__*; the
        /// constructor calls Localize, so a value assigned after an instance is built only affects
        /// later Localize calls.
        /// </summary>
        public unsafe static void* hLang;


		private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton newButton;
        private System.Windows.Forms.ToolStripButton openButton;
        private System.Windows.Forms.ToolStripButton saveButton;
        private System.Windows.Forms.ToolStripButton importButton;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton cutButton;
        private ToolStripButton copyButton;
        private ToolStripButton pasteButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton zoomIn;
        private ToolStripButton zoomOut;
        private ToolStripButton zoom100;
        private ToolStripButton fitToPageButton;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton RotateTool;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton pulseButton;
        private ToolStripButton aimingDiode;
        private ToolStripButton positioningButton;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton startMarkingButton;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton stopMarkingButton;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripComboBox zoomDropDown;
        private ToolStripComboBox systemNamesDropDown;
        private ToolStripSeparator toolStripSeparator6;

        /// <summary>
        /// Sent with a ZoomEventArg whose currentZoomRatio is a percentage, or -9, -8 or -7 for the
        /// first three entries of the zoom list.
        /// </summary>
        public event System.EventHandler ZoomSelectedIndexChanged;
        /// <summary>
        /// Sent with a ToolStripEventArg carrying a ToolStripButtonsEnum value cast to int; toggle
        /// and transform buttons also set a button state on it.
        /// </summary>
        public event System.EventHandler ButtonClick;
        /// <summary>
        /// Sent with a MarkerIndexEventArg holding the marking-system list index, where index 0 is
        /// the prompt entry.
        /// </summary>
        public event System.EventHandler SelectedMarkerIndexChanged;
        /// <summary>
        /// Holds toggle buttons pressed through ToggleToolStripButton; each press first unchecks
        /// and clears every entry, so it holds at most the one button pressed last.
        /// </summary>
        readonly ArrayList m_selectedButtonsList;
        /// <summary>
        /// Set by the host through SetMarkingObjects; one of the two conditions for enabling start,
        /// positioning and detailed.
        /// </summary>
        private bool m_markingObjects;

        /// <summary>
        /// True once a list entry other than the prompt at index 0 is chosen, or after
        /// EnableMarkingButton; alone it gates pulse and aiming, and with m_markingObjects it gates
        /// the other marking buttons.
        /// </summary>
        private bool m_markingSystemSelected;


        private System.ComponentModel.Container components = null;
        private ToolStripButton InvertColorTool;
        private ToolStripButton MirrorHorztTool;
        private ToolStripButton MirrorVertTool;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton detailedButton;
        /// <summary>
        /// Last accepted zoom text such as "100%"; ProcessNewZoomValue writes it back into the
        /// combo box when typed text is rejected.
        /// </summary>
        private string m_oldZoomValue;

		/// <summary>
		/// The list is created first and InitializeComponent runs before the drop-down setup
		/// because both helpers fill controls it creates. With both flags false,
		/// SetMarkingButtonsState disables pulse, aiming, positioning, detailed and start, and the
		/// designer already disables stop. Localize runs last and overwrites the designer captions.
		/// </summary>
		public DockableToolstripMain()
		{
            m_selectedButtonsList = new ArrayList();
            
            // This call is required by the Windows.Forms Designer.
			InitializeComponent();
            InitializeZoom();
            InitializeSystemName();
            m_markingObjects = false;
            m_markingSystemSelected = false;
            SetMarkingButtonsState();
            Localize();
		}

        /// <summary>
        /// Sets the strip caption, then each item's caption and tooltip through the overload, from
        /// string resource IDs in the module behind hLang. For the two combo boxes this also
        /// replaces the text shown by InitializeZoom and InitializeSystemName.
        /// </summary>
        unsafe public void Localize()
        {
            // Writing the terminator first makes the String constructor yield an empty string when
            // LoadStringW copies nothing; the buffer takes up to 1024 UTF-16 characters including
            // the terminator.
            char* localized = stackalloc char[1024];
            *localized = '\0';                       
            Module1.LoadStringW((HINSTANCE__*)hLang, 66, localized, 1024);
            string txt = new String(localized);

            toolStrip1.Text = txt;
            Localize(newButton, 79);
            Localize(openButton, 80);
            Localize(saveButton, 81);
            Localize(importButton, 142);
            Localize(cutButton, 143);
            Localize(copyButton, 144);
            Localize(pasteButton, 145);
            Localize(zoomIn, 146);
            Localize(zoomOut, 147);
            Localize(zoom100, 148);
            Localize(fitToPageButton, 149);
            Localize(zoomDropDown, 150);
            Localize(InvertColorTool, 151);
            Localize(RotateTool, 152);
            Localize(MirrorHorztTool, 153);
            Localize(MirrorVertTool, 154);
            Localize(systemNamesDropDown, 155);
            Localize(pulseButton, 156);
            Localize(aimingDiode, 157);
            Localize(detailedButton, 199);
            Localize(positioningButton, 158);
            Localize(startMarkingButton, 159);
            Localize(stopMarkingButton, 160);

        }

        /// <summary>
        /// Loads one resource string into a stack buffer and uses it as both text and tooltip;
        /// buttons with image-only display style show it only as the tooltip.
        /// </summary>
        unsafe private void Localize(ToolStripItem ctrl, int resID)
        {
            char* localized = stackalloc char[1024];
            *localized = '\0';
            Module1.LoadStringW((HINSTANCE__*)hLang, (uint)resID, localized, 1024);
            string txt = new String(localized);

            ctrl.Text = txt;
            ctrl.ToolTipText = txt;
        }

        /// <summary>
        /// Each raise_ helper invokes its event only when a handler is attached, so raising with no
        /// subscriber does nothing.
        /// </summary>
        protected void raise_ZoomSelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (ZoomSelectedIndexChanged != null)
            {
                ZoomSelectedIndexChanged(sender, e);
            }
        }

        protected void raise_ButtonClick(object sender, System.EventArgs e)
        {
            if (ButtonClick != null)
            {
                ButtonClick(sender, e);
            }
        }

        protected void raise_SelectedMarkerIndexChanged(object sender, System.EventArgs e)
        {
            if (SelectedMarkerIndexChanged != null)
            {
                SelectedMarkerIndexChanged(sender, e);
            }
        }


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		private void DisposeComponents()
		{
			if( components != null )
            {
				components.Dispose();
            }
		}


		#region Component Designer generated code


        /// <summary>
        /// Rebuilds the zoom list; Clear keeps repeat calls from ResetMarkersNamesDropDown from
        /// duplicating entries. The add order is what FireZoomSelectedIndexChanged decodes: 0 show
        /// all, 1 fit to selection, 2 fit to page, 3 no zoom, 4 50%, 5 100%, 6 200%, 7 400%, 8
        /// 800%. Only the first four captions go through Translator.
        /// </summary>
        protected void InitializeZoom()
        {
            // Add Zoom ratios
            string showAllText = Translator.Translate("Show All Objects");
            string fitToSelectionText = Translator.Translate("Fit to Selection");
            string fitToPageText = Translator.Translate("Fit to Page");
            string noZoomText = Translator.Translate("No Zoom");

            zoomDropDown.Items.Clear();
            zoomDropDown.Items.Add(showAllText);
            zoomDropDown.Items.Add(fitToSelectionText);
            zoomDropDown.Items.Add(fitToPageText);
            zoomDropDown.Items.Add(noZoomText);

            zoomDropDown.Items.Add("50%");

            // Resets the remembered value along with the shown text, so a rejected entry after a
            // reset falls back to 100%.
            string hundredPercentText = "100%";
            m_oldZoomValue = hundredPercentText;
            zoomDropDown.Text = hundredPercentText;
            zoomDropDown.Items.Add(hundredPercentText);

            zoomDropDown.Items.Add("200%");
            zoomDropDown.Items.Add("400%");
            zoomDropDown.Items.Add("800%");
        }


        /// <summary>
        /// The translated prompt becomes the entry at index 0, which
        /// systemNamesDropDown_DropDownClosed treats as no system; the list stays disabled until
        /// AddMarker adds a real entry.
        /// </summary>
        protected void InitializeSystemName()
        {
            systemNamesDropDown.Enabled = false;
            string noMarkingSystem = Translator.Translate("Select Marking System");
            systemNamesDropDown.Items.Add(noMarkingSystem);
            systemNamesDropDown.Text = noMarkingSystem;
        }

        /// <summary>
        /// Counts every strip item, separators and combo boxes included: 32 as InitializeComponent
        /// builds the strip.
        /// </summary>
        public int GetButtonsCount()
        {
            return toolStrip1.Items.Count;
        }

        public void SetToolStripLayoutStyle(ToolStripLayoutStyle layoutStyle)
        {
            toolStrip1.LayoutStyle = layoutStyle;
        }
        /// <summary>
        /// Changes only the shown text and the fallback value and raises no event, so the host can
        /// call it to mirror its own zoom. Example: 150 shows "150%".
        /// </summary>
        public void UpdateZoomRatio(int zoomRatio)
        {
            string zoomText = zoomRatio + "%";
            m_oldZoomValue = zoomText;
            zoomDropDown.Text = zoomText;
        }

        /// <summary>
        /// Returns both drop-downs to their start state: the system list holds only the disabled
        /// prompt, the zoom list is rebuilt showing 100%, and with the system flag cleared the
        /// marking buttons are disabled again. m_markingObjects keeps its value.
        /// </summary>
        public void ResetMarkersNamesDropDown()
        {
            systemNamesDropDown.Items.Clear();

            InitializeSystemName();
            InitializeZoom();
            m_markingSystemSelected = false;
            SetMarkingButtonsState();
        }

        /// <summary>
        /// The first marker added after a reset lands at index 1, behind the prompt; adding one
        /// enables the list.
        /// </summary>
        public void AddMarker(string markerName)
        {
            systemNamesDropDown.Enabled = true;
            systemNamesDropDown.Items.Add(markerName);
        }

        /// <summary>
        /// Selects an entry from code and raises SelectedMarkerIndexChanged, but unlike the
        /// drop-down handler it leaves m_markingSystemSelected and the button states as they are.
        /// An index out of range makes the ComboBox throw.
        /// </summary>
        public void SelectMarker(int markerIndex)
        {
            systemNamesDropDown.SelectedIndex = markerIndex;
            MarkerIndexEventArg markerIndexInfo = new MarkerIndexEventArg(markerIndex);
            raise_SelectedMarkerIndexChanged(this, markerIndexInfo);
        }

        /// <summary>
        /// Stores whether there are objects to mark and reapplies the gating of start, positioning
        /// and detailed.
        /// </summary>
        public void SetMarkingObjects(bool haveMarkingObjects)
        {
            m_markingObjects = haveMarkingObjects;
            SetMarkingButtonsState();
        }

        /// <summary>
        /// Validates typed zoom text. One trailing percent sign is stripped, the rest must be one
        /// to four digits and nothing else, and the value must lie in 1..9000. Example: "250%"
        /// gives 250, updates the text and raises the event. "12345" fails because the match "1234"
        /// differs from the whole text, and "0" or "abc" also fail. Rejected input restores
        /// m_oldZoomValue.
        /// </summary>
        private void ProcessNewZoomValue()
        {
            string text = zoomDropDown.Text;
            string numberText = new Regex("(%{1})$").Replace(text, "");
            Match match = new Regex("^\\d{1,4}").Match(numberText);
            if (match.Success && numberText == match.Value)
            {
                int zoomRatio;
                // The regex already limits the text to four digits, so the parse cannot overflow
                // here.
                Int32.TryParse(match.Value, out zoomRatio);
                if (zoomRatio > 0 && zoomRatio <= 9000)
                {
                    ZoomEventArg zoomInfo = new ZoomEventArg();
                    zoomInfo.currentZoomRatio = zoomRatio;
                    UpdateZoomRatio(zoomRatio);
                    raise_ZoomSelectedIndexChanged(this, zoomInfo);
                    return;
                }
            }

            zoomDropDown.Text = m_oldZoomValue;
        }

		/// <summary>
		/// Designer layout: the AddRange order is the on-screen order, and the stop button starts
		/// disabled here because SetMarkingButtonsState never touches it.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DockableToolstripMain));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newButton = new System.Windows.Forms.ToolStripButton();
            this.openButton = new System.Windows.Forms.ToolStripButton();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.importButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cutButton = new System.Windows.Forms.ToolStripButton();
            this.copyButton = new System.Windows.Forms.ToolStripButton();
            this.pasteButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.zoomIn = new System.Windows.Forms.ToolStripButton();
            this.zoomOut = new System.Windows.Forms.ToolStripButton();
            this.zoom100 = new System.Windows.Forms.ToolStripButton();
            this.fitToPageButton = new System.Windows.Forms.ToolStripButton();
            this.zoomDropDown = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.InvertColorTool = new System.Windows.Forms.ToolStripButton();
            this.RotateTool = new System.Windows.Forms.ToolStripButton();
            this.MirrorHorztTool = new System.Windows.Forms.ToolStripButton();
            this.MirrorVertTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.systemNamesDropDown = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.pulseButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.aimingDiode = new System.Windows.Forms.ToolStripButton();
            this.detailedButton = new System.Windows.Forms.ToolStripButton();
            this.positioningButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.startMarkingButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.stopMarkingButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newButton,
            this.openButton,
            this.saveButton,
            this.importButton,
            this.toolStripSeparator4,
            this.cutButton,
            this.copyButton,
            this.pasteButton,
            this.toolStripSeparator1,
            this.zoomIn,
            this.zoomOut,
            this.zoom100,
            this.fitToPageButton,
            this.zoomDropDown,
            this.toolStripSeparator3,
            this.InvertColorTool,
            this.RotateTool,
            this.MirrorHorztTool,
            this.MirrorVertTool,
            this.toolStripSeparator5,
            this.systemNamesDropDown,
            this.toolStripSeparator6,
            this.pulseButton,
            this.toolStripSeparator2,
            this.aimingDiode,
            this.detailedButton,
            this.positioningButton,
            this.toolStripSeparator8,
            this.startMarkingButton,
            this.toolStripSeparator9,
            this.stopMarkingButton,
            this.toolStripSeparator10});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1100, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // newButton
            // 
            this.newButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newButton.Image = ((System.Drawing.Image)(resources.GetObject("newButton.Image")));
            this.newButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(23, 20);
            this.newButton.Text = "New";
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // openButton
            // 
            this.openButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openButton.Image = ((System.Drawing.Image)(resources.GetObject("openButton.Image")));
            this.openButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(23, 20);
            this.openButton.Text = "Open File";
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject("saveButton.Image")));
            this.saveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(23, 20);
            this.saveButton.Text = "Save";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // importButton
            // 
            this.importButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.importButton.Image = ((System.Drawing.Image)(resources.GetObject("importButton.Image")));
            this.importButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(23, 20);
            this.importButton.Text = "Import";
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
            // 
            // cutButton
            // 
            this.cutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutButton.Image = ((System.Drawing.Image)(resources.GetObject("cutButton.Image")));
            this.cutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutButton.Name = "cutButton";
            this.cutButton.Size = new System.Drawing.Size(23, 20);
            this.cutButton.Text = "Cut";
            this.cutButton.Click += new System.EventHandler(this.cut_Click);
            // 
            // copyButton
            // 
            this.copyButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyButton.Image = ((System.Drawing.Image)(resources.GetObject("copyButton.Image")));
            this.copyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(23, 20);
            this.copyButton.Text = "Copy";
            this.copyButton.Click += new System.EventHandler(this.copy_Click);
            // 
            // pasteButton
            // 
            this.pasteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteButton.Image = ((System.Drawing.Image)(resources.GetObject("pasteButton.Image")));
            this.pasteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteButton.Name = "pasteButton";
            this.pasteButton.Size = new System.Drawing.Size(23, 20);
            this.pasteButton.Text = "Paste";
            this.pasteButton.Click += new System.EventHandler(this.paste_CLick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // zoomIn
            // 
            this.zoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zoomIn.Image = ((System.Drawing.Image)(resources.GetObject("zoomIn.Image")));
            this.zoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoomIn.Name = "zoomIn";
            this.zoomIn.Size = new System.Drawing.Size(23, 20);
            this.zoomIn.Text = "Zoom In";
            this.zoomIn.Click += new System.EventHandler(this.zoomIn_Click);
            // 
            // zoomOut
            // 
            this.zoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zoomOut.Image = ((System.Drawing.Image)(resources.GetObject("zoomOut.Image")));
            this.zoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoomOut.Name = "zoomOut";
            this.zoomOut.Size = new System.Drawing.Size(23, 20);
            this.zoomOut.Text = "Zoom Out";
            this.zoomOut.Click += new System.EventHandler(this.zoomOut_Click);
            // 
            // zoom100
            // 
            this.zoom100.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zoom100.Image = ((System.Drawing.Image)(resources.GetObject("zoom100.Image")));
            this.zoom100.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoom100.Name = "zoom100";
            this.zoom100.Size = new System.Drawing.Size(23, 20);
            this.zoom100.Text = "100%";
            this.zoom100.Click += new System.EventHandler(this.zoom100_Click);
            // 
            // fitToPageButton
            // 
            this.fitToPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fitToPageButton.Image = ((System.Drawing.Image)(resources.GetObject("fitToPageButton.Image")));
            this.fitToPageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fitToPageButton.Name = "fitToPageButton";
            this.fitToPageButton.Size = new System.Drawing.Size(23, 20);
            this.fitToPageButton.Text = "Fit to Page";
            this.fitToPageButton.Click += new System.EventHandler(this.FitToPage_Click);
            // 
            // zoomDropDown
            // 
            this.zoomDropDown.Name = "zoomDropDown";
            this.zoomDropDown.Size = new System.Drawing.Size(105, 21);
            this.zoomDropDown.ToolTipText = "Please select desired zoom ratio.";
            this.zoomDropDown.SelectedIndexChanged += new System.EventHandler(this.zoomDropDown_SelectedIndexChanged);
            this.zoomDropDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.zoomDropDown_KeyUp);
            this.zoomDropDown.DropDownClosed += new System.EventHandler(this.zoomDropDown_DropDownClosed);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // InvertColorTool
            // 
            this.InvertColorTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.InvertColorTool.Image = ((System.Drawing.Image)(resources.GetObject("InvertColorTool.Image")));
            this.InvertColorTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InvertColorTool.Name = "InvertColorTool";
            this.InvertColorTool.Size = new System.Drawing.Size(23, 20);
            this.InvertColorTool.Text = "Invert Color";
            this.InvertColorTool.ToolTipText = "Invert Color";
            this.InvertColorTool.Click += new System.EventHandler(this.InvertColor_Click);
            // 
            // RotateTool
            // 
            this.RotateTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RotateTool.Image = ((System.Drawing.Image)(resources.GetObject("RotateTool.Image")));
            this.RotateTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RotateTool.Name = "RotateTool";
            this.RotateTool.Size = new System.Drawing.Size(23, 20);
            this.RotateTool.Text = "Rotate";
            this.RotateTool.ToolTipText = "Rotate by quadrant  ";
            this.RotateTool.Click += new System.EventHandler(this.RotateTool_Click);
            // 
            // MirrorHorztTool
            // 
            this.MirrorHorztTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MirrorHorztTool.Image = ((System.Drawing.Image)(resources.GetObject("MirrorHorztTool.Image")));
            this.MirrorHorztTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MirrorHorztTool.Name = "MirrorHorztTool";
            this.MirrorHorztTool.Size = new System.Drawing.Size(23, 20);
            this.MirrorHorztTool.Text = "Mirror Horizontal";
            this.MirrorHorztTool.Click += new System.EventHandler(this.MirrorHorTool_Click);
            // 
            // MirrorVertTool
            // 
            this.MirrorVertTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MirrorVertTool.Image = ((System.Drawing.Image)(resources.GetObject("MirrorVertTool.Image")));
            this.MirrorVertTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MirrorVertTool.Name = "MirrorVertTool";
            this.MirrorVertTool.Size = new System.Drawing.Size(23, 20);
            this.MirrorVertTool.Text = "Mirror Vertical";
            this.MirrorVertTool.Click += new System.EventHandler(this.MirrorVertTool_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 23);
            // 
            // systemNamesDropDown
            // 
            this.systemNamesDropDown.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.systemNamesDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.systemNamesDropDown.DropDownWidth = 500;
            this.systemNamesDropDown.MaxDropDownItems = 16;
            this.systemNamesDropDown.Name = "systemNamesDropDown";
            this.systemNamesDropDown.Size = new System.Drawing.Size(130, 21);
            this.systemNamesDropDown.ToolTipText = "Please select marking system";
            this.systemNamesDropDown.DropDownClosed += new System.EventHandler(this.systemNamesDropDown_DropDownClosed);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 23);
            // 
            // pulseButton
            // 
            this.pulseButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pulseButton.Image = ((System.Drawing.Image)(resources.GetObject("pulseButton.Image")));
            this.pulseButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pulseButton.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
            this.pulseButton.Name = "pulseButton";
            this.pulseButton.Size = new System.Drawing.Size(23, 20);
            this.pulseButton.Text = "Pulse";
            this.pulseButton.Click += new System.EventHandler(this.pulseButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // aimingDiode
            // 
            this.aimingDiode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.aimingDiode.Image = ((System.Drawing.Image)(resources.GetObject("aimingDiode.Image")));
            this.aimingDiode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.aimingDiode.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.aimingDiode.Name = "aimingDiode";
            this.aimingDiode.Size = new System.Drawing.Size(23, 20);
            this.aimingDiode.Text = "Aiming diode";
            this.aimingDiode.Click += new System.EventHandler(this.aimingDiode_Click);
            // 
            // detailedButton
            // 
            this.detailedButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.detailedButton.Image = ((System.Drawing.Image)(resources.GetObject("detailedButton.Image")));
            this.detailedButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.detailedButton.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.detailedButton.Name = "detailedButton";
            this.detailedButton.Size = new System.Drawing.Size(23, 20);
            this.detailedButton.Text = "Detailed Position";
            this.detailedButton.Click += new System.EventHandler(this.detailedButton_Click);
            // 
            // positioningButton
            // 
            this.positioningButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.positioningButton.Image = ((System.Drawing.Image)(resources.GetObject("positioningButton.Image")));
            this.positioningButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.positioningButton.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.positioningButton.Name = "positioningButton";
            this.positioningButton.Size = new System.Drawing.Size(23, 20);
            this.positioningButton.Text = "Positioning";
            this.positioningButton.Click += new System.EventHandler(this.positioningButton_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 23);
            // 
            // startMarkingButton
            // 
            this.startMarkingButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.startMarkingButton.Image = ((System.Drawing.Image)(resources.GetObject("startMarkingButton.Image")));
            this.startMarkingButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.startMarkingButton.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
            this.startMarkingButton.Name = "startMarkingButton";
            this.startMarkingButton.Size = new System.Drawing.Size(23, 20);
            this.startMarkingButton.Text = "Engrave";
            this.startMarkingButton.Click += new System.EventHandler(this.startMarking_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 23);
            // 
            // stopMarkingButton
            // 
            this.stopMarkingButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stopMarkingButton.Enabled = false;
            this.stopMarkingButton.Image = ((System.Drawing.Image)(resources.GetObject("stopMarkingButton.Image")));
            this.stopMarkingButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stopMarkingButton.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.stopMarkingButton.Name = "stopMarkingButton";
            this.stopMarkingButton.Size = new System.Drawing.Size(23, 20);
            this.stopMarkingButton.Text = "Stop Engraving";
            this.stopMarkingButton.Click += new System.EventHandler(this.stopMarking_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 23);
            // 
            // DockableToolstripMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.MinimumSize = new System.Drawing.Size(25, 25);
            this.Name = "DockableToolstripMain";
            this.Size = new System.Drawing.Size(1100, 25);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}


		#endregion

        /// <summary>
        /// Fire when changing of the zoom ratio value is necessary.
        /// </summary>
        /// <param name="sender">Object, which call this method (it is ComboBox control).</param>
        /// <param name="e">Event.</param>
        private void
            zoomDropDown_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Process pressing '{presed_button}' 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void
            zoomDropDown_KeyUp(object sender, KeyEventArgs e)

        {
            // Only Enter acts. SelectedIndex is -1 when the text was typed rather than picked, so
            // typed text goes through validation and a picked entry is mapped by its index.
            Keys keyCode = e.KeyCode;

            int selectedIndex = ((ToolStripComboBox)sender).SelectedIndex;
            if (keyCode == Keys.Return)
            {
                if (selectedIndex == -1)
                {
                    ProcessNewZoomValue();
                }
                else
                {
                    FireZoomSelectedIndexChanged(selectedIndex);
                }
            }

        }


        /// <summary>
        /// Reads the leading digits of the shown text, doubles them and caps the result at 9000.
        /// Example: "100%" gives 200, and "6000%" gives 12000, capped to 9000. When the text starts
        /// with no digit, as with a fit entry caption, nothing happens.
        /// </summary>
        private void
            zoomIn_Click(object sender, System.EventArgs e)
        {            
            string text = zoomDropDown.Text;
            Match match = new Regex("^\\d{1,4}").Match(text);
            if (match.Success)
            {
                int zoomRatio;
                Int32.TryParse(match.Value, out zoomRatio);

                zoomRatio = zoomRatio << 1; // same to zoomRatio *= 2
                if (zoomRatio > 9000) zoomRatio = 9000;
                ZoomEventArg zoomInfo = new ZoomEventArg();
                zoomInfo.currentZoomRatio = zoomRatio;
                UpdateZoomRatio(zoomRatio);
                raise_ZoomSelectedIndexChanged(this, zoomInfo);
            }
        }


        /// <summary>
        /// Halves the leading number with integer division, so "75%" gives 37. A result of 0, as
        /// from "1%", changes nothing and raises no event.
        /// </summary>
        private void
            zoomOut_Click(object sender, System.EventArgs e)
        {            
            string text = zoomDropDown.Text;
            Match match = new Regex("^\\d{1,4}").Match(text);
            if (match.Success)
            {
                int zoomRatio;
                Int32.TryParse(match.Value, out zoomRatio);

                zoomRatio = zoomRatio / 2;

                if (zoomRatio > 0)
                {
                    ZoomEventArg zoomInfo = new ZoomEventArg();
                    zoomInfo.currentZoomRatio = zoomRatio;
                    UpdateZoomRatio(zoomRatio);
                    raise_ZoomSelectedIndexChanged(this, zoomInfo);
                }
            }
        }


        /// <summary>
        /// Index 3 is the "No Zoom" entry, which FireZoomSelectedIndexChanged maps to 100 just like
        /// index 5, so the event carries 100 after the text is set.
        /// </summary>
        private void
            zoom100_Click(object sender, System.EventArgs e)
        {
            UpdateZoomRatio(100);
            FireZoomSelectedIndexChanged(3);

        }


        /// <summary>
        /// Index 2 is the fit to page entry, sent as -7; the combo box text is left unchanged.
        /// </summary>
        private void
           FitToPage_Click(object sender, System.EventArgs e)

        {
            FireZoomSelectedIndexChanged(2);
        }


        /// <summary>
        /// Fire when value in drop down closes.
        /// </summary>
        /// <param name="sender">Object, which call this method (it is ComboBox control).</param>
        /// <param name="e">Event.</param>
        private void zoomDropDown_DropDownClosed(object sender, EventArgs e)
        {
            // When nothing is selected SelectedIndex is -1, which FireZoomSelectedIndexChanged
            // ignores.
            int selectedIndex = ((ToolStripComboBox)sender).SelectedIndex;
            FireZoomSelectedIndexChanged(selectedIndex);
        }

        /// <summary>
        /// Decodes a zoom list index by the order InitializeZoom adds items. The three fit entries
        /// become -9, -8 and -7, apart from any positive percentage, while "No Zoom" and "100%"
        /// both become 100. Any other index, including -1, raises nothing. Unlike
        /// ProcessNewZoomValue it leaves m_oldZoomValue unchanged.
        /// </summary>
        private void FireZoomSelectedIndexChanged(int resultIndex)
        {
            int eventZoomRatio;
            switch (resultIndex)
            {
                case 0:
                    {
                        eventZoomRatio = -9;
                        break;
                    }
                case 1:
                    {
                        eventZoomRatio = -8;
                        break;
                    }
                case 2:
                    {
                        eventZoomRatio = -7;
                        break;
                    }
                case 3:
                case 5:
                    {
                        eventZoomRatio = 100;
                        break;
                    }
                case 4:
                    {
                        eventZoomRatio = 50;
                        break;
                    }
                case 6:
                    {
                        eventZoomRatio = 200;
                        break;
                    }
                case 7:
                    {
                        eventZoomRatio = 400;
                        break;
                    }
                case 8:
                    {
                        eventZoomRatio = 800;
                        break;
                    }
                default:
                    {
                        return;
                    }
            }

            ZoomEventArg zoomInfo = new ZoomEventArg();
            zoomInfo.currentZoomRatio = eventZoomRatio;
            raise_ZoomSelectedIndexChanged(this, zoomInfo);
        }

        /// <summary>
        /// The four state buttons and the start and stop buttons all go through
        /// ToggleToolStripButton, each with its own code.
        /// </summary>
        private void pulseButton_Click(object sender, EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.INDICATE);
        }

        private void aimingDiode_Click(object sender, EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.AIMINGDIODE);
        }

        private void detailedButton_Click(object sender, EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.DETAILEDINDICATE);
        }

        private void positioningButton_Click(object sender, EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.POSITION);
        }

        private void startMarking_Click(object sender, EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.STARTMARK);
        }

        private void stopMarking_Click(object sender, EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.STOPMARK);
        }

        /// <summary>
        /// Makes these buttons act as a group where one can be pressed or released. The sender's
        /// checked state is read before the list is cleared. If it was checked, the click releases
        /// it and the event reports true; otherwise the sender becomes the remembered button and
        /// the event reports false. Example: with pulse checked, clicking aiming unchecks pulse,
        /// checks aiming and raises AIMINGDIODE with false.
        /// </summary>
        private void ToggleToolStripButton(object sender, ToolStripButtonsEnum buttonCode)
        {
            bool pressState = false;
            if (((ToolStripButton)sender).CheckState == CheckState.Checked)
                pressState = true;

            // Unchecks whichever button was pressed before, including the sender itself, so at
            // most one stays checked.
            int count = m_selectedButtonsList.Count;
            for (int i = 0; i < count; i++)
            {
                ToolStripButton button = (ToolStripButton)m_selectedButtonsList[i];
                button.CheckState = CheckState.Unchecked;
            }
            m_selectedButtonsList.Clear();

            ToolStripEventArg toolStripEventArg = new ToolStripEventArg((int)buttonCode);

            toolStripEventArg.SetButtonState(pressState);
            if (pressState)
            {
                ((ToolStripButton)sender).CheckState = CheckState.Unchecked;
            }
            else
            {
                // Start and stop are remembered too but never checked; instead they swap which
                // marking buttons are enabled.
                m_selectedButtonsList.Add(sender);
                switch (buttonCode)
                {
                    case ToolStripButtonsEnum.INDICATE:
                    case ToolStripButtonsEnum.DETAILEDINDICATE:
                        ((ToolStripButton)sender).CheckState = CheckState.Checked;
                        break;


                    case ToolStripButtonsEnum.AIMINGDIODE:
                            ((ToolStripButton)sender).CheckState = CheckState.Checked;

                        break;

                    case ToolStripButtonsEnum.POSITION:
                        ((ToolStripButton)sender).CheckState = CheckState.Checked;
                        break;

                    // While marking runs, stop is the only one of these six buttons left enabled;
                    // DisableMarkingButton applies the same set without an event.
                    case ToolStripButtonsEnum.STARTMARK:
                        stopMarkingButton.Enabled = true;
                        pulseButton.Enabled = false;
                        aimingDiode.Enabled = false;
                        positioningButton.Enabled = false;
                        detailedButton.Enabled = false;
                        startMarkingButton.Enabled = false;
                        break;

                    // Re-enables all marking buttons directly, whatever m_markingSystemSelected
                    // and m_markingObjects hold.
                    case ToolStripButtonsEnum.STOPMARK:
                        startMarkingButton.Enabled = true;
                        pulseButton.Enabled = true;
                        aimingDiode.Enabled = true;
                        positioningButton.Enabled = true;
                        detailedButton.Enabled = true;
                        stopMarkingButton.Enabled = false;
                        break;

                }
            }


            // Raised after the button states change, so handlers see the updated strip.
            raise_ButtonClick(this, toolStripEventArg);
        }

        /// <summary>
        /// Pulse and aiming need only a selected system; start, positioning and detailed also need
        /// objects. Example: with a system chosen and no objects, pulse and aiming are enabled and
        /// the other three are disabled. Selecting a system also unchecks pulse, and the stop
        /// button is not touched.
        /// </summary>
        private void SetMarkingButtonsState()
        {
            if (m_markingSystemSelected)
            {
                pulseButton.Enabled = true;
                aimingDiode.Enabled = true;
               
                pulseButton.CheckState = CheckState.Unchecked;
            }
            else
            {
                pulseButton.Enabled = false;
                aimingDiode.Enabled = false;
            }

            startMarkingButton.Enabled = m_markingObjects && m_markingSystemSelected;
            positioningButton.Enabled = m_markingObjects && m_markingSystemSelected;
            detailedButton.Enabled = m_markingObjects && m_markingSystemSelected;
        }

        /// <summary>
        /// Only index 0, the prompt, clears the system flag; any other index sets it. Button states
        /// are updated before the event, which is raised on every close, even without a change.
        /// </summary>
        private void systemNamesDropDown_DropDownClosed(object sender, EventArgs e)
        {
            int selectedIndex = ((ToolStripComboBox)sender).SelectedIndex;

            if (selectedIndex != 0)
            {
                m_markingSystemSelected = true;
            }
            else
            {
                m_markingSystemSelected = false;
            }

            SetMarkingButtonsState();

            MarkerIndexEventArg markerIndexInfo =
                new MarkerIndexEventArg(selectedIndex);
            raise_SelectedMarkerIndexChanged(this, markerIndexInfo);
        }

        /// <summary>
        /// Invert, rotate and the two mirrors are one-shot actions: they report state false and
        /// never become checked or enter m_selectedButtonsList.
        /// </summary>
        private void InvertColor_Click(object sender, EventArgs e)
        {

            ToolStripEventArg toolStripEventArg =
                new ToolStripEventArg((int)ToolStripButtonsEnum.INVERTCOLOR);
            toolStripEventArg.SetButtonState(false);
            raise_ButtonClick(this, toolStripEventArg);
        }

        private void RotateTool_Click(object sender, EventArgs e)
        {
            ToolStripEventArg toolStripEventArg =
                new ToolStripEventArg((int)ToolStripButtonsEnum.ROTATE);
            toolStripEventArg.SetButtonState(false);
            raise_ButtonClick(this, toolStripEventArg);            
        }

        private void MirrorVertTool_Click(object sender, EventArgs e)
        {
            ToolStripEventArg toolStripEventArg =
                new ToolStripEventArg((int)ToolStripButtonsEnum.MIRROR_VERT);
            toolStripEventArg.SetButtonState(false);
            raise_ButtonClick(this, toolStripEventArg);
        }

        private void MirrorHorTool_Click(object sender, EventArgs e)
        {
            ToolStripEventArg toolStripEventArg =
                new ToolStripEventArg((int)ToolStripButtonsEnum.MIRROR_HOR);
            toolStripEventArg.SetButtonState(false);
            raise_ButtonClick(this, toolStripEventArg);
        }

        /// <summary>
        /// Host-side version of the start branch in ToggleToolStripButton, with no event and no
        /// change to m_selectedButtonsList.
        /// </summary>
        public void DisableMarkingButton()
        {
            stopMarkingButton.Enabled = true;
            pulseButton.Enabled = false;
            aimingDiode.Enabled = false;
            positioningButton.Enabled = false;
            detailedButton.Enabled = false;
            startMarkingButton.Enabled = false;
        }

        /// <summary>
        /// Marks a system as selected and reapplies the gating, so start, positioning and detailed
        /// come back only when m_markingObjects is also true. Stop is disabled afterwards because
        /// SetMarkingButtonsState leaves it alone.
        /// </summary>
        public void EnableMarkingButton()
        {
            m_markingSystemSelected = true;
            SetMarkingButtonsState();
            stopMarkingButton.Enabled = false;
        }

        /// <summary>
        /// File and clipboard buttons raise ButtonClick with only their code; no button state is
        /// set on the argument.
        /// </summary>
        private void importButton_Click(object sender, EventArgs e)
        {
            ToolStripEventArg toolStripEventArg = new ToolStripEventArg((int)ToolStripButtonsEnum.IMPORT);
            raise_ButtonClick(this, toolStripEventArg);
        }

        private void newButton_Click(object sender, EventArgs e)
        {
            ToolStripEventArg toolStripEventArg = new ToolStripEventArg((int)ToolStripButtonsEnum.NEW);
            raise_ButtonClick(this, toolStripEventArg);
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            ToolStripEventArg toolStripEventArg = new ToolStripEventArg((int)ToolStripButtonsEnum.OPEN);
            raise_ButtonClick(this, toolStripEventArg);
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            ToolStripEventArg toolStripEventArg = new ToolStripEventArg((int)ToolStripButtonsEnum.SAVE);
            raise_ButtonClick(this, toolStripEventArg);
        }

        private void copy_Click(object sender, EventArgs e)
        {
            ToolStripEventArg toolStripEventArg = new ToolStripEventArg((int)ToolStripButtonsEnum.COPY);
            raise_ButtonClick(this, toolStripEventArg);
        }

        private void paste_CLick(object sender, EventArgs e)
        {
            ToolStripEventArg toolStripEventArg = new ToolStripEventArg((int)ToolStripButtonsEnum.PASTE);
            raise_ButtonClick(this, toolStripEventArg);
        }

        private void cut_Click(object sender, EventArgs e)
        {
            ToolStripEventArg toolStripEventArg = new ToolStripEventArg((int)ToolStripButtonsEnum.CUT);
            raise_ButtonClick(this, toolStripEventArg);
        }

        /// <summary>
        /// When disposing is true, owned components are released first, and base.Dispose still runs
        /// in finally if that throws; on the finalizer path only the base runs.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
                try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(disposing);
				}
			else
			{
				base.Dispose(disposing);
			}
		}
    }
}
