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
            // err keeps this starting value unless a MarkingError is caught. The first unit that
            // throws ends the loop, and its error code is returned; other exception types
            // propagate to the caller.
            int err = -2147467259;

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

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
