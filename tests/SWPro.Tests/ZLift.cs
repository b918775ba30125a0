/*
 * Finds the data folder through SerializationManager's private field, so tests can delete saved
 * ZControl files before a fresh start. A 100 ms WinForms timer closes each modal form with Answer
 * and counts it in Boxes. The timer only ticks while the test thread pumps messages, which Until
 * does with Application.DoEvents. Grid rows are read and written through TypeDescriptor, the same
 * descriptors a PropertyGrid edits. Construction waits until propertyGrid2 holds an object, and
 * Dispose stops the timer before closing the host.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AutoZLift;
using MotorController;
using Xunit;

namespace SWPro.Tests
{
    // Hosts AutoZLift.MainForm in a form, as the program does, and drives it as a user would: its
    // buttons, its grids' rows, and an answer to each message box it shows.
    sealed class ZLift : IDisposable
    {
        /// <summary>
        /// Reads the non-public instance field _datafolder from a new SerializationManager. If that
        /// field is renamed, this initializer fails and every use of ZLift fails with it.
        /// </summary>
        public static readonly string Folder = (string)typeof(SerializationManager)
            .GetField("_datafolder", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(new SerializationManager());

        public readonly MainForm Main;
        /// <summary>
        /// The DialogResult given to every modal form the timer finds; a test can change it before
        /// a box appears.
        /// </summary>
        public DialogResult Answer = DialogResult.OK;
        /// <summary>
        /// Number of modal forms answered so far.
        /// </summary>
        public int Boxes;
        readonly Form host = new Form();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public ZLift(bool fresh = true)
        {
            if (fresh)
                Clean();
            // Work that MainForm posts back then runs on this thread whenever Until pumps
            // messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Main = new MainForm();
            host.Controls.Add(Main);
            timer.Tick += delegate
            {
                // Picks the first open modal form. Setting its DialogResult closes it and returns
                // control to the code that showed it.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null)
                    return;
                Boxes++;
                box.DialogResult = Answer;
            };
            timer.Start();
            host.Show();
            // propertyGrid2 gets its object once the form has loaded, so tests start from a ready
            // form.
            Until(() => Grid("propertyGrid2").SelectedObject != null);
        }

        public static void Clean()
        {
            foreach (string file in Directory.GetFiles(Folder, "ZControl*.xml"))
                File.Delete(file);
        }

        public T Find<T>(string name, Control parent = null) where T : Control
        {
            // Searches all descendants and takes the first match; a missing name throws at the [0]
            // index.
            return (T)(parent ?? Main).Controls.Find(name, true)[0];
        }

        public PropertyGrid Grid(string name)
        {
            return Find<PropertyGrid>(name);
        }

        public object Get(string grid, string row)
        {
            object table = Grid(grid).SelectedObject;
            return TypeDescriptor.GetProperties(table)[row].GetValue(table);
        }

        public void Set(string grid, string row, object value)
        {
            object table = Grid(grid).SelectedObject;
            TypeDescriptor.GetProperties(table)[row].SetValue(table, value);
        }

        public void Click(string button, Control parent = null)
        {
            Find<Button>(button, parent).PerformClick();
        }

        public void Connect(Controller motor)
        {
            Set("propertyGrid2", "Host IP Address", "127.0.0.1");
            Click("btnConnect");
            // Connection is judged by the controller having received that command, not by anything
            // shown in the UI.
            Until(() => motor.Commands.Contains("EM 2"));
        }

        // Waits, answering the UI, until the list holds that many rows; gives the last row's text.
        public string Rows(int count)
        {
            ListView list = Find<ListView>("listView1");
            Until(() => list.Items.Count == count);
            // Column 1 is the second column. A count of 0 would index -1 and throw.
            return list.Items[count - 1].SubItems[1].Text;
        }

        public void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Fails after 10 s and puts the status label text and Main.GetConnection() in the
            // message, to show where it stuck.
            Assert.True(done(), Find<Label>("labelStatus").Text + " " + Main.GetConnection());
        }

        public void Dispose()
        {
            // Stopping the timer first keeps a tick from touching forms while the host closes;
            // DoEvents then handles the close messages.
            timer.Stop();
            host.Close();
            Application.DoEvents();
        }
    }
}
