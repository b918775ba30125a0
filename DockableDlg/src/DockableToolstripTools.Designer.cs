namespace DockableDlg
{
    public partial class DockableToolstripTools
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DockableToolstripTools));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.selectTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lineTool = new System.Windows.Forms.ToolStripButton();
            this.rectangleTool = new System.Windows.Forms.ToolStripButton();
            this.ellipseTool = new System.Windows.Forms.ToolStripButton();
            this.textTool = new System.Windows.Forms.ToolStripButton();
            this.ellipticTextTool = new System.Windows.Forms.ToolStripButton();
            this.barcodeTool = new System.Windows.Forms.ToolStripButton();
            this.dataMatrixTool = new System.Windows.Forms.ToolStripButton();
            this.maxicodeTool = new System.Windows.Forms.ToolStripButton();
            this.pdf417tool = new System.Windows.Forms.ToolStripButton();
            this.qrCodeTool = new System.Windows.Forms.ToolStripButton();
            this.UIDTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.SEMITool = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectTool,
            this.toolStripSeparator2,
            this.lineTool,
            this.rectangleTool,
            this.ellipseTool,
            this.textTool,
            this.ellipticTextTool,
            this.barcodeTool,
            this.dataMatrixTool,
            this.maxicodeTool,
            this.pdf417tool,
            this.qrCodeTool,
            this.UIDTool,
            this.toolStripSeparator1,
            this.SEMITool});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(650, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // selectTool
            // 
            this.selectTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectTool.Image = ((System.Drawing.Image)(resources.GetObject("selectTool.Image")));
            this.selectTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectTool.Name = "selectTool";
            this.selectTool.Size = new System.Drawing.Size(23, 20);
            this.selectTool.Text = "Select";
            this.selectTool.Click += new System.EventHandler(this.selectTool_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // lineTool
            // 
            this.lineTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.lineTool.Image = ((System.Drawing.Image)(resources.GetObject("lineTool.Image")));
            this.lineTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lineTool.Name = "lineTool";
            this.lineTool.Size = new System.Drawing.Size(23, 20);
            this.lineTool.Text = "Line";
            this.lineTool.Click += new System.EventHandler(this.lineTool_Click);
            // 
            // rectangleTool
            // 
            this.rectangleTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.rectangleTool.Image = ((System.Drawing.Image)(resources.GetObject("rectangleTool.Image")));
            this.rectangleTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rectangleTool.Name = "rectangleTool";
            this.rectangleTool.Size = new System.Drawing.Size(23, 20);
            this.rectangleTool.Text = "Rectangle";
            this.rectangleTool.Click += new System.EventHandler(this.rectangleTool_Click);
            // 
            // ellipseTool
            // 
            this.ellipseTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ellipseTool.Image = ((System.Drawing.Image)(resources.GetObject("ellipseTool.Image")));
            this.ellipseTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ellipseTool.Name = "ellipseTool";
            this.ellipseTool.Size = new System.Drawing.Size(23, 20);
            this.ellipseTool.Text = "Ellipse";
            this.ellipseTool.Click += new System.EventHandler(this.ellipseTool_Click);
            // 
            // textTool
            // 
            this.textTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.textTool.Image = ((System.Drawing.Image)(resources.GetObject("textTool.Image")));
            this.textTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.textTool.Name = "textTool";
            this.textTool.Size = new System.Drawing.Size(23, 20);
            this.textTool.Text = "Linear Text";
            this.textTool.Click += new System.EventHandler(this.textTool_Click);
            // 
            // ellipticTextTool
            // 
            this.ellipticTextTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ellipticTextTool.Image = ((System.Drawing.Image)(resources.GetObject("ellipticTextTool.Image")));
            this.ellipticTextTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ellipticTextTool.Name = "ellipticTextTool";
            this.ellipticTextTool.Size = new System.Drawing.Size(23, 20);
            this.ellipticTextTool.Text = "Elliptic Text";
            this.ellipticTextTool.Click += new System.EventHandler(this.EllipticTextTool_Click);
            // 
            // barcodeTool
            // 
            this.barcodeTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.barcodeTool.Image = ((System.Drawing.Image)(resources.GetObject("barcodeTool.Image")));
            this.barcodeTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barcodeTool.Name = "barcodeTool";
            this.barcodeTool.Size = new System.Drawing.Size(23, 20);
            this.barcodeTool.Text = "Barcode";
            this.barcodeTool.Click += new System.EventHandler(this.barcodeTool_Click);
            // 
            // dataMatrixTool
            // 
            this.dataMatrixTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dataMatrixTool.Image = ((System.Drawing.Image)(resources.GetObject("dataMatrixTool.Image")));
            this.dataMatrixTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dataMatrixTool.Name = "dataMatrixTool";
            this.dataMatrixTool.Size = new System.Drawing.Size(23, 20);
            this.dataMatrixTool.Text = "Data Matrix";
            this.dataMatrixTool.ToolTipText = "Data Matrix";
            this.dataMatrixTool.Click += new System.EventHandler(this.datamatrixTool_Click);
            // 
            // maxicodeTool
            // 
            this.maxicodeTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.maxicodeTool.Image = ((System.Drawing.Image)(resources.GetObject("maxicodeTool.Image")));
            this.maxicodeTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.maxicodeTool.Name = "maxicodeTool";
            this.maxicodeTool.Size = new System.Drawing.Size(23, 20);
            this.maxicodeTool.Text = "Maxicode";
            this.maxicodeTool.ToolTipText = "Maxicode";
            this.maxicodeTool.Click += new System.EventHandler(this.maxicodeTool_Click);
            // 
            // pdf417tool
            // 
            this.pdf417tool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pdf417tool.Image = ((System.Drawing.Image)(resources.GetObject("pdf417tool.Image")));
            this.pdf417tool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pdf417tool.Name = "pdf417tool";
            this.pdf417tool.Size = new System.Drawing.Size(23, 20);
            this.pdf417tool.Text = "PDF417";
            this.pdf417tool.ToolTipText = "PDF417";
            this.pdf417tool.Click += new System.EventHandler(this.pdf417Tool_Click);
            // 
            // qrCodeTool
            // 
            this.qrCodeTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.qrCodeTool.Image = ((System.Drawing.Image)(resources.GetObject("qrCodeTool.Image")));
            this.qrCodeTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.qrCodeTool.Name = "qrCodeTool";
            this.qrCodeTool.Size = new System.Drawing.Size(23, 20);
            this.qrCodeTool.Text = "QR Code";
            this.qrCodeTool.ToolTipText = "QR Code";
            this.qrCodeTool.Click += new System.EventHandler(this.qrCodeTool_Click);
            // 
            // UIDTool
            // 
            this.UIDTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UIDTool.Image = ((System.Drawing.Image)(resources.GetObject("UIDTool.Image")));
            this.UIDTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UIDTool.Name = "UIDTool";
            this.UIDTool.Size = new System.Drawing.Size(23, 20);
            this.UIDTool.Text = "UID";
            this.UIDTool.ToolTipText = "UID";
            this.UIDTool.Click += new System.EventHandler(this.UIDTool_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // SEMITool
            // 
            this.SEMITool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SEMITool.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SEMITool.Image = ((System.Drawing.Image)(resources.GetObject("SEMITool.Image")));
            this.SEMITool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SEMITool.Name = "SEMITool";
            this.SEMITool.Size = new System.Drawing.Size(34, 19);
            this.SEMITool.Text = "SEMI";
            this.SEMITool.ToolTipText = "SEMI";
            this.SEMITool.Visible = false;
            this.SEMITool.Click += new System.EventHandler(this.SEMITool_Click);
            // 
            // DockableToolstripTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.MinimumSize = new System.Drawing.Size(25, 25);
            this.Name = "DockableToolstripTools";
            this.Size = new System.Drawing.Size(650, 25);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton selectTool;
        private System.Windows.Forms.ToolStripButton lineTool;
        private System.Windows.Forms.ToolStripButton rectangleTool;
        private System.Windows.Forms.ToolStripButton ellipseTool;
        private System.Windows.Forms.ToolStripButton textTool;
        private System.Windows.Forms.ToolStripButton ellipticTextTool;
        private System.Windows.Forms.ToolStripButton barcodeTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
