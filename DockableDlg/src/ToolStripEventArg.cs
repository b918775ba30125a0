/*
 * Event data pairing a button code, fixed at construction, with a boolean state that stays false
 * until SetButtonState is called.
 */
using System;

namespace DockableDlg
{
	/// <summary>
	/// Summary description for ToolStripEventArg.
	/// </summary>
	public class ToolStripEventArg : EventArgs
	{
	public ToolStripEventArg(int buttonCode) { m_buttonCode = buttonCode; }
  public int GetButtonCode() { return m_buttonCode; }
  /// <summary>
  /// U1 marshals the bool as one byte instead of the four-byte default.
  /// </summary>
  public void SetButtonState([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool buttonState) { m_buttonState = buttonState; }
  [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
  public bool GetButtonState() { return m_buttonState; }

  protected int m_buttonCode;
	protected bool m_buttonState;

}
}
