/*
 * Implements a tabbed preferences dialog that edits one shared preference record reached through a
 * raw pointer. When the dialog is first shown, each field is read from a fixed byte offset in that
 * record into its control. The Apply and OK buttons both call ApplyChanges; Apply also asks the
 * parent window to repaint. Several event handlers change which controls are enabled as the
 * marking type, pulse count or marker series changes. The caller must set prefData and mParentWnd
 * before the dialog is shown or Apply is pressed, because both are dereferenced without checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SWProCSharp;
using SWProEnums;
using System.Management;


namespace SWProMFC
{
	/// <summary>
	/// CPreferencesDlg dialog class
	/// </summary>
	public unsafe partial class CPreferencesDlg : System.Windows.Forms.Form
	{
        #region Custom Functions
        /// <summary>
        /// Stores the parent window pointer. apply_Click reads an int at offset 32 of this object,
        /// so this must be called before Apply is pressed.
        /// </summary>
        public void SetParentWindow(CWnd* mwnd)
        {
            mParentWnd = mwnd;
        }

        /// <summary>
        /// Fills the font combo with every installed font family name, then selects the saved
        /// default font. It is called from the Shown handler once prefData is readable.
        /// </summary>
        protected void PopulateListBoxWithFonts()
        {
            int index;
            this.defaultFontCombo.Items.Clear();
            // The do/while after a first MoveNext visits each family exactly once and adds nothing
            // when the enumeration is empty.
            IEnumerator fonts = FontFamily.Families.GetEnumerator();
            if (fonts.MoveNext())
            {  
                do
                {
                    FontFamily f = (FontFamily)(fonts.Current);
                    this.defaultFontCombo.Items.Add(f.Name);
                } while (fonts.MoveNext());
            }
            // FindString returns the first item that starts with the saved name, so a partial name
            // still selects a match. -1 means no match, and the first font is selected instead.
            string name = Venn26Functions.GetNarrowCharString(prefData->defaultFontName);
            index = this.defaultFontCombo.FindString( name );
            if (index == (-1) )
            {
                index = 0;
            }
            this.defaultFontCombo.SelectedIndex = index;
        }        
        /// <summary>
        /// Parses text as a float and clamps it into [min, max], showing message 193 whenever it
        /// clamps. For example, with min 0 and max 100, "150" returns 100 after the message and
        /// "42.5" returns 42.5. Convert.ToSingle uses the current culture and throws on text that
        /// is not a number, so callers get an exception rather than a clamped value.
        /// </summary>
        protected global::System.Single ConvertToFloat(global::System.String inputStr, float min, float max)
        {
            float value = Convert.ToSingle(inputStr);

            if(value < min)
            {
                value = min;
                Module1.AfxMessageBox(193, 0, uint.MaxValue);
            }
            else if(value > max)
            {
                value = max;
                Module1.AfxMessageBox(193, 0, uint.MaxValue);
            }

            return value;
        }

        /// <summary>
        /// Release the components
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the designer container's components; the base class
            // is called in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

		#region Variable Declarations
        /// <summary>
        /// m_Measurements decides in the Shown handler which unit radio button is checked and which
        /// unit text the grid labels show.
        /// </summary>
        public int m_DPI;
        public SWProEnums.RulerMeasurement m_Measurements;
        /// <summary>
        /// Points at the caller's preference buffer. The Shown handler reads every setting from
        /// fixed byte offsets in it, so it must be valid while the dialog is open.
        /// </summary>
        public PreferenceData * prefData;    // retain the main buffer pointer for save
        /// <summary>
        /// Parent window whose int at offset 32 is passed to Module1.InvalidateRect after Apply.
        /// </summary>
        public CWnd * mParentWnd;
        private System.ComponentModel.Container components;
        private System.Windows.Forms.ComboBox speedUnitCB;
        private System.Windows.Forms.ComboBox firstPSCB;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Button buttonApply;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.GroupBox grid;
		private System.Windows.Forms.GroupBox measurement;
		private System.Windows.Forms.RadioButton inchButton;
		private System.Windows.Forms.RadioButton milimeterButton;
		private System.Windows.Forms.Label unitV;
        private System.Windows.Forms.Label unitH;
        private System.Windows.Forms.TextBox verticalGrid;
        private System.Windows.Forms.TextBox horizontalGrid;
		private System.Windows.Forms.Label VerticalLabel;
		private System.Windows.Forms.Label HorizontalLabel;
        private System.Windows.Forms.Label labelLens;
		private System.Windows.Forms.ComboBox lensCB;
        private System.Windows.Forms.Label labelGalvo;
        private System.Windows.Forms.Label labelMM;   
        private System.Windows.Forms.ComboBox galvoCB;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TextBox speedEdit;
		private System.Windows.Forms.Label labelSpeed;
		private System.Windows.Forms.Label labelFirstPulse;
		private System.Windows.Forms.TextBox ldcurrentEdit;
		private System.Windows.Forms.Label labelPower;
		private System.Windows.Forms.TextBox multipulseEdit;
		private System.Windows.Forms.Label labelPulses;
		private System.Windows.Forms.TextBox multipassEdit;
		private System.Windows.Forms.Label labelPasses;
		private System.Windows.Forms.TextBox frequencyEdit;
		private System.Windows.Forms.TextBox stepSize;
		private System.Windows.Forms.Label labelQSW;
        private System.Windows.Forms.Label labelStep;
        private System.Windows.Forms.Label labelSpeedUnit;
		private System.Windows.Forms.CheckBox snapToGridCheck;  
        private System.Windows.Forms.ComboBox markingTypeCB;
        private System.Windows.Forms.Label labelMarkingType;
		private System.Windows.Forms.CheckBox positionOptionCheck;
		private System.Windows.Forms.Label SecondPulse;
        private System.Windows.Forms.TextBox firstPulseEdit;
		private System.Windows.Forms.Label FirstPulse;
		private System.Windows.Forms.Label FourthPulse;   
		private System.Windows.Forms.Label ThirdPulse;  
        private System.Windows.Forms.TextBox fourthPulseEdit;  
        private System.Windows.Forms.TextBox thirdPulseEdit; 
        private System.Windows.Forms.TextBox secondPulseEdit; 
		private System.Windows.Forms.Label labelNOTE;   
		private System.Windows.Forms.TabPage tabPage4;	
        private System.Windows.Forms.ComboBox defaultFontCombo;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.GroupBox groupBoxFont;
        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.CheckBox defaultFontPointCheck;
        private System.Windows.Forms.TextBox defaultFontSize;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBoxAdjust;
        private System.Windows.Forms.TextBox xOffsetTextBox;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.ComboBox language;
        private System.Windows.Forms.Label labelLangRestart;
        private System.Windows.Forms.TextBox textBoxLanIP;
        private System.Windows.Forms.GroupBox groupBoxLan;
        private System.Windows.Forms.RadioButton radioButtonUSB;
        private System.Windows.Forms.RadioButton radioButtonLAN;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.RadioButton class4Button;
        private System.Windows.Forms.RadioButton class1Button;
        private System.Windows.Forms.GroupBox groupBoxMarker;
        private System.Windows.Forms.RadioButton UFSeriesButton;
        private System.Windows.Forms.RadioButton UMSeriesButton;
        private System.Windows.Forms.RadioButton USeriesButton;
        private System.Windows.Forms.CheckBox uncheckObject;
        private System.Windows.Forms.TabPage tabPage7;
        private TextBox txtJumpDelay;
        private Label JumpDelay;
        private TextBox txtJumpStepSize;
        private Label JumpStepSize;
        private TextBox txtPolyDelay;
        private Label PolyDelay;
        private TextBox txtStepPeriod;
        private Label StepPeriod;
        private TextBox txtDutySet;
        private Label DutySet;
        private TextBox txtLaserStopDelay;
        private Label LaserStopDelay;
        private TextBox txtLaserStartDelay;
        private Label LaserStartDelay;
        private TextBox txtMarkDelay;
        private Label MarkDelay;
        private TextBox txtBidirectionDelay;
        private Label label1;
        private CheckBox UseUserSettingCheck;
        private CheckBox autoCenteredImporting;
        private CheckBox disableUndoCheckBox;
        private CheckBox autoSaveCheckBox;
        private GroupBox groupBox1;
        private RadioButton scriptVersion1;
        private RadioButton scriptVersion2;
        private CheckBox enablePositionAfterMarkCheckBox;
        private CheckBox lensMisMatchedCheckBox;
        private GroupBox groupBox2;
        private ComboBox alignmentYComboBox;
        private ComboBox alignmentXComboBox;
        private Label label3;
        private Label label2;
        private TabPage tabPage8;
        private TextBox fps2Pulse4;
        private Label label13;
        private TextBox fps2Pulse3;
        private Label label12;
        private TextBox fps2Pulse2;
        private Label label11;
        private TextBox fps2Pulse1;
        private Label label10;
        private TextBox fps2Delay2;
        private Label label9;
        private TextBox fps1Pulse4;
        private TextBox fps1Pulse3;
        private TextBox fps1Pulse2;
        private TextBox fps1Pulse1;
        private TextBox fps1Delay1;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private CheckBox autoZLift;
        private CheckBox highspeedCheckBox;
        private CheckBox autoZMovement;
        private Label label14;
        private TextBox scriptFolderTextBox;
        private Button scriptFolderBrowseButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private Label labelUnitNote;
        private TextBox yOffsetTextBox;
        private Button button3;
        #endregion

        #region INIT COMPONENTS
        /// <summary>
        /// Initialize CPreferencesDlg instance
        /// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBoxLan = new System.Windows.Forms.GroupBox();
            this.radioButtonUSB = new System.Windows.Forms.RadioButton();
            this.radioButtonLAN = new System.Windows.Forms.RadioButton();
            this.textBoxLanIP = new System.Windows.Forms.TextBox();
            this.labelLangRestart = new System.Windows.Forms.Label();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.language = new System.Windows.Forms.ComboBox();
            this.positionOptionCheck = new System.Windows.Forms.CheckBox();
            this.measurement = new System.Windows.Forms.GroupBox();
            this.labelUnitNote = new System.Windows.Forms.Label();
            this.inchButton = new System.Windows.Forms.RadioButton();
            this.milimeterButton = new System.Windows.Forms.RadioButton();
            this.grid = new System.Windows.Forms.GroupBox();
            this.snapToGridCheck = new System.Windows.Forms.CheckBox();
            this.unitV = new System.Windows.Forms.Label();
            this.unitH = new System.Windows.Forms.Label();
            this.verticalGrid = new System.Windows.Forms.TextBox();
            this.horizontalGrid = new System.Windows.Forms.TextBox();
            this.VerticalLabel = new System.Windows.Forms.Label();
            this.HorizontalLabel = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBoxMarker = new System.Windows.Forms.GroupBox();
            this.UFSeriesButton = new System.Windows.Forms.RadioButton();
            this.UMSeriesButton = new System.Windows.Forms.RadioButton();
            this.USeriesButton = new System.Windows.Forms.RadioButton();
            this.labelNOTE = new System.Windows.Forms.Label();
            this.galvoCB = new System.Windows.Forms.ComboBox();
            this.labelGalvo = new System.Windows.Forms.Label();
            this.labelMM = new System.Windows.Forms.Label();
            this.labelLens = new System.Windows.Forms.Label();
            this.lensCB = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.fourthPulseEdit = new System.Windows.Forms.TextBox();
            this.thirdPulseEdit = new System.Windows.Forms.TextBox();
            this.secondPulseEdit = new System.Windows.Forms.TextBox();
            this.FourthPulse = new System.Windows.Forms.Label();
            this.ThirdPulse = new System.Windows.Forms.Label();
            this.SecondPulse = new System.Windows.Forms.Label();
            this.firstPulseEdit = new System.Windows.Forms.TextBox();
            this.FirstPulse = new System.Windows.Forms.Label();
            this.markingTypeCB = new System.Windows.Forms.ComboBox();
            this.labelMarkingType = new System.Windows.Forms.Label();
            this.firstPSCB = new System.Windows.Forms.ComboBox();
            this.speedUnitCB = new System.Windows.Forms.ComboBox();
            this.frequencyEdit = new System.Windows.Forms.TextBox();
            this.stepSize = new System.Windows.Forms.TextBox();
            this.labelQSW = new System.Windows.Forms.Label();
            this.labelStep = new System.Windows.Forms.Label();
            this.labelSpeedUnit = new System.Windows.Forms.Label();
            this.speedEdit = new System.Windows.Forms.TextBox();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.labelFirstPulse = new System.Windows.Forms.Label();
            this.ldcurrentEdit = new System.Windows.Forms.TextBox();
            this.labelPower = new System.Windows.Forms.Label();
            this.multipulseEdit = new System.Windows.Forms.TextBox();
            this.labelPulses = new System.Windows.Forms.Label();
            this.multipassEdit = new System.Windows.Forms.TextBox();
            this.labelPasses = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.autoZMovement = new System.Windows.Forms.CheckBox();
            this.highspeedCheckBox = new System.Windows.Forms.CheckBox();
            this.autoZLift = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.alignmentYComboBox = new System.Windows.Forms.ComboBox();
            this.alignmentXComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lensMisMatchedCheckBox = new System.Windows.Forms.CheckBox();
            this.enablePositionAfterMarkCheckBox = new System.Windows.Forms.CheckBox();
            this.autoCenteredImporting = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.scriptFolderBrowseButton = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.scriptFolderTextBox = new System.Windows.Forms.TextBox();
            this.scriptVersion1 = new System.Windows.Forms.RadioButton();
            this.scriptVersion2 = new System.Windows.Forms.RadioButton();
            this.disableUndoCheckBox = new System.Windows.Forms.CheckBox();
            this.autoSaveCheckBox = new System.Windows.Forms.CheckBox();
            this.uncheckObject = new System.Windows.Forms.CheckBox();
            this.groupBoxFont = new System.Windows.Forms.GroupBox();
            this.defaultFontPointCheck = new System.Windows.Forms.CheckBox();
            this.defaultFontSize = new System.Windows.Forms.TextBox();
            this.labelSize = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.defaultFontCombo = new System.Windows.Forms.ComboBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBoxAdjust = new System.Windows.Forms.GroupBox();
            this.yOffsetTextBox = new System.Windows.Forms.TextBox();
            this.xOffsetTextBox = new System.Windows.Forms.TextBox();
            this.labelY = new System.Windows.Forms.Label();
            this.labelX = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.class4Button = new System.Windows.Forms.RadioButton();
            this.class1Button = new System.Windows.Forms.RadioButton();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.fps2Pulse4 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.fps2Pulse3 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.fps2Pulse2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.fps2Pulse1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.fps2Delay2 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.fps1Pulse4 = new System.Windows.Forms.TextBox();
            this.fps1Pulse3 = new System.Windows.Forms.TextBox();
            this.fps1Pulse2 = new System.Windows.Forms.TextBox();
            this.fps1Pulse1 = new System.Windows.Forms.TextBox();
            this.fps1Delay1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.UseUserSettingCheck = new System.Windows.Forms.CheckBox();
            this.txtBidirectionDelay = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtStepPeriod = new System.Windows.Forms.TextBox();
            this.StepPeriod = new System.Windows.Forms.Label();
            this.txtDutySet = new System.Windows.Forms.TextBox();
            this.DutySet = new System.Windows.Forms.Label();
            this.txtLaserStopDelay = new System.Windows.Forms.TextBox();
            this.LaserStopDelay = new System.Windows.Forms.Label();
            this.txtLaserStartDelay = new System.Windows.Forms.TextBox();
            this.LaserStartDelay = new System.Windows.Forms.Label();
            this.txtMarkDelay = new System.Windows.Forms.TextBox();
            this.MarkDelay = new System.Windows.Forms.Label();
            this.txtPolyDelay = new System.Windows.Forms.TextBox();
            this.PolyDelay = new System.Windows.Forms.Label();
            this.txtJumpDelay = new System.Windows.Forms.TextBox();
            this.JumpDelay = new System.Windows.Forms.Label();
            this.txtJumpStepSize = new System.Windows.Forms.TextBox();
            this.JumpStepSize = new System.Windows.Forms.Label();
            this.buttonApply = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxLan.SuspendLayout();
            this.measurement.SuspendLayout();
            this.grid.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBoxMarker.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxFont.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBoxAdjust.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(497, 312);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBoxLan);
            this.tabPage1.Controls.Add(this.labelLangRestart);
            this.tabPage1.Controls.Add(this.labelLanguage);
            this.tabPage1.Controls.Add(this.language);
            this.tabPage1.Controls.Add(this.positionOptionCheck);
            this.tabPage1.Controls.Add(this.measurement);
            this.tabPage1.Controls.Add(this.grid);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(489, 286);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBoxLan
            // 
            this.groupBoxLan.Controls.Add(this.radioButtonUSB);
            this.groupBoxLan.Controls.Add(this.radioButtonLAN);
            this.groupBoxLan.Controls.Add(this.textBoxLanIP);
            this.groupBoxLan.Location = new System.Drawing.Point(9, 150);
            this.groupBoxLan.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxLan.Name = "groupBoxLan";
            this.groupBoxLan.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxLan.Size = new System.Drawing.Size(214, 119);
            this.groupBoxLan.TabIndex = 9;
            this.groupBoxLan.TabStop = false;
            this.groupBoxLan.Text = "Connection settings";
            // 
            // radioButtonUSB
            // 
            this.radioButtonUSB.AutoSize = true;
            this.radioButtonUSB.Location = new System.Drawing.Point(10, 37);
            this.radioButtonUSB.Name = "radioButtonUSB";
            this.radioButtonUSB.Size = new System.Drawing.Size(47, 17);
            this.radioButtonUSB.TabIndex = 10;
            this.radioButtonUSB.TabStop = true;
            this.radioButtonUSB.Text = "USB";
            this.radioButtonUSB.UseVisualStyleBackColor = true;
            // 
            // radioButtonLAN
            // 
            this.radioButtonLAN.AutoSize = true;
            this.radioButtonLAN.Location = new System.Drawing.Point(10, 68);
            this.radioButtonLAN.Name = "radioButtonLAN";
            this.radioButtonLAN.Size = new System.Drawing.Size(77, 17);
            this.radioButtonLAN.TabIndex = 9;
            this.radioButtonLAN.TabStop = true;
            this.radioButtonLAN.Text = "LAN      IP:";
            this.radioButtonLAN.UseVisualStyleBackColor = true;
            // 
            // textBoxLanIP
            // 
            this.textBoxLanIP.Location = new System.Drawing.Point(87, 67);
            this.textBoxLanIP.Name = "textBoxLanIP";
            this.textBoxLanIP.Size = new System.Drawing.Size(120, 20);
            this.textBoxLanIP.TabIndex = 6;
            // 
            // labelLangRestart
            // 
            this.labelLangRestart.AutoSize = true;
            this.labelLangRestart.Location = new System.Drawing.Point(241, 249);
            this.labelLangRestart.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLangRestart.Name = "labelLangRestart";
            this.labelLangRestart.Size = new System.Drawing.Size(148, 13);
            this.labelLangRestart.TabIndex = 5;
            this.labelLangRestart.Text = "after change restart is needed";
            this.labelLangRestart.Visible = false;
            // 
            // labelLanguage
            // 
            this.labelLanguage.AutoSize = true;
            this.labelLanguage.Location = new System.Drawing.Point(241, 186);
            this.labelLanguage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(55, 13);
            this.labelLanguage.TabIndex = 4;
            this.labelLanguage.Text = "Language";
            this.labelLanguage.Visible = false;
            // 
            // language
            // 
            this.language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.language.FormattingEnabled = true;
            this.language.Location = new System.Drawing.Point(242, 215);
            this.language.Margin = new System.Windows.Forms.Padding(2);
            this.language.Name = "language";
            this.language.Size = new System.Drawing.Size(145, 21);
            this.language.TabIndex = 3;
            this.language.Visible = false;
            // 
            // positionOptionCheck
            // 
            this.positionOptionCheck.Location = new System.Drawing.Point(244, 158);
            this.positionOptionCheck.Name = "positionOptionCheck";
            this.positionOptionCheck.Size = new System.Drawing.Size(226, 17);
            this.positionOptionCheck.TabIndex = 2;
            this.positionOptionCheck.Text = "Show Individual Object Position";
            this.positionOptionCheck.UseVisualStyleBackColor = true;
            // 
            // measurement
            // 
            this.measurement.Controls.Add(this.labelUnitNote);
            this.measurement.Controls.Add(this.inchButton);
            this.measurement.Controls.Add(this.milimeterButton);
            this.measurement.Location = new System.Drawing.Point(244, 10);
            this.measurement.Name = "measurement";
            this.measurement.Size = new System.Drawing.Size(235, 123);
            this.measurement.TabIndex = 1;
            this.measurement.TabStop = false;
            this.measurement.Text = "Unit";
            // 
            // labelUnitNote
            // 
            this.labelUnitNote.Location = new System.Drawing.Point(6, 87);
            this.labelUnitNote.Name = "labelUnitNote";
            this.labelUnitNote.Size = new System.Drawing.Size(223, 26);
            this.labelUnitNote.TabIndex = 10;
            this.labelUnitNote.Text = "NOTE:  Restarting the program is required to take effect.";
            // 
            // inchButton
            // 
            this.inchButton.AutoSize = true;
            this.inchButton.Location = new System.Drawing.Point(19, 53);
            this.inchButton.Name = "inchButton";
            this.inchButton.Size = new System.Drawing.Size(57, 17);
            this.inchButton.TabIndex = 1;
            this.inchButton.Text = "Inches";
            this.inchButton.UseVisualStyleBackColor = true;
            this.inchButton.Click += new System.EventHandler(this.inch_Click);
            // 
            // milimeterButton
            // 
            this.milimeterButton.AutoSize = true;
            this.milimeterButton.Location = new System.Drawing.Point(19, 25);
            this.milimeterButton.Name = "milimeterButton";
            this.milimeterButton.Size = new System.Drawing.Size(73, 17);
            this.milimeterButton.TabIndex = 0;
            this.milimeterButton.Text = "Millimeters";
            this.milimeterButton.UseVisualStyleBackColor = true;
            this.milimeterButton.Click += new System.EventHandler(this.milimeter_Click);
            // 
            // grid
            // 
            this.grid.Controls.Add(this.snapToGridCheck);
            this.grid.Controls.Add(this.unitV);
            this.grid.Controls.Add(this.unitH);
            this.grid.Controls.Add(this.verticalGrid);
            this.grid.Controls.Add(this.horizontalGrid);
            this.grid.Controls.Add(this.VerticalLabel);
            this.grid.Controls.Add(this.HorizontalLabel);
            this.grid.Location = new System.Drawing.Point(11, 10);
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(212, 123);
            this.grid.TabIndex = 0;
            this.grid.TabStop = false;
            this.grid.Text = "Grid";
            // 
            // snapToGridCheck
            // 
            this.snapToGridCheck.AutoSize = true;
            this.snapToGridCheck.Location = new System.Drawing.Point(83, 87);
            this.snapToGridCheck.Name = "snapToGridCheck";
            this.snapToGridCheck.Size = new System.Drawing.Size(89, 17);
            this.snapToGridCheck.TabIndex = 2;
            this.snapToGridCheck.Text = "Snap To Grid";
            this.snapToGridCheck.UseVisualStyleBackColor = true;
            this.snapToGridCheck.Visible = false;
            // 
            // unitV
            // 
            this.unitV.AutoSize = true;
            this.unitV.Location = new System.Drawing.Point(139, 64);
            this.unitV.Name = "unitV";
            this.unitV.Size = new System.Drawing.Size(23, 13);
            this.unitV.TabIndex = 5;
            this.unitV.Text = "mm";
            // 
            // unitH
            // 
            this.unitH.AutoSize = true;
            this.unitH.Location = new System.Drawing.Point(139, 28);
            this.unitH.Name = "unitH";
            this.unitH.Size = new System.Drawing.Size(23, 13);
            this.unitH.TabIndex = 4;
            this.unitH.Text = "mm";
            // 
            // verticalGrid
            // 
            this.verticalGrid.Location = new System.Drawing.Point(83, 60);
            this.verticalGrid.Name = "verticalGrid";
            this.verticalGrid.Size = new System.Drawing.Size(50, 20);
            this.verticalGrid.TabIndex = 3;
            // 
            // horizontalGrid
            // 
            this.horizontalGrid.Location = new System.Drawing.Point(83, 24);
            this.horizontalGrid.Name = "horizontalGrid";
            this.horizontalGrid.Size = new System.Drawing.Size(50, 20);
            this.horizontalGrid.TabIndex = 2;
            // 
            // VerticalLabel
            // 
            this.VerticalLabel.Location = new System.Drawing.Point(16, 64);
            this.VerticalLabel.Name = "VerticalLabel";
            this.VerticalLabel.Size = new System.Drawing.Size(67, 13);
            this.VerticalLabel.TabIndex = 1;
            this.VerticalLabel.Text = "Vertical:";
            this.VerticalLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // HorizontalLabel
            // 
            this.HorizontalLabel.Location = new System.Drawing.Point(17, 28);
            this.HorizontalLabel.Name = "HorizontalLabel";
            this.HorizontalLabel.Size = new System.Drawing.Size(67, 13);
            this.HorizontalLabel.TabIndex = 0;
            this.HorizontalLabel.Text = "Horizontal:";
            this.HorizontalLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBoxMarker);
            this.tabPage2.Controls.Add(this.labelNOTE);
            this.tabPage2.Controls.Add(this.galvoCB);
            this.tabPage2.Controls.Add(this.labelGalvo);
            this.tabPage2.Controls.Add(this.labelMM);
            this.tabPage2.Controls.Add(this.labelLens);
            this.tabPage2.Controls.Add(this.lensCB);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(489, 286);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Hardware Settings";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBoxMarker
            // 
            this.groupBoxMarker.Controls.Add(this.UFSeriesButton);
            this.groupBoxMarker.Controls.Add(this.UMSeriesButton);
            this.groupBoxMarker.Controls.Add(this.USeriesButton);
            this.groupBoxMarker.Location = new System.Drawing.Point(25, 6);
            this.groupBoxMarker.Name = "groupBoxMarker";
            this.groupBoxMarker.Size = new System.Drawing.Size(442, 77);
            this.groupBoxMarker.TabIndex = 6;
            this.groupBoxMarker.TabStop = false;
            this.groupBoxMarker.Text = "Marker System";
            // 
            // UFSeriesButton
            // 
            this.UFSeriesButton.AutoSize = true;
            this.UFSeriesButton.Location = new System.Drawing.Point(319, 35);
            this.UFSeriesButton.Name = "UFSeriesButton";
            this.UFSeriesButton.Size = new System.Drawing.Size(71, 17);
            this.UFSeriesButton.TabIndex = 2;
            this.UFSeriesButton.TabStop = true;
            this.UFSeriesButton.Text = "UF-Series";
            this.UFSeriesButton.UseVisualStyleBackColor = true;
            this.UFSeriesButton.CheckedChanged += new System.EventHandler(this.UFSeriesButton_CheckedChanged);
            // 
            // UMSeriesButton
            // 
            this.UMSeriesButton.AutoSize = true;
            this.UMSeriesButton.Location = new System.Drawing.Point(181, 35);
            this.UMSeriesButton.Name = "UMSeriesButton";
            this.UMSeriesButton.Size = new System.Drawing.Size(74, 17);
            this.UMSeriesButton.TabIndex = 1;
            this.UMSeriesButton.TabStop = true;
            this.UMSeriesButton.Text = "UM-Series";
            this.UMSeriesButton.UseVisualStyleBackColor = true;
            this.UMSeriesButton.CheckedChanged += new System.EventHandler(this.UMSeriesButton_CheckedChanged);
            // 
            // USeriesButton
            // 
            this.USeriesButton.AutoSize = true;
            this.USeriesButton.Location = new System.Drawing.Point(49, 35);
            this.USeriesButton.Name = "USeriesButton";
            this.USeriesButton.Size = new System.Drawing.Size(86, 17);
            this.USeriesButton.TabIndex = 0;
            this.USeriesButton.TabStop = true;
            this.USeriesButton.Text = "U/UG-Series";
            this.USeriesButton.UseVisualStyleBackColor = true;
            this.USeriesButton.CheckedChanged += new System.EventHandler(this.USeriesButton_CheckedChanged);
            // 
            // labelNOTE
            // 
            this.labelNOTE.Location = new System.Drawing.Point(22, 149);
            this.labelNOTE.Name = "labelNOTE";
            this.labelNOTE.Size = new System.Drawing.Size(427, 43);
            this.labelNOTE.TabIndex = 5;
            this.labelNOTE.Text = "NOTE:  Restarting the program is required for lens option to take effect.";
            // 
            // galvoCB
            // 
            this.galvoCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.galvoCB.FormattingEnabled = true;
            this.galvoCB.Items.AddRange(new object[] {
            "10",
            "12.5",
            "15",
            "20"});
            this.galvoCB.Location = new System.Drawing.Point(404, 114);
            this.galvoCB.Name = "galvoCB";
            this.galvoCB.Size = new System.Drawing.Size(63, 21);
            this.galvoCB.TabIndex = 4;
            this.galvoCB.Visible = false;
            // 
            // labelGalvo
            // 
            this.labelGalvo.Location = new System.Drawing.Point(312, 107);
            this.labelGalvo.Name = "labelGalvo";
            this.labelGalvo.Size = new System.Drawing.Size(93, 28);
            this.labelGalvo.TabIndex = 3;
            this.labelGalvo.Text = "Galvo Scanner\nAngle:";
            this.labelGalvo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelGalvo.Visible = false;
            // 
            // labelMM
            // 
            this.labelMM.AutoSize = true;
            this.labelMM.Location = new System.Drawing.Point(246, 117);
            this.labelMM.Name = "labelMM";
            this.labelMM.Size = new System.Drawing.Size(23, 13);
            this.labelMM.TabIndex = 2;
            this.labelMM.Text = "mm";
            // 
            // labelLens
            // 
            this.labelLens.Location = new System.Drawing.Point(6, 117);
            this.labelLens.Name = "labelLens";
            this.labelLens.Size = new System.Drawing.Size(123, 14);
            this.labelLens.TabIndex = 1;
            this.labelLens.Text = "F-Theta Lens:";
            this.labelLens.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lensCB
            // 
            this.lensCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lensCB.FormattingEnabled = true;
            this.lensCB.Location = new System.Drawing.Point(133, 114);
            this.lensCB.Name = "lensCB";
            this.lensCB.Size = new System.Drawing.Size(109, 21);
            this.lensCB.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.fourthPulseEdit);
            this.tabPage3.Controls.Add(this.thirdPulseEdit);
            this.tabPage3.Controls.Add(this.secondPulseEdit);
            this.tabPage3.Controls.Add(this.FourthPulse);
            this.tabPage3.Controls.Add(this.ThirdPulse);
            this.tabPage3.Controls.Add(this.SecondPulse);
            this.tabPage3.Controls.Add(this.firstPulseEdit);
            this.tabPage3.Controls.Add(this.FirstPulse);
            this.tabPage3.Controls.Add(this.markingTypeCB);
            this.tabPage3.Controls.Add(this.labelMarkingType);
            this.tabPage3.Controls.Add(this.firstPSCB);
            this.tabPage3.Controls.Add(this.speedUnitCB);
            this.tabPage3.Controls.Add(this.frequencyEdit);
            this.tabPage3.Controls.Add(this.stepSize);
            this.tabPage3.Controls.Add(this.labelQSW);
            this.tabPage3.Controls.Add(this.labelStep);
            this.tabPage3.Controls.Add(this.labelSpeedUnit);
            this.tabPage3.Controls.Add(this.speedEdit);
            this.tabPage3.Controls.Add(this.labelSpeed);
            this.tabPage3.Controls.Add(this.labelFirstPulse);
            this.tabPage3.Controls.Add(this.ldcurrentEdit);
            this.tabPage3.Controls.Add(this.labelPower);
            this.tabPage3.Controls.Add(this.multipulseEdit);
            this.tabPage3.Controls.Add(this.labelPulses);
            this.tabPage3.Controls.Add(this.multipassEdit);
            this.tabPage3.Controls.Add(this.labelPasses);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(489, 286);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Marking Default";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // fourthPulseEdit
            // 
            this.fourthPulseEdit.Location = new System.Drawing.Point(234, 201);
            this.fourthPulseEdit.Name = "fourthPulseEdit";
            this.fourthPulseEdit.Size = new System.Drawing.Size(42, 20);
            this.fourthPulseEdit.TabIndex = 29;
            this.fourthPulseEdit.Visible = false;
            // 
            // thirdPulseEdit
            // 
            this.thirdPulseEdit.Location = new System.Drawing.Point(147, 201);
            this.thirdPulseEdit.Name = "thirdPulseEdit";
            this.thirdPulseEdit.Size = new System.Drawing.Size(42, 20);
            this.thirdPulseEdit.TabIndex = 28;
            this.thirdPulseEdit.Visible = false;
            // 
            // secondPulseEdit
            // 
            this.secondPulseEdit.Location = new System.Drawing.Point(70, 201);
            this.secondPulseEdit.Name = "secondPulseEdit";
            this.secondPulseEdit.Size = new System.Drawing.Size(42, 20);
            this.secondPulseEdit.TabIndex = 27;
            this.secondPulseEdit.Visible = false;
            // 
            // FourthPulse
            // 
            this.FourthPulse.Location = new System.Drawing.Point(177, 203);
            this.FourthPulse.Name = "FourthPulse";
            this.FourthPulse.Size = new System.Drawing.Size(52, 14);
            this.FourthPulse.TabIndex = 26;
            this.FourthPulse.Text = "4th:";
            this.FourthPulse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FourthPulse.Visible = false;
            // 
            // ThirdPulse
            // 
            this.ThirdPulse.Location = new System.Drawing.Point(87, 203);
            this.ThirdPulse.Name = "ThirdPulse";
            this.ThirdPulse.Size = new System.Drawing.Size(52, 14);
            this.ThirdPulse.TabIndex = 25;
            this.ThirdPulse.Text = "3rd:";
            this.ThirdPulse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ThirdPulse.Visible = false;
            // 
            // SecondPulse
            // 
            this.SecondPulse.Location = new System.Drawing.Point(12, 207);
            this.SecondPulse.Name = "SecondPulse";
            this.SecondPulse.Size = new System.Drawing.Size(52, 14);
            this.SecondPulse.TabIndex = 24;
            this.SecondPulse.Text = "2nd:";
            this.SecondPulse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SecondPulse.Visible = false;
            // 
            // firstPulseEdit
            // 
            this.firstPulseEdit.Location = new System.Drawing.Point(158, 140);
            this.firstPulseEdit.Name = "firstPulseEdit";
            this.firstPulseEdit.Size = new System.Drawing.Size(42, 20);
            this.firstPulseEdit.TabIndex = 23;
            this.firstPulseEdit.Visible = false;
            // 
            // FirstPulse
            // 
            this.FirstPulse.Location = new System.Drawing.Point(33, 142);
            this.FirstPulse.Name = "FirstPulse";
            this.FirstPulse.Size = new System.Drawing.Size(125, 15);
            this.FirstPulse.TabIndex = 22;
            this.FirstPulse.Text = "Speed Adjustment (0-7):";
            this.FirstPulse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FirstPulse.Visible = false;
            // 
            // markingTypeCB
            // 
            this.markingTypeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.markingTypeCB.FormattingEnabled = true;
            this.markingTypeCB.Location = new System.Drawing.Point(158, 65);
            this.markingTypeCB.Name = "markingTypeCB";
            this.markingTypeCB.Size = new System.Drawing.Size(118, 21);
            this.markingTypeCB.TabIndex = 21;
            this.markingTypeCB.SelectedIndexChanged += new System.EventHandler(this.MarkingTypeChange);
            // 
            // labelMarkingType
            // 
            this.labelMarkingType.Location = new System.Drawing.Point(30, 65);
            this.labelMarkingType.Name = "labelMarkingType";
            this.labelMarkingType.Size = new System.Drawing.Size(128, 14);
            this.labelMarkingType.TabIndex = 20;
            this.labelMarkingType.Text = "Marking Type:";
            this.labelMarkingType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // firstPSCB
            // 
            this.firstPSCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.firstPSCB.FormattingEnabled = true;
            this.firstPSCB.Location = new System.Drawing.Point(158, 103);
            this.firstPSCB.Name = "firstPSCB";
            this.firstPSCB.Size = new System.Drawing.Size(118, 21);
            this.firstPSCB.TabIndex = 19;
            // 
            // speedUnitCB
            // 
            this.speedUnitCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.speedUnitCB.Enabled = false;
            this.speedUnitCB.FormattingEnabled = true;
            this.speedUnitCB.Location = new System.Drawing.Point(157, 28);
            this.speedUnitCB.Name = "speedUnitCB";
            this.speedUnitCB.Size = new System.Drawing.Size(118, 21);
            this.speedUnitCB.TabIndex = 18;
            // 
            // frequencyEdit
            // 
            this.frequencyEdit.Location = new System.Drawing.Point(387, 199);
            this.frequencyEdit.MaxLength = 4;
            this.frequencyEdit.Name = "frequencyEdit";
            this.frequencyEdit.Size = new System.Drawing.Size(51, 20);
            this.frequencyEdit.TabIndex = 17;
            // 
            // stepSize
            // 
            this.stepSize.Location = new System.Drawing.Point(387, 29);
            this.stepSize.MaxLength = 3;
            this.stepSize.Name = "stepSize";
            this.stepSize.Size = new System.Drawing.Size(51, 20);
            this.stepSize.TabIndex = 16;
            // 
            // labelQSW
            // 
            this.labelQSW.Location = new System.Drawing.Point(259, 202);
            this.labelQSW.Name = "labelQSW";
            this.labelQSW.Size = new System.Drawing.Size(125, 14);
            this.labelQSW.TabIndex = 15;
            this.labelQSW.Text = "Q-SW Frequency:";
            this.labelQSW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStep
            // 
            this.labelStep.Location = new System.Drawing.Point(281, 32);
            this.labelStep.Name = "labelStep";
            this.labelStep.Size = new System.Drawing.Size(105, 14);
            this.labelStep.TabIndex = 14;
            this.labelStep.Text = "Step Size:";
            this.labelStep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSpeedUnit
            // 
            this.labelSpeedUnit.Location = new System.Drawing.Point(30, 31);
            this.labelSpeedUnit.Name = "labelSpeedUnit";
            this.labelSpeedUnit.Size = new System.Drawing.Size(128, 14);
            this.labelSpeedUnit.TabIndex = 12;
            this.labelSpeedUnit.Text = "Speed Unit:";
            this.labelSpeedUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // speedEdit
            // 
            this.speedEdit.Location = new System.Drawing.Point(387, 63);
            this.speedEdit.MaxLength = 3;
            this.speedEdit.Name = "speedEdit";
            this.speedEdit.Size = new System.Drawing.Size(51, 20);
            this.speedEdit.TabIndex = 11;
            // 
            // labelSpeed
            // 
            this.labelSpeed.Location = new System.Drawing.Point(281, 66);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new System.Drawing.Size(105, 14);
            this.labelSpeed.TabIndex = 10;
            this.labelSpeed.Text = "Speed:";
            this.labelSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFirstPulse
            // 
            this.labelFirstPulse.Location = new System.Drawing.Point(2, 105);
            this.labelFirstPulse.Name = "labelFirstPulse";
            this.labelFirstPulse.Size = new System.Drawing.Size(158, 14);
            this.labelFirstPulse.TabIndex = 8;
            this.labelFirstPulse.Text = "First Pulse Suppression:";
            this.labelFirstPulse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ldcurrentEdit
            // 
            this.ldcurrentEdit.Location = new System.Drawing.Point(387, 165);
            this.ldcurrentEdit.MaxLength = 4;
            this.ldcurrentEdit.Name = "ldcurrentEdit";
            this.ldcurrentEdit.Size = new System.Drawing.Size(51, 20);
            this.ldcurrentEdit.TabIndex = 7;
            // 
            // labelPower
            // 
            this.labelPower.Location = new System.Drawing.Point(281, 168);
            this.labelPower.Name = "labelPower";
            this.labelPower.Size = new System.Drawing.Size(105, 14);
            this.labelPower.TabIndex = 6;
            this.labelPower.Text = "Power (%):";
            this.labelPower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // multipulseEdit
            // 
            this.multipulseEdit.Location = new System.Drawing.Point(387, 131);
            this.multipulseEdit.MaxLength = 3;
            this.multipulseEdit.Name = "multipulseEdit";
            this.multipulseEdit.Size = new System.Drawing.Size(51, 20);
            this.multipulseEdit.TabIndex = 5;
            this.multipulseEdit.TextChanged += new System.EventHandler(this.multipulseEdit_TextChanged);
            // 
            // labelPulses
            // 
            this.labelPulses.Location = new System.Drawing.Point(281, 134);
            this.labelPulses.Name = "labelPulses";
            this.labelPulses.Size = new System.Drawing.Size(105, 14);
            this.labelPulses.TabIndex = 4;
            this.labelPulses.Text = "Pulses:";
            this.labelPulses.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // multipassEdit
            // 
            this.multipassEdit.Location = new System.Drawing.Point(387, 97);
            this.multipassEdit.MaxLength = 2;
            this.multipassEdit.Name = "multipassEdit";
            this.multipassEdit.Size = new System.Drawing.Size(51, 20);
            this.multipassEdit.TabIndex = 3;
            // 
            // labelPasses
            // 
            this.labelPasses.Location = new System.Drawing.Point(281, 100);
            this.labelPasses.Name = "labelPasses";
            this.labelPasses.Size = new System.Drawing.Size(105, 14);
            this.labelPasses.TabIndex = 2;
            this.labelPasses.Text = "Passes:";
            this.labelPasses.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.autoZMovement);
            this.tabPage4.Controls.Add(this.highspeedCheckBox);
            this.tabPage4.Controls.Add(this.autoZLift);
            this.tabPage4.Controls.Add(this.groupBox2);
            this.tabPage4.Controls.Add(this.lensMisMatchedCheckBox);
            this.tabPage4.Controls.Add(this.enablePositionAfterMarkCheckBox);
            this.tabPage4.Controls.Add(this.autoCenteredImporting);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Controls.Add(this.disableUndoCheckBox);
            this.tabPage4.Controls.Add(this.autoSaveCheckBox);
            this.tabPage4.Controls.Add(this.uncheckObject);
            this.tabPage4.Controls.Add(this.groupBoxFont);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(489, 286);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Advance";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Visible = false;
            // 
            // autoZMovement
            // 
            this.autoZMovement.AutoSize = true;
            this.autoZMovement.Location = new System.Drawing.Point(335, 130);
            this.autoZMovement.Name = "autoZMovement";
            this.autoZMovement.Size = new System.Drawing.Size(115, 17);
            this.autoZMovement.TabIndex = 35;
            this.autoZMovement.Text = "Z Relative, Default";
            this.autoZMovement.UseVisualStyleBackColor = true;
            this.autoZMovement.Visible = false;
            // 
            // highspeedCheckBox
            // 
            this.highspeedCheckBox.AutoSize = true;
            this.highspeedCheckBox.Location = new System.Drawing.Point(261, 178);
            this.highspeedCheckBox.Name = "highspeedCheckBox";
            this.highspeedCheckBox.Size = new System.Drawing.Size(82, 17);
            this.highspeedCheckBox.TabIndex = 34;
            this.highspeedCheckBox.Text = "High-Speed";
            this.highspeedCheckBox.UseVisualStyleBackColor = true;
            // 
            // autoZLift
            // 
            this.autoZLift.AutoSize = true;
            this.autoZLift.Location = new System.Drawing.Point(261, 130);
            this.autoZLift.Name = "autoZLift";
            this.autoZLift.Size = new System.Drawing.Size(75, 17);
            this.autoZLift.TabIndex = 33;
            this.autoZLift.Text = "Auto Z Lift";
            this.autoZLift.UseVisualStyleBackColor = true;
            this.autoZLift.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.alignmentYComboBox);
            this.groupBox2.Controls.Add(this.alignmentXComboBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(10, 133);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(242, 62);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Default Alignment";
            // 
            // alignmentYComboBox
            // 
            this.alignmentYComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alignmentYComboBox.FormattingEnabled = true;
            this.alignmentYComboBox.Items.AddRange(new object[] {
            "Top",
            "Middle",
            "Bottom"});
            this.alignmentYComboBox.Location = new System.Drawing.Point(145, 26);
            this.alignmentYComboBox.Name = "alignmentYComboBox";
            this.alignmentYComboBox.Size = new System.Drawing.Size(91, 21);
            this.alignmentYComboBox.TabIndex = 3;
            // 
            // alignmentXComboBox
            // 
            this.alignmentXComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alignmentXComboBox.FormattingEnabled = true;
            this.alignmentXComboBox.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.alignmentXComboBox.Location = new System.Drawing.Point(27, 26);
            this.alignmentXComboBox.Name = "alignmentXComboBox";
            this.alignmentXComboBox.Size = new System.Drawing.Size(91, 21);
            this.alignmentXComboBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(124, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Y:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "X:";
            // 
            // lensMisMatchedCheckBox
            // 
            this.lensMisMatchedCheckBox.AutoSize = true;
            this.lensMisMatchedCheckBox.Location = new System.Drawing.Point(261, 105);
            this.lensMisMatchedCheckBox.Name = "lensMisMatchedCheckBox";
            this.lensMisMatchedCheckBox.Size = new System.Drawing.Size(218, 17);
            this.lensMisMatchedCheckBox.TabIndex = 31;
            this.lensMisMatchedCheckBox.Text = "Warning Message When Lens Mismatch";
            this.lensMisMatchedCheckBox.UseVisualStyleBackColor = true;
            // 
            // enablePositionAfterMarkCheckBox
            // 
            this.enablePositionAfterMarkCheckBox.AutoSize = true;
            this.enablePositionAfterMarkCheckBox.Location = new System.Drawing.Point(261, 81);
            this.enablePositionAfterMarkCheckBox.Name = "enablePositionAfterMarkCheckBox";
            this.enablePositionAfterMarkCheckBox.Size = new System.Drawing.Size(151, 17);
            this.enablePositionAfterMarkCheckBox.TabIndex = 30;
            this.enablePositionAfterMarkCheckBox.Text = "Enable Position After Mark";
            this.enablePositionAfterMarkCheckBox.UseVisualStyleBackColor = true;
            // 
            // autoCenteredImporting
            // 
            this.autoCenteredImporting.AutoSize = true;
            this.autoCenteredImporting.Location = new System.Drawing.Point(261, 33);
            this.autoCenteredImporting.Name = "autoCenteredImporting";
            this.autoCenteredImporting.Size = new System.Drawing.Size(140, 17);
            this.autoCenteredImporting.TabIndex = 4;
            this.autoCenteredImporting.Text = "Auto Centered Importing";
            this.autoCenteredImporting.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.scriptFolderBrowseButton);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.scriptFolderTextBox);
            this.groupBox1.Controls.Add(this.scriptVersion1);
            this.groupBox1.Controls.Add(this.scriptVersion2);
            this.groupBox1.Location = new System.Drawing.Point(10, 201);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(469, 72);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Script";
            // 
            // scriptFolderBrowseButton
            // 
            this.scriptFolderBrowseButton.Location = new System.Drawing.Point(388, 14);
            this.scriptFolderBrowseButton.Name = "scriptFolderBrowseButton";
            this.scriptFolderBrowseButton.Size = new System.Drawing.Size(75, 23);
            this.scriptFolderBrowseButton.TabIndex = 4;
            this.scriptFolderBrowseButton.Text = "Browse...";
            this.scriptFolderBrowseButton.UseVisualStyleBackColor = true;
            this.scriptFolderBrowseButton.Click += new System.EventHandler(this.scriptFolderBrowseButton_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(109, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Script Folder:";
            // 
            // scriptFolderTextBox
            // 
            this.scriptFolderTextBox.Location = new System.Drawing.Point(112, 42);
            this.scriptFolderTextBox.Name = "scriptFolderTextBox";
            this.scriptFolderTextBox.Size = new System.Drawing.Size(351, 20);
            this.scriptFolderTextBox.TabIndex = 2;
            // 
            // scriptVersion1
            // 
            this.scriptVersion1.AutoSize = true;
            this.scriptVersion1.Location = new System.Drawing.Point(18, 20);
            this.scriptVersion1.Name = "scriptVersion1";
            this.scriptVersion1.Size = new System.Drawing.Size(69, 17);
            this.scriptVersion1.TabIndex = 1;
            this.scriptVersion1.TabStop = true;
            this.scriptVersion1.Text = "Version 1";
            this.scriptVersion1.UseVisualStyleBackColor = true;
            // 
            // scriptVersion2
            // 
            this.scriptVersion2.AutoSize = true;
            this.scriptVersion2.Location = new System.Drawing.Point(18, 45);
            this.scriptVersion2.Name = "scriptVersion2";
            this.scriptVersion2.Size = new System.Drawing.Size(69, 17);
            this.scriptVersion2.TabIndex = 0;
            this.scriptVersion2.TabStop = true;
            this.scriptVersion2.Text = "Version 2";
            this.scriptVersion2.UseVisualStyleBackColor = true;
            // 
            // disableUndoCheckBox
            // 
            this.disableUndoCheckBox.AutoSize = true;
            this.disableUndoCheckBox.Location = new System.Drawing.Point(261, 57);
            this.disableUndoCheckBox.Name = "disableUndoCheckBox";
            this.disableUndoCheckBox.Size = new System.Drawing.Size(90, 17);
            this.disableUndoCheckBox.TabIndex = 5;
            this.disableUndoCheckBox.Text = "Disable Undo";
            this.disableUndoCheckBox.UseVisualStyleBackColor = true;
            // 
            // autoSaveCheckBox
            // 
            this.autoSaveCheckBox.AutoSize = true;
            this.autoSaveCheckBox.Location = new System.Drawing.Point(261, 154);
            this.autoSaveCheckBox.Name = "autoSaveCheckBox";
            this.autoSaveCheckBox.Size = new System.Drawing.Size(123, 17);
            this.autoSaveCheckBox.TabIndex = 4;
            this.autoSaveCheckBox.Text = "Autosave After Mark";
            this.autoSaveCheckBox.UseVisualStyleBackColor = true;
            this.autoSaveCheckBox.Visible = false;
            // 
            // uncheckObject
            // 
            this.uncheckObject.AutoSize = true;
            this.uncheckObject.Location = new System.Drawing.Point(261, 9);
            this.uncheckObject.Name = "uncheckObject";
            this.uncheckObject.Size = new System.Drawing.Size(134, 17);
            this.uncheckObject.TabIndex = 3;
            this.uncheckObject.Text = "Show Uncheck Object";
            this.uncheckObject.UseVisualStyleBackColor = true;
            // 
            // groupBoxFont
            // 
            this.groupBoxFont.Controls.Add(this.defaultFontPointCheck);
            this.groupBoxFont.Controls.Add(this.defaultFontSize);
            this.groupBoxFont.Controls.Add(this.labelSize);
            this.groupBoxFont.Controls.Add(this.labelName);
            this.groupBoxFont.Controls.Add(this.defaultFontCombo);
            this.groupBoxFont.Location = new System.Drawing.Point(10, 3);
            this.groupBoxFont.Name = "groupBoxFont";
            this.groupBoxFont.Size = new System.Drawing.Size(242, 125);
            this.groupBoxFont.TabIndex = 2;
            this.groupBoxFont.TabStop = false;
            this.groupBoxFont.Text = "Default Font";
            // 
            // defaultFontPointCheck
            // 
            this.defaultFontPointCheck.AutoSize = true;
            this.defaultFontPointCheck.Location = new System.Drawing.Point(33, 86);
            this.defaultFontPointCheck.Name = "defaultFontPointCheck";
            this.defaultFontPointCheck.Size = new System.Drawing.Size(196, 17);
            this.defaultFontPointCheck.TabIndex = 4;
            this.defaultFontPointCheck.Text = "Font Height in \"Point\" Measurement";
            this.defaultFontPointCheck.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.defaultFontPointCheck.UseVisualStyleBackColor = true;
            // 
            // defaultFontSize
            // 
            this.defaultFontSize.Location = new System.Drawing.Point(68, 51);
            this.defaultFontSize.Name = "defaultFontSize";
            this.defaultFontSize.Size = new System.Drawing.Size(72, 20);
            this.defaultFontSize.TabIndex = 3;
            // 
            // labelSize
            // 
            this.labelSize.Location = new System.Drawing.Point(6, 54);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(57, 17);
            this.labelSize.TabIndex = 2;
            this.labelSize.Text = "Size:";
            this.labelSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(9, 26);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(54, 19);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "Name:";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // defaultFontCombo
            // 
            this.defaultFontCombo.DropDownHeight = 150;
            this.defaultFontCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.defaultFontCombo.FormattingEnabled = true;
            this.defaultFontCombo.IntegralHeight = false;
            this.defaultFontCombo.ItemHeight = 13;
            this.defaultFontCombo.Location = new System.Drawing.Point(68, 24);
            this.defaultFontCombo.Name = "defaultFontCombo";
            this.defaultFontCombo.Size = new System.Drawing.Size(161, 21);
            this.defaultFontCombo.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBoxAdjust);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(489, 286);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Calibration";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBoxAdjust
            // 
            this.groupBoxAdjust.Controls.Add(this.yOffsetTextBox);
            this.groupBoxAdjust.Controls.Add(this.xOffsetTextBox);
            this.groupBoxAdjust.Controls.Add(this.labelY);
            this.groupBoxAdjust.Controls.Add(this.labelX);
            this.groupBoxAdjust.Location = new System.Drawing.Point(12, 12);
            this.groupBoxAdjust.Name = "groupBoxAdjust";
            this.groupBoxAdjust.Size = new System.Drawing.Size(467, 106);
            this.groupBoxAdjust.TabIndex = 0;
            this.groupBoxAdjust.TabStop = false;
            this.groupBoxAdjust.Text = "Center Adjustment";
            // 
            // yOffsetTextBox
            // 
            this.yOffsetTextBox.Location = new System.Drawing.Point(155, 58);
            this.yOffsetTextBox.Name = "yOffsetTextBox";
            this.yOffsetTextBox.Size = new System.Drawing.Size(41, 20);
            this.yOffsetTextBox.TabIndex = 3;
            // 
            // xOffsetTextBox
            // 
            this.xOffsetTextBox.Location = new System.Drawing.Point(155, 32);
            this.xOffsetTextBox.Name = "xOffsetTextBox";
            this.xOffsetTextBox.Size = new System.Drawing.Size(41, 20);
            this.xOffsetTextBox.TabIndex = 2;
            // 
            // labelY
            // 
            this.labelY.Location = new System.Drawing.Point(39, 61);
            this.labelY.Name = "labelY";
            this.labelY.Size = new System.Drawing.Size(110, 14);
            this.labelY.TabIndex = 1;
            this.labelY.Text = "Y Offset:";
            this.labelY.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelX
            // 
            this.labelX.Location = new System.Drawing.Point(39, 32);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(110, 14);
            this.labelX.TabIndex = 0;
            this.labelX.Text = "X Offset:";
            this.labelX.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.class4Button);
            this.tabPage6.Controls.Add(this.class1Button);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(489, 286);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Enclosure Type";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // class4Button
            // 
            this.class4Button.AutoSize = true;
            this.class4Button.Location = new System.Drawing.Point(74, 71);
            this.class4Button.Name = "class4Button";
            this.class4Button.Size = new System.Drawing.Size(59, 17);
            this.class4Button.TabIndex = 1;
            this.class4Button.TabStop = true;
            this.class4Button.Text = "Class 4";
            this.class4Button.UseVisualStyleBackColor = true;
            // 
            // class1Button
            // 
            this.class1Button.AutoSize = true;
            this.class1Button.Location = new System.Drawing.Point(74, 33);
            this.class1Button.Name = "class1Button";
            this.class1Button.Size = new System.Drawing.Size(59, 17);
            this.class1Button.TabIndex = 0;
            this.class1Button.TabStop = true;
            this.class1Button.Text = "Class 1";
            this.class1Button.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label5);
            this.tabPage8.Controls.Add(this.label6);
            this.tabPage8.Controls.Add(this.label7);
            this.tabPage8.Controls.Add(this.label8);
            this.tabPage8.Controls.Add(this.fps2Pulse4);
            this.tabPage8.Controls.Add(this.label13);
            this.tabPage8.Controls.Add(this.fps2Pulse3);
            this.tabPage8.Controls.Add(this.label12);
            this.tabPage8.Controls.Add(this.fps2Pulse2);
            this.tabPage8.Controls.Add(this.label11);
            this.tabPage8.Controls.Add(this.fps2Pulse1);
            this.tabPage8.Controls.Add(this.label10);
            this.tabPage8.Controls.Add(this.fps2Delay2);
            this.tabPage8.Controls.Add(this.label9);
            this.tabPage8.Controls.Add(this.fps1Pulse4);
            this.tabPage8.Controls.Add(this.fps1Pulse3);
            this.tabPage8.Controls.Add(this.fps1Pulse2);
            this.tabPage8.Controls.Add(this.fps1Pulse1);
            this.tabPage8.Controls.Add(this.fps1Delay1);
            this.tabPage8.Controls.Add(this.label4);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(489, 286);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "FPS";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 184);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "Pulse 4:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(38, 148);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "Pulse 3:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(38, 111);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "Pulse 2:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(38, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Pulse 1:";
            // 
            // fps2Pulse4
            // 
            this.fps2Pulse4.Location = new System.Drawing.Point(310, 181);
            this.fps2Pulse4.Name = "fps2Pulse4";
            this.fps2Pulse4.Size = new System.Drawing.Size(100, 20);
            this.fps2Pulse4.TabIndex = 19;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(258, 185);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 13);
            this.label13.TabIndex = 18;
            this.label13.Text = "Pulse 4:";
            // 
            // fps2Pulse3
            // 
            this.fps2Pulse3.Location = new System.Drawing.Point(310, 145);
            this.fps2Pulse3.Name = "fps2Pulse3";
            this.fps2Pulse3.Size = new System.Drawing.Size(100, 20);
            this.fps2Pulse3.TabIndex = 17;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(258, 149);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 13);
            this.label12.TabIndex = 16;
            this.label12.Text = "Pulse 3:";
            // 
            // fps2Pulse2
            // 
            this.fps2Pulse2.Location = new System.Drawing.Point(310, 108);
            this.fps2Pulse2.Name = "fps2Pulse2";
            this.fps2Pulse2.Size = new System.Drawing.Size(100, 20);
            this.fps2Pulse2.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(258, 112);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "Pulse 2:";
            // 
            // fps2Pulse1
            // 
            this.fps2Pulse1.Location = new System.Drawing.Point(310, 73);
            this.fps2Pulse1.Name = "fps2Pulse1";
            this.fps2Pulse1.Size = new System.Drawing.Size(100, 20);
            this.fps2Pulse1.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(258, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Pulse 1:";
            // 
            // fps2Delay2
            // 
            this.fps2Delay2.Location = new System.Drawing.Point(310, 38);
            this.fps2Delay2.Name = "fps2Delay2";
            this.fps2Delay2.Size = new System.Drawing.Size(100, 20);
            this.fps2Delay2.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(258, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Delay 2:";
            // 
            // fps1Pulse4
            // 
            this.fps1Pulse4.Location = new System.Drawing.Point(90, 181);
            this.fps1Pulse4.Name = "fps1Pulse4";
            this.fps1Pulse4.Size = new System.Drawing.Size(100, 20);
            this.fps1Pulse4.TabIndex = 9;
            // 
            // fps1Pulse3
            // 
            this.fps1Pulse3.Location = new System.Drawing.Point(90, 145);
            this.fps1Pulse3.Name = "fps1Pulse3";
            this.fps1Pulse3.Size = new System.Drawing.Size(100, 20);
            this.fps1Pulse3.TabIndex = 7;
            // 
            // fps1Pulse2
            // 
            this.fps1Pulse2.Location = new System.Drawing.Point(90, 108);
            this.fps1Pulse2.Name = "fps1Pulse2";
            this.fps1Pulse2.Size = new System.Drawing.Size(100, 20);
            this.fps1Pulse2.TabIndex = 5;
            // 
            // fps1Pulse1
            // 
            this.fps1Pulse1.Location = new System.Drawing.Point(90, 73);
            this.fps1Pulse1.Name = "fps1Pulse1";
            this.fps1Pulse1.Size = new System.Drawing.Size(100, 20);
            this.fps1Pulse1.TabIndex = 3;
            // 
            // fps1Delay1
            // 
            this.fps1Delay1.Location = new System.Drawing.Point(90, 38);
            this.fps1Delay1.Name = "fps1Delay1";
            this.fps1Delay1.Size = new System.Drawing.Size(100, 20);
            this.fps1Delay1.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Delay 1:";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.UseUserSettingCheck);
            this.tabPage7.Controls.Add(this.txtBidirectionDelay);
            this.tabPage7.Controls.Add(this.label1);
            this.tabPage7.Controls.Add(this.txtStepPeriod);
            this.tabPage7.Controls.Add(this.StepPeriod);
            this.tabPage7.Controls.Add(this.txtDutySet);
            this.tabPage7.Controls.Add(this.DutySet);
            this.tabPage7.Controls.Add(this.txtLaserStopDelay);
            this.tabPage7.Controls.Add(this.LaserStopDelay);
            this.tabPage7.Controls.Add(this.txtLaserStartDelay);
            this.tabPage7.Controls.Add(this.LaserStartDelay);
            this.tabPage7.Controls.Add(this.txtMarkDelay);
            this.tabPage7.Controls.Add(this.MarkDelay);
            this.tabPage7.Controls.Add(this.txtPolyDelay);
            this.tabPage7.Controls.Add(this.PolyDelay);
            this.tabPage7.Controls.Add(this.txtJumpDelay);
            this.tabPage7.Controls.Add(this.JumpDelay);
            this.tabPage7.Controls.Add(this.txtJumpStepSize);
            this.tabPage7.Controls.Add(this.JumpStepSize);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(489, 286);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Delay for Vector";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // UseUserSettingCheck
            // 
            this.UseUserSettingCheck.AutoSize = true;
            this.UseUserSettingCheck.Location = new System.Drawing.Point(276, 183);
            this.UseUserSettingCheck.Name = "UseUserSettingCheck";
            this.UseUserSettingCheck.Size = new System.Drawing.Size(111, 17);
            this.UseUserSettingCheck.TabIndex = 2;
            this.UseUserSettingCheck.Text = "Use User Settings";
            this.UseUserSettingCheck.UseVisualStyleBackColor = true;
            // 
            // txtBidirectionDelay
            // 
            this.txtBidirectionDelay.Location = new System.Drawing.Point(115, 180);
            this.txtBidirectionDelay.Name = "txtBidirectionDelay";
            this.txtBidirectionDelay.Size = new System.Drawing.Size(100, 20);
            this.txtBidirectionDelay.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 183);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bidirection Delay:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtStepPeriod
            // 
            this.txtStepPeriod.Location = new System.Drawing.Point(348, 144);
            this.txtStepPeriod.Name = "txtStepPeriod";
            this.txtStepPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtStepPeriod.TabIndex = 1;
            // 
            // StepPeriod
            // 
            this.StepPeriod.Location = new System.Drawing.Point(227, 147);
            this.StepPeriod.Name = "StepPeriod";
            this.StepPeriod.Size = new System.Drawing.Size(114, 17);
            this.StepPeriod.TabIndex = 0;
            this.StepPeriod.Text = "Step Period:";
            this.StepPeriod.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDutySet
            // 
            this.txtDutySet.Location = new System.Drawing.Point(348, 106);
            this.txtDutySet.Name = "txtDutySet";
            this.txtDutySet.Size = new System.Drawing.Size(100, 20);
            this.txtDutySet.TabIndex = 1;
            // 
            // DutySet
            // 
            this.DutySet.Location = new System.Drawing.Point(224, 109);
            this.DutySet.Name = "DutySet";
            this.DutySet.Size = new System.Drawing.Size(117, 17);
            this.DutySet.TabIndex = 0;
            this.DutySet.Text = "Duty Set:";
            this.DutySet.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtLaserStopDelay
            // 
            this.txtLaserStopDelay.Location = new System.Drawing.Point(348, 69);
            this.txtLaserStopDelay.Name = "txtLaserStopDelay";
            this.txtLaserStopDelay.Size = new System.Drawing.Size(100, 20);
            this.txtLaserStopDelay.TabIndex = 1;
            // 
            // LaserStopDelay
            // 
            this.LaserStopDelay.Location = new System.Drawing.Point(222, 72);
            this.LaserStopDelay.Name = "LaserStopDelay";
            this.LaserStopDelay.Size = new System.Drawing.Size(120, 17);
            this.LaserStopDelay.TabIndex = 0;
            this.LaserStopDelay.Text = "Laser Stop Delay:";
            this.LaserStopDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtLaserStartDelay
            // 
            this.txtLaserStartDelay.Location = new System.Drawing.Point(348, 34);
            this.txtLaserStartDelay.Name = "txtLaserStartDelay";
            this.txtLaserStartDelay.Size = new System.Drawing.Size(100, 20);
            this.txtLaserStartDelay.TabIndex = 1;
            // 
            // LaserStartDelay
            // 
            this.LaserStartDelay.Location = new System.Drawing.Point(221, 37);
            this.LaserStartDelay.Name = "LaserStartDelay";
            this.LaserStartDelay.Size = new System.Drawing.Size(120, 17);
            this.LaserStartDelay.TabIndex = 0;
            this.LaserStartDelay.Text = "Laser Start Delay:";
            this.LaserStartDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMarkDelay
            // 
            this.txtMarkDelay.Location = new System.Drawing.Point(115, 144);
            this.txtMarkDelay.Name = "txtMarkDelay";
            this.txtMarkDelay.Size = new System.Drawing.Size(100, 20);
            this.txtMarkDelay.TabIndex = 1;
            // 
            // MarkDelay
            // 
            this.MarkDelay.Location = new System.Drawing.Point(14, 147);
            this.MarkDelay.Name = "MarkDelay";
            this.MarkDelay.Size = new System.Drawing.Size(95, 13);
            this.MarkDelay.TabIndex = 0;
            this.MarkDelay.Text = "Mark Delay:";
            this.MarkDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPolyDelay
            // 
            this.txtPolyDelay.Location = new System.Drawing.Point(115, 106);
            this.txtPolyDelay.Name = "txtPolyDelay";
            this.txtPolyDelay.Size = new System.Drawing.Size(100, 20);
            this.txtPolyDelay.TabIndex = 1;
            // 
            // PolyDelay
            // 
            this.PolyDelay.Location = new System.Drawing.Point(14, 109);
            this.PolyDelay.Name = "PolyDelay";
            this.PolyDelay.Size = new System.Drawing.Size(95, 13);
            this.PolyDelay.TabIndex = 0;
            this.PolyDelay.Text = "Poly Delay:";
            this.PolyDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtJumpDelay
            // 
            this.txtJumpDelay.Location = new System.Drawing.Point(115, 69);
            this.txtJumpDelay.Name = "txtJumpDelay";
            this.txtJumpDelay.Size = new System.Drawing.Size(100, 20);
            this.txtJumpDelay.TabIndex = 1;
            // 
            // JumpDelay
            // 
            this.JumpDelay.Location = new System.Drawing.Point(14, 72);
            this.JumpDelay.Name = "JumpDelay";
            this.JumpDelay.Size = new System.Drawing.Size(95, 13);
            this.JumpDelay.TabIndex = 0;
            this.JumpDelay.Text = "Jump Delay:";
            this.JumpDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtJumpStepSize
            // 
            this.txtJumpStepSize.Location = new System.Drawing.Point(115, 34);
            this.txtJumpStepSize.Name = "txtJumpStepSize";
            this.txtJumpStepSize.Size = new System.Drawing.Size(100, 20);
            this.txtJumpStepSize.TabIndex = 1;
            // 
            // JumpStepSize
            // 
            this.JumpStepSize.Location = new System.Drawing.Point(14, 37);
            this.JumpStepSize.Name = "JumpStepSize";
            this.JumpStepSize.Size = new System.Drawing.Size(95, 17);
            this.JumpStepSize.TabIndex = 0;
            this.JumpStepSize.Text = "Jump Step Size:";
            this.JumpStepSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(434, 330);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 27);
            this.buttonApply.TabIndex = 1;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.apply_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(325, 330);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 27);
            this.button2.TabIndex = 2;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button3.Location = new System.Drawing.Point(216, 330);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 27);
            this.button3.TabIndex = 3;
            this.button3.Text = "OK";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.ok_Click);
            // 
            // CPreferencesDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 371);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CPreferencesDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preferences";
            this.Shown += new System.EventHandler(this.CPreferencesDlg_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBoxLan.ResumeLayout(false);
            this.groupBoxLan.PerformLayout();
            this.measurement.ResumeLayout(false);
            this.measurement.PerformLayout();
            this.grid.ResumeLayout(false);
            this.grid.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBoxMarker.ResumeLayout(false);
            this.groupBoxMarker.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxFont.ResumeLayout(false);
            this.groupBoxFont.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBoxAdjust.ResumeLayout(false);
            this.groupBoxAdjust.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.ResumeLayout(false);

		}
        #endregion
		
		#region Events

        /// <summary>
        /// Apply changes when Apply button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void apply_Click(object sender, System.EventArgs e)
		{
            // Changes are written first and the repaint is requested afterward, so the parent
            // redraws with the new settings. The null rectangle and 1 are passed through to
            // Module1.InvalidateRect unchanged.
            ApplyChanges();
            Module1.InvalidateRect(*(int*)((byte*)mParentWnd + 32), null, 1);
        }
        
        /// <summary>
        /// Shown event: the record is read into the fields once, when the dialog first comes up
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>       
        private void CPreferencesDlg_Shown(object sender, EventArgs e)
		{
            string unit;
            // Any value other than RULER_INCHES is shown as millimetres.
            if (m_Measurements == SWProEnums.RulerMeasurement.RULER_INCHES)   // in inches
            {
                unit = "inches";
                inchButton.Checked = true;                
            }
            else
            {
                unit = "mm";
                milimeterButton.Checked = true;               
            }

            PopulateListBoxWithFonts();

            unitV.Text			  = unit;
            unitH.Text            = unit;

            // Byte flags in the record map to checkboxes: zero clears the box and any nonzero
            // value checks it.
            enablePositionAfterMarkCheckBox.Checked = *((byte*)prefData + 133) == 0? false: true;

            defaultFontSize.Text = Convert.ToString( (*(float*)((byte*)prefData + 80)) );
            defaultFontPointCheck.Checked = *((byte*)prefData + 84) == 0 ? false : true;

            // The four pulse fields are consecutive ints at offsets 60, 64, 68 and 72.
            firstPulseEdit.Text   = Convert.ToString(*(int*)((byte*)prefData + 60));
            secondPulseEdit.Text  = Convert.ToString(*(int*)((byte*)prefData + 64));  
            thirdPulseEdit.Text   = Convert.ToString(*(int*)((byte*)prefData + 68));  
            fourthPulseEdit.Text  = Convert.ToString(*(int*)((byte*)prefData + 72));  

            // The horizontal grid is the float at offset 0 and the vertical grid is the float at
            // offset 4.
            horizontalGrid.Text	  = Convert.ToString(*(float*)prefData);
            verticalGrid.Text     = Convert.ToString(*(float*)((byte*)prefData + 4));

            // The stored marking type is one-based while the combo index is zero-based, so a
            // stored 1 selects index 0. Setting SelectedIndex raises MarkingTypeChange, which sets
            // the enabled state of the frequency, pulse and step boxes.
            markingTypeCB.SelectedIndex = *(int*)((byte*)prefData + 12) - 1;
            // These ints are used directly as combo indexes, so a stored value outside a combo's
            // item range throws here.
            lensCB.SelectedIndex       = *(int*)((byte*)prefData + 16);
            galvoCB.SelectedIndex       = *(int*)((byte*)prefData + 20);
            speedUnitCB.SelectedIndex     = *(int*)((byte*)prefData + 24);
            firstPSCB.SelectedIndex       = *(int*)((byte*)prefData + 28);

            snapToGridCheck.Checked = *((byte*)prefData + 56) == 0 ? false : true;
            positionOptionCheck.Checked = *((byte*)prefData + 57) == 0 ? false : true;
           
            ldcurrentEdit.Text    = Convert.ToString(*(float*)((byte*)prefData + 48));            
            speedEdit.Text        = Convert.ToString(*(int*)((byte*)prefData + 32));
            // Setting this text after the marking type raises multipulseEdit_TextChanged, which
            // may re-enable or disable the frequency box set by MarkingTypeChange. The order of
            // these two steps decides the box's final state.
            multipulseEdit.Text   = Convert.ToString(*(int*)((byte*)prefData + 36));
            multipassEdit.Text    = Convert.ToString(*(int*)((byte*)prefData + 40));
            frequencyEdit.Text    = Convert.ToString(*(float*)((byte*)prefData + 52));
            stepSize.Text         = Convert.ToString(*(int*)((byte*)prefData + 44));  

            // The int at offset 112 also selects the marker-series button further down. A value of
            // 2 gives the Q-SW label text PREFERENCE_6, and any other value gives PREFERENCE_5.
            if (*((int*)((byte*)prefData + 112)) == 2)
            {
                SetLocalizedText(labelQSW, SWProLanguageStrings.PREFERENCE_6);
            }
            else
            {
                SetLocalizedText(labelQSW, SWProLanguageStrings.PREFERENCE_5);
            }

            // A value of 1 disables the LAN option, matching UMSeriesButton_CheckedChanged.
            if (*((int*)((byte*)prefData + 112)) == 1)// usb only
            {
                radioButtonLAN.Enabled = false;
                textBoxLanIP.Enabled = false;
            }
            else
            {
                radioButtonLAN.Enabled = true;
                textBoxLanIP.Enabled = true;
            }
            
            xOffsetTextBox.Text = Convert.ToString(*(float*)((byte*)prefData + 88));
            yOffsetTextBox.Text = Convert.ToString(*(float*)((byte*)prefData + 92));
            
            // One byte drives both radio buttons, so exactly one of USB and LAN ends up checked.
            radioButtonLAN.Checked = *((byte*)prefData + 104) == 0 ? false : true;
            radioButtonUSB.Checked = *((byte*)prefData + 104) == 0 ? true : false;
            // The IP text is not stored inline. The uint at offset 100 is treated as the address
            // of a narrow-character string, and that string is read.
            textBoxLanIP.Text = Venn26Functions.GetNarrowCharString((byte*)*(uint*)((byte*)prefData + 100));

            // An int of zero selects Class 1, and any other value selects Class 4.
            if ((*(int*)((byte*)prefData + 108)) == 0)
            {
                class1Button.Checked = true; 
            }
            else
            {
                class4Button.Checked = true; 
            }

            // Checking a series button raises its CheckedChanged handler, which sets the Q-SW
            // label and LAN enablement again to the same outcome as the code above.
            if (*(int*)((byte*)prefData + 112) == 2)
            {
                UFSeriesButton.Checked = true;
            }
            else if (*(int*)((byte*)prefData + 112) == 1)
            {
                UMSeriesButton.Checked = true;
            }
            else
            {
                USeriesButton.Checked = true;
            }

            // Only a stored 1 selects script version 1; every other value selects version 2.
            if (*(int*)((byte*)prefData + 120) == 1)
            {
                scriptVersion1.Checked = true;
            }
            else
            {
                scriptVersion2.Checked = true;
            }

            disableUndoCheckBox.Checked = *((byte*)prefData + 124) == 0 ? false : true;
            autoSaveCheckBox.Checked = *((byte*)prefData + 125) == 0 ? false : true;
            lensMisMatchedCheckBox.Checked = *((byte*)prefData + 132) == 0 ? false : true;
            uncheckObject.Checked = *((byte*)prefData + 116) == 0 ? false : true;
            autoCenteredImporting.Checked = *((byte*)prefData + 117) == 0 ? false : true;

            autoZLift.Checked = *((byte*)prefData + 126) == 0 ? false : true;
            // Unlike the byte flags around it, this setting is read as a four-byte int at offset
            // 128.
            autoZMovement.Checked = *((int*)((byte*)prefData + 128)) == 0 ? false : true;

            // The vector delay settings are nine consecutive ints from offset 188 to 220.
            txtJumpStepSize.Text = Convert.ToString(*(int*)((byte*)prefData + 188));
            txtJumpDelay.Text = Convert.ToString(*(int*)((byte*)prefData + 192));
            txtPolyDelay.Text = Convert.ToString(*(int*)((byte*)prefData + 196));
            txtMarkDelay.Text = Convert.ToString(*(int*)((byte*)prefData + 200));
            txtLaserStartDelay.Text = Convert.ToString(*(int*)((byte*)prefData + 204));
            txtLaserStopDelay.Text = Convert.ToString(*(int*)((byte*)prefData + 208));
            txtDutySet.Text = Convert.ToString(*(int*)((byte*)prefData + 212));
            txtStepPeriod.Text = Convert.ToString(*(int*)((byte*)prefData + 216));
            txtBidirectionDelay.Text = Convert.ToString(*(int*)((byte*)prefData + 220));

            // Alignment ints index three-item lists, so 0 to 2 give Left/Center/Right and
            // Top/Middle/Bottom.
            alignmentXComboBox.SelectedIndex = *((int*)((byte*)prefData + 136));
            alignmentYComboBox.SelectedIndex = *((int*)((byte*)prefData + 140));

            // The FPS values are ten consecutive ints from offset 144 to 180, five for each group.
            fps1Delay1.Text = Convert.ToString(*(int*)((byte*)prefData + 144));
            fps1Pulse1.Text = Convert.ToString(*(int*)((byte*)prefData + 148));
            fps1Pulse2.Text = Convert.ToString(*(int*)((byte*)prefData + 152));
            fps1Pulse3.Text = Convert.ToString(*(int*)((byte*)prefData + 156));
            fps1Pulse4.Text = Convert.ToString(*(int*)((byte*)prefData + 160));
            fps2Delay2.Text = Convert.ToString(*(int*)((byte*)prefData + 164));
            fps2Pulse1.Text = Convert.ToString(*(int*)((byte*)prefData + 168));
            fps2Pulse2.Text = Convert.ToString(*(int*)((byte*)prefData + 172));
            fps2Pulse3.Text = Convert.ToString(*(int*)((byte*)prefData + 176));
            fps2Pulse4.Text = Convert.ToString(*(int*)((byte*)prefData + 180));
            // Unlike the IP address, the script folder string is read inline, starting at offset
            // 228 of the record.
            scriptFolderTextBox.Text = Venn26Functions.GetNarrowCharString(((byte*)prefData + 228));
        }

        /// <summary>
        /// When OK button is clicked, apply user changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void ok_Click(object sender, System.EventArgs e)
		{
            // button3 has DialogResult.OK, so after the changes are applied the form closes with
            // OK. The parent is not asked to repaint here.
            ApplyChanges();           
		}

        /// <summary>
        /// MarkingTypeCB selection change event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MarkingTypeChange(object sender, EventArgs e)
		{
			// Only the three listed marking types change the enabled state. Any other index leaves
			// the frequency, pulse and step boxes as they were.
			switch (markingTypeCB.SelectedIndex)
			{
				case (int)SWProEnums.MARK_TYPE.SWPRO_ENGRAVE_ONLY:
                    frequencyEdit.Enabled = true;
                    multipulseEdit.Enabled = false;
                    stepSize.Enabled = false;
					break;
				case (int)SWProEnums.MARK_TYPE.SWPRO_ENGRAVE_MULTIPASS:
                    frequencyEdit.Enabled = false;
                    multipulseEdit.Enabled = true;
                    stepSize.Enabled = true;
					break;
				case (int)SWProEnums.MARK_TYPE.SWPRO_ENGRAVE_MULTIPULSE:
                    frequencyEdit.Enabled = false;
                    multipulseEdit.Enabled = false;
                    stepSize.Enabled = true;
					break;
			}
		}

        /// <summary>
        /// The UM series disables LAN, and the U/UG and UF series enable it. These handlers run
        /// when a button is checked or unchecked, and they do not test which of the two happened.
        /// </summary>
        private void USeriesButton_CheckedChanged(object sender, EventArgs e)
        {
            SetLocalizedText(labelQSW, SWProLanguageStrings.PREFERENCE_5);
            radioButtonLAN.Enabled = true;
            textBoxLanIP.Enabled = true;
        }

        private void UFSeriesButton_CheckedChanged(object sender, EventArgs e)
        {
            SetLocalizedText(labelQSW, SWProLanguageStrings.PREFERENCE_6);
            radioButtonLAN.Enabled = true;
            textBoxLanIP.Enabled = true;
        }

        private void UMSeriesButton_CheckedChanged(object sender, EventArgs e)
        {
            SetLocalizedText(labelQSW, SWProLanguageStrings.PREFERENCE_5);
            radioButtonLAN.Enabled = false;
            textBoxLanIP.Enabled = false;
        }

        private void scriptFolderBrowseButton_Click(object sender, EventArgs e)
        {
            // The browser opens at the current text. The text box is updated only when the user
            // confirms with OK, so cancelling keeps the old path.
            folderBrowserDialog1.SelectedPath = scriptFolderTextBox.Text;
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                scriptFolderTextBox.Text = folderBrowserDialog1.SelectedPath;
            }
        }


        /// <summary>
        /// For marking types multipass, 3 and 5, the frequency box is enabled only when more than
        /// one pulse is entered. For example, "3" enables it, while "1" disables it.
        /// </summary>
        private void multipulseEdit_TextChanged(object sender, EventArgs e)
        {
            if ((markingTypeCB.SelectedIndex == (int)SWProEnums.MARK_TYPE.SWPRO_ENGRAVE_MULTIPASS) ||
                (markingTypeCB.SelectedIndex == 3) ||
                (markingTypeCB.SelectedIndex == 5))
            {
                int numberOfPulses;
                // TryParse leaves numberOfPulses at 0 for empty or non-numeric text, so such input
                // disables the frequency box rather than throwing.
                Int32.TryParse(multipulseEdit.Text, out numberOfPulses);
                if (numberOfPulses > 1)
                {
                    frequencyEdit.Enabled = true;
                }
                else
                {
                    frequencyEdit.Enabled = false;
                }
            }
        }
        #endregion
    }
}
