/*
 * Event data carrying a single integer index, which the constructor sets through the public
 * property, which also stays writable afterward.
 */
using System;

namespace DockableDlg
{
	/// <summary>
	/// Summary description for MarkerIndexEventArg.
	/// </summary>
	public class MarkerIndexEventArg : EventArgs
	{
		public MarkerIndexEventArg(int index)
		{
			selectionIndex = index;
		}
		private int _selectionIndex;
		public int selectionIndex
		{
			get
			{
				return _selectionIndex;
			}

			set
			{
				_selectionIndex = value;
			}
		}
	}
}
