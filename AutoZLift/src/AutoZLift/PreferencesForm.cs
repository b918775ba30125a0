/*
 * Sends hold-current and run-current settings to the motor controller over the socket taken from
 * MainForm, each followed by an S command. One Set click sends two ASCII commands, each ending in
 * a carriage return. After each command it signals mainWindow.JobDone and blocks the UI thread for
 * 200 ms. The form keeps no connection of its own: the socket, event and thread references are
 * copied from MainForm in the constructor. Load and Save only show a file picker.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace AutoZLift
{
    public partial class PreferencesForm : Form
    {
        /// <summary>
        /// These references are shared with MainForm and copied once at construction, so a later
        /// reassignment of MainForm's fields is not seen here.
        /// </summary>
        public Socket MotorSocket;
        public AutoResetEvent JobDone;
        public Thread WorkerThread;
        private System.Text.Encoding ASCII = System.Text.Encoding.ASCII;

        private MainForm mainWindow;

        /// <summary>
        /// mainWindow must be non-null, and its MotorSocket must be set before Set HC or Set RC is
        /// clicked, because both read MotorSocket.Connected directly.
        /// </summary>
        public PreferencesForm(MainForm mainWindow)
        {
            this.mainWindow = mainWindow;
            MotorSocket = mainWindow.MotorSocket;
            JobDone = mainWindow.JobDone;
            WorkerThread = mainWindow.WorkerThread;

            InitializeComponent();
        }

        /// <summary>
        /// Opens the picker in the current working directory with FilterIndex 2, which is 1-based
        /// and so selects All files. RestoreDirectory puts the working directory back when the
        /// dialog closes.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
            openFileDialog1.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.ShowDialog();
        }

        /// <summary>
        /// Shows the same picker as Load, prefilled with Preferences.xml.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
            openFileDialog1.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FileName = "Preferences.xml";
            openFileDialog1.ShowDialog();

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MotorPosition_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void LeadScrew_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Nothing is sent while the socket is disconnected. With numHC at its default of 20, the
        /// controller receives "HC 20" and a carriage return, then "S" and a carriage return.
        /// </summary>
        private void btnSetHC_Click(object sender, EventArgs e)
        {
            if (MotorSocket.Connected == true)
            {
                byte[] writeBytes;
                string cmd;
                int val;

                // Text that does not parse as an integer returns before anything is sent, so an HC
                // command never goes out without its S.
                if (int.TryParse(numHC.Text, out val) == false)
                {
                    return;
                }

                cmd = String.Format("HC {0:D}\r", val);
                writeBytes = ASCII.GetBytes(cmd);
                MotorSocket.Send(writeBytes, 0, writeBytes.Length, SocketFlags.None);
                WorkerThread = new Thread(new ThreadStart(mainWindow.StartReceive));
                // Signals the event shared with MainForm, then blocks the UI thread for 200 ms
                // before the next command.
                mainWindow.JobDone.Set();
                Thread.Sleep(200);

                cmd = String.Format("S\r", val);
                writeBytes = ASCII.GetBytes(cmd);
                MotorSocket.Send(writeBytes, 0, writeBytes.Length, SocketFlags.None);
                WorkerThread = new Thread(new ThreadStart(mainWindow.StartReceive));
                mainWindow.JobDone.Set();
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Mirrors btnSetHC_Click using numRC and the RC command, so the default of 80 sends "RC
        /// 80" and then "S".
        /// </summary>
        private void btnSetRC_Click(object sender, EventArgs e)
        {
            if (MotorSocket.Connected == true)
            {
                byte[] writeBytes;
                string cmd;
                int val;

                if (int.TryParse(numRC.Text, out val) == false)
                {
                    return;
                }

                cmd = String.Format("RC {0:D}\r", val);
                writeBytes = ASCII.GetBytes(cmd);
                MotorSocket.Send(writeBytes, 0, writeBytes.Length, SocketFlags.None);
                WorkerThread = new Thread(new ThreadStart(mainWindow.StartReceive));
                mainWindow.JobDone.Set();
                Thread.Sleep(200);

                cmd = String.Format("S\r", val);
                writeBytes = ASCII.GetBytes(cmd);
                MotorSocket.Send(writeBytes, 0, writeBytes.Length, SocketFlags.None);
                WorkerThread = new Thread(new ThreadStart(mainWindow.StartReceive));
                mainWindow.JobDone.Set();
                Thread.Sleep(200);
            }
        }
    }
}
