/*
 * Hosts a Windows Forms user control that drives a motor controller over TCP port 503 and turns
 * its position replies into part, focal and motor heights shown in a list. Connect runs on a
 * background worker, which opens the socket and starts a receive thread. That thread parses each
 * reply ending in a line feed and passes updates to the UI thread through Invoke.
 * Button handlers and the public StartMoving, StopMoving and SetUnitOfLength methods send ASCII
 * commands, each ending in a carriage return, on the same socket. Settings live in a
 * PropertyCalculator loaded per lens size from XML files and written back when the lens changes or
 * the handle is destroyed.
 */
using System.Windows.Forms;
using System;
using System.Net;
using System.Net.Sockets;
using System.Drawing;
using System.Text;
using System.Threading;
using PictureBoxLEDS;
using PictureBoxLED16x16;

namespace AutoZLift
{
    /// <summary>
    /// Most members read _propertyHolder without a null check, so a lens must be selected before
    /// they run. Selecting one in MainForm_Load or through the combo creates it. These members
    /// include the move buttons, the position parsing in StartReceive, connecting and the host move
    /// methods.
    /// </summary>
    public class MainForm : UserControl
    {
        /// <summary>
        /// Raised on the UI thread from MoveDone only when the move was started through
        /// StartMoving. The flag is cleared after one raise, so a later move from a button does not
        /// raise it again.
        /// </summary>
        public event EventHandler MoveCompleted;
        /// <summary>
        /// Raised each time the Enable Z-Axis Control box changes, passing the checkbox event args
        /// through. A handler reads the new value through GetEnableZControl.
        /// </summary>
        public event EventHandler PreferenceChanged;
        /// <summary>
        /// Chooses which buttons ControlButtonStatus enables and which status text it shows. Home
        /// and Stop enable the same buttons as Connect and differ only in the text and the LEDs
        /// they touch.
        /// </summary>
        enum ButtonStatus {Start=0, Connect=1, Disconnect=2, Home=3, Stop=4};

        /// <summary>
        /// Prefix of each per-lens settings file. The full name is this prefix, an underscore, the
        /// lens size text and .xml, for example ZControlProperty_163.xml.
        /// </summary>
        const string _fileNamePropertySettingWithoutExtension = "ZControlProperty";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnHomeA;
        private System.Windows.Forms.Button button1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button loadSettings;
        private System.Windows.Forms.Button btnUP;
        private System.Windows.Forms.PropertyGrid propertyGrid2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnHomeB;
        private System.Windows.Forms.Button btnSetDN;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.Button btnHOME;
        private System.Windows.Forms.Button btnSTOP;
        private System.Windows.Forms.PictureBox pbCommunicate;
        private System.Windows.Forms.Button btnDOWN;
        private System.Windows.Forms.TextBox txtDistance;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader Index;
        private System.Windows.Forms.ColumnHeader Received;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.PictureBox pbConnect;
        private System.Windows.Forms.NumericUpDown numericUpDownPosition;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtInterval;
        private System.Windows.Forms.Button btnStopDemo;
        private System.Windows.Forms.Button btnDemoStart;
        private System.Windows.Forms.Button btnGetPosition;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and wires the events. Several test controls are created hidden.
        /// The lens combo's SelectedIndexChanged is wired here, so assigning SelectedItem later in
        /// MainForm_Load also loads that lens's settings file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnHomeA = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.loadSettings = new System.Windows.Forms.Button();
            this.btnUP = new System.Windows.Forms.Button();
            this.propertyGrid2 = new System.Windows.Forms.PropertyGrid();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnHomeB = new System.Windows.Forms.Button();
            this.btnSetDN = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.btnHOME = new System.Windows.Forms.Button();
            this.btnSTOP = new System.Windows.Forms.Button();
            this.btnDOWN = new System.Windows.Forms.Button();
            this.pbCommunicate = new System.Windows.Forms.PictureBox();
            this.txtDistance = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.Index = new System.Windows.Forms.ColumnHeader();
            this.Received = new System.Windows.Forms.ColumnHeader();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.pbConnect = new System.Windows.Forms.PictureBox();
            this.numericUpDownPosition = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtInterval = new System.Windows.Forms.TextBox();
            this.btnStopDemo = new System.Windows.Forms.Button();
            this.btnDemoStart = new System.Windows.Forms.Button();
            this.btnGetPosition = new System.Windows.Forms.Button();
            this.labelUnitOfLength = new System.Windows.Forms.Label();
            this.comboBoxLensSize = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBoxEnableZControl = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxRelative = new System.Windows.Forms.CheckBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonSetFocal = new System.Windows.Forms.Button();
            this.tabPage2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCommunicate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPosition)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHomeA
            // 
            this.btnHomeA.Location = new System.Drawing.Point(245, 584);
            this.btnHomeA.Name = "btnHomeA";
            this.btnHomeA.Size = new System.Drawing.Size(75, 23);
            this.btnHomeA.TabIndex = 23408663;
            this.btnHomeA.Text = "&Home A";
            this.btnHomeA.UseVisualStyleBackColor = true;
            this.btnHomeA.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(15, 584);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(67, 21);
            this.button1.TabIndex = 23408662;
            this.button1.Text = "Test msg";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // loadSettings
            // 
            this.loadSettings.Location = new System.Drawing.Point(6, 268);
            this.loadSettings.Name = "loadSettings";
            this.loadSettings.Size = new System.Drawing.Size(89, 39);
            this.loadSettings.TabIndex = 655469;
            this.loadSettings.Text = "Load Settings";
            this.loadSettings.UseVisualStyleBackColor = true;
            this.loadSettings.Visible = false;
            this.loadSettings.Click += new System.EventHandler(this.loadSettings_Click);
            // 
            // btnUP
            // 
            this.btnUP.Location = new System.Drawing.Point(161, 201);
            this.btnUP.Name = "btnUP";
            this.btnUP.Size = new System.Drawing.Size(75, 45);
            this.btnUP.TabIndex = 3;
            this.btnUP.Text = "&UP";
            this.btnUP.UseVisualStyleBackColor = true;
            this.btnUP.Click += new System.EventHandler(this.btnUP_Click);
            // 
            // propertyGrid2
            // 
            this.propertyGrid2.Location = new System.Drawing.Point(3, 6);
            this.propertyGrid2.Name = "propertyGrid2";
            this.propertyGrid2.Size = new System.Drawing.Size(251, 256);
            this.propertyGrid2.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(477, 617);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 23408658;
            this.label5.Text = "Inche";
            this.label5.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(346, 617);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 23408657;
            this.label4.Text = "Distance:";
            this.label4.Visible = false;
            // 
            // btnHomeB
            // 
            this.btnHomeB.Location = new System.Drawing.Point(245, 608);
            this.btnHomeB.Name = "btnHomeB";
            this.btnHomeB.Size = new System.Drawing.Size(75, 23);
            this.btnHomeB.TabIndex = 23408664;
            this.btnHomeB.Text = "&Home B";
            this.btnHomeB.UseVisualStyleBackColor = true;
            this.btnHomeB.Visible = false;
            // 
            // btnSetDN
            // 
            this.btnSetDN.Location = new System.Drawing.Point(158, 268);
            this.btnSetDN.Name = "btnSetDN";
            this.btnSetDN.Size = new System.Drawing.Size(89, 39);
            this.btnSetDN.TabIndex = 655469;
            this.btnSetDN.Text = "Set EM";
            this.btnSetDN.UseVisualStyleBackColor = true;
            this.btnSetDN.Click += new System.EventHandler(this.btnSetDN_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 464);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 23408665;
            this.label1.Text = "Connection";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.propertyGrid2);
            this.tabPage2.Controls.Add(this.loadSettings);
            this.tabPage2.Controls.Add(this.btnSetDN);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(253, 315);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Advanced Settings";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(156, 464);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 23408643;
            this.label6.Text = "Communication";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(13, 65);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(261, 341);
            this.tabControl1.TabIndex = 23408649;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.propertyGrid1);
            this.tabPage1.Controls.Add(this.btnHOME);
            this.tabPage1.Controls.Add(this.btnSTOP);
            this.tabPage1.Controls.Add(this.btnUP);
            this.tabPage1.Controls.Add(this.btnDOWN);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(253, 315);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General Settings";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Location = new System.Drawing.Point(2, 6);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(251, 189);
            this.propertyGrid1.TabIndex = 1;
            // 
            // btnHOME
            // 
            this.btnHOME.Location = new System.Drawing.Point(14, 201);
            this.btnHOME.Name = "btnHOME";
            this.btnHOME.Size = new System.Drawing.Size(75, 45);
            this.btnHOME.TabIndex = 2;
            this.btnHOME.Text = "&HOME";
            this.btnHOME.UseVisualStyleBackColor = true;
            this.btnHOME.Click += new System.EventHandler(this.btnHOME_Click);
            // 
            // btnSTOP
            // 
            this.btnSTOP.Location = new System.Drawing.Point(14, 252);
            this.btnSTOP.Name = "btnSTOP";
            this.btnSTOP.Size = new System.Drawing.Size(75, 45);
            this.btnSTOP.TabIndex = 4;
            this.btnSTOP.Text = "&STOP";
            this.btnSTOP.UseVisualStyleBackColor = true;
            this.btnSTOP.Click += new System.EventHandler(this.btnSTOP_Click);
            // 
            // btnDOWN
            // 
            this.btnDOWN.Location = new System.Drawing.Point(161, 252);
            this.btnDOWN.Name = "btnDOWN";
            this.btnDOWN.Size = new System.Drawing.Size(75, 45);
            this.btnDOWN.TabIndex = 5;
            this.btnDOWN.Text = "&DOWN";
            this.btnDOWN.UseVisualStyleBackColor = true;
            this.btnDOWN.Click += new System.EventHandler(this.btnDOWN_Click);
            // 
            // labelUnitOfLength
            // 
            this.labelUnitOfLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelUnitOfLength.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelUnitOfLength.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUnitOfLength.Location = new System.Drawing.Point(164, 12);
            this.labelUnitOfLength.Name = "labelUnitOfLength";
            this.labelUnitOfLength.Size = new System.Drawing.Size(124, 23);
            this.labelUnitOfLength.TabIndex = 23408667;
            this.labelUnitOfLength.Text = "Unit of Length";
            this.labelUnitOfLength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbCommunicate
            // 
            this.pbCommunicate.Image = ((System.Drawing.Image)(resources.GetObject("pbCommunicate.Image")));
            this.pbCommunicate.Location = new System.Drawing.Point(140, 464);
            this.pbCommunicate.Name = "pbCommunicate";
            this.pbCommunicate.Size = new System.Drawing.Size(15, 17);
            this.pbCommunicate.TabIndex = 5;
            this.pbCommunicate.TabStop = false;
            // 
            // txtDistance
            // 
            this.txtDistance.Enabled = false;
            this.txtDistance.Location = new System.Drawing.Point(397, 614);
            this.txtDistance.Name = "txtDistance";
            this.txtDistance.Size = new System.Drawing.Size(72, 20);
            this.txtDistance.TabIndex = 23408655;
            this.txtDistance.Text = "5";
            this.txtDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDistance.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(475, 584);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 23408659;
            this.label3.Text = "Sec.";
            this.label3.Visible = false;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Index,
            this.Received});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(283, 86);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(229, 320);
            this.listView1.TabIndex = 23408650;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // Index
            // 
            this.Index.Tag = "";
            this.Index.Text = "Index";
            this.Index.Width = 61;
            // 
            // Received
            // 
            this.Received.Tag = "";
            this.Received.Text = "Received (Part / Focal / Motor)";
            this.Received.Width = 185;
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Location = new System.Drawing.Point(140, 487);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(92, 53);
            this.btnDisconnect.TabIndex = 23408645;
            this.btnDisconnect.Text = "Di&sconnect";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(16, 487);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(92, 53);
            this.btnConnect.TabIndex = 23408644;
            this.btnConnect.Text = "&Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // pbConnect
            // 
            this.pbConnect.Image = ((System.Drawing.Image)(resources.GetObject("pbConnect.Image")));
            this.pbConnect.Location = new System.Drawing.Point(26, 464);
            this.pbConnect.Name = "pbConnect";
            this.pbConnect.Size = new System.Drawing.Size(20, 17);
            this.pbConnect.TabIndex = 23408648;
            this.pbConnect.TabStop = false;
            // 
            // numericUpDownPosition
            // 
            this.numericUpDownPosition.Location = new System.Drawing.Point(15, 611);
            this.numericUpDownPosition.Maximum = new decimal(new int[] {
            23408640,
            0,
            0,
            0});
            this.numericUpDownPosition.Minimum = new decimal(new int[] {
            23408640,
            0,
            0,
            -2147483648});
            this.numericUpDownPosition.Name = "numericUpDownPosition";
            this.numericUpDownPosition.Size = new System.Drawing.Size(87, 20);
            this.numericUpDownPosition.TabIndex = 23408651;
            this.numericUpDownPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownPosition.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(286, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(216, 15);
            this.label7.TabIndex = 23408666;
            this.label7.Text = "Motor tracking (From Motor Home : 0~)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(349, 585);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 23408656;
            this.label2.Text = "Interval:";
            this.label2.Visible = false;
            // 
            // txtInterval
            // 
            this.txtInterval.Enabled = false;
            this.txtInterval.Location = new System.Drawing.Point(397, 582);
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(72, 20);
            this.txtInterval.TabIndex = 23408654;
            this.txtInterval.Text = "10";
            this.txtInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInterval.Visible = false;
            // 
            // btnStopDemo
            // 
            this.btnStopDemo.Enabled = false;
            this.btnStopDemo.Location = new System.Drawing.Point(119, 608);
            this.btnStopDemo.Name = "btnStopDemo";
            this.btnStopDemo.Size = new System.Drawing.Size(75, 23);
            this.btnStopDemo.TabIndex = 23408652;
            this.btnStopDemo.Text = "Stop Demo";
            this.btnStopDemo.UseVisualStyleBackColor = true;
            this.btnStopDemo.Visible = false;
            // 
            // btnDemoStart
            // 
            this.btnDemoStart.Enabled = false;
            this.btnDemoStart.Location = new System.Drawing.Point(119, 585);
            this.btnDemoStart.Name = "btnDemoStart";
            this.btnDemoStart.Size = new System.Drawing.Size(75, 23);
            this.btnDemoStart.TabIndex = 23408653;
            this.btnDemoStart.Text = "Start Demo";
            this.btnDemoStart.UseVisualStyleBackColor = true;
            this.btnDemoStart.Visible = false;
            // 
            // btnGetPosition
            // 
            this.btnGetPosition.Location = new System.Drawing.Point(420, 487);
            this.btnGetPosition.Name = "btnGetPosition";
            this.btnGetPosition.Size = new System.Drawing.Size(92, 53);
            this.btnGetPosition.TabIndex = 23408646;
            this.btnGetPosition.Text = "&Get Pos";
            this.btnGetPosition.UseVisualStyleBackColor = true;
            this.btnGetPosition.Click += new System.EventHandler(this.btnGetPosition_Click);
            // 
            // comboBoxLensSize
            // 
            this.comboBoxLensSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLensSize.FormattingEnabled = true;
            this.comboBoxLensSize.Items.AddRange(new object[] {
            "60",
            "100",
            "163",
            "254",
            "330",
            "420"});
            this.comboBoxLensSize.Location = new System.Drawing.Point(386, 14);
            this.comboBoxLensSize.Name = "comboBoxLensSize";
            this.comboBoxLensSize.Size = new System.Drawing.Size(68, 21);
            this.comboBoxLensSize.TabIndex = 23408668;
            this.comboBoxLensSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxLensSize_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(304, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 13);
            this.label8.TabIndex = 23408669;
            this.label8.Text = "F Theta Lens :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(458, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 13);
            this.label9.TabIndex = 23408670;
            this.label9.Text = "mm";
            // 
            // checkBoxEnableZControl
            // 
            this.checkBoxEnableZControl.AutoSize = true;
            this.checkBoxEnableZControl.Location = new System.Drawing.Point(4, 4);
            this.checkBoxEnableZControl.Name = "checkBoxEnableZControl";
            this.checkBoxEnableZControl.Size = new System.Drawing.Size(127, 17);
            this.checkBoxEnableZControl.TabIndex = 23408671;
            this.checkBoxEnableZControl.Text = "Enable Z-Axis Control";
            this.checkBoxEnableZControl.UseVisualStyleBackColor = true;
            this.checkBoxEnableZControl.CheckedChanged += new System.EventHandler(this.checkBoxEnableZControl_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.checkBoxRelative);
            this.panel1.Controls.Add(this.labelUnitOfLength);
            this.panel1.Controls.Add(this.checkBoxEnableZControl);
            this.panel1.Controls.Add(this.comboBoxLensSize);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Location = new System.Drawing.Point(13, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(499, 47);
            this.panel1.TabIndex = 23408672;
            // 
            // checkBoxRelative
            // 
            this.checkBoxRelative.AutoSize = true;
            this.checkBoxRelative.Location = new System.Drawing.Point(4, 24);
            this.checkBoxRelative.Name = "checkBoxRelative";
            this.checkBoxRelative.Size = new System.Drawing.Size(115, 17);
            this.checkBoxRelative.TabIndex = 23408672;
            this.checkBoxRelative.Text = "Relative Z Position";
            this.checkBoxRelative.UseVisualStyleBackColor = true;
            // 
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelStatus.Location = new System.Drawing.Point(13, 409);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(499, 47);
            this.labelStatus.TabIndex = 23408673;
            this.labelStatus.Text = "Ready";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSetFocal
            // 
            this.buttonSetFocal.Location = new System.Drawing.Point(283, 487);
            this.buttonSetFocal.Name = "buttonSetFocal";
            this.buttonSetFocal.Size = new System.Drawing.Size(92, 53);
            this.buttonSetFocal.TabIndex = 23408674;
            this.buttonSetFocal.Text = "Set Focal Height";
            this.buttonSetFocal.UseVisualStyleBackColor = true;
            this.buttonSetFocal.Click += new System.EventHandler(this.buttonSetFocal_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSetFocal);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnHomeA);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pbCommunicate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnHomeB);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.txtDistance);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.btnDisconnect);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.pbConnect);
            this.Controls.Add(this.numericUpDownPosition);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtInterval);
            this.Controls.Add(this.btnStopDemo);
            this.Controls.Add(this.btnDemoStart);
            this.Controls.Add(this.btnGetPosition);
            this.Name = "MainForm";
            this.Size = new System.Drawing.Size(538, 647);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.HandleDestroyed += new System.EventHandler(this.MainForm_HandleDestroyed);
            this.tabPage2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCommunicate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPosition)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Encoding used to turn every outgoing command string into bytes before Socket.Send.
        /// </summary>
        private System.Text.Encoding ASCII = System.Text.Encoding.ASCII;
        /// <summary>
        /// Replaced by a new socket on each connect attempt in backgroundWorker1_DoWork, so callers
        /// should not keep a reference to it. Every send in this class checks Connected first.
        /// </summary>
        public Socket MotorSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        /// <summary>
        /// Set after each command is sent. The receive thread resets it on empty replies and on
        /// reads that end in a carriage return, and waits on it for up to 500 ms after posting a
        /// list update.
        /// </summary>
        public System.Threading.AutoResetEvent JobDone = new System.Threading.AutoResetEvent(false);
        /// <summary>
        /// Thread running StartReceive, created and started only after a successful connect.
        /// </summary>
        public System.Threading.Thread WorkerThread;

        /// <summary>
        /// Lower bound for m_nPosition. UpdateListView copies a parsed position into the settings
        /// only when it is at least this value. It is 0 unless a caller assigns it.
        /// </summary>
        public long m_nRangeMin;
        private MethodInvoker listViewInvoker;
        /// <summary>
        /// Shared row buffer. The receive thread fills index and received, then UpdateListView
        /// reads them on the UI thread.
        /// </summary>
        Issue isu = new Issue();
        /// <summary>
        /// Last position number parsed from a controller reply. buttonSetFocal_Click converts it to
        /// a height, and SendMotorAbsoluteMessage compares targets against it.
        /// </summary>
        decimal m_nPosition;
        /// <summary>
        /// Holds 1 after a command is sent or a row is shown, 2 when a fresh position is waiting
        /// for UpdateListView, and 0 after a receive error. UpdateListView acts only on 2.
        /// </summary>
        int m_nStatus;

        /// <summary>
        /// Inches means all lengths are in inches. None is shown as millimetres, and every
        /// conversion scales by 25.4 in that mode.
        /// </summary>
        private UnitOfLength _unitOfLength = UnitOfLength.Inches;

        private System.Windows.Forms.Label labelUnitOfLength;
        private System.Windows.Forms.ComboBox comboBoxLensSize;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBoxEnableZControl;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Copy of the pbConnect image, handed to both LED helpers as their source bitmap.
        /// </summary>
        private readonly System.Drawing.Bitmap _ledImages;
        private readonly IBitmapLED _smallLEDConnect;
        private readonly IBitmapLED _smallLEDCommunicate;
        /// <summary>
        /// True from StartMoving until the next MoveDone or StopMoving. It gates MoveCompleted so
        /// that only host-requested moves raise it.
        /// </summary>
        private bool _zLiftEventArrived;

        /// <summary>
        /// Holds the general and advance settings for the current lens and converts heights to
        /// motor positions. It is replaced whenever a settings file is loaded.
        /// </summary>
        private PropertyCalculator _propertyHolder;
        /// <summary>
        /// Property grid tables built over _propertyHolder's settings. Their set-value events come
        /// back to the TableHolder event handlers below.
        /// </summary>
        private TableHolder _tableHolder;
        private System.Windows.Forms.CheckBox checkBoxRelative;
        /// <summary>
        /// Lens size whose settings are currently loaded. The value "Init" marks that nothing has
        /// been loaded yet: it suppresses the save prompt, and it names the file that
        /// HandleDestroyed writes.
        /// </summary>
        private string _previousComboBoxLensText;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button buttonSetFocal;

        public MainForm()
        {
            _previousComboBoxLensText = "Init";
            InitializeComponent();
            // Both LED helpers draw from this one bitmap copy. Only the connect LED gets an
            // explicit colour, state and shape.
            _ledImages = new System.Drawing.Bitmap(pbConnect.Image);
            _smallLEDConnect = new PictureBoxLED(this, pbConnect, _ledImages, PictureBoxLED16x16.LED16x16.LED_COLOR.RED, PictureBoxLED16x16.LED16x16.LED_STATE.OFF, PictureBoxLED16x16.LED16x16.LED_TYPE.ROUND);
            _smallLEDCommunicate = new PictureBoxLED(this, pbCommunicate, _ledImages);

            listView1.Columns.Add("Index");
            listView1.Columns.Add("Received");
        }

        /// <summary>
        /// Restores the saved preferences, or defaults when none can be read. Selecting the saved
        /// lens fires comboBoxLensSize_SelectedIndexChanged, which loads that lens's settings. If
        /// no combo item matches, no settings are loaded. The position request sends nothing here
        /// because the socket is not yet connected.
        /// </summary>
        void MainForm_Load(object sender, EventArgs e)
        {
            SerializationManager ser = new SerializationManager();
            PreferenceHolder pr = ser.DeserializePreference();
            if (pr == null)
            {
                pr = new PreferenceHolder();
            }
            if (comboBoxLensSize.Items.Count > 0)
            {
                foreach (var item in comboBoxLensSize.Items)
                {
                    // Compares as strings against the combo items, for example "163". A saved
                    // value with any other text leaves the combo unselected.
                    if (pr.FThetaLens == (string)item)
                    {
                        comboBoxLensSize.SelectedItem = item;
                    }
                }
            }
            checkBoxRelative.Checked = pr.RelativeZPosition;
            checkBoxEnableZControl.Checked = pr.EnableZControl;
            btnGetPosition_Click(null, null);
            ControlButtonStatus(ButtonStatus.Start);
        }

        void MainForm_HandleDestroyed(object sender, EventArgs e)
        {
            if (WorkerThread != null)
            {
                while (WorkerThread.ThreadState == System.Threading.ThreadState.Running)
                {
                    WorkerThread.Abort();
                }
                JobDone.Close();
                WorkerThread.Abort();
            }
            if (MotorSocket != null)
            {
                // Shut down first, as Disconnect does: under Mono a socket only closed still
                // reports Connected, and the receive loop would never end.
                if (MotorSocket.Connected)
                    MotorSocket.Shutdown(SocketShutdown.Both);
                MotorSocket.Close();
            }
            // Saves the selected lens, both checkbox states and the loaded settings to the file
            // named after _previousComboBoxLensText, so the next MainForm_Load restores them. A
            // lens must be selected at this point, because ToString is called on SelectedItem.
            SerializationManager ser = new SerializationManager();
            PreferenceHolder pr = new PreferenceHolder();
            pr.FThetaLens = comboBoxLensSize.SelectedItem.ToString();
            pr.EnableZControl = checkBoxEnableZControl.Checked;
            pr.RelativeZPosition = checkBoxRelative.Checked;
            ser.SerializePreference(pr);
            string fileName = _fileNamePropertySettingWithoutExtension + "_" + _previousComboBoxLensText + ".xml";
            ser.SerializeProperty(_propertyHolder, fileName);
        }

        /// <summary>
        /// Following thread works between motor and mainform
        /// </summary>
        public void StartReceive()
        {
            // A 100-byte receive buffer reused for every read and cleared after each handled
            // reply.
            Byte[] bytes = new Byte[100];
            Array.Clear(bytes, 0, 100);
            string read;
            int nIndex = 0;
            int nLastIndex = 0;
            string sNumber;
            decimal position;
            int i_byteReceived;
            byte[] msg;
            string data;
            // Conversion inputs, reset to 1 and refilled from the settings on every position
            // reply.
            decimal revolution = 1;
            decimal leadScrewPitch = 1;
            decimal focalHeight = 1;
            decimal maxRange = 1;
            AdvanceSettingProperties.EMOTOR_LOCATION motorLocation;
            ThreadStart moveDoneInvoker = null;

            // Each pass handles one Receive call. The loop ends when the socket reports it is no
            // longer connected.
            while (MotorSocket.Connected)
            {
                try
                {
                    // Blocks until data arrives, reading at most 100 bytes.
                    i_byteReceived = MotorSocket.Receive(bytes, 100, SocketFlags.None);
                    // Zero bytes: the controller closed its end. Ours is shut down and closed as
                    // Disconnect does, so Connected turns false and the loop ends.
                    if (i_byteReceived == 0)
                    {
                        MotorSocket.Shutdown(SocketShutdown.Both);
                        MotorSocket.Close();
                        continue;
                    }
                    if (i_byteReceived > 0 && i_byteReceived <= 100)
                    {
                        // Only a read whose last byte is a line feed is handled as a reply. A read
                        // ending in a carriage return only resets JobDone, and any other read is
                        // ignored.
                        if (bytes[i_byteReceived - 1] == 10)
                        {
                            // Decodes the whole 100-byte buffer, so the bytes after the reply are
                            // the zeros left by the last Array.Clear.
                            read = Encoding.ASCII.GetString(bytes);
                            // A leading CR LF is removed. If only a zero byte follows, the reply
                            // is treated as empty: JobDone is reset, the first two bytes are
                            // cleared and the thread pauses 200 ms before reading again.
                            if (read[0] == '\r' && read[1] == '\n')
                            {
                                read = read.Remove(0, 2);
                                if (read[0] == '\0')
                                {
                                    JobDone.Reset();
                                    Array.Clear(bytes, 0, 2);
                                    read = null;
                                    System.Threading.Thread.Sleep(200);
                                    continue;
                                }
                            }

                            // A reply starting with 'Z' runs MoveDone and then sends PR P, so the
                            // reply to that command brings the new position.
                            if (read[0] == 'Z')
                            {
                                read = null;
                                Array.Clear(bytes, 0, 100);

                                if (moveDoneInvoker == null)
                                {
                                    moveDoneInvoker = delegate { MoveDone(); };
                                }
                                // Invoke blocks this thread until MoveDone has run on the UI
                                // thread. The status label and MoveCompleted are therefore handled
                                // before the position request is sent.
                                Invoke(moveDoneInvoker);
                                data = string.Format("PR P\r");
                                m_nStatus = 1;
                                msg = ASCII.GetBytes(data);
                                MotorSocket.Send(msg, 0, msg.Length, SocketFlags.None);
                            }
                            else
                            {
                                nIndex = read.IndexOf('\n');
                                nLastIndex = read.LastIndexOf('\n');
                                sNumber = read.Remove(nIndex, nLastIndex + 1);
                                // A reply that does not parse as a decimal is dropped without
                                // touching the list or the last position.
                                if (false == decimal.TryParse(sNumber, out position))
                                {
                                    read = null;
                                    Array.Clear(bytes, 0, 100);
                                    continue;
                                }
                                m_nPosition = position;
                                // The row index text is the row count at receive time, so each
                                // reply normally adds a new row.
                                isu.index = listView1.Items.Count.ToString();
                                isu.received = sNumber;

                                revolution = 1;
                                leadScrewPitch = 1;
                                focalHeight = 1;
                                maxRange = 1;
                                // The pitch is 12.7 for TYPE_2MM and 4 for any other type.
                                // buttonSetFocal_Click repeats this choice, so the two must stay
                                // in step.
                                if (_propertyHolder.AdvanceSetting.LeadScrewType == AdvanceSettingProperties.ELEAD_SCREW_TYPE.TYPE_2MM)
                                {
                                    leadScrewPitch = (decimal)12.7;
                                }
                                else
                                {
                                    leadScrewPitch = 4;
                                }
                                revolution = _propertyHolder.AdvanceSetting.Revolution;
                                motorLocation = _propertyHolder.AdvanceSetting.MotorLocation;
                                
                                focalHeight = (decimal)_propertyHolder.GeneralSetting.FocalHeight;
                                maxRange = (decimal)_propertyHolder.AdvanceSetting.MaxRange;
                                // Motor height is the raw position divided by revolution times
                                // pitch. For example, position 2540 with revolution 50 and pitch
                                // 12.7 gives 2540 / 635 = 4.00.
                                decimal motorHeight = m_nPosition / (revolution * leadScrewPitch);

                                // In millimetre mode all three values are scaled by 25.4, so the
                                // 4.00 above is shown as 101.60.
                                if (_unitOfLength == UnitOfLength.None)
                                {
                                    focalHeight *= (decimal)25.4;
                                    motorHeight *= (decimal)(25.4);
                                    maxRange *= (decimal)25.4;
                                    
                                }

                                // With the home at the bottom, part height is motor height minus
                                // focal height: motor 4.00 and focal 1.50 give 2.50. Otherwise it
                                // is max range minus both: with max range 10, that is 10 - 4 - 1.5
                                // = 4.50.
                                if (motorLocation == AdvanceSettingProperties.EMOTOR_LOCATION.BOTTOM)
                                {
                                    
                                    var partHeight = motorHeight - focalHeight;
                                    // Row text is part / focal / motor, each with thousands
                                    // separators and two decimals, matching the column header.
                                    data = partHeight.ToString("#,##0.00");
                                    data = data + " / ";
                                    data = data + focalHeight.ToString("#,##0.00");
                                    data = data + " / ";
                                    data = data + motorHeight.ToString("#,##0.00");
                                    isu.received = data;
                                    
                                }
                                else
                                {
                                    
                                    data = (maxRange - motorHeight - focalHeight).ToString("#,##0.00");
                                    data = data + " / ";
                                    data = data + focalHeight.ToString("#,##0.00");
                                    data = data + " / ";
                                    data = data + motorHeight.ToString("#,##0.00");
                                    isu.received = data;
                                    
                                }

                                // Marks the position as fresh. UpdateListView applies it to the
                                // settings and then sets the status back to 1.
                                m_nStatus = 2;
                                listViewInvoker = new System.Windows.Forms.MethodInvoker(UpdateListView);
                                // Invoke waits until the list update has read the row and the
                                // position. The thread then waits up to 500 ms for JobDone, which
                                // the next command send sets, before it reads again.
                                Invoke(listViewInvoker);
                                JobDone.WaitOne(500);
                                read = null;
                                Array.Clear(bytes, 0, 100);
                            }
                        }

                        else if (bytes[i_byteReceived - 1] == 0x0d)
                        {
                            // Its text is not parsed. Only the event is reset, so the next wait
                            // lasts its full time unless a command is sent.
                            JobDone.Reset();
                        }
                    }
                }
                catch (Exception)
                {
                    // Any error in receiving or parsing clears the status. The loop stops only
                    // when the socket is no longer connected and otherwise keeps reading.
                    read = null;
                    m_nStatus = 0;
                    if (MotorSocket.Connected != true)
                        break;
                }
            }
            WorkerThread.Abort();
            read = null;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. It applies a fresh position to the settings,
        /// then adds or refreshes the row for isu.index. The row is shown briefly in highlight
        /// colours and then in its normal colours.
        /// </summary>
        private void UpdateListView()
        {
            int index = -1;
            if (m_nStatus == 2 && m_nPosition >= m_nRangeMin)
            {
                // The cast to long truncates toward zero, so 1234.9 becomes 1234.
                _propertyHolder.SetMotorPosition((long)m_nPosition);
            }

            // Finds the first row whose index text equals isu.index. If none matches, index stays
            // -1 and a new row is added.
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                if (listView1.Items[i].Text == isu.index)
                {
                    index = i;
                }
                if (index > -1)
                    break;
            }
            if (index == -1)
            {
                System.Windows.Forms.ListViewItem m_item = new System.Windows.Forms.ListViewItem(isu.index);
                m_item.SubItems.Add(isu.received);
                listView1.Items.Add(m_item);
                int rowIndex = listView1.Items.IndexOf(m_item);
                // The row is painted in highlight colours and flushed with Update so the highlight
                // is drawn, then repainted in its normal colours.
                SetRowColor(rowIndex, Color.FromArgb(255, 255, 175));
                SetColColorHL(rowIndex, 0, Color.FromArgb(128, 0, 0));
                SetColColorHL(rowIndex, 1, Color.FromArgb(128, 0, 0));
                listView1.Update();
                SetColColor(rowIndex, 0, Color.FromArgb(255, 255, 175));
                SetColColor(rowIndex, 1, Color.FromArgb(255, 255, 175));
            }
            else
            {
                listView1.Items[index].Text = isu.index;
                listView1.Items[index].SubItems[1].Text = isu.received;
                SetColColorHL(index, 0, Color.FromArgb(128, 0, 0));
                SetColColorHL(index, 1, Color.FromArgb(128, 0, 0));
                listView1.Update();
                SetColColor(index, 0, Color.FromArgb(255, 255, 175));
                SetColColor(index, 1, Color.FromArgb(255, 255, 175));
            }

            // Scrolls so the newest row is visible.
            if (listView1.Items.Count > 0)
                listView1.EnsureVisible(listView1.Items.Count - 1);

            // Once the list holds more than 50 rows it is emptied, so numbering starts again at 0
            // with the next reply.
            if (listView1.Items.Count > 50)
            {
                listView1.Items.Clear();
            }
            // Setting the status back to 1 stops a repeat call without a new reply from applying
            // the same position again.
            m_nStatus = 1;
        }

        /// <summary>
        /// Colours every cell of odd-numbered rows only. Even rows keep their current colours.
        /// </summary>
        private void SetRowColor(int rowNum, Color colr)
        {
            for (int i = 0; i < listView1.Items[rowNum].SubItems.Count; i++)
            {
                if (rowNum % 2 != 0)
                    listView1.Items[rowNum].SubItems[i].BackColor = colr;
            }
        }
        /// <summary>
        /// Normal colours: odd rows take colr and even rows a light grey. The index column then
        /// always gets its own fixed fore and back colours, which override either.
        /// </summary>
        private void SetColColor(int rowNum, int colNum, Color colr)
        {
            if (rowNum % 2 != 0)
                listView1.Items[rowNum].SubItems[colNum].BackColor = colr;
            else
                listView1.Items[rowNum].SubItems[colNum].BackColor = Color.FromArgb(248, 248, 248);
            if (colNum == 0)
            {
                listView1.Items[rowNum].SubItems[colNum].ForeColor = Color.FromArgb(128, 0, 64);
                listView1.Items[rowNum].SubItems[colNum].BackColor = Color.FromArgb(197, 197, 182);
            }
            else
                listView1.Items[rowNum].SubItems[colNum].ForeColor = Color.FromArgb(20, 20, 20);
        }
        /// <summary>
        /// Highlight colours: the given back colour with white text.
        /// </summary>
        private void SetColColorHL(int rowNum, int colNum, Color colr)
        {
            listView1.Items[rowNum].SubItems[colNum].BackColor = colr;
            listView1.Items[rowNum].SubItems[colNum].ForeColor = Color.FromArgb(255, 255, 255);
        }

        
        /// <summary>
        /// Start and Disconnect enable only Connect. Connect, Home and Stop enable every button
        /// except Connect. Only Connect, Disconnect and Home change the LEDs.
        /// </summary>
        void ControlButtonStatus(ButtonStatus status)
        {
            switch (status)
            {
                case ButtonStatus.Start:
                    btnConnect.Enabled = true;
                    btnDisconnect.Enabled = false;
                    btnHOME.Enabled = false;
                    btnSTOP.Enabled = false;
                    btnUP.Enabled = false;
                    btnDOWN.Enabled = false;
                    btnSetDN.Enabled = false;
                    btnGetPosition.Enabled = false;
                    labelStatus.Text = "Initialized";
                    break;
                case ButtonStatus.Connect:
                    btnConnect.Enabled = false;
                    btnDisconnect.Enabled = true;
                    btnHOME.Enabled = true;
                    btnSTOP.Enabled = true;
                    btnUP.Enabled = true;
                    btnDOWN.Enabled = true;
                    btnSetDN.Enabled = true;
                    btnGetPosition.Enabled = true;
                    labelStatus.Text = "Connected";
                    _smallLEDConnect.LedOn();
                    break;
                case ButtonStatus.Disconnect:
                    btnConnect.Enabled = true;
                    btnDisconnect.Enabled = false;
                    btnHOME.Enabled = false;
                    btnSTOP.Enabled = false;
                    btnUP.Enabled = false;
                    btnDOWN.Enabled = false;
                    btnSetDN.Enabled = false;
                    btnGetPosition.Enabled = false;
                    labelStatus.Text = "Disconnected. Please connect again";
                    _smallLEDConnect.LedOff();
                    _smallLEDCommunicate.LedOff();
                    break;
                case ButtonStatus.Home:
                    btnConnect.Enabled = false;
                    btnDisconnect.Enabled = true;
                    btnHOME.Enabled = true;
                    btnSTOP.Enabled = true;
                    btnUP.Enabled = true;
                    btnDOWN.Enabled = true;
                    btnSetDN.Enabled = true;
                    btnGetPosition.Enabled = true;
                    labelStatus.Text = "Home positioning";
                    _smallLEDCommunicate.LedOn();
                    break;
                case ButtonStatus.Stop:
                    btnConnect.Enabled = false;
                    btnDisconnect.Enabled = true;
                    btnHOME.Enabled = true;
                    btnSTOP.Enabled = true;
                    btnUP.Enabled = true;
                    btnDOWN.Enabled = true;
                    btnSetDN.Enabled = true;
                    btnGetPosition.Enabled = true;
                    labelStatus.Text = "Ready";
                    break;
            }
        }

        /// <summary>
        /// Ignores the click while connected or while a connect attempt is still running, so only
        /// one attempt runs at a time.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (MotorSocket.Connected)
                return;
            if (backgroundWorker1.IsBusy)
                return;
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread, and every UI change goes through Invoke. On success it switches
        /// the buttons to Connect and starts the receive thread. An exception from the address or
        /// Connect shows "Connection failed". The dialog is disposed in every case.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            MotorSocket.Close();
            MotorSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            Form frm = new ConnectionDialog();

            ThreadStart connectedInvoker = null;
            ThreadStart failedInvoker = null;
            ThreadStart disposeInvoker = null;
            ThreadStart showInvoker = delegate { frm.Show(); frm.Update(); };
            // Invoke blocks until the dialog has been shown and painted on the UI thread, so it
            // stays visible while Connect blocks.
            this.Invoke(showInvoker);

            try
            {
                // A malformed address fails here, as a failed connect does.
                IPAddress serverAddr = IPAddress.Parse(_propertyHolder.AdvanceSetting.HostAddress);
                IPEndPoint endPoint = new IPEndPoint(serverAddr, 503);
                MotorSocket.Connect(endPoint);
                if (MotorSocket.Connected)
                {
                    if (connectedInvoker == null)
                    {
                        connectedInvoker = delegate { ControlButtonStatus(ButtonStatus.Connect); };
                    }
                    this.Invoke(connectedInvoker);

                    //Start receive thread
                    WorkerThread = new System.Threading.Thread(new System.Threading.ThreadStart(StartReceive));
                    WorkerThread.Start();
                }
            }
            catch (Exception)
            {
                if (failedInvoker == null)
                {
                    failedInvoker = delegate { MessageBox.Show("Connection failed"); ControlButtonStatus(ButtonStatus.Disconnect); };
                }
                this.Invoke(failedInvoker);
            }
            finally
            {
                if (disposeInvoker == null)
                {
                    disposeInvoker = delegate { frm.Dispose(); };
                }
                this.Invoke(disposeInvoker);
            }
        }

        void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. With no error it sends EM 2 through btnSetDN_Click,
        /// which sends nothing if the connect failed. An error from DoWork resets the buttons to
        /// Disconnect and is rethrown.
        /// </summary>
        void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                ControlButtonStatus(ButtonStatus.Disconnect);
            }
            else if (e.Error != null)
            {
                ControlButtonStatus(ButtonStatus.Disconnect);
                throw e.Error;
            }
            else
            {
                btnSetDN_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Ignored while a connect is in progress. Sends the stop sequence while the socket is
        /// still open, then updates the UI and closes the socket, after which the receive loop sees
        /// Connected as false and ends.
        /// </summary>
        void btnDisconnect_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
                return;
            // The stop sequence sleeps 200 ms after each command, so the disconnect blocks the UI
            // thread for about 800 ms.
            btnSTOP_Click(this, new EventArgs());
            ControlButtonStatus(ButtonStatus.Disconnect);
            System.Threading.Thread.Sleep(10);
            _smallLEDConnect.LedOff();
            
            if (MotorSocket != null && MotorSocket.Connected)
            {
                MotorSocket.Shutdown(SocketShutdown.Both);
                MotorSocket.Close();
            }
        }

        /// <summary>
        /// Sets the focal height from the current motor position using the same formula
        /// StartReceive uses for part height. With the home at the bottom it is motor height minus
        /// focal height, otherwise max range minus both. It then refreshes the general grid.
        /// </summary>
        void buttonSetFocal_Click(object sender, EventArgs e)
        {
            decimal leadScrewPitch = 1;
            if (_propertyHolder.AdvanceSetting.LeadScrewType == AdvanceSettingProperties.ELEAD_SCREW_TYPE.TYPE_2MM)
            {
                leadScrewPitch = (decimal)12.7;
            }
            else
            {
                leadScrewPitch = 4;
            }
            var motorLocation = _propertyHolder.AdvanceSetting.MotorLocation;
            decimal revolution = _propertyHolder.AdvanceSetting.Revolution;
            var focalHeight = (decimal)_propertyHolder.GeneralSetting.FocalHeight;
            var maxRange = (decimal)_propertyHolder.AdvanceSetting.MaxRange;
            decimal motorTablepos = m_nPosition / (revolution * leadScrewPitch);
            if (_unitOfLength == UnitOfLength.None)
            {
                focalHeight *= (decimal)25.4;
                // In millimetre mode the motor height is rounded to two decimals after scaling,
                // while StartReceive rounds only when formatting.
                motorTablepos = Math.Round(motorTablepos * (decimal)25.4, 2);
                maxRange *= (decimal)25.4;
            }

            if (motorLocation == AdvanceSettingProperties.EMOTOR_LOCATION.BOTTOM)
            {
                if (_tableHolder != null)
                {
                    // For example, motor height 4.00 with focal 1.50 stores 2.50 as the focal
                    // height. Nothing is stored before a table exists.
                    _tableHolder.SetFocalHeight((float)(motorTablepos - focalHeight));
                    propertyGrid1.SelectedObject = _tableHolder.GetGeneralTable();
                }
            }
            else
            {
                if (_tableHolder != null)
                {
                    _tableHolder.SetFocalHeight((float)(maxRange - motorTablepos - focalHeight));
                    propertyGrid1.SelectedObject = _tableHolder.GetGeneralTable();
                }
            }
            // Mono's grid does not repaint when handed the object it already shows.
            propertyGrid1.Refresh();
        }

        /// <summary>
        /// Sends PR P, whose reply StartReceive parses as a position. Sends nothing when not
        /// connected, as happens at load time.
        /// </summary>
        void btnGetPosition_Click(object sender, EventArgs e)
        {
            if (MotorSocket.Connected)
            {
                byte[] msg;
                string data = string.Format("PR P\r");
                m_nStatus = 1;
                msg = ASCII.GetBytes(data);
                MotorSocket.Send(msg, 0, msg.Length, SocketFlags.None);
                JobDone.Set();
            }
        }

        /// <summary>
        /// Switches the UI to Home and lights the communicate LED, which MoveDone turns off. It
        /// then sends ex 1 and pauses the UI thread for 200 ms.
        /// </summary>
        void btnHOME_Click(object sender, EventArgs e)
        {
            if (MotorSocket.Connected)
            {
                ControlButtonStatus(ButtonStatus.Home);
                byte[] msg;
                string data = string.Format("ex 1\r");
                msg = ASCII.GetBytes(data);
                MotorSocket.Send(msg, 0, msg.Length, SocketFlags.None);
                JobDone.Set();
                System.Threading.Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Sends the single byte 0x1B, then a carriage return, er 0, cf and PR P, with a 200 ms
        /// pause after each of the last four. The final PR P makes the receive thread report where
        /// the motor stopped.
        /// </summary>
        void btnSTOP_Click(object sender, EventArgs e)
        {
            if (MotorSocket.Connected)
            {
                ControlButtonStatus(ButtonStatus.Stop);
                byte[] msg = new byte[1];
                msg[0] = 0x1b;
                MotorSocket.Send(msg, 0, msg.Length, SocketFlags.None);
                msg[0] = 0x0d;
                string data = string.Format("\r");
                m_nStatus = 1;
                msg = ASCII.GetBytes(data);
                MotorSocket.Send(msg, 0, msg.Length, SocketFlags.None);
                JobDone.Set();
                System.Threading.Thread.Sleep(200);
                data = string.Format("er 0\r");
                m_nStatus = 1;
                msg = ASCII.GetBytes(data);
                MotorSocket.Send(msg, 0, msg.Length, SocketFlags.None);
                JobDone.Set();
                System.Threading.Thread.Sleep(200);
                data = string.Format("cf\r");
                m_nStatus = 1;
                msg = ASCII.GetBytes(data);
                MotorSocket.Send(msg, 0, msg.Length, SocketFlags.None);
                JobDone.Set();
                System.Threading.Thread.Sleep(200);
                data = string.Format("PR P\r");
                m_nStatus = 1;
                msg = ASCII.GetBytes(data);
                MotorSocket.Send(msg, 0, msg.Length, SocketFlags.None);
                JobDone.Set();
                System.Threading.Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Moves by the configured interval as a relative MR move. GetRelativeMotorPosition turns
        /// the length into the long value that is sent. DOWN passes the negated interval.
        /// </summary>
        void btnUP_Click(object sender, EventArgs e)
        {
            float interval = _propertyHolder.GeneralSetting.MoveInterval;
            var position = _propertyHolder.GetRelativeMotorPosition(interval);
            SendMotorRelativeMessage(position);
        }

        void btnDOWN_Click(object sender, EventArgs e)
        {
            float interval = _propertyHolder.GeneralSetting.MoveInterval;
            var position = _propertyHolder.GetRelativeMotorPosition(-interval);
            SendMotorRelativeMessage(position);
        }

        /// <summary>
        /// Loads settings from a chosen XML file. Only the file name without its folder is passed
        /// to CreatePropertyTable. Ranges are reset only when the tables are built.
        /// </summary>
        void loadSettings_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDlg = new System.Windows.Forms.OpenFileDialog();
            openFileDlg.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
            openFileDlg.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
            openFileDlg.FilterIndex = 1;
            openFileDlg.RestoreDirectory = true;
            if (openFileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (!CreatePropertyTable(openFileDlg.SafeFileName))
                {
                    MessageBox.Show("Fail to create property and table");
                    return;
                }
                _propertyHolder.ResetRanges();
            }
        }

        /// <summary>
        /// Sends EM 2. It runs after every connect attempt from
        /// backgroundWorker1_RunWorkerCompleted as well as from its button.
        /// </summary>
        void btnSetDN_Click(object sender, EventArgs e)
        {
            if (MotorSocket.Connected)
            {
                byte[] msg;
                string data = string.Format("EM 2\r");
                msg = ASCII.GetBytes(data);
                MotorSocket.Send(msg, 0, msg.Length, SocketFlags.None);
                WorkerThread = new System.Threading.Thread(new System.Threading.ThreadStart(StartReceive));
                JobDone.Set();
                System.Threading.Thread.Sleep(200);
            }
        }


        /// <summary>
        /// Loads the settings from fileName, or defaults when DeserializeProperty returns null,
        /// then rebuilds the grid tables over them. Returns false only when CreateTables fails.
        /// _propertyHolder has been replaced either way.
        /// </summary>
        private bool CreatePropertyTable(string fileName)
        {
            var ser = new SerializationManager();
            _propertyHolder = ser.DeserializeProperty(fileName);
            if (_propertyHolder == null)
            {
                _propertyHolder = new PropertyCalculator();
            }

            _tableHolder = new TableHolder(_unitOfLength);
            _tableHolder.SetMainForm(this);
            _tableHolder.SetGeneralProperty(_propertyHolder.GeneralSetting);
            _tableHolder.SetAdvanceProperty(_propertyHolder.AdvanceSetting);
            if (!_tableHolder.CreateTables())
            {
                return false;
            }
            propertyGrid1.SelectedObject = _tableHolder.GetGeneralTable();
            propertyGrid2.SelectedObject = _tableHolder.GetAdvanceTable();
            return true;
        }

        /// <summary>
        /// Rebuilds the tables for the current unit and keeps the loaded settings, creating
        /// defaults only if none exist. TableHolder takes the unit in its constructor, so a unit
        /// change needs new tables.
        /// </summary>
        private bool ResetPropertyTable()
        {
            if (_propertyHolder == null)
            {
                _propertyHolder = new PropertyCalculator();
            }

            _tableHolder = new TableHolder(_unitOfLength);
            _tableHolder.SetMainForm(this);
            _tableHolder.SetGeneralProperty(_propertyHolder.GeneralSetting);
            _tableHolder.SetAdvanceProperty(_propertyHolder.AdvanceSetting);
            if (!_tableHolder.CreateTables())
            {
                return false;
            }

            propertyGrid1.SelectedObject = _tableHolder.GetGeneralTable();
            propertyGrid2.SelectedObject = _tableHolder.GetAdvanceTable();
            return true;
        }

        #region TableHolder event

        public void GeneralPropertyTable_GetValue(object sender, PropertySpecEventArgs e)
        {
        }
        /// <summary>
        /// Editing Part Height in the general grid moves the motor to the matching absolute
        /// position at once.
        /// </summary>
        public void GeneralPropertyTable_SetValue(object sender, PropertySpecEventArgs e)
        {
            if (e.Property.Name == "Part Height")
            {
                PartHeightChanged();
            }
        }
        public void AdvancePropertyTable_GetValue(object sender, PropertySpecEventArgs e)
        {
        }
        /// <summary>
        /// The listed settings feed the height-to-position conversion, so editing any of them
        /// recomputes the ranges. Changes to other advance properties need no action here.
        /// </summary>
        public void AdvancePropertyTable_SetValue(object sender, PropertySpecEventArgs e)
        {
            switch (e.Property.Name)
            {
                case "Revolution":
                    _propertyHolder.ResetRanges();
                    break;
                case "Lead Screw Type":
                    _propertyHolder.ResetRanges();
                    break;
                case "Max Range":
                    _propertyHolder.ResetRanges();
                    break;
                case "Min Range":
                    _propertyHolder.ResetRanges();
                    break;
                case "Motor Location":
                    MotorLocationChanged();
                    _propertyHolder.ResetRanges();
                    break;
            }
        }

        #endregion

        #region TableHolder callback
        void PartHeightChanged()
        {
            var position = _propertyHolder.GetAbsoluteMotorPosition();
            SendMotorAbsoluteMessage(position);
        }

        void MotorLocationChanged()
        {
            if (_propertyHolder.AdvanceSetting.MotorLocation == AdvanceSettingProperties.EMOTOR_LOCATION.BOTTOM)
            {
            }
        }
        /// <summary>
        /// When the target equals the last parsed position, it sends a relative move of 0 instead
        /// of MA. When disconnected it turns the connect LED off and returns false.
        /// </summary>
        bool SendMotorAbsoluteMessage(long nValue)
        {
            bool ret;
            if (MotorSocket.Connected)
            {
                if (m_nPosition == nValue)
                {
                    SendMotorRelativeMessage(0);
                }
                else
                {
                    byte[] msg;
                    // The D format writes the integer with a minus sign when negative, so -1500 is
                    // sent as "MA -1500,1\r".
                    string data = string.Format("MA {0:D},1\r", nValue);
                    msg = ASCII.GetBytes(data);
                    MotorSocket.Send(msg, 0, msg.Length, SocketFlags.None);
                    _smallLEDCommunicate.LedOn();
                    JobDone.Set();
                }
                ret = true;
            }
            else
            {
                _smallLEDConnect.LedOff();
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// For example, 200 is sent as "MR 200,1\r". The communicate LED stays on until MoveDone
        /// turns it off.
        /// </summary>
        bool SendMotorRelativeMessage(long nValue)
        {
            bool ret;
            if (MotorSocket.Connected)
            {
                byte[] msg;
                string data = string.Format("MR {0:D},1\r", nValue);
                msg = ASCII.GetBytes(data);
                MotorSocket.Send(msg, 0, msg.Length, SocketFlags.None);
                _smallLEDCommunicate.LedOn();
                JobDone.Set();
                ret = true;
            }
            else
            {
                _smallLEDConnect.LedOff();
                ret = false;
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// Invoked on the UI thread by the receive thread when a reply starting with 'Z' arrives.
        /// </summary>
        public void MoveDone()
        {
            _smallLEDCommunicate.LedOff();
            labelStatus.Text = "Completed";
            if (_zLiftEventArrived == true)
            {
                if (MoveCompleted != null)
                {
                    MoveCompleted(this, new System.EventArgs());
                }
                _zLiftEventArrived = false;
            }
        }

        #region SW Protocol

        /// <summary>
        /// Move to absolute position
        /// </summary>
        public bool MoveAbsolute(float fdistance)
        {
            // Stores PartHeight in inches and dividing millimetres by 25.4 (50.8 mm becomes 2),
            // then asks the settings for the matching absolute motor position. The inch branch
            // sets the label through Invoke; the millimetre branch sets it directly.
            bool ret;
            if (_unitOfLength == UnitOfLength.Inches)
            {
                ThreadStart labelInvoker = delegate { labelStatus.Text = "Marker head is moving to " + fdistance + " Inches"; };
                this.Invoke(labelInvoker);
                _propertyHolder.GeneralSetting.PartHeight = fdistance;
            }
            else if (_unitOfLength == UnitOfLength.None)
            {
                labelStatus.Text = "Marker head is moving to " + fdistance + " mm";
                _propertyHolder.GeneralSetting.PartHeight = fdistance / (float)25.4;
            }
            
            long position = _propertyHolder.GetAbsoluteMotorPosition();
            ret = SendMotorAbsoluteMessage(position);
            return ret;
        }

        /// <summary>
        /// In millimetre mode the distance is divided by 25.4 before GetRelativeMotorPosition, so
        /// 25.4 becomes 1.
        /// </summary>
        public bool MoveRelative(float fdistance)
        {
            if (_unitOfLength == UnitOfLength.None)
            {
                labelStatus.Text = "Marker head is moving " + fdistance + " mm";
                fdistance /= 25.4f;
            }
            else
            {
                labelStatus.Text = "Marker head is moving " + fdistance + " inches";
            }
            long position = _propertyHolder.GetRelativeMotorPosition(fdistance);
            bool ret = SendMotorRelativeMessage(position);
            return ret;
        }

        /// <summary>
        /// Entry point for the host program. It marks the move as host-requested so that MoveDone
        /// raises MoveCompleted, then dispatches on isRelative. The flag is set even when the send
        /// fails on a closed socket, and the send result is returned.
        /// </summary>
        public bool StartMoving(float fPosition, bool isRelative)
        {
            _zLiftEventArrived = true;
            bool ret;
            if (isRelative == true)
            {
                ret = MoveRelative(fPosition);
            }
            else
            {
                ret = MoveAbsolute(fPosition);
            }

            return ret;
        }

        /// <summary>
        /// Clears the host flag so the stop raises no MoveCompleted, then runs the blocking stop
        /// sequence. It always returns true.
        /// </summary>
        public bool StopMoving()
        {
            _zLiftEventArrived = false;
            btnSTOP_Click(null, new KeyEventArgs(Keys.Enter));
            return true;
        }

        /// <summary>
        /// 0 selects millimetres (UnitOfLength.None) and 1 selects inches. Any other value shows a
        /// message, keeps the current unit and returns false. The label and tables are rebuilt in
        /// every case.
        /// </summary>
        public bool SetUnitOfLength(int unit)
        {
            bool ret;
            if (unit == 0)
            {
                _unitOfLength = UnitOfLength.None;
                ret = true;
            }
            else if (unit == 1)
            {
                _unitOfLength = UnitOfLength.Inches;
                ret = true;
            }
            else
            {
                MessageBox.Show("Out of range on unit setting");
                ret = false;
            }
            labelUnitOfLength.Text = "Unit : " + _unitOfLength.ToString();

            if (!ResetPropertyTable())
            {
                MessageBox.Show("Fail to create property and table");
            }
            _propertyHolder.ResetRanges();

            return ret;
        }

        public bool GetEnableZControl()
        {
            return checkBoxEnableZControl.Checked;
        }

        public bool GetRelative()
        {
            return checkBoxRelative.Checked;
        }

        public bool GetConnection()
        {
            return MotorSocket.Connected;
        }
        #endregion

        /// <summary>
        /// Runs when a lens is chosen, including from MainForm_Load. After the first load it offers
        /// to save the previous lens's settings and the preferences. It then loads the file for the
        /// new lens, for example ZControlProperty_254.xml, and records that lens as current.
        /// </summary>
        void comboBoxLensSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxLensSize.SelectedIndex >= 0)
            {
                string fileName;
                if (_previousComboBoxLensText != "Init")
                {
                    if (MessageBox.Show("Do you want save the previous properties?", "Important Question",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        fileName = _fileNamePropertySettingWithoutExtension + "_" + _previousComboBoxLensText + ".xml";
                        SerializationManager ser = new SerializationManager();
                        ser.SerializeProperty(_propertyHolder, fileName);
                        PreferenceHolder pr = new PreferenceHolder();
                        // The saved preference already names the newly chosen lens, while the
                        // settings go to the previous lens's file.
                        pr.FThetaLens = comboBoxLensSize.SelectedItem.ToString();
                        pr.EnableZControl = checkBoxEnableZControl.Checked;
                        pr.RelativeZPosition = checkBoxRelative.Checked;
                        ser.SerializePreference(pr);
                    }
                }
                fileName = _fileNamePropertySettingWithoutExtension + "_" + comboBoxLensSize.SelectedItem + ".xml";
                if (!CreatePropertyTable(fileName))
                {
                    MessageBox.Show("Fail to create property and table");
                }
                _propertyHolder.ResetRanges();
                _previousComboBoxLensText = comboBoxLensSize.SelectedItem.ToString();
            }
        }

        private bool UpdateOldFileToNew()
        {
            bool ret = true;
            string fileName = _fileNamePropertySettingWithoutExtension;
            string fileNameWithValue;
            try
            {
                if (System.IO.File.Exists("AutoZSetting.xml"))
                {
                    foreach (var item in comboBoxLensSize.Items)
                    {
                        fileNameWithValue = fileName + "_" + item + ".xml";
                        if (!System.IO.File.Exists(fileNameWithValue))
                        {
                            System.IO.File.Copy("AutoZSetting.xml", fileNameWithValue);
                        }
                    }
                }
            }
            catch
            {
                ret = false;
            }

            try
            {
                int i = 0;
                foreach (var item in comboBoxLensSize.Items)
                {
                    fileNameWithValue = fileName + "_" + item + ".xml";
                    if (System.IO.File.Exists(fileNameWithValue))
                    {
                        i++;
                    }
                }
                if (i == comboBoxLensSize.Items.Count && System.IO.File.Exists("AutoZSetting.xml"))
                {
                    System.IO.File.Delete("AutoZSetting.xml");
                }
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        void checkBoxEnableZControl_CheckedChanged(object sender, EventArgs e)
        {
            if (PreferenceChanged != null)
            {
                PreferenceChanged(this, e);
            }
        }
    }
}
