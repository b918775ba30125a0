/*
 * Checks the markers manager over an RMI protocol opened for a given number of units. It covers
 * unit choice from the toolbar, pulse, stop and switch-off, status text and error codes, the
 * per-unit DAC step, the message posted when marking ends, and sending data without starting.
 * Hosted wraps a managed MarkersManager in a native MarkersManagerUnmanaged by storing a GCHandle
 * to it, so the Module1 functions reach it the way native code does. Status reads a unit's text
 * into a stack buffer. Records builds five-byte records closed by an end record. Frame and Pump
 * count posted commands while messages run.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DockableDlg;
using Xunit;

namespace SWPro.Tests
{
    // D5 and D6's SendDataOnly: the markers manager over the laser units' stand-in, as the native
    // frame reaches it through the MarkersManagerUnmanaged thunks.
    public unsafe class MarkersTests
    {
        /// <summary>
        /// The handle is stored as a 32-bit integer at byte 4 of an 8-byte block, where the Module1
        /// functions look for the managed object. ToInt32 fits it into that 4-byte slot.
        /// </summary>
        static MarkersManagerUnmanaged* Hosted(MarkersManager markers)
        {
            var b = (MarkersManagerUnmanaged*)global::Module1.@new(8);
            *(int*)((byte*)b + 4) = GCHandle.ToIntPtr(GCHandle.Alloc(markers)).ToInt32();
            return b;
        }

        // The buffer holds the status of the last unit asked.
        static string Status(MarkersManager markers, out int answer)
        {
            char* buffer = stackalloc char[128];
            // The return value is the error code, 0 when there is none. At most 128 characters are
            // written, and the string is read up to its first null.
            answer = markers.GetStatus(RMICommand.Status, 0, 128, buffer);
            return new string(buffer);
        }

        // count zeroed records, then the end-of-data record.
        static byte* Records(int count)
        {
            // Five bytes per record: 100 records take 505 bytes, and the end record starts at byte
            // 500.
            byte* data = (byte*)global::Module1.@new((uint)(5 * count + 5));
            new MarkingHelper().EndOfDataInDACUnits((tagMarkingInfoInDACUnits*)(data + 5 * count));
            return data;
        }

        [Fact]
        public void D5_TwoUnits_SelectTheSecond_PulseAndStop()
        {
            MarkersManagerUnmanaged* b = Hosted(new MarkersManager(global::Module1.OpenRMIProtocol(2)));
            var bar = new DockableToolstripMain();
            var toolbar = (CDockableDlgTSMain*)global::Module1.@new(212);
            *(int*)((byte*)toolbar + 200) = GCHandle.ToIntPtr(GCHandle.Alloc(bar)).ToInt32();
            // A selection on the bar goes straight to SelectMarkerUnit. Index 0 is the prompt
            // entry, so SelectMarker(2) leaves Laser Unit 2 selected.
            bar.SelectedMarkerIndexChanged += (s, e) => global::Module1.SelectMarkerUnit(b, ((MarkerIndexEventArg)e).selectionIndex);

            // After the reset only the prompt entry remains, so the loop's two adds give exactly
            // three items.
            global::Module1.ResetMarkersNamesDropDown(toolbar);
            for (int i = 0; i < global::Module1.GetMarkersCount(b); i++)
                bar.AddMarker(global::Module1.GetMarkersManager(b).GetMarkerName(i));
            bar.SelectMarker(2);
            int pulse = global::Module1.SwitchOnPulse(b);
            string pulsed = Status(global::Module1.GetMarkersManager(b), out _);
            char* first = stackalloc char[128];
            // A separate Marker for unit 0 on the same LAN link shows that the pulse reached only
            // the selected unit, because unit 1 still reads off.
            new Marker(global::Module1.GetMarkersManager(b).m_lan, 0).GetStatus(RMICommand.Status, 0, 128, first);
            int stop = global::Module1.StopMarking(b);
            string stopped = Status(global::Module1.GetMarkersManager(b), out _);
            // Pulse, stop and both switch calls each return 0 here, so one assert on their sum
            // covers all of them.
            int off = global::Module1.SwitchOnAimingDiode(b) + global::Module1.SwitchOffAll(b);

            var names = (ToolStripComboBox)((ToolStrip)bar.Controls[0]).Items["systemNamesDropDown"];
            Assert.Equal(new[] { "Select Marking System", "Laser Unit 1", "Laser Unit 2" }, names.Items.Cast<string>());
            Assert.Equal(0, pulse + stop + off);
            Assert.Equal("Laser Unit 2: pulse, marking stopped, 0 records", pulsed);
            Assert.Equal("Laser Unit 1: off, marking stopped, 0 records", new string(first));
            Assert.Equal("Laser Unit 2: off, marking stopped, 0 records", stopped);
            Assert.Equal("Laser Unit 2: off, marking stopped, 0 records", Status(global::Module1.GetMarkersManager(b), out _));
        }

        [Fact]
        public void GetStatus_StopsAtTheFirstUnitsErrorAndReturnsItsCode()
        {
            // Each unit gets its own error: an unknown command 'Z' on unit 0, and on unit 1 a
            // StartMarking with no data sent.
            var markers = new MarkersManager(global::Module1.OpenRMIProtocol(2));
            markers.SelectedUnit = 0;
            int unknown = markers.SendCommand((byte)'Z', 0);
            markers.SelectedUnit = 1;
            int noData = markers.SendCommand(RMICommand.StartMarking, 1);

            // Each call returns the first error still held and clears it, giving unknown, then
            // noData, then 0. On the third call every unit is asked, so the buffer holds unit 2's
            // text.
            Status(markers, out int first);
            Status(markers, out int second);
            string last = Status(markers, out int none);

            Assert.Equal(new[] { unknown, noData, 0 }, new[] { first, second, none });
            Assert.NotEqual(unknown, noData);
            Assert.StartsWith("Laser Unit 2", last);
        }

        [Fact]
        public void AdjustedDACMovesBy_HeldLocallyWithoutUnits_ElsePerSelectedUnit()
        {
            // The value computed by the optical properties is what a unit reads before it is set,
            // and what a manager with no units reads until it is assigned.
            double calculated = new MarkingSystemOpticalProperties().AdjustedDACMovesBy;
            var none = new MarkersManager(global::Module1.OpenRMIProtocol(0));
            double noneAtStart = none.AdjustedDACMovesBy;
            // With no units the value is kept on the manager itself. With units, each selected
            // unit keeps its own, so unit 0 still reads the computed value after unit 1 is set to
            // 3.0.
            none.AdjustedDACMovesBy = 2.5;
            var two = new MarkersManager(global::Module1.OpenRMIProtocol(2));
            two.SelectedUnit = 1;
            two.AdjustedDACMovesBy = 3.0;
            double second = two.AdjustedDACMovesBy;
            two.SelectedUnit = 0;

            Assert.Equal(new[] { calculated, 2.5, 3.0, calculated }, new[] { noneAtStart, none.AdjustedDACMovesBy, second, two.AdjustedDACMovesBy });
        }

        /// <summary>
        /// The control's window receives what the manager posts. WndProc counts WM_COMMAND (0x111)
        /// messages whose wParam is 0x8D before normal handling.
        /// </summary>
        class Frame : Control
        {
            public int EnableMarkingCommands;

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == 0x111 && m.WParam.ToInt32() == 0x8D)
                    EnableMarkingCommands++;
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Runs the message loop so posted messages get delivered, and returns as soon as until
        /// holds or the time runs out. The time running out does not fail a case; only the asserts
        /// do.
        /// </summary>
        static void Pump(int milliseconds, Func<bool> until)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds && !until())
                Application.DoEvents();
        }

        [Fact]
        public void MarkingEnd_PostsEnableMarkingOnlyForTheSelectedUnit()
        {
            using (var frame = new Frame())
            {
                var markers = new MarkersManager(global::Module1.OpenRMIProtocol(2));
                markers.SetWindowHandle((HWND__*)frame.Handle);
                markers.SelectedUnit = 1;
                // Unit 1 has 100 records, so StartMarking returns 0, unlike the no-data case
                // above. Stopping then ends the marking, and exactly one command arrives.
                markers.SendDataOnly(Records(100));
                int started = markers.SendCommand(RMICommand.StartMarking, 1);
                markers.StopMarking();
                Pump(2000, () => frame.EnableMarkingCommands > 0);
                // Unit 1 starts again, then unit 0 is selected. Over the next 2.6 s no second
                // command may arrive, because the marking ends on a unit that is no longer
                // selected.
                markers.SendCommand(RMICommand.StartMarking, 1);
                markers.SelectedUnit = 0;
                Pump(2600, () => frame.EnableMarkingCommands > 1);

                Assert.Equal(new[] { 0, 1 }, new[] { started, frame.EnableMarkingCommands });
            }
        }

        [Fact]
        public void D6_SendDataOnly_ReachesTheSelectedUnit()
        {
            var markers = new MarkersManager(global::Module1.OpenRMIProtocol(2));
            markers.SelectedUnit = 1;

            // SendDataOnly returns true, and the selected unit then reports 3 records while its
            // marking stays stopped.
            Assert.True(new MarkingHelper().SendDataOnly(Records(3), markers));
            Assert.Equal("Laser Unit 2: off, marking stopped, 3 records", Status(markers, out _));
        }
    }
}
