/*
 * Shows the preferences dialog modally over a hand-built native preference record, drives its
 * controls once it is up, and then reads the record to see what was written back. Record fills
 * fixed offsets of a PreferenceData block, and NarrowString supplies the ASCII address text. Show
 * loads the language module and gives the dialog a native parent wrapping a Form. It starts two
 * timers: one runs the case's action a single time, the other closes any modal message box and
 * passes on its text. Field reads the dialog's private controls by name.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DockableDlg;
using SWProMFC;
using Xunit;

namespace SWPro.Tests
{
    // D3: the preferences dialog shown modally over a preference record, driven through its fields.
    public unsafe class PreferencesDlgTests
    {
        [DllImport("user32.dll", EntryPoint = "LoadLibraryW", CharSet = CharSet.Unicode)]
        static extern IntPtr LoadLibraryW(string path);

        static byte* NarrowString(string text)
        {
            // ASCII gives one byte per character, so the copy length is text.Length, and one byte
            // more is allocated.
            byte* s = (byte*)global::Module1.malloc((uint)text.Length + 1);
            Marshal.Copy(System.Text.Encoding.ASCII.GetBytes(text), 0, (IntPtr)s, text.Length);
            return s;
        }

        // A record of the program's kind: UF series over LAN, raster marking with the 254 mm lens.
        static byte* Record()
        {
            // The values show in the dialog as the first case asserts: 2.5 in horizontalGrid, 50
            // in speedEdit, 80 in ldcurrentEdit, the address in textBoxLanIP, and Raster and 254
            // in the combo boxes. The address pointer is stored as a 32-bit value.
            byte* pref = (byte*)global::Module1.@new((uint)sizeof(PreferenceData));
            *(float*)pref = 2.5f;
            *(int*)(pref + 12) = 2;
            *(int*)(pref + 16) = 3;
            *(int*)(pref + 32) = 50;
            *(int*)(pref + 36) = 1;
            *(int*)(pref + 40) = 2;
            *(float*)(pref + 48) = 80f;
            *(float*)(pref + 52) = 20f;
            *(uint*)(pref + 100) = (uint)NarrowString("127.0.0.1");
            *(pref + 104) = 1;
            *(int*)(pref + 112) = 2;
            return pref;
        }

        static T Field<T>(CPreferencesDlg dialog, string name)
        {
            // Searches private instance fields only. A wrong name makes GetField return null and
            // the call throw a NullReferenceException.
            return (T)typeof(CPreferencesDlg).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dialog);
        }

        // Shows the dialog over the record with a parent window, runs act once it is up and closes
        // any message box it shows, noting the box's text (Mono's message box draws it itself).
        static void Show(byte* pref, Action<CPreferencesDlg> act, Action<string> boxShown = null)
        {
            DockableToolstripMain.hLang = (void*)LoadLibraryW(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", "English.txt"));
            using (var parent = new Form())
            using (var dialog = new CPreferencesDlg())
            {
                // The parent Form's handle goes into the slot at byte 32 of an 84-byte native
                // window block, which is then handed to SetParentWindow.
                CWnd* wnd = (CWnd*)global::Module1.@new(84);
                *(int*)((byte*)wnd + 32) = parent.Handle.ToInt32();
                // The dialog loads from this record and writes back into it, and the asserts read
                // the same memory afterwards.
                dialog.prefData = (PreferenceData*)pref;
                dialog.SetParentWindow(wnd);
                // Mono fires no timer again while its own tick runs: one timer acts, the other closes boxes.
                var closer = new Timer { Interval = 100 };
                closer.Tick += delegate
                {
                    // A modal form other than the dialog is taken to be a message box. Its text is
                    // read from the private msgbox_text field before it is closed.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f != dialog);
                    if (box != null)
                    {
                        boxShown?.Invoke((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(box));
                        box.Close();
                    }
                };
                var driver = new Timer { Interval = 200 };
                driver.Tick += delegate
                {
                    // The timer is stopped first, so the action runs only once, even if it opens a
                    // box that keeps messages running.
                    driver.Stop();
                    act(dialog);
                };
                closer.Start();
                driver.Start();
                // Blocks while the timers fire, until the action's OK or Close ends the dialog.
                dialog.ShowDialog(parent);
                closer.Stop();
            }
        }

        [Fact]
        public void RecordShown_ChangesWrittenBackOnOk()
        {
            byte* pref = Record();
            string[] shown = null;
            Show(pref, dialog =>
            {
                // The fields are read before any edit, so shown holds exactly what the dialog
                // loaded from the record.
                shown = new[] { "horizontalGrid", "speedEdit", "ldcurrentEdit", "textBoxLanIP", "labelQSW" }
                    .Select(n => Field<Control>(dialog, n).Text)
                    .Concat(new[] { "markingTypeCB", "lensCB" }.Select(n => Field<ComboBox>(dialog, n).Text)).ToArray();
                Field<TextBox>(dialog, "speedEdit").Text = "75";
                Field<ComboBox>(dialog, "lensCB").SelectedIndex = 5;
                Field<TextBox>(dialog, "textBoxLanIP").Text = "127.0.0.2";
                // Another window, then the dialog again.
                typeof(Form).GetMethod("OnActivated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dialog, new object[] { EventArgs.Empty });
                // button3 writes the edits back. Untouched values such as 80 and the 2 in the
                // record stay as they were.
                Field<Button>(dialog, "button3").PerformClick();
            });

            Assert.Equal(new[] { "2.5", "50", "80", "127.0.0.1", "Frequency:", "Raster", "254" }, shown);
            Assert.Equal(75, *(int*)(pref + 32));
            Assert.Equal(5, *(int*)(pref + 16));
            Assert.Equal("127.0.0.2", new string((sbyte*)*(uint*)(pref + 100)));
            Assert.Equal(80f, *(float*)(pref + 48));
            Assert.Equal(2, *(int*)(pref + 12));
        }

        [Fact]
        public void SpeedClamped_MultipassFrequencyFollowsPulses()
        {
            byte* pref = Record();
            string box = null;
            bool[] frequencyEnabled = null;
            Show(pref, dialog =>
            {
                var frequency = Field<TextBox>(dialog, "frequencyEdit");
                var pulses = Field<TextBox>(dialog, "multipulseEdit");
                // Vector (index 0) enables the frequency box, Raster (index 1) with one pulse
                // disables it, and three pulses enable it again.
                Field<ComboBox>(dialog, "markingTypeCB").SelectedIndex = 0;
                bool vector = frequency.Enabled;
                Field<ComboBox>(dialog, "markingTypeCB").SelectedIndex = 1;
                bool onePulse = frequency.Enabled;
                pulses.Text = "3";
                frequencyEnabled = new[] { vector, onePulse, frequency.Enabled };
                // Speed 250 is out of range, so Apply shows the out-of-range box and writes the
                // nearest limit, 100. The pulse count 3 is written as well.
                Field<TextBox>(dialog, "speedEdit").Text = "250";
                Field<Button>(dialog, "buttonApply").PerformClick();
                // Close comes after Apply, so the record already holds the applied values.
                dialog.Close();
            }, text => box = text);

            Assert.Equal(new[] { true, false, true }, frequencyEnabled);
            Assert.Equal("The value is out of range. It has been set to the nearest limit.", box);
            Assert.Equal(100, *(int*)(pref + 32));
            Assert.Equal(3, *(int*)(pref + 36));
        }
    }
}
