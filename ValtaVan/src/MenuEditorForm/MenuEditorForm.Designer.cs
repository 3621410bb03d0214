namespace ValtaVan.MenuEditorForm
{
    partial class MenuEditorForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuEditorForm));
            this.mSettingListView = new System.Windows.Forms.ListView();
            this.mNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.mToolStrip = new System.Windows.Forms.ToolStrip();
            this.mNewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mOpenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mRenameToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mExitToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mFunctionLabel = new System.Windows.Forms.Label();
            this.mFunctionRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mFunctionApplyButton = new System.Windows.Forms.Button();
            this.mFunctionCancelButton = new System.Windows.Forms.Button();
            this.mFunctionPanel = new System.Windows.Forms.Panel();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mSaveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mToolStrip.SuspendLayout();
            this.mFunctionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mSettingListView
            // 
            this.mSettingListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mSettingListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mNameColumnHeader});
            this.mSettingListView.FullRowSelect = true;
            this.mSettingListView.GridLines = true;
            this.mSettingListView.HideSelection = false;
            this.mSettingListView.Location = new System.Drawing.Point(4, 28);
            this.mSettingListView.MultiSelect = false;
            this.mSettingListView.Name = "mSettingListView";
            this.mSettingListView.Size = new System.Drawing.Size(545, 223);
            this.mSettingListView.TabIndex = 0;
            this.mSettingListView.UseCompatibleStateImageBehavior = false;
            this.mSettingListView.View = System.Windows.Forms.View.Details;
            this.mSettingListView.SelectedIndexChanged += new System.EventHandler(this.mSettingListView_SelectedIndexChanged);
            this.mSettingListView.DoubleClick += new System.EventHandler(this.mSettingListView_DoubleClick);
            // 
            // mNameColumnHeader
            // 
            this.mNameColumnHeader.Text = "Name";
            this.mNameColumnHeader.Width = 540;
            // 
            // mToolStrip
            // 
            this.mToolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.mToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mNewToolStripButton,
            this.toolStripSeparator1,
            this.mOpenToolStripButton,
            this.mSaveToolStripButton,
            this.mToolStripSeparator1,
            this.mRenameToolStripButton,
            this.mDeleteToolStripButton,
            this.mToolStripSeparator4,
            this.mExitToolStripButton});
            this.mToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mToolStrip.Name = "mToolStrip";
            this.mToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mToolStrip.Size = new System.Drawing.Size(549, 25);
            this.mToolStrip.TabIndex = 4;
            this.mToolStrip.Text = "toolStrip1";
            // 
            // mNewToolStripButton
            // 
            this.mNewToolStripButton.Image = global::ValtaVan.Properties.Resources.New;
            this.mNewToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mNewToolStripButton.Name = "mNewToolStripButton";
            this.mNewToolStripButton.Size = new System.Drawing.Size(51, 22);
            this.mNewToolStripButton.Text = "New";
            this.mNewToolStripButton.Click += new System.EventHandler(this.mNewToolStripButton_Click);
            // 
            // mToolStripSeparator1
            // 
            this.mToolStripSeparator1.Name = "mToolStripSeparator1";
            this.mToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // mOpenToolStripButton
            // 
            this.mOpenToolStripButton.Image = global::ValtaVan.Properties.Resources.Open;
            this.mOpenToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mOpenToolStripButton.Name = "mOpenToolStripButton";
            this.mOpenToolStripButton.Size = new System.Drawing.Size(56, 22);
            this.mOpenToolStripButton.Text = "Open";
            this.mOpenToolStripButton.Click += new System.EventHandler(this.mOpenToolStripButton_Click);
            // 
            // mRenameToolStripButton
            // 
            this.mRenameToolStripButton.Image = global::ValtaVan.Properties.Resources.Rename;
            this.mRenameToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mRenameToolStripButton.Name = "mRenameToolStripButton";
            this.mRenameToolStripButton.Size = new System.Drawing.Size(70, 22);
            this.mRenameToolStripButton.Text = "Rename";
            this.mRenameToolStripButton.Click += new System.EventHandler(this.mRenameToolStripButton_Click);
            // 
            // mDeleteToolStripButton
            // 
            this.mDeleteToolStripButton.Image = global::ValtaVan.Properties.Resources.Delete;
            this.mDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mDeleteToolStripButton.Name = "mDeleteToolStripButton";
            this.mDeleteToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.mDeleteToolStripButton.Text = "Delete";
            this.mDeleteToolStripButton.Click += new System.EventHandler(this.mDeleteToolStripButton_Click);
            // 
            // mToolStripSeparator4
            // 
            this.mToolStripSeparator4.Name = "mToolStripSeparator4";
            this.mToolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // mExitToolStripButton
            // 
            this.mExitToolStripButton.Image = global::ValtaVan.Properties.Resources.Exit;
            this.mExitToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mExitToolStripButton.Name = "mExitToolStripButton";
            this.mExitToolStripButton.Size = new System.Drawing.Size(45, 22);
            this.mExitToolStripButton.Text = "Exit";
            this.mExitToolStripButton.Click += new System.EventHandler(this.mExitToolStripButton_Click);
            // 
            // mFunctionLabel
            // 
            this.mFunctionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mFunctionLabel.AutoSize = true;
            this.mFunctionLabel.ForeColor = System.Drawing.Color.White;
            this.mFunctionLabel.Location = new System.Drawing.Point(7, 17);
            this.mFunctionLabel.Name = "mFunctionLabel";
            this.mFunctionLabel.Size = new System.Drawing.Size(48, 13);
            this.mFunctionLabel.TabIndex = 2;
            this.mFunctionLabel.Text = "Function";
            // 
            // mFunctionRichTextBox
            // 
            this.mFunctionRichTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mFunctionRichTextBox.Location = new System.Drawing.Point(90, 9);
            this.mFunctionRichTextBox.MaxLength = 36;
            this.mFunctionRichTextBox.Multiline = false;
            this.mFunctionRichTextBox.Name = "mFunctionRichTextBox";
            this.mFunctionRichTextBox.Size = new System.Drawing.Size(236, 26);
            this.mFunctionRichTextBox.TabIndex = 1;
            this.mFunctionRichTextBox.Text = "-";
            this.mFunctionRichTextBox.TextChanged += new System.EventHandler(this.mFunctionRichTextBox_TextChanged);
            // 
            // mFunctionApplyButton
            // 
            this.mFunctionApplyButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.mFunctionApplyButton.Location = new System.Drawing.Point(332, 12);
            this.mFunctionApplyButton.Name = "mFunctionApplyButton";
            this.mFunctionApplyButton.Size = new System.Drawing.Size(100, 23);
            this.mFunctionApplyButton.TabIndex = 2;
            this.mFunctionApplyButton.Text = "Apply";
            this.mFunctionApplyButton.UseVisualStyleBackColor = true;
            this.mFunctionApplyButton.Click += new System.EventHandler(this.mFunctionApplyButton_Click);
            // 
            // mFunctionCancelButton
            // 
            this.mFunctionCancelButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.mFunctionCancelButton.Location = new System.Drawing.Point(436, 12);
            this.mFunctionCancelButton.Name = "mFunctionCancelButton";
            this.mFunctionCancelButton.Size = new System.Drawing.Size(100, 23);
            this.mFunctionCancelButton.TabIndex = 3;
            this.mFunctionCancelButton.Text = "Cancel";
            this.mFunctionCancelButton.UseVisualStyleBackColor = true;
            this.mFunctionCancelButton.Click += new System.EventHandler(this.mFunctionCancelButton_Click);
            // 
            // mFunctionPanel
            // 
            this.mFunctionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mFunctionPanel.BackColor = System.Drawing.Color.DimGray;
            this.mFunctionPanel.Controls.Add(this.mFunctionLabel);
            this.mFunctionPanel.Controls.Add(this.mFunctionCancelButton);
            this.mFunctionPanel.Controls.Add(this.mFunctionRichTextBox);
            this.mFunctionPanel.Controls.Add(this.mFunctionApplyButton);
            this.mFunctionPanel.Location = new System.Drawing.Point(4, 251);
            this.mFunctionPanel.Name = "mFunctionPanel";
            this.mFunctionPanel.Size = new System.Drawing.Size(542, 48);
            this.mFunctionPanel.TabIndex = 6;
            // 
            // mSaveToolStripButton
            // 
            this.mSaveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("mSaveToolStripButton.Image")));
            this.mSaveToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mSaveToolStripButton.Name = "mSaveToolStripButton";
            this.mSaveToolStripButton.Size = new System.Drawing.Size(51, 22);
            this.mSaveToolStripButton.Text = "Save";
            this.mSaveToolStripButton.Click += new System.EventHandler(this.mSaveToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // MenuEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(549, 302);
            this.Controls.Add(this.mFunctionPanel);
            this.Controls.Add(this.mToolStrip);
            this.Controls.Add(this.mSettingListView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MenuEditorForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setting Manager";
            this.Load += new System.EventHandler(this.MenuEditorForm_Load);
            this.mToolStrip.ResumeLayout(false);
            this.mToolStrip.PerformLayout();
            this.mFunctionPanel.ResumeLayout(false);
            this.mFunctionPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView mSettingListView;
        private System.Windows.Forms.ToolStrip mToolStrip;
        private System.Windows.Forms.ToolStripButton mOpenToolStripButton;
        private System.Windows.Forms.ToolStripButton mNewToolStripButton;
        private System.Windows.Forms.ToolStripSeparator mToolStripSeparator1;
        private System.Windows.Forms.ToolStripButton mRenameToolStripButton;
        private System.Windows.Forms.ToolStripButton mDeleteToolStripButton;
        private System.Windows.Forms.ToolStripButton mExitToolStripButton;
        private System.Windows.Forms.ColumnHeader mNameColumnHeader;
        private System.Windows.Forms.Label mFunctionLabel;
        private System.Windows.Forms.RichTextBox mFunctionRichTextBox;
        private System.Windows.Forms.Button mFunctionApplyButton;
        private System.Windows.Forms.Button mFunctionCancelButton;
        private System.Windows.Forms.Panel mFunctionPanel;
        private System.Windows.Forms.ToolStripSeparator mToolStripSeparator4;
        private System.Windows.Forms.ToolTip mToolTip;
        private System.Windows.Forms.ToolStripButton mSaveToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
