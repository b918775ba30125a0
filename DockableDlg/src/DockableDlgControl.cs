/*
 * The object tree of the drawing: one node per object, its check box checked while the object is
 * hidden, its label the object's name (grey while the object is locked). The host adds and removes
 * objects by name. Every event is raised with the object's TreeNode as sender (Text: its name,
 * Checked: hidden, Tag: locked) and an ObjectSelectionEventArg carrying its index in the tree.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PropertyClasses;

namespace DockableDlg
{
    public class DockableDlgControl : UserControl
    {
        #region Data members
        private NoClickTree objectTree;
        private ContextMenuStrip objectMenu;
        private ToolStripMenuItem lockedItem;
        #endregion

        #region Public interfaces
        public event EventHandler ObjectSelectChanged;
        public event EventHandler ObjectCheckChanged;
        public event EventHandler ObjectDeletePressed;
        public event EventHandler OnPropertyChanged;
        public event EventHandler ObjectNameChanged;

        public DockableDlgControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends a node for the object; its state is set before the node joins the tree, so no
        /// event is raised.
        /// </summary>
        public void Add2TreeView(string controlName, bool isHidden, bool isLocked)
        {
            TreeNode node = new TreeNode(controlName);
            node.Checked = isHidden;
            SetLocked(node, isLocked);
            objectTree.Nodes.Add(node);
        }

        /// <summary>
        /// Removes the first node named controlName; returns whether there was one.
        /// </summary>
        public bool RemoveFromTreeView(string controlName)
        {
            foreach (TreeNode node in objectTree.Nodes)
            {
                if (node.Text == controlName)
                {
                    objectTree.Nodes.Remove(node);
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Local methods
        private void InitializeComponent()
        {
            this.objectTree = new NoClickTree();
            this.objectMenu = new ContextMenuStrip();
            this.lockedItem = new ToolStripMenuItem();
            this.objectMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // objectTree
            // 
            this.objectTree.CheckBoxes = true;
            this.objectTree.ContextMenuStrip = this.objectMenu;
            this.objectTree.Dock = DockStyle.Fill;
            this.objectTree.HideSelection = false;
            this.objectTree.LabelEdit = true;
            this.objectTree.Name = "objectTree";
            this.objectTree.AfterSelect += new TreeViewEventHandler(this.objectTree_AfterSelect);
            this.objectTree.AfterCheck += new TreeViewEventHandler(this.objectTree_AfterCheck);
            this.objectTree.AfterLabelEdit += new NodeLabelEditEventHandler(this.objectTree_AfterLabelEdit);
            this.objectTree.KeyDown += new KeyEventHandler(this.objectTree_KeyDown);
            this.objectTree.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.objectTree_NodeMouseClick);
            // 
            // objectMenu
            // 
            this.objectMenu.Items.Add(this.lockedItem);
            this.objectMenu.Name = "objectMenu";
            this.objectMenu.Opening += new System.ComponentModel.CancelEventHandler(this.objectMenu_Opening);
            // 
            // lockedItem
            // 
            this.lockedItem.Name = "lockedItem";
            this.lockedItem.Text = Translator.Translate("Locked");
            this.lockedItem.Click += new EventHandler(this.lockedItem_Click);
            // 
            // DockableDlgControl
            // 
            this.Controls.Add(this.objectTree);
            this.Name = "DockableDlgControl";
            this.Size = new Size(200, 300);
            this.objectMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void SetLocked(TreeNode node, bool isLocked)
        {
            node.Tag = isLocked;
            node.ForeColor = isLocked ? SystemColors.GrayText : SystemColors.WindowText;
        }

        private void Raise(EventHandler handler, TreeNode node)
        {
            if (handler != null)
            {
                handler(node, new ObjectSelectionEventArg(node.Index));
            }
        }

        private void objectTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Raise(ObjectSelectChanged, e.Node);
        }

        private void objectTree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            Raise(ObjectCheckChanged, e.Node);
        }

        /// <summary>
        /// The node takes the new label before the event, so the sender carries it; an edit left
        /// unchanged or cancelled raises nothing.
        /// </summary>
        private void objectTree_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Label == null || e.Label == e.Node.Text)
            {
                return;
            }
            e.Node.Text = e.Label;
            Raise(ObjectNameChanged, e.Node);
        }

        /// <summary>
        /// The host deletes the object and then removes it from the tree by name.
        /// </summary>
        private void objectTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && objectTree.SelectedNode != null)
            {
                Raise(ObjectDeletePressed, objectTree.SelectedNode);
            }
        }

        private void objectTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                objectTree.SelectedNode = e.Node;
            }
        }

        private void objectMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TreeNode node = objectTree.SelectedNode;
            e.Cancel = node == null;
            if (node != null)
            {
                lockedItem.Checked = (bool)node.Tag;
            }
        }

        private void lockedItem_Click(object sender, EventArgs e)
        {
            TreeNode node = objectTree.SelectedNode;
            SetLocked(node, !(bool)node.Tag);
            Raise(OnPropertyChanged, node);
        }
        #endregion
    }
}
