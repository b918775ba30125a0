/*************************************************************
 * This .cs file handles a double click on the checkbox of the
 * treeview control so that the checkbox toggles only once.
 * **********************************************************/

using System;
using System.Windows.Forms;

namespace DockableDlg
{
    public class NoClickTree : TreeView
    {
        protected override void WndProc(ref Message m)
        {
            // 0x0203 is the Win32 left-button double-click message; any other message, or any
            // message while checkboxes are off, goes to the base handler.
            if (m.Msg == 0x0203 && this.CheckBoxes)
            {
                // LParam holds client x in its low 16 bits and y above it, so 0x00140032 hits
                // point (50, 20).
                TreeViewHitTestInfo treeViewHitTestInfo =
                        HitTest(m.LParam.ToInt32() & 0xFFFF,
                                m.LParam.ToInt32() >> 16 & 0xFFFF);

                if (treeViewHitTestInfo.Node != null &&
                    (treeViewHitTestInfo.Location ==
                         TreeViewHitTestLocations.StateImage))
                {
                    // Toggles once here and skips base, so the native control adds no second
                    // toggle.
                    treeViewHitTestInfo.Node.Checked = !treeViewHitTestInfo.Node.Checked;
                    m.Result = IntPtr.Zero;
                }
                else
                    base.WndProc(ref m);
            }
            else
                base.WndProc(ref m);
        }
    }
}
