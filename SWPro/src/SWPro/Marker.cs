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
        unsafe private CRMIProtocol* m_lan;

        /// <summary>
        /// The unit at unitIndex among those the protocol found: its serial number addresses it, and
        /// its own name is the name shown.
        /// </summary>
        unsafe public Marker(CRMIProtocol* lan, int unitIndex)
        {
            char* name = stackalloc char[64];
            m_lan = lan;
            m_unitIndex = unitIndex;
            m_nSerialNumber = global::Module1.RMIGetSerialNumber(lan, unitIndex);
            global::Module1.RMIGetUnitName(lan, m_nSerialNumber, name, 64);
            m_nativeName = new string(name);
            m_assignedName = m_nativeName;
            waitForMarker = new ThreadStart(WaitForMarker);
        }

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

        /// <summary>
        /// Asks the unit until it no longer marks, then tells that marking may start again.
        /// </summary>
        unsafe private void WaitForMarker()
        {
            char* status = stackalloc char[128];
            while (global::Module1.RMIGetStatus(m_lan, m_nSerialNumber, RMICommand.Status, 0, 128, status) == RMIAnswer.Busy)
            {
                Thread.Sleep(50);
            }
            OnEnableMarkingButton(this, EventArgs.Empty);
        }

        /// <summary>
        /// The unit writes its status into pBuffer; an error it reports is thrown as a MarkingError
        /// with its code. A unit that is marking reports no error.
        /// </summary>
        unsafe public void GetStatus(byte ucCommand, byte ucFileNumber, int nSize, char* pBuffer)
        {
            int answer = global::Module1.RMIGetStatus(m_lan, m_nSerialNumber, ucCommand, ucFileNumber, nSize, pBuffer);
            if (answer != RMIAnswer.Ready && answer != RMIAnswer.Busy)
            {
                throw new MarkingError(answer);
            }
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
