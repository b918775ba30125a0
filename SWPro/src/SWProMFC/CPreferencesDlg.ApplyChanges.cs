using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DockableDlg;

namespace SWProMFC
{
    /// <summary>
    /// CPreferencesDlg: construction, the write-back to the preference record, the unit buttons and
    /// the captions read from the language module
    /// </summary>
    public unsafe partial class CPreferencesDlg
    {
        /// <summary>
        /// Builds the dialog. Before showing it the caller sets prefData (the preference record),
        /// m_Measurements and the parent window (SetParentWindow): showing it reads the record.
        /// </summary>
        public CPreferencesDlg()
        {
            InitializeComponent();
            // in the order of MarkingType, SpeedUnits and FPS.FirstPulseSuppressionType; the lens
            // sizes (mm) as the Z lift panel lists them
            markingTypeCB.Items.AddRange(new object[] { "Vector", "Raster", "Fast Raster", "Vertical Raster", "Vertical Fast Raster", "Contour" });
            speedUnitCB.Items.Add("Percent of Max Speed");
            firstPSCB.Items.AddRange(new object[] { "Off", "First Pulses", "All Pulses" });
            lensCB.Items.AddRange(new object[] { "60", "100", "163", "254", "330", "420" });
        }

        /// <summary>
        /// Writes every field back to the record at the offset and in the unit
        /// CPreferencesDlg_Shown reads it from; speed, power, passes, pulses and the pulse table
        /// are clamped to their ranges by ConvertToFloat.
        /// </summary>
        private void ApplyChanges()
        {
            byte* pref = (byte*)prefData;

            *(pref + 133) = (byte)(enablePositionAfterMarkCheckBox.Checked ? 1 : 0);
            *(float*)(pref + 80) = Convert.ToSingle(defaultFontSize.Text);
            *(pref + 84) = (byte)(defaultFontPointCheck.Checked ? 1 : 0);
            SetNarrowCharString(prefData->defaultFontName, 32, defaultFontCombo.Text);

            *(float*)pref = Convert.ToSingle(horizontalGrid.Text);
            *(float*)(pref + 4) = Convert.ToSingle(verticalGrid.Text);

            *(int*)(pref + 12) = markingTypeCB.SelectedIndex + 1;
            *(int*)(pref + 16) = lensCB.SelectedIndex;
            *(int*)(pref + 20) = galvoCB.SelectedIndex;
            *(int*)(pref + 24) = speedUnitCB.SelectedIndex;
            *(int*)(pref + 28) = firstPSCB.SelectedIndex;

            *(pref + 56) = (byte)(snapToGridCheck.Checked ? 1 : 0);
            *(pref + 57) = (byte)(positionOptionCheck.Checked ? 1 : 0);

            *(float*)(pref + 52) = Convert.ToSingle(frequencyEdit.Text);
            *(int*)(pref + 44) = Convert.ToInt32(stepSize.Text);

            *(float*)(pref + 88) = Convert.ToSingle(xOffsetTextBox.Text);
            *(float*)(pref + 92) = Convert.ToSingle(yOffsetTextBox.Text);

            // the LAN address is a 32-bit pointer to a narrow string on the host heap
            byte[] address = Encoding.Default.GetBytes(textBoxLanIP.Text);
            byte* lanAddress = (byte*)Module1.malloc((uint)address.Length + 1);
            SetNarrowCharString(lanAddress, address.Length + 1, textBoxLanIP.Text);
            Module1.free((void*)*(uint*)(pref + 100));
            *(uint*)(pref + 100) = (uint)lanAddress;
            *(pref + 104) = (byte)(radioButtonLAN.Checked ? 1 : 0);

            *(int*)(pref + 108) = class1Button.Checked ? 0 : 1;
            *(int*)(pref + 112) = UFSeriesButton.Checked ? 2 : UMSeriesButton.Checked ? 1 : 0;
            *(int*)(pref + 120) = scriptVersion1.Checked ? 1 : 2;

            *(pref + 124) = (byte)(disableUndoCheckBox.Checked ? 1 : 0);
            *(pref + 125) = (byte)(autoSaveCheckBox.Checked ? 1 : 0);
            *(pref + 132) = (byte)(lensMisMatchedCheckBox.Checked ? 1 : 0);
            *(pref + 116) = (byte)(uncheckObject.Checked ? 1 : 0);
            *(pref + 117) = (byte)(autoCenteredImporting.Checked ? 1 : 0);
            *(pref + 126) = (byte)(autoZLift.Checked ? 1 : 0);
            *(int*)(pref + 128) = autoZMovement.Checked ? 1 : 0;

            TextBox[] delays = { txtJumpStepSize, txtJumpDelay, txtPolyDelay, txtMarkDelay, txtLaserStartDelay,
                txtLaserStopDelay, txtDutySet, txtStepPeriod, txtBidirectionDelay };
            for (int i = 0; i < delays.Length; i++)
            {
                *(int*)(pref + 188 + 4 * i) = Convert.ToInt32(delays[i].Text);
            }

            *(int*)(pref + 136) = alignmentXComboBox.SelectedIndex;
            *(int*)(pref + 140) = alignmentYComboBox.SelectedIndex;

            TextBox[] fps = { fps1Delay1, fps1Pulse1, fps1Pulse2, fps1Pulse3, fps1Pulse4,
                fps2Delay2, fps2Pulse1, fps2Pulse2, fps2Pulse3, fps2Pulse4 };
            for (int i = 0; i < fps.Length; i++)
            {
                *(int*)(pref + 144 + 4 * i) = Convert.ToInt32(fps[i].Text);
            }
            SetNarrowCharString(pref + 228, 260, scriptFolderTextBox.Text);

            // speed in percent of the maximum, power in percent, passes and pulses as many as the
            // fields hold, the pulse table's speed adjustment 0-7
            *(int*)(pref + 32) = (int)ConvertToFloat(speedEdit.Text, 1, 100);
            *(float*)(pref + 48) = ConvertToFloat(ldcurrentEdit.Text, 0, 100);
            *(int*)(pref + 40) = (int)ConvertToFloat(multipassEdit.Text, 1, 99);
            *(int*)(pref + 36) = (int)ConvertToFloat(multipulseEdit.Text, 1, 999);
            TextBox[] pulses = { firstPulseEdit, secondPulseEdit, thirdPulseEdit, fourthPulseEdit };
            for (int i = 0; i < pulses.Length; i++)
            {
                *(int*)(pref + 60 + 4 * i) = (int)ConvertToFloat(pulses[i].Text, 0, 7);
            }
        }

        /// <summary>
        /// Writes text as a zero-terminated narrow string into the size bytes at buffer, cut to fit.
        /// </summary>
        private static void SetNarrowCharString(byte* buffer, int size, string text)
        {
            byte[] bytes = Encoding.Default.GetBytes(text);
            int length = Math.Min(bytes.Length, size - 1);
            Marshal.Copy(bytes, 0, (IntPtr)buffer, length);
            buffer[length] = 0;
        }

        /// <summary>
        /// Sets the label's text to the string stringId of the language module.
        /// </summary>
        private void SetLocalizedText(Label label, uint stringId)
        {
            char* localized = stackalloc char[1024];
            *localized = '\0';
            Module1.LoadStringW(DockableToolstripMain.hLang, stringId, localized, 1024);
            label.Text = new String(localized);
        }

        private void inch_Click(object sender, EventArgs e)
        {
            m_Measurements = SWProEnums.RulerMeasurement.RULER_INCHES;
            unitV.Text = "inches";
            unitH.Text = "inches";
        }

        private void milimeter_Click(object sender, EventArgs e)
        {
            m_Measurements = 0;    // millimetres
            unitV.Text = "mm";
            unitH.Text = "mm";
        }
    }
}
