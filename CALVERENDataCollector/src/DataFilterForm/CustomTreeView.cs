using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CALVERENCommon.ExceptionLog;     // ExceptionLog.Instance.Write();

namespace CALVERENDataCollector.DataFilterForm
{
    #region Custom Tree View

    /// <summary>
    /// Cascades a user's check down to all descendants and recomputes every ancestor after any
    /// check. It also ignores double-clicks and never lets a parentless node collapse.
    /// </summary>
    public class CustomTreeView : TreeView
    {
        #region Constructors

        public CustomTreeView() { 
            InitializeComponent( ); 
        }

        #endregion

        #region Methods

        #region Private Methods

        /// <summary>
        /// Basic CustomTreeView Initialisation.
        /// </summary>
        private void InitializeComponent() {
            // TreeViewEvent Handlers
            AfterCheck += new TreeViewEventHandler( CustomTreeView_AfterCheck );
            BeforeCollapse += new TreeViewCancelEventHandler( CustomTreeView_BeforeCollapse );
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Override of WndProc() which intercepts Message m and rejects if it relates to THE BLUE BOX THING!
        /// </summary>
        /// <param name="m">System message to examine.</param>
        protected override void WndProc(ref Message m)
        {
            // Ignore double clicks - "Blue Box Thing"
            if (m.Msg == 0x203)
            {
                // 0x203 is the Win32 left-button double-click message. Returning without calling
                // the base means the native tree never acts on a double-click.
                m.Result = IntPtr.Zero;
                return;
            }
            base.WndProc(ref m);
        }

        #endregion
        #endregion

        #region Properties

        /// <summary>
        /// Method which will return whether the tree has any checked nodes.
        /// </summary>
        public bool HasCheckedNodes
        {
            get
            {
                // Walks the whole tree on every read, so the cost grows with the number of nodes.
                // A checked node at any level counts, parents included.
                return ( CheckedNames(Nodes).Count > 0 );
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// This function generates a list of the checked nodes.
        /// </summary>
        /// <param name="theNodes"></param>
        /// <returns>Collection of strings, representing the text equivalents of all checked nodes.</returns>
        private List<string> CheckedNames(TreeNodeCollection theNodes)
        {
            // Depth-first: a node's text comes before its descendants' texts, and equal texts
            // appear once per node. A null collection gives an empty list.
            List<string> SubCheckedNames = new List<string>();

            // All nodes
            if (theNodes != null)
            {
                foreach (TreeNode theNode in theNodes)
                {
                    // Checked
                    if (theNode.Checked)
                        SubCheckedNames.Add(theNode.Text);

                    // Any checked subnodes
                    SubCheckedNames.AddRange(CheckedNames(theNode.Nodes));
                }
            }

            return SubCheckedNames;
        }

        /// <summary>
        /// Deals with checks to tree AfterCheck event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void CustomTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Only mouse or keyboard checks cascade down. Changes made from code arrive as
                // Unknown, so the assignments in CheckAllChildNodes and CheckParentNode do not
                // start another downward cascade.
                if (e.Action != TreeViewAction.Unknown)
                {
                    if (e.Node.Nodes.Count > 0)
                    {
                        /* Calls the CheckAllChildNodes method, passing in the current 
                        Checked value of the TreeNode whose checked state changed. */
                        this.CheckAllChildNodes(e.Node, e.Node.Checked);
                    }
                }

                // Runs for every check, programmatic ones included, so ancestors stay consistent
                // even when Checked is set from code.
                this.CheckParentNode(e.Node);
            }

            catch (Exception ExceptionError)
            {
                ExceptionLog.Instance.Write("CustomTreeView.CustomTreeView_AfterCheck", ExceptionError);
            }
        }

        /// <summary>
        /// Event Handler CustomTreeView_BeforeCollapse() will stop the root node being collapsed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void CustomTreeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // It's the root node.
                if (e.Node.Parent == null)
                {
                    // Only nodes with no parent are held open. Their children can still collapse.
                    e.Cancel = true;
                }
            }

            catch (Exception ExceptionError)
            {
                ExceptionLog.Instance.Write("CustomTreeView.CustomTreeView_BeforeCollapse", ExceptionError);
            }
        }

        /// <summary>
        /// This function checks the child nodes if applicable.
        /// </summary>
        /// <param name="treeNode"></param>
        /// <param name="nodeChecked"></param>
        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            try
            {
                foreach (TreeNode node in treeNode.Nodes)
                {
                    // Each assignment raises AfterCheck with action Unknown, which re-runs
                    // CheckParentNode for this node.
                    node.Checked = nodeChecked;

                    if (node.Nodes.Count > 0)
                    {
                        // If the current node has child nodes, call the CheckAllChildsNodes method recursively.
                        this.CheckAllChildNodes(node, nodeChecked);
                    }
                }
            }

            catch (Exception ExceptionError)
            {
                ExceptionLog.Instance.Write("CustomTreeView.CheckAllChildNodes", ExceptionError);
            }
        }

        // NOTE  This function is called recursively until it reaches the top parent node, 
        //       therefore it checks and makes all parents checked.
        /// <summary>
        /// Method to check all parent nodes of a check.
        /// </summary> 
        /// <param name="treeNode"></param>
        private void CheckParentNode(TreeNode treeNode)
        {
            // A parent is checked only when every one of its children is. For example, 2 of 3
            // dates checked leaves the serial number unchecked.
            try
            {
                // Parent?
                if (treeNode.Parent != null)
                {
                    // Initially true.
                    bool AllChildrenChecked = true;

                    // For all children of parent.
                    foreach (TreeNode TN in treeNode.Parent.Nodes)
                    {
                        // If we find any unchecked return to unchecked.
                        if (!TN.Checked)
                        {
                            AllChildrenChecked = false;
                            // Parent now unchecked.
                            break;
                        }
                    }

                    // Unchecking a parent here leaves its children alone, because the downward
                    // cascade runs only for user actions.
                    treeNode.Parent.Checked = AllChildrenChecked;

                    // Go up an level.
                    CheckParentNode(treeNode.Parent);
                }
            }
            catch (Exception ExceptionError)
            {
                ExceptionLog.Instance.Write("CustomTreeView.CheckParentNode", ExceptionError);
            }

        }

        #endregion
    }

    #endregion
}
