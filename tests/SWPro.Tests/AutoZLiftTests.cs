/*
 * Drives the Z-lift panel through the ZLift helper against a MotorController.Controller. The
 * checks cover labels, list rows, property-grid values, message-box counts and, above all,
 * motor.Commands, the exact commands the panel sent, in order. Each motor case creates the
 * controller before connecting, and Until and Rows are used to wait for the panel before
 * asserting. The last two cases use PropertyCalculator and SerializationManager directly. The
 * worked numbers use the default lead screw at 12700 steps an inch, so half an inch is 6350 steps.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AutoZLift;
using MotorController;
using Xunit;

namespace SWPro.Tests
{
    // B1-B8: the Z-lift panel hosted in a form, against the motor controller stand-in on port 503
    // (the port MainForm names), with the advanced setting "Host IP Address" at 127.0.0.1. Lengths in
    // the grids are millimetres and in the list inches, as the panel starts.
    // One stand-in at a time can hold port 503, and the panel's forms run on the test's thread: the
    // collection runs alone, after the others.
    [CollectionDefinition("Motor controller on port 503", DisableParallelization = true)]
    public class MotorControllerCollection
    {
    }

    [Collection("Motor controller on port 503")]
    public class AutoZLiftTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each case and disposes it afterwards, so ZLift.Clean runs
        /// after every case, whether it passed or failed.
        /// </summary>
        public void Dispose()
        {
            ZLift.Clean();
        }

        [Fact]
        public void B1_ConnectLightsTheLed_DisconnectStops_NothingListeningFails()
        {
            using (var z = new ZLift())
            {
                PictureBox led = z.Find<PictureBox>("pbConnect");
                using (var motor = new Controller(503))
                {
                    z.Connect(motor);
                    Assert.True(z.Main.GetConnection());
                    // While connected, the LED image is expected red at pixel (8, 8); after the
                    // disconnect, any other colour.
                    Assert.Equal(Color.Red.ToArgb(), ((Bitmap)led.Image).GetPixel(8, 8).ToArgb());

                    z.Click("btnDisconnect");
                    // Disconnecting sends four commands after the EM 2 of connecting: ESC, er 0,
                    // cf and PR P. Waiting for the fifth makes sure the list is complete before it
                    // is compared.
                    z.Until(() => motor.Commands.Length == 5);
                    Assert.False(z.Main.GetConnection());
                    Assert.NotEqual(Color.Red.ToArgb(), ((Bitmap)led.Image).GetPixel(8, 8).ToArgb());
                    Assert.Equal(new[] { "EM 2", "ESC", "er 0", "cf", "PR P" }, motor.Commands);

                    z.Click("btnConnect");
                    // Reconnecting adds one command on the same controller, which closes its
                    // listener and socket when the using block ends.
                    z.Until(() => motor.Commands.Length == 6);
                }
                // The controller closed its end.
                z.Until(() => !z.Main.GetConnection());
                z.Click("btnDisconnect");

                z.Click("btnConnect");
                // With nothing on port 503, the connect attempt ends in one message box and a
                // status label asking to connect again.
                z.Until(() => z.Boxes == 1);
                z.Until(() => z.Find<Label>("labelStatus").Text == "Disconnected. Please connect again");

                // A host address that is no IP address gives a second box.
                z.Set("propertyGrid2", "Host IP Address", "abc");
                z.Click("btnConnect");
                z.Until(() => z.Boxes == 2);
            }
        }

        [Fact]
        public void B2_HomeThenGetPos_AddsTheRowsStartReceiveComputes()
        {
            using (var motor = new Controller(503))
            using (var z = new ZLift())
            {
                // 25.4 mm is a focal height of 1 inch.
                z.Set("propertyGrid1", "Focal Height", 25.4f);
                z.Connect(motor);

                z.Click("btnUP");
                // One step up is MR 6350,1, half an inch. The row reads the position of 0.50 inch
                // last, the 1.00-inch focal height before it, and their difference first.
                Assert.Equal("-0.50 / 1.00 / 0.50", z.Rows(1));
                // An empty line after the position adds no row.
                ((Socket)typeof(Controller).GetField("_client", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(motor)).Send(new byte[] { 13, 10 });
                // Gives the panel time to read the empty line before the next click, so the check
                // that no row was added is meaningful.
                Thread.Sleep(300);
                z.Click("btnGetPosition");
                Assert.Equal("-0.50 / 1.00 / 0.50", z.Rows(2));
                z.Click("btnHOME");
                z.Rows(3);
                z.Click("btnGetPosition");
                // Homing sends ex 1 and brings the position to 0, so the difference is the whole
                // focal height.
                Assert.Equal("-1.00 / 1.00 / 0.00", z.Rows(4));
                // Each move and each Get Position ends in a PR P, and the four rows match the four
                // PR P commands one for one.
                Assert.Equal(new[] { "EM 2", "MR 6350,1", "PR P", "PR P", "ex 1", "PR P", "PR P" }, motor.Commands);
            }
        }

        [Fact]
        public void B3_UpTwiceDownOnce_AndAMovePastMaxRangeSendsNoSteps()
        {
            using (var motor = new Controller(503))
            using (var z = new ZLift())
            {
                z.Connect(motor);
                z.Click("btnUP");
                z.Rows(1);
                z.Click("btnUP");
                z.Rows(2);
                z.Click("btnDOWN");
                Assert.Equal("0.50 / 0.00 / 0.50", z.Rows(3));

                // A 6-inch interval from 0.50 inch would pass the maximum range, so the panel
                // sends MR 0,1 and the new row repeats the old position.
                z.Set("propertyGrid1", "Move Interval", 6 * 25.4f);
                z.Click("btnUP");
                Assert.Equal("0.50 / 0.00 / 0.50", z.Rows(4));
                Assert.Equal(new[] { "EM 2", "MR 6350,1", "PR P", "MR 6350,1", "PR P", "MR -6350,1", "PR P", "MR 0,1", "PR P" }, motor.Commands);
            }
        }

        [Fact]
        public void B4_SetFocalHeight_TakesTheCurrentPosition()
        {
            using (var motor = new Controller(503))
            using (var z = new ZLift())
            {
                z.Connect(motor);
                z.Click("btnUP");
                z.Rows(1);

                // Takes the motor's present 0.5 inch as the focal height.
                z.Click("buttonSetFocal");

                Assert.Equal(0.5f, z.Get("propertyGrid1", "Focal Height"));
            }
        }

        [Fact]
        public void B5_LensChange_SavesAndLoadsItsFile_AndTheClosedPanelIsRestored()
        {
            using (var z = new ZLift())
            {
                z.Set("propertyGrid1", "Focal Height", 25.4f);
                z.Find<CheckBox>("checkBoxEnableZControl").Checked = true;
                // Yes answers the question each lens change asks; the two changes bring up two
                // boxes.
                z.Answer = DialogResult.Yes;
                ComboBox lens = z.Find<ComboBox>("comboBoxLensSize");

                lens.SelectedItem = "254";
                // Lens 254 starts with a focal height of 0, and choosing 163 again brings back its
                // 25.4 mm.
                Assert.Equal(0m, z.Get("propertyGrid1", "Focal Height"));
                lens.SelectedItem = "163";
                Assert.Equal(25.4f, Convert.ToSingle(z.Get("propertyGrid1", "Focal Height")));
                Assert.Equal(2, z.Boxes);
                Assert.True(File.Exists(ZLift.Folder + @"\ZControlProperty_254.xml"));
            }
            // A second panel, made with false, is expected to show the lens, the enabled Z control
            // and the focal height the first panel left.
            using (var z = new ZLift(false))
            {
                Assert.Equal("163", z.Find<ComboBox>("comboBoxLensSize").SelectedItem);
                Assert.True(z.Find<CheckBox>("checkBoxEnableZControl").Checked);
                Assert.Equal(25.4f, Convert.ToSingle(z.Get("propertyGrid1", "Focal Height")));
            }
        }

        [Fact]
        public void B6_PartHeightMovesToTheAbsolutePosition_MotorLocationResetsTheRanges()
        {
            using (var motor = new Controller(503))
            using (var z = new ZLift())
            {
                z.Connect(motor);
                z.Set("propertyGrid1", "Part Height", 25.4f);
                z.Rows(1);

                z.Set("propertyGrid2", "Motor Location", AdvanceSettingProperties.EMOTOR_LOCATION.TOP);
                // With the motor on top, the ranges become 23.5 and 6 inches, shown here in
                // millimetres.
                Assert.Equal(23.5f * 25.4f, z.Get("propertyGrid2", "Max Range"));
                Assert.Equal(6f * 25.4f, z.Get("propertyGrid2", "Min Range"));
                z.Set("propertyGrid1", "Part Height", 254f);
                // Before the change, a 1-inch part height gave MA 12700. On top, 254 mm is a
                // 10-inch part.
                z.Rows(2);

                // TOP: (Max Range 23.5 - part 10) inches at 12.7 turns of 1000 steps an inch.
                Assert.Equal(new[] { "EM 2", "MA 12700,1", "PR P", "MA 171450,1", "PR P" }, motor.Commands);
            }
        }

        [Fact]
        public unsafe void B7_HostMoveThroughTheThunksEndsInMoveCompletedOnce_AndAnUnknownUnitKeepsTheUnit()
        {
            using (var motor = new Controller(503))
            using (var z = new ZLift())
            {
                z.Connect(motor);
                // The native dialog that hosts the panel: the panel's GCHandle at 200, the delegate
                // map's handle at 204 + 4.
                byte* dialog = (byte*)global::Module1.@new(212);
                *(int*)(dialog + 200) = GCHandle.ToIntPtr(GCHandle.Alloc(z.Main)).ToInt32();
                *(int*)(dialog + 208) = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
                global::Module1.OnInitDialog((CAutoZLiftWrapperDlg*)dialog);
                int completed = 0;
                // Subscribed after OnInitDialog, so only events from the moves below are counted.
                z.Main.MoveCompleted += delegate { completed++; };

                // A 0.5-inch move is started from the host side. The panel's own Up click after it
                // is expected not to raise MoveCompleted a second time.
                Assert.True(global::Module1.StartMoving((CAutoZLiftWrapperDlg*)dialog, 0.5f, true));
                z.Rows(1);
                z.Click("btnUP");
                z.Rows(2);
                Assert.Equal(1, completed);
                Assert.Equal("Z move completed", MainFrame.LastReport);

                // Unit code 2 is refused with one message box, and the label still reads inches.
                Assert.False(z.Main.SetUnitOfLength(2));
                Assert.Equal(1, z.Boxes);
                Assert.Equal("Unit : Inches", z.Find<Label>("labelUnitOfLength").Text);
            }
        }

        [Fact]
        public void B8_SetHC_SendsTheValueThenS_AndTextThatIsNoNumberSendsNothing()
        {
            using (var motor = new Controller(503))
            using (var z = new ZLift())
            {
                z.Connect(motor);
                using (var preferences = new PreferencesForm(z.Main))
                {
                    preferences.Show();
                    NumericUpDown hc = z.Find<NumericUpDown>("numHC", preferences);
                    // Setting HC sends the value and then S, which the controller takes as a save.
                    hc.Value = 25;
                    z.Click("btnSetHC", preferences);
                    // Text that is no number: the second click is expected to send nothing.
                    hc.Controls.OfType<TextBox>().First().Text = "abc";
                    z.Click("btnSetHC", preferences);
                }
                // A PR P sent afterwards on the same connection arrives after anything the second
                // click could have sent, so its row shows the command list is complete.
                z.Click("btnGetPosition");
                z.Rows(1);
                Assert.Equal(new[] { "EM 2", "HC 25", "S", "PR P" }, motor.Commands);
            }
        }

        [Fact]
        public void PropertyCalculator_TurnsInchesIntoStepsWithinTheRange()
        {
            var calculator = new PropertyCalculator();
            calculator.GeneralSetting.FocalHeight = 1;
            calculator.GeneralSetting.PartHeight = 1;
            // 25400 is 2 inches, the focal and part heights together, at 12700 steps an inch; half
            // an inch is 6350.
            calculator.ResetRanges();
            Assert.Equal(25400, calculator.GetAbsoluteMotorPosition());
            Assert.Equal(6350, calculator.GetRelativeMotorPosition(0.5f));
            calculator.GeneralSetting.PartHeight = 10;
            // Part 10 with focal 1 would be 11 inches, or 139700 steps. The answer stops at 76200,
            // the top of the default range.
            Assert.Equal(76200, calculator.GetAbsoluteMotorPosition());
            calculator.SetMotorPosition(76000);
            // From 76000, half an inch up would pass 76200, so the relative move is 0, while half
            // an inch down is allowed.
            Assert.Equal(0, calculator.GetRelativeMotorPosition(0.5f));
            Assert.Equal(-6350, calculator.GetRelativeMotorPosition(-0.5f));

            calculator.AdvanceSetting.MotorLocation = AdvanceSettingProperties.EMOTOR_LOCATION.TOP;
            Assert.Equal(0, calculator.GetAbsoluteMotorPosition());
            // With the motor on top, up is a negative step count.
            Assert.Equal(-6350, calculator.GetRelativeMotorPosition(0.5f));
            calculator.GeneralSetting.PartHeight = 1;
            calculator.AdvanceSetting.LeadScrewType = AdvanceSettingProperties.ELEAD_SCREW_TYPE.TYPE_0_25Inch;
            calculator.ResetRanges();
            // With the quarter-inch lead screw, the ranges reset and the motor still on top, the
            // same heights give 16000. From position 0, the half-inch move gives 0.
            Assert.Equal(16000, calculator.GetAbsoluteMotorPosition());
            calculator.SetMotorPosition(0);
            Assert.Equal(0, calculator.GetRelativeMotorPosition(0.5f));
        }

        [Fact]
        public void SerializationManager_ABadPreferenceFileGivesNull_ABadSettingsFileThrows()
        {
            var manager = new SerializationManager();
            File.WriteAllText(ZLift.Folder + @"\ZControlPreference.xml", "<PreferenceHolder><Version>");
            File.WriteAllText(ZLift.Folder + @"\ZControlProperty_60.xml", "<PropertyCalculator>");

            // Given truncated XML, the preference read gives null, while the property read lets
            // the serializer's InvalidOperationException through.
            Assert.Null(manager.DeserializePreference());
            Assert.Throws<InvalidOperationException>(() => manager.DeserializeProperty("ZControlProperty_60.xml"));
        }
    }
}
