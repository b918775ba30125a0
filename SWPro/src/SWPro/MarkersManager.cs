/*
 * Keeps the list of connected marking units and the index of the selected one, gathers status from
 * every unit, and passes the DAC adjustment value to the selected unit. When no unit is connected,
 * the adjustment is held in a local field instead. A unit's enable event posts a command to the
 * frame window given through SetWindowHandle, but only for the selected unit.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace SWPro

{
    partial class MarkersManager: IDisposable
    {
        unsafe protected HWND__* m_hFrameWnd;
        protected ArrayList m_pMarkers;
        protected int m_repeatCounter;
        protected int selectedUnit;
        unsafe public CRMIProtocol* m_lan;
        protected double m_adjustedDACMovesBy;

        /// <summary>
        /// Takes the units the protocol found on the LAN, in its order; each unit's enable event
        /// comes to OnEnableMarkingButton.
        /// </summary>
        unsafe public MarkersManager(CRMIProtocol* lan)
        {
            m_lan = lan;
            m_pMarkers = new ArrayList();
            int count = global::Module1.RMIGetUnitCount(lan);
            for (int i = 0; i < count; i++)
            {
                Marker marker = new Marker(lan, i);
                marker.EnableMarkingButton += new EventHandler(OnEnableMarkingButton);
                m_pMarkers.Add(marker);
            }
        }

        unsafe public void SetWindowHandle(HWND__* safehWnd)
        {
            m_hFrameWnd = safehWnd;
        }

        public int GetCount()
        {
            return m_pMarkers.Count;
        }
        public String GetMarkerName(int unitIndex)
        {
            return ((Marker)m_pMarkers[unitIndex]).AssignedName;
        }

        unsafe public int GetStatus(byte ucCommand, byte ucFileNumber, int nSize, char* pBuffer)
        {
            int i;
            // err stays 0 unless a MarkingError is caught. The first unit that throws ends the
            // loop, and its error code is returned; other exception types propagate to the caller.
            int err = 0;

            try
            {
            int count = m_pMarkers.Count;
            for (i=0; i<count; i++)
            {
                ((Marker)m_pMarkers[i]).GetStatus(ucCommand, ucFileNumber, nSize, pBuffer);
            }
            }
            catch (MarkingError e)
            {
                err = e.m_errorCode;
            }

            return err;
        }

        public void CheckMarkingStatus(int markerIndex)
        {
            ((Marker)m_pMarkers[markerIndex]).CheckMarkingStatus();
        }

        /// <summary>
        /// Every unit switches its pulse, aiming diode and positioning off; the first refusal is
        /// returned.
        /// </summary>
        unsafe public int SwitchOffAll()
        {
            int result = 0;
            foreach (Marker marker in m_pMarkers)
            {
                int answer = global::Module1.RMISendCommand(m_lan, marker.m_nSerialNumber, RMICommand.SwitchOff, 0);
                if (result == 0)
                {
                    result = answer;
                }
            }
            return result;
        }

        public int SwitchOnAimingDiode()
        {
            return SendCommand(RMICommand.AimingDiode, 0);
        }

        public int SwitchOnPositioning(int fileNumber)
        {
            return SendCommand(RMICommand.Positioning, (byte)fileNumber);
        }

        /// <summary>
        /// The selected unit takes the command and answers 0 or its error code; once it has started
        /// marking, a thread waits for the end.
        /// </summary>
        unsafe public int SendCommand(byte ucCommand, byte ucFileNumber)
        {
            int answer = global::Module1.RMISendCommand(m_lan, ((Marker)m_pMarkers[selectedUnit]).m_nSerialNumber, ucCommand, ucFileNumber);
            if (ucCommand == RMICommand.StartMarking && answer == 0)
            {
                CheckMarkingStatus(selectedUnit);
            }
            return answer;
        }

        public int StopMarking()
        {
            return SendCommand(RMICommand.StopMarking, 0);
        }

        public int SwitchOnPulse()
        {
            return SendCommand(RMICommand.Pulse, 0);
        }

        /// <summary>
        /// The selected unit takes the records up to the end-of-data record, in place of those it held.
        /// </summary>
        unsafe public void SendDataOnly(byte* pEngraveData)
        {
            global::Module1.RMISendData(m_lan, ((Marker)m_pMarkers[selectedUnit]).m_nSerialNumber, pEngraveData);
        }

        public int SelectedUnit
        {
            set {
            selectedUnit = value;
            }
        }

        public double AdjustedDACMovesBy
        {
            set {
                // With units present, selectedUnit must be a valid index into m_pMarkers, or the
                // ArrayList indexer throws. The local copy is reset to 0 because the value now
                // lives on the unit.
                if (m_pMarkers.Count > 0) {
                    ((MarkingSystemOpticalProperties)m_pMarkers[selectedUnit]).AdjustedDACMovesBy = value;
                    m_adjustedDACMovesBy = 0;
                }
                else {
                    m_adjustedDACMovesBy = value;
                }
            }
            get {
                double dacMovesBy;

                if (m_pMarkers.Count > 0) {
        		dacMovesBy = ((MarkingSystemOpticalProperties)m_pMarkers[selectedUnit]).AdjustedDACMovesBy;
                }
                else if (m_adjustedDACMovesBy!=0) {
                    dacMovesBy = m_adjustedDACMovesBy;
                }
                else {
                    dacMovesBy = (new MarkingSystemOpticalProperties()).AdjustedDACMovesBy;
                    m_adjustedDACMovesBy = dacMovesBy;
                }
                return dacMovesBy;
            }
        }

        unsafe protected void OnEnableMarkingButton(object source, EventArgs e)
        {
            // Events from units other than the selected one are ignored. PostMessageW queues the
            // 0x111 (WM_COMMAND) message and does not wait for the window to handle it. Nothing is
            // posted until SetWindowHandle has supplied a handle.
            if(((Marker)source).UnitIndex == selectedUnit)
            {
                HWND__* _handle = m_hFrameWnd;
                if (_handle!=null)
                {
                    global::Module1.PostMessageW(_handle, 0x111, 0x8d, 0);
                }
            }
        }

        #region IDisposable Members

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Marker marker in m_pMarkers)
                {
                    marker.EnableMarkingButton -= new EventHandler(OnEnableMarkingButton);
                    marker.Dispose();
                }
                m_pMarkers.Clear();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
