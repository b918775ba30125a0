/*
 * Stand-in for the program's native main frame (CMainFrame): a window that docks the managed
 * controls and shows in its log what reaches the native side, where the native frame would act.
 */
using System;
using System.Windows.Forms;

internal class MainFrame : Form
{
    private static MainFrame current;
    private readonly ListBox log = new ListBox();

    internal MainFrame()
    {
        Text = "SWPro";
        log.Dock = DockStyle.Bottom;
        Controls.Add(log);
        current = this;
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

    internal static string LastReport;
}
