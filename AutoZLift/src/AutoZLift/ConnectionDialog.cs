/*
 * The small window MainForm shows, without waiting on it, while a connect to the motor controller
 * blocks; MainForm disposes it when the attempt ends.
 */
using System.Windows.Forms;

namespace AutoZLift
{
    public class ConnectionDialog : Form
    {
        private System.Windows.Forms.Label labelMessage;

        public ConnectionDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With ControlBox false the dialog has no close button, so the user cannot close it. The
        /// label fills the 260x60 client area and is centred.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Text = "Connecting to the motor controller...";
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ConnectionDialog
            // 
            this.ClientSize = new System.Drawing.Size(260, 60);
            this.ControlBox = false;
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ConnectionDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connection";
            this.ResumeLayout(false);
        }
    }
}
