/*
 * Lets the user check logged dates, grouped under their serial numbers, in a checkbox tree, and
 * saves those choices as a selection list. Load builds the tree from the logging index files and
 * re-checks the dates found in the saved selection. Each check change updates the OK button and a
 * five-digit count of checked dates. OK turns the checked date nodes back into YYYYMMDDHHMMSS
 * strings, writes them through SelectionData, invokes the handler registered with SetFilterEvent
 * and closes the form. Date text is built and parsed with the registry's date format in several
 * places, so all of them must use the same format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using System.Drawing;
using CALVERENCommon.CommonData;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.CALVERENData;
using CALVERENCommon.CALVERENLoggingData;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.SelectionData;

using CALVERENDataCollector.Event;

namespace CALVERENDataCollector.DataFilterForm
{
    public class DataFilterForm : Form
    {
        #region Member Data

        /// <summary>
        /// Becomes true when SetFilterEvent stores a handler, and OK invokes mFilterEvent only when
        /// it is true.
        /// </summary>
        private bool mbCallback;
        /// <summary>
        /// Wraps the Invoke of the first handler passed to SetFilterEvent; handlers passed in later
        /// calls are ignored.
        /// </summary>
        private FilterEventHandler mFilterEvent;

        /// <summary>
        /// The parent node for all storage locations.
        /// </summary>
        private TreeNode mParentNode;

        private IContainer components;
        private Button mCancelButton;
        private Button mOKButton;
        private CustomTreeView mDataTreeView;
        private ToolStrip mToolStrip;
        private ToolStripButton mClearToolStripButton;
        private ToolStripButton mExpandToolStripButton;
        private ToolStripButton mCollapseToolStripButton;
        private System.Windows.Forms.ToolTip mToolTip;
        private Label mCountLabel;

        #endregion

        #region Constructors

        public DataFilterForm()
        {
            // Must run first because it creates mDataTreeView, which the next line attaches the
            // sorter to.
            InitializeComponent();
            // The tree is ordered by DataFilterTreeViewComparer. Nodes at level 2, the dates, are
            // parsed with the registry format and compared as DateTime values. Other levels, and
            // text that fails to parse, are compared as plain strings.
            mDataTreeView.TreeViewNodeSorter =  new DataFilterTreeViewComparer();
            mbCallback = false;
        }

        #endregion

        #region Events Handlers

        /// <summary>
        /// Rebuilds the tree on each load: one root, one node for each serial number file, and one
        /// child for each recorded date. It then restores the saved checks, so the tree reflects
        /// the current selection file.
        /// </summary>
        private void DataFilterForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Update Languages
                SetLanguages(this, new System.EventArgs());

                // This format builds the date node text and is used to convert that text back to
                // YYYYMMDDHHMMSS. The comparer must parse the same text with the registry's format.
                DateFormat format = CALVERENRegistry.Instance.GetDateFormat();

                // Get serial numbers available.
                string[] availableSerialNumbers = CALVERENData.Instance.LoggingIndexData.SerialNumberFiles();

                // Set up Tree View for serial numbers.
                mDataTreeView.Nodes.Clear();
                // CustomTreeView cancels collapse of any node that has no parent, so this root
                // stays open, and the collapse calls below only affect serial number nodes.
                mParentNode = new TreeNode("Serial Numbers");
                // Nodes are set to black explicitly; the tree's own ForeColor is RoyalBlue.
                mParentNode.ForeColor = Color.Black;
                mDataTreeView.Nodes.Add(mParentNode);

                foreach (string serialNumber in availableSerialNumbers)
                {
                    // The node text is characters 3 and 4 of the file name, a slash, then
                    // everything from index 5. For example, ABC1234567 becomes 12/34567. A name
                    // shorter than five characters throws, and the outer catch logs it, which
                    // leaves the tree only partly built.
                    string filename = Path.GetFileNameWithoutExtension(serialNumber);

                    // Create a child node for each serial number available.
                    TreeNode serialNumberNode = new TreeNode( filename.Substring(3, 2) + "/" + filename.Substring(5, filename.Length - 5)  );
                    serialNumberNode.ForeColor = Color.Black;
                    mParentNode.Nodes.Add(serialNumberNode);

                    // Get the dates associated with that serial number.
                    CALVERENLoggingIndexData CALVERENLogGroup = new CALVERENLoggingIndexData();
                    // Fills CALVERENLogGroup with the dates recorded for this serial number's file.
                    CALVERENLoggingIndexData.Read(serialNumber, ref CALVERENLogGroup);

                    // Create child node foe each stored date.
                    foreach (Date date in CALVERENLogGroup.Date)
                    {
                        // The date text uses the registry format, the same format the sorter and
                        // the conversions in Load and OK use to read it back.
                        TreeNode dateNode = new TreeNode( date.ConvertDateToString(format));
                        dateNode.ForeColor = Color.Black;
                        serialNumberNode.Nodes.Add(dateNode);
                    }
                }

                // Expand all nodes.
                mDataTreeView.ExpandAll();

                // Update with current selection.
                List<Selection> selections = new List<Selection>();
                // Fills the list with the previously saved selections for the lookups below.
                SelectionData.Read(ref selections);

                // Check nodes which have previously been selected.
                foreach (TreeNode serialNumberNode in mParentNode.Nodes)
                {
                    // Matches on the displayed serial text, which is the same text OK stores in
                    // SerialNumber, so saved and shown names agree. Find returns null when there
                    // is no entry.
                    Selection seleciton = selections.Find(item => item.SerialNumber == serialNumberNode.Text);

                    // Serial numbers with no saved selection start collapsed and unchecked.
                    if (seleciton == null)
                    {
                        serialNumberNode.Collapse();
                    }
                    else
                    {
                        foreach (TreeNode dateNode in serialNumberNode.Nodes)
                        {
                            // Saved dates are YYYYMMDDHHMMSS strings (as ValtaVan writes them), so
                            // the displayed text is converted before comparing.
                            string date = Date.ConvertStringDateFormat(dateNode.Text, format, DateFormat.YYYYMMDDHHMMSS);

                            if (seleciton.Dates.Contains(date))
                            {
                                // Setting Checked in code raises AfterCheck with action Unknown.
                                // CustomTreeView then skips pushing the state down but still
                                // recomputes the parents, so a serial node whose dates are all
                                // checked becomes checked. The form's handler also refreshes the
                                // OK button and the count.
                                dateNode.Checked = true;
                            }
                        }
                        
                        // Serial numbers that have a saved entry are left open, even if none of
                        // their dates matched.
                        serialNumberNode.Expand();
                    }
                }
            }
            catch (Exception exceptionError)
            {
                ExceptionLog.Instance.Write("DataFilterForm.DataFilterForm_Load", exceptionError);
            }
        }

        /// <summary>
        /// Event handle for data tree view after node checked.
        /// This will deal with enabling and disabling the OK
        /// button to ensure is functional only when data is selected.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void mDataTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // HasCheckedNodes counts any checked node, and the loop below counts only date nodes,
            // so the label shows the number of dates that OK would save.
            try
            {
                // Update OK button with current state.
                mOKButton.Enabled = mDataTreeView.HasCheckedNodes;

                int count = 0;

                foreach (TreeNode serialNumberNode in mParentNode.Nodes)
                {
                    foreach (TreeNode dateNode in serialNumberNode.Nodes)
                    {
                        if (dateNode.Checked)
                        {
                            count++;
                        }
                    }
                }

                // D5 pads the count to at least five digits, so 7 shows as 00007.
                mCountLabel.Text = count.ToString("D5");
            }
            catch (Exception exceptionError)
            {
                ExceptionLog.Instance.Write("DataFilterForm.mDataTreeView_AfterCheck", exceptionError);
            }
        }

        /// <summary>
        /// Function to perform action when top banner Clear clicked.
        /// This will deselect all active selections, including parent
        /// nodes.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void mClearToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Clear all selections - Tidyup function.
                // Enough to set Parent to NULL but to be quite aggressive.
                mParentNode.Checked = false;

                // Unchecking in code raises AfterCheck with action Unknown, which CustomTreeView
                // does not pass down to children, so every level is cleared explicitly. Each
                // change also updates the count and the OK button.
                foreach (TreeNode child in mParentNode.Nodes)
                {
                    child.Checked = false;

                    foreach (TreeNode grandchild in child.Nodes)
                    {
                        grandchild.Checked = false;
                    }
                }
            }
            catch (Exception exceptionError)
            {
                ExceptionLog.Instance.Write("DataFilterForm.mClearToolStripButton_Click", exceptionError);
            }
        }

        /// <summary>
        /// Tool Strip button event handler. Will expand all tree items
        /// when clicked.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void mExpandToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                mDataTreeView.ExpandAll();
            }
            catch (Exception exceptionError)
            {
                ExceptionLog.Instance.Write("DataFilterForm.mExpandToolStripButton_Click", exceptionError);
            }
        }

        /// <summary>
        /// Tool Strip button event handler. Will collapse all tree items
        /// when clicked.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void mCollapseToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Collapse all except root node.
                foreach (TreeNode parent in mParentNode.Nodes)
                {
                    // Collapses only the serial number level; the root stays open.
                    parent.Collapse();
                }
            }
            catch (Exception exceptionError)
            {
                ExceptionLog.Instance.Write("DataFilterForm.mCollapseToolStripButton_Click", exceptionError);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Set default Event handler
        /// </summary>
        /// <param name="FilterEvent">Event reference passed from user</param>
        public void SetFilterEvent(FilterEventHandler FilterEvent)
        {
            try
            {
                // Only the first call registers a handler.
                if (!mbCallback)
                {
                    // User has set the Filter event, set the flag and construct the Filter event reference.
                    mbCallback = true;
                    mFilterEvent = new FilterEventHandler(FilterEvent.Invoke);
                }
            }

            catch (Exception ExceptionError)
            {
                ExceptionLog.Instance.Write("DateFilterForm.SetFilterEvent", ExceptionError);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Handle the event triggered when the OK button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mOKButton_Click(object sender, EventArgs e)
        {
            // The new list replaces the saved one entirely; nothing from the previous selection is
            // merged in.
            try
            {
                // Build up new selections from tree.
                List<Selection> selections = new List<Selection>();

                DateFormat format = CALVERENRegistry.Instance.GetDateFormat();

                foreach (TreeNode serialNumberNode in mParentNode.Nodes)
                {
                    Selection selection = new Selection();
                    // Keeps the displayed text, which is the value Load matches against when the
                    // form is opened again.
                    selection.SerialNumber = serialNumberNode.Text;

                    foreach (TreeNode dateNode in serialNumberNode.Nodes)
                    {
                        if (dateNode.Checked)
                        {
                            // Stored as YYYYMMDDHHMMSS whatever the display format, which is the form
                            // that Load and ValtaVan's selection use.
                            string date = Date.ConvertStringDateFormat(dateNode.Text, format, DateFormat.YYYYMMDDHHMMSS);
                            selection.Dates.Add(date);
                        }
                    }

                    // Serial numbers without a checked date are left out of the list.
                    if (selection.Dates.Count > 0)
                    {
                        selections.Add(selection);
                    }
                }
                
                // The full new list is handed to SelectionData before the handler runs, so the
                // handler is called after the write.
                SelectionData.Write(selections);

                if (mbCallback)
                {
                    mFilterEvent.Invoke(this, new EventArgs());
                }
            }
            catch (Exception ExceptionError)
            {
                ExceptionLog.Instance.Write("DataFilterForm.mOKButton_Click", ExceptionError);
            } 
            finally
            {
                // Runs even after an exception, so the form always closes. The button's
                // DialogResult is also OK.
                Close();
            }
        }

        /// <summary>
        /// Close the form
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Nothing is written, so the stored selection keeps its previous contents.
            Close();
        }

        #endregion

        #region Private Methods - Generated From Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the tooltip, then lets the base form release its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataFilterForm));
            this.mCancelButton = new Button();
            this.mOKButton = new Button();
            this.mToolStrip = new ToolStrip();
            this.mClearToolStripButton = new ToolStripButton();
            this.mExpandToolStripButton = new ToolStripButton();
            this.mCollapseToolStripButton = new ToolStripButton();
            this.mDataTreeView = new CustomTreeView();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mCountLabel = new System.Windows.Forms.Label();
            this.mToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.mCancelButton.DialogResult = DialogResult.Cancel;
            this.mCancelButton.Location = new System.Drawing.Point(203, 310);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 0;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.UseVisualStyleBackColor = true;
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mOKButton
            // 
            this.mOKButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.mOKButton.DialogResult = DialogResult.OK;
            this.mOKButton.Location = new System.Drawing.Point(118, 310);
            this.mOKButton.Name = "mOKButton";
            this.mOKButton.Size = new System.Drawing.Size(75, 23);
            this.mOKButton.TabIndex = 1;
            this.mOKButton.Text = "OK";
            this.mOKButton.UseVisualStyleBackColor = true;
            this.mOKButton.Click += new System.EventHandler(this.mOKButton_Click);
            // 
            // mToolStrip
            // 
            this.mToolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.mToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.mToolStrip.Items.AddRange(new ToolStripItem[] {
            this.mClearToolStripButton,
            this.mExpandToolStripButton,
            this.mCollapseToolStripButton});
            this.mToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mToolStrip.Name = "mToolStrip";
            this.mToolStrip.Size = new System.Drawing.Size(291, 25);
            this.mToolStrip.TabIndex = 4;
            this.mToolStrip.Text = "toolStrip1";
            // 
            // mClearToolStripButton
            // 
            this.mClearToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.mClearToolStripButton.Image = ((Image)(resources.GetObject("mClearToolStripButton.Image")));
            this.mClearToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mClearToolStripButton.Name = "mClearToolStripButton";
            this.mClearToolStripButton.Size = new System.Drawing.Size(38, 22);
            this.mClearToolStripButton.Text = "Clear";
            this.mClearToolStripButton.Click += new System.EventHandler(this.mClearToolStripButton_Click);
            // 
            // mExpandToolStripButton
            // 
            this.mExpandToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.mExpandToolStripButton.Image = ((Image)(resources.GetObject("mExpandToolStripButton.Image")));
            this.mExpandToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mExpandToolStripButton.Name = "mExpandToolStripButton";
            this.mExpandToolStripButton.Size = new System.Drawing.Size(49, 22);
            this.mExpandToolStripButton.Text = "Expand";
            this.mExpandToolStripButton.Click += new System.EventHandler(this.mExpandToolStripButton_Click);
            // 
            // mCollapseToolStripButton
            // 
            this.mCollapseToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.mCollapseToolStripButton.Image = ((Image)(resources.GetObject("mCollapseToolStripButton.Image")));
            this.mCollapseToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mCollapseToolStripButton.Name = "mCollapseToolStripButton";
            this.mCollapseToolStripButton.Size = new System.Drawing.Size(56, 22);
            this.mCollapseToolStripButton.Text = "Collapse";
            this.mCollapseToolStripButton.Click += new System.EventHandler(this.mCollapseToolStripButton_Click);
            // 
            // mDataTreeView
            // 
            this.mDataTreeView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.mDataTreeView.CheckBoxes = true;
            this.mDataTreeView.ForeColor = System.Drawing.Color.RoyalBlue;
            this.mDataTreeView.Location = new System.Drawing.Point(7, 33);
            this.mDataTreeView.Name = "mDataTreeView";
            this.mDataTreeView.ShowRootLines = false;
            this.mDataTreeView.Size = new System.Drawing.Size(276, 252);
            this.mDataTreeView.TabIndex = 3;
            this.mDataTreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.mDataTreeView_AfterCheck);
            // 
            // mCountLabel
            // 
            this.mCountLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.mCountLabel.BackColor = System.Drawing.Color.White;
            this.mCountLabel.BorderStyle = BorderStyle.FixedSingle;
            this.mCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCountLabel.Location = new System.Drawing.Point(7, 309);
            this.mCountLabel.Name = "mCountLabel";
            this.mCountLabel.Size = new System.Drawing.Size(51, 23);
            this.mCountLabel.TabIndex = 6;
            this.mCountLabel.Text = "00000";
            this.mCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DataFilterForm
            // 
            this.AcceptButton = this.mOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.CancelButton = this.mCancelButton;
            this.ClientSize = new System.Drawing.Size(291, 345);
            this.Controls.Add(this.mCountLabel);
            this.Controls.Add(this.mToolStrip);
            this.Controls.Add(this.mDataTreeView);
            this.Controls.Add(this.mOKButton);
            this.Controls.Add(this.mCancelButton);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(290, 347);
            this.Name = "DataFilterForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Data Filter ...";
            this.Load += new System.EventHandler(this.DataFilterForm_Load);
            this.mToolStrip.ResumeLayout(false);
            this.mToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        /// <summary>
        /// Each text is looked up by a fixed key, and the second argument is the default text. Load
        /// calls this before the tree is built.
        /// </summary>
        private void SetLanguages(object sender, EventArgs e)
        {
            try
            {
                //Get text for Text from language XML 
                this.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.DataFilterForm.Text", "Data Filter ...");
                mOKButton.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.DataFilterForm.OkButton.Text", "OK");
                mCancelButton.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.DataFilterForm.CancelButton.Text", "Cancel");

                mClearToolStripButton.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.DataFilterForm.ClearToolStripButton.Text", "Clear");
                mExpandToolStripButton.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.DataFilterForm.ExpandToolStripButton.Text", "Expand");
                mCollapseToolStripButton.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.DataFilterForm.CollapseToolStripButton.Text", "Collapse");

                mClearToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.DataFilterForm.ClearToolStripButton.ToolTipText", "Clear Current Selection");
                mExpandToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.DataFilterForm.ExpandToolStripButton.ToolTipText", "Expand All");
                mCollapseToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.DataFilterForm.CollapseToolStripButton.ToolTipText", "Collapse All");

                string szToolTipMessage = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.DataFilterForm.OKButton.ToolTipText", "Close Window and Apply Filter Changes");
                mToolTip.SetToolTip(this.mOKButton, szToolTipMessage);

                string szToolTipCancel = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.DataFilterForm.CancelButton.ToolTipText", "Close Window and Ignore Changes");
                mToolTip.SetToolTip(this.mCancelButton, szToolTipCancel);
            }

            catch (Exception ExceptionError)
            {
                ExceptionLog.Instance.Write("DataFilterForm.SetLanguages", ExceptionError);
            }
        }
    }
}
