/*
 * Provides a tool palette in which one drawing tool is checked at a time. The constructor builds
 * the buttons, checks the selection tool and fills captions and tooltips from string resources
 * loaded through user32. Every button click, and SelectSelectionTool, goes through
 * ToggleToolStripButton. It unchecks the previously active button kept in m_selectedButtonsList,
 * checks the new one and raises ToolStripButtonChanged with that tool's code. Clicking the tool
 * that is already active changes nothing and raises no event.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DockableDlg
{
	public partial class DockableToolstripTools : UserControl
	{
        #region Data members
        /// <summary>
        /// Holds the currently checked button; SetInitialState seeds it with the selection tool and
        /// ToggleToolStripButton swaps its entry on each change.
        /// </summary>
        private readonly ArrayList m_selectedButtonsList = new ArrayList();
        private ToolStripButton dataMatrixTool;
        private ToolStripButton maxicodeTool;
        private ToolStripButton pdf417tool;
        private ToolStripButton qrCodeTool;
        private ToolStripButton UIDTool;
        private ToolStripButton SEMITool;
        #endregion

        #region Construction/Destruction
        public DockableToolstripTools()
		{
            
			// If setup throws, the control disposes itself before rethrowing so a half-built
			// instance does not keep its components.
			try
			{
				InitializeComponent();

				// Set initial state of buttons.
				SetInitialState();
                Localize();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}

		}
		#endregion

        #region Public interfaces
        /// <summary>
        /// Raised with a ToolStripEventArg carrying the new tool's code as an int, so subscribers
        /// must cast the EventArgs to read it.
        /// </summary>
        public event EventHandler ToolStripButtonChanged;

        /// <summary>
        /// Counts every toolstrip item, including both separators and the hidden SEMI button, so it
        /// returns 15 for the layout built here.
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
        /// Can be called again after construction to refresh the captions; the SEMI button is not
        /// in this list and keeps its designer text.
        /// </summary>
        public void Localize()
        {
            toolStrip1.Text = "";

            Localize(this.selectTool, 67);
            Localize(this.lineTool, 68);
            Localize(this.rectangleTool, 69);
            Localize(this.ellipseTool, 70);
            Localize(this.textTool, 71);
            Localize(this.ellipticTextTool, 72);
            Localize(this.barcodeTool, 73);
            Localize(this.dataMatrixTool, 74);
            Localize(this.maxicodeTool, 75);
            Localize(this.pdf417tool, 76);
            Localize(this.qrCodeTool, 77);
            Localize(this.UIDTool, 78);             
        }
        private unsafe void Localize(ToolStripButton ctrl, int resID)
        {
            char* lpRes = stackalloc char[1024];
            // The label is read up to the first null character, so presetting it makes a failed
            // load give an empty caption.
            lpRes[0] = '\0';
            // Loads at most 1024 characters, terminator included, from the module handle in hLang;
            // the returned length is not used.
            LoadStringW((IntPtr)DockableToolstripMain.hLang, (uint)resID, lpRes, 1024);
            string label = new string(lpRes);
            ctrl.Text = label;
            ctrl.ToolTipText = label;
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe int LoadStringW(IntPtr hInstance, uint uID, char* lpBuffer, int cchBufferMax);
        #endregion

        #region Local methods        
        /// <summary>
        /// Lets the host switch back to the selection tool from code; it raises
        /// ToolStripButtonChanged unless that tool is already checked.
        /// </summary>
        public void SelectSelectionTool()
        {
            ToggleToolStripButton(this.selectTool, ToolStripButtonsEnum.ID_SELECT);
        }

        /// <summary>
        /// Checks the selection tool without raising the event, so the host is not notified of this
        /// starting tool.
        /// </summary>
        private void SetInitialState()
        {
            // Set initial value of buttons.
            this.selectTool.CheckState = CheckState.Checked;
            m_selectedButtonsList.Add(this.selectTool);            
        }
        
        private void selectTool_Click(object sender, System.EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.ID_SELECT);
        }

        private void lineTool_Click(object sender, System.EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.ID_LINE);
        }

        private void rectangleTool_Click(object sender, System.EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.ID_RECTANGLE);
        }

        private void ellipseTool_Click(object sender, System.EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.ID_ELLIPSE);
        }

        private void textTool_Click(object sender, System.EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.ID_TEXT);
        }

        private void EllipticTextTool_Click(object sender, EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.ID_TEXTEX);
        }

        private void barcodeTool_Click(object sender, System.EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.ID_BARCODE);
        }

        private void datamatrixTool_Click(object sender, System.EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.ID_DATAMATRIX);
        }

        private void maxicodeTool_Click(object sender, System.EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.ID_MAXICODE);
        }

        private void pdf417Tool_Click(object sender, System.EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.ID_PDF417);
        }

        private void qrCodeTool_Click(object sender, System.EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.ID_QRCODE);
        }

        private void UIDTool_Click(object sender, System.EventArgs e)
        {            
            ToggleToolStripButton(sender, ToolStripButtonsEnum.ID_UID);
        }

        /// <summary>
        /// Deselection runs first, then the sender is checked only if it was unchecked, so a
        /// repeated click on the active tool stays silent. Example: with Line active, clicking
        /// Rectangle unchecks Line, drops it from the list, adds and checks Rectangle, and raises
        /// the event with ID_RECTANGLE.
        /// </summary>
        private void ToggleToolStripButton(object sender, ToolStripButtonsEnum buttonCode)
        {  
            int count = m_selectedButtonsList.Count;
            for (int i = 0; i < count; i++)
            {
                ToolStripButton ctrl = (ToolStripButton)(m_selectedButtonsList[i]);
                if(ctrl != sender)
                {
                    ctrl.CheckState = CheckState.Unchecked;
                    m_selectedButtonsList.RemoveAt(i);
                }
            }
            
            ToolStripButton ctrlSender = ((ToolStripButton)sender );
            if(ctrlSender.CheckState == CheckState.Unchecked)
            {
                m_selectedButtonsList.Add(sender);
                ctrlSender.CheckState = CheckState.Checked;

                // Fire event.
                ToolStripEventArg eventArg = new ToolStripEventArg((int)buttonCode);
                // Copying the delegate to a local keeps the null check and the call on the same
                // subscriber list.
                EventHandler handler = ToolStripButtonChanged;
                if (handler != null)
                {
                    handler(this, eventArg);
                }
            }            
        }
        #endregion

        /// <summary>
        /// Uses the same toggle path for the SEMI button, which the designer creates hidden.
        /// </summary>
        private void SEMITool_Click(object sender, EventArgs e)
        {
            ToggleToolStripButton(sender, ToolStripButtonsEnum.ID_SEMI);
        }
	}
}
