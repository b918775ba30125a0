using System;

namespace DockableDlg
{
	/// <summary>
	/// Summary description for ZoomEventArg.
	/// </summary>
	public class ZoomEventArg : EventArgs
	{
		private int _currentZoomRatio;
		public int currentZoomRatio
		{
			get
			{
				return _currentZoomRatio;
			}

			set
			{
				_currentZoomRatio = value;
			}
		}
	}
}
