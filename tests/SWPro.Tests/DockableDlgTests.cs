/*
 * Drives the main docking bar, the tool palette and the object tree through their own items and
 * non-public handlers. Each event they raise is recorded in a list, and the joined list is
 * compared with the expected sequence. Item finds a named item on the ToolStrip that is the bar's
 * first child control. Call invokes a private handler by reflection, so the key-up and
 * drop-down-closed paths run without a real keyboard or mouse. The caption case sets the static
 * hLang before it builds either bar, so both can take their texts from the loaded module.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DockableDlg;
using Xunit;

namespace SWPro.Tests
{
    // The docking bars' controls, driven through their own items and handlers.
    public class DockableDlgTests
    {
        // The user32 stand-in opens the language module and returns its handle.
        [DllImport("user32.dll", EntryPoint = "LoadLibraryW", CharSet = CharSet.Unicode)]
        static extern IntPtr LoadLibraryW(string path);

        /// <summary>
        /// Takes the bar's first child control to be its ToolStrip. The items indexer returns null
        /// for an unknown name, so a mistyped name only fails at the later cast or PerformClick.
        /// </summary>
        static ToolStripItem Item(Control bar, string name)
        {
            return ((ToolStrip)bar.Controls[0]).Items[name];
        }

        static void Call(object target, string handler, object sender, EventArgs e)
        {
            // Searches non-public instance methods only, so a public or missing handler makes
            // GetMethod return null. Invoke wraps anything the handler throws in a
            // TargetInvocationException.
            target.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(target, new[] { sender, e });
        }

        [Fact]
        public void MainToolbar_RaisesCodesRatiosAndMarkerIndex()
        {
            var bar = new DockableToolstripMain();
            var raised = new List<string>();
            // All three listeners append to one list, so the final assertion checks the values and
            // also the order across the three kinds of event.
            bar.ButtonClick += (s, e) => raised.Add(((ToolStripButtonsEnum)((ToolStripEventArg)e).GetButtonCode()).ToString());
            bar.ZoomSelectedIndexChanged += (s, e) => raised.Add(((ZoomEventArg)e).currentZoomRatio.ToString());
            bar.SelectedMarkerIndexChanged += (s, e) => raised.Add("marker " + ((MarkerIndexEventArg)e).selectionIndex);
            var zoom = (ToolStripComboBox)Item(bar, "zoomDropDown");
            var systems = (ToolStripComboBox)Item(bar, "systemNamesDropDown");

            foreach (string name in new[] { "newButton", "openButton", "saveButton", "importButton", "cutButton",
                "copyButton", "pasteButton", "InvertColorTool", "RotateTool", "MirrorHorztTool", "MirrorVertTool" })
                Item(bar, name).PerformClick();
            // Return in the zoom box raises the typed ratio without its percent sign (250). The
            // later non-numeric text raises nothing, since the next entry is 500, and the box
            // shows 250% again, which is what restored captures.
            zoom.Text = "250%";
            Call(bar, "zoomDropDown_KeyUp", zoom, new KeyEventArgs(Keys.Return));
            zoom.Text = "abc";
            Call(bar, "zoomDropDown_KeyUp", zoom, new KeyEventArgs(Keys.Return));
            string restored = zoom.Text;
            // From 250, zoom in raises 500 and zoom out brings it back to 250. The 100% button
            // then raises 100.
            Item(bar, "zoomIn").PerformClick();
            Item(bar, "zoomOut").PerformClick();
            Item(bar, "zoom100").PerformClick();
            // Fit to page raises -7 through the same ratio event.
            Item(bar, "fitToPageButton").PerformClick();
            // Choosing entry 7 with the drop-down closed adds exactly one event, 400.
            zoom.SelectedIndex = 7;
            Call(bar, "zoomDropDown_DropDownClosed", zoom, EventArgs.Empty);
            // The pulse button starts disabled. It is enabled once a marker exists, marking
            // objects are present and a unit has been chosen.
            bool pulseBefore = Item(bar, "pulseButton").Enabled;
            bar.AddMarker("Unit A");
            bar.SetMarkingObjects(true);
            // Index 0 of the systems list is the prompt entry (MarkersTests shows this), so index
            // 1 is the added Unit A, and it is raised as marker 1.
            systems.SelectedIndex = 1;
            Call(bar, "systemNamesDropDown_DropDownClosed", systems, EventArgs.Empty);
            bool pulseAfter = Item(bar, "pulseButton").Enabled;
            // Starting to mark raises STARTMARK, enables stop and disables pulse again, which the
            // last three asserts check.
            Item(bar, "startMarkingButton").PerformClick();

            Assert.Equal("NEW OPEN SAVE IMPORT CUT COPY PASTE INVERTCOLOR ROTATE MIRROR_HOR MIRROR_VERT " +
                "250 500 250 100 -7 400 marker 1 STARTMARK", string.Join(" ", raised));
            Assert.Equal("250%", restored);
            Assert.False(pulseBefore);
            Assert.True(pulseAfter);
            Assert.True(Item(bar, "stopMarkingButton").Enabled);
            Assert.False(Item(bar, "pulseButton").Enabled);
        }

        [Fact]
        public void ToolPalette_ChecksOneToolAndRaisesOnlyOnAChange()
        {
            var palette = new DockableToolstripTools();
            var raised = new List<ToolStripButtonsEnum>();
            palette.ToolStripButtonChanged += (s, e) => raised.Add((ToolStripButtonsEnum)((ToolStripEventArg)e).GetButtonCode());

            // Clicking the rectangle tool while it is already checked raises nothing, so the list
            // holds two codes. Checking one tool unchecks the previous one.
            Item(palette, "lineTool").PerformClick();
            Item(palette, "rectangleTool").PerformClick();
            Item(palette, "rectangleTool").PerformClick();

            Assert.Equal("ID_LINE ID_RECTANGLE", string.Join(" ", raised));
            Assert.False(((ToolStripButton)Item(palette, "lineTool")).Checked);
            Assert.True(((ToolStripButton)Item(palette, "rectangleTool")).Checked);
        }

        [Fact]
        public void ObjectTree_AddsRemovesAndRaisesWithTheIndex()
        {
            var tree = new DockableDlgControl();
            var raised = new List<string>();
            // The sender is the affected TreeNode. selectionIndex is its current position, so
            // Barcode 3 reports 1 once Text 2 has been removed.
            EventHandler log(string name) => (s, e) => raised.Add(name + " " + ((ObjectSelectionEventArg)e).selectionIndex + " " + ((TreeNode)s).Text);
            tree.ObjectCheckChanged += log("check");
            tree.ObjectNameChanged += log("name");
            // Adding nodes raises neither event, because the list ends with only the two entries
            // caused after the removal.
            tree.Add2TreeView("Line 1", false, false);
            tree.Add2TreeView("Text 2", false, false);
            tree.Add2TreeView("Barcode 3", true, false);
            var view = (TreeView)tree.Controls[0];

            // Removal matches the node's text and reports whether a node was found, so removing
            // the same name a second time returns false.
            bool removed = tree.RemoveFromTreeView("Text 2");
            bool removedAgain = tree.RemoveFromTreeView("Text 2");
            view.Nodes[1].Checked = false;
            // The view's type derives from TreeView, so OnAfterLabelEdit is looked up on the base
            // type. It is called with the new label, and the rename handler runs without an edit
            // box.
            view.GetType().BaseType.GetMethod("OnAfterLabelEdit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(view, new object[] { new NodeLabelEditEventArgs(view.Nodes[1], "Serial 3") });

            Assert.True(removed);
            Assert.False(removedAgain);
            Assert.Equal(new[] { "check 1 Barcode 3", "name 1 Serial 3" }, raised);
        }

        [Fact]
        public unsafe void Captions_ComeFromTheLanguageModule()
        {
            // hLang is a static on the main toolbar, yet the palette built afterwards takes its
            // tooltip from the same module. The handle stays set for later cases in the same
            // process.
            DockableToolstripMain.hLang = (void*)LoadLibraryW(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", "English.txt"));

            var bar = new DockableToolstripMain();
            var palette = new DockableToolstripTools();

            Assert.Equal("Rotate by quadrant", Item(bar, "RotateTool").Text);
            Assert.Equal("Detailed Position", Item(bar, "detailedButton").ToolTipText);
            Assert.Equal("Select", Item(palette, "selectTool").ToolTipText);
        }
    }
}
