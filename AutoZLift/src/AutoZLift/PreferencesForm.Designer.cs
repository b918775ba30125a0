namespace AutoZLift
{
    partial class PreferencesForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbMotorTopBotom1 = new System.Windows.Forms.CheckBox();
            this.cbMotorTopBotom2 = new System.Windows.Forms.CheckBox();
            this.gbMototPosition = new System.Windows.Forms.GroupBox();
            this.cbLeadScrew1 = new System.Windows.Forms.CheckBox();
            this.gbLeadScrew = new System.Windows.Forms.GroupBox();
            this.cbLeadScrew2 = new System.Windows.Forms.CheckBox();
            this.numOffset = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numMinimum = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numMaximum = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numRevolution = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numHC = new System.Windows.Forms.NumericUpDown();
            this.numRC = new System.Windows.Forms.NumericUpDown();
            this.btnSetHC = new System.Windows.Forms.Button();
            this.btnSetRC = new System.Windows.Forms.Button();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.gbMotorControl = new System.Windows.Forms.GroupBox();
            this.gbMotorSettings = new System.Windows.Forms.GroupBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.gbMototPosition.SuspendLayout();
            this.gbLeadScrew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRevolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.gbMotorControl.SuspendLayout();
            this.gbMotorSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbMotorTopBotom1
            // 
            this.cbMotorTopBotom1.AutoSize = true;
            this.cbMotorTopBotom1.Location = new System.Drawing.Point(14, 29);
            this.cbMotorTopBotom1.Name = "cbMotorTopBotom1";
            this.cbMotorTopBotom1.Size = new System.Drawing.Size(75, 17);
            this.cbMotorTopBotom1.TabIndex = 0;
            this.cbMotorTopBotom1.Text = "Motor Top";
            this.cbMotorTopBotom1.UseVisualStyleBackColor = true;
            this.cbMotorTopBotom1.CheckedChanged += new System.EventHandler(this.MotorPosition_CheckedChanged);
            // 
            // cbMotorTopBotom2
            // 
            this.cbMotorTopBotom2.AutoSize = true;
            this.cbMotorTopBotom2.Location = new System.Drawing.Point(14, 57);
            this.cbMotorTopBotom2.Name = "cbMotorTopBotom2";
            this.cbMotorTopBotom2.Size = new System.Drawing.Size(89, 17);
            this.cbMotorTopBotom2.TabIndex = 0;
            this.cbMotorTopBotom2.Text = "Motor Bottom";
            this.cbMotorTopBotom2.UseVisualStyleBackColor = true;
            this.cbMotorTopBotom2.CheckedChanged += new System.EventHandler(this.MotorPosition_CheckedChanged);
            // 
            // gbMototPosition
            // 
            this.gbMototPosition.Controls.Add(this.cbMotorTopBotom1);
            this.gbMototPosition.Controls.Add(this.cbMotorTopBotom2);
            this.gbMototPosition.Enabled = false;
            this.gbMototPosition.Location = new System.Drawing.Point(23, 28);
            this.gbMototPosition.Name = "gbMototPosition";
            this.gbMototPosition.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbMototPosition.Size = new System.Drawing.Size(115, 91);
            this.gbMototPosition.TabIndex = 1;
            this.gbMototPosition.TabStop = false;
            this.gbMototPosition.Text = "MotorPostion";
            // 
            // cbLeadScrew1
            // 
            this.cbLeadScrew1.AutoSize = true;
            this.cbLeadScrew1.Location = new System.Drawing.Point(20, 29);
            this.cbLeadScrew1.Name = "cbLeadScrew1";
            this.cbLeadScrew1.Size = new System.Drawing.Size(48, 17);
            this.cbLeadScrew1.TabIndex = 2;
            this.cbLeadScrew1.Text = "2mm";
            this.cbLeadScrew1.UseVisualStyleBackColor = true;
            this.cbLeadScrew1.CheckedChanged += new System.EventHandler(this.LeadScrew_CheckedChanged);
            // 
            // gbLeadScrew
            // 
            this.gbLeadScrew.Controls.Add(this.cbLeadScrew2);
            this.gbLeadScrew.Controls.Add(this.cbLeadScrew1);
            this.gbLeadScrew.Enabled = false;
            this.gbLeadScrew.Location = new System.Drawing.Point(154, 28);
            this.gbLeadScrew.Name = "gbLeadScrew";
            this.gbLeadScrew.Size = new System.Drawing.Size(96, 91);
            this.gbLeadScrew.TabIndex = 3;
            this.gbLeadScrew.TabStop = false;
            this.gbLeadScrew.Text = "Lead Screw";
            // 
            // cbLeadScrew2
            // 
            this.cbLeadScrew2.AutoSize = true;
            this.cbLeadScrew2.Location = new System.Drawing.Point(20, 57);
            this.cbLeadScrew2.Name = "cbLeadScrew2";
            this.cbLeadScrew2.Size = new System.Drawing.Size(66, 17);
            this.cbLeadScrew2.TabIndex = 2;
            this.cbLeadScrew2.Text = "1/4 inch";
            this.cbLeadScrew2.UseVisualStyleBackColor = true;
            this.cbLeadScrew2.CheckedChanged += new System.EventHandler(this.LeadScrew_CheckedChanged);
            // 
            // numOffset
            // 
            this.numOffset.DecimalPlaces = 3;
            this.numOffset.Location = new System.Drawing.Point(10, 184);
            this.numOffset.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numOffset.Name = "numOffset";
            this.numOffset.Size = new System.Drawing.Size(70, 20);
            this.numOffset.TabIndex = 4;
            this.numOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Offset";
            // 
            // numMinimum
            // 
            this.numMinimum.DecimalPlaces = 3;
            this.numMinimum.Location = new System.Drawing.Point(10, 132);
            this.numMinimum.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numMinimum.Name = "numMinimum";
            this.numMinimum.Size = new System.Drawing.Size(70, 20);
            this.numMinimum.TabIndex = 4;
            this.numMinimum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Minimum";
            // 
            // numMaximum
            // 
            this.numMaximum.DecimalPlaces = 3;
            this.numMaximum.Location = new System.Drawing.Point(10, 84);
            this.numMaximum.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numMaximum.Name = "numMaximum";
            this.numMaximum.Size = new System.Drawing.Size(70, 20);
            this.numMaximum.TabIndex = 4;
            this.numMaximum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Maximum";
            // 
            // numRevolution
            // 
            this.numRevolution.DecimalPlaces = 3;
            this.numRevolution.Location = new System.Drawing.Point(10, 37);
            this.numRevolution.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numRevolution.Name = "numRevolution";
            this.numRevolution.Size = new System.Drawing.Size(70, 20);
            this.numRevolution.TabIndex = 4;
            this.numRevolution.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Revolution";
            // 
            // numHC
            // 
            this.numHC.Location = new System.Drawing.Point(25, 24);
            this.numHC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numHC.Name = "numHC";
            this.numHC.Size = new System.Drawing.Size(60, 20);
            this.numHC.TabIndex = 4;
            this.numHC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numHC.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // numRC
            // 
            this.numRC.Location = new System.Drawing.Point(25, 90);
            this.numRC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRC.Name = "numRC";
            this.numRC.Size = new System.Drawing.Size(60, 20);
            this.numRC.TabIndex = 4;
            this.numRC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numRC.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // btnSetHC
            // 
            this.btnSetHC.Location = new System.Drawing.Point(17, 50);
            this.btnSetHC.Name = "btnSetHC";
            this.btnSetHC.Size = new System.Drawing.Size(75, 23);
            this.btnSetHC.TabIndex = 6;
            this.btnSetHC.Text = "Set HC";
            this.btnSetHC.UseVisualStyleBackColor = true;
            this.btnSetHC.Click += new System.EventHandler(this.btnSetHC_Click);
            // 
            // btnSetRC
            // 
            this.btnSetRC.Location = new System.Drawing.Point(17, 116);
            this.btnSetRC.Name = "btnSetRC";
            this.btnSetRC.Size = new System.Drawing.Size(75, 23);
            this.btnSetRC.TabIndex = 6;
            this.btnSetRC.Text = "Set RC";
            this.btnSetRC.UseVisualStyleBackColor = true;
            this.btnSetRC.Click += new System.EventHandler(this.btnSetRC_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.Location = new System.Drawing.Point(25, 153);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown1.TabIndex = 4;
            this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown1.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(17, 179);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "Set EM";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // gbMotorControl
            // 
            this.gbMotorControl.Controls.Add(this.button1);
            this.gbMotorControl.Controls.Add(this.btnSetRC);
            this.gbMotorControl.Controls.Add(this.btnSetHC);
            this.gbMotorControl.Controls.Add(this.numericUpDown1);
            this.gbMotorControl.Controls.Add(this.numRC);
            this.gbMotorControl.Controls.Add(this.numHC);
            this.gbMotorControl.Location = new System.Drawing.Point(23, 138);
            this.gbMotorControl.Name = "gbMotorControl";
            this.gbMotorControl.Size = new System.Drawing.Size(114, 221);
            this.gbMotorControl.TabIndex = 7;
            this.gbMotorControl.TabStop = false;
            this.gbMotorControl.Text = "Motor Control";
            // 
            // gbMotorSettings
            // 
            this.gbMotorSettings.Controls.Add(this.label4);
            this.gbMotorSettings.Controls.Add(this.label3);
            this.gbMotorSettings.Controls.Add(this.label2);
            this.gbMotorSettings.Controls.Add(this.numRevolution);
            this.gbMotorSettings.Controls.Add(this.label1);
            this.gbMotorSettings.Controls.Add(this.numMaximum);
            this.gbMotorSettings.Controls.Add(this.numMinimum);
            this.gbMotorSettings.Controls.Add(this.numOffset);
            this.gbMotorSettings.Enabled = false;
            this.gbMotorSettings.Location = new System.Drawing.Point(154, 138);
            this.gbMotorSettings.Name = "gbMotorSettings";
            this.gbMotorSettings.Size = new System.Drawing.Size(96, 220);
            this.gbMotorSettings.TabIndex = 8;
            this.gbMotorSettings.TabStop = false;
            this.gbMotorSettings.Text = "Motor Settings";
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(23, 370);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(62, 23);
            this.btnLoad.TabIndex = 9;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(105, 370);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(62, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(187, 370);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(62, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PreferencesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(278, 405);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.gbMotorSettings);
            this.Controls.Add(this.gbMotorControl);
            this.Controls.Add(this.gbLeadScrew);
            this.Controls.Add(this.gbMototPosition);
            this.Name = "PreferencesForm";
            this.Text = "Preferences";
            this.gbMototPosition.ResumeLayout(false);
            this.gbMototPosition.PerformLayout();
            this.gbLeadScrew.ResumeLayout(false);
            this.gbLeadScrew.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaximum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRevolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.gbMotorControl.ResumeLayout(false);
            this.gbMotorSettings.ResumeLayout(false);
            this.gbMotorSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox cbMotorTopBotom1;
        private System.Windows.Forms.CheckBox cbMotorTopBotom2;
        private System.Windows.Forms.GroupBox gbMototPosition;
        private System.Windows.Forms.CheckBox cbLeadScrew1;
        private System.Windows.Forms.GroupBox gbLeadScrew;
        private System.Windows.Forms.CheckBox cbLeadScrew2;
        private System.Windows.Forms.NumericUpDown numOffset;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numMinimum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numMaximum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numRevolution;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numHC;
        private System.Windows.Forms.NumericUpDown numRC;
        private System.Windows.Forms.Button btnSetHC;
        private System.Windows.Forms.Button btnSetRC;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox gbMotorControl;
        private System.Windows.Forms.GroupBox gbMotorSettings;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
