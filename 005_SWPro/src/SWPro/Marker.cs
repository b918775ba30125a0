using System;
using System.Threading;
using PropertyClasses;

namespace SWPro
{
    internal partial class Marker : MarkingSystemOpticalProperties
    {
        public bool m_bSelected;
        private string m_assignedName;
        private string m_nativeName;
        public event EventHandler EnableMarkingButton;
        private int m_unitIndex;
        public uint m_nSerialNumber;
        protected ThreadStart waitForMarker;
        protected Thread markerThread;

        /// <exclude />
        public string AssignedName
        {
            get
            {
                return m_assignedName;
            }
            set
            {
                m_assignedName = value;
                return;
            }
        }

        /// <exclude />
        public string NativeName
        {
            get
            {
                return m_nativeName;
            }
            set
            {
                m_nativeName = value;
                return;
            }
        }

        public void CheckMarkingStatus()
        {
            Thread thread = new Thread(waitForMarker);
            markerThread = thread;
            thread.Start();
            return;
        }

        protected void OnEnableMarkingButton(object sender, EventArgs e)
        {
            EventHandler handler = EnableMarkingButton;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <exclude />
        public int UnitIndex
        {
            get
            {
                return m_unitIndex;
            }
            set
            {
                m_unitIndex = value;
                return;
            }
        }
    }

    internal class MarkingError : ApplicationException
    {
        public int m_errorCode;

        public MarkingError(int errorCode)
        {
            m_errorCode = errorCode;
            return;
        }
    }
}
