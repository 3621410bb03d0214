namespace ValtaVan.FieldChooserForm
{
    partial class FieldChooserForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldChooserForm));
            this.mOkButton = new System.Windows.Forms.Button();
            this.mCancelButton = new System.Windows.Forms.Button();
            this.mResetButton = new System.Windows.Forms.Button();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mToolStrip = new System.Windows.Forms.ToolStrip();
            this.mTopToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mUpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mDownToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mBottomToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mSelectAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mDeselectAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mCheckedListBox = new ValtaVan.ExtCheckedListBox.ExtCheckedListBox();
            this.mToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mOkButton
            // 
            this.mOkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mOkButton.AutoSize = true;
            this.mOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mOkButton.Location = new System.Drawing.Point(12, 442);
            this.mOkButton.Name = "mOkButton";
            this.mOkButton.Size = new System.Drawing.Size(100, 23);
            this.mOkButton.TabIndex = 1;
            this.mOkButton.Text = "OK";
            this.mOkButton.UseVisualStyleBackColor = true;
            this.mOkButton.Click += new System.EventHandler(this.mOkButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.AutoSize = true;
            this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelButton.Location = new System.Drawing.Point(118, 442);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(100, 23);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.UseVisualStyleBackColor = true;
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mResetButton
            // 
            this.mResetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mResetButton.AutoSize = true;
            this.mResetButton.Location = new System.Drawing.Point(224, 442);
            this.mResetButton.Name = "mResetButton";
            this.mResetButton.Size = new System.Drawing.Size(98, 23);
            this.mResetButton.TabIndex = 9;
            this.mResetButton.Text = "Reset";
            this.mResetButton.UseVisualStyleBackColor = true;
            this.mResetButton.Click += new System.EventHandler(this.mResetButton_Click);
            // 
            // mToolStrip
            // 
            this.mToolStrip.BackColor = System.Drawing.Color.White;
            this.mToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.mToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mTopToolStripButton,
            this.toolStripSeparator1,
            this.mUpToolStripButton,
            this.toolStripSeparator2,
            this.mDownToolStripButton,
            this.toolStripSeparator3,
            this.mBottomToolStripButton,
            this.toolStripSeparator4,
            this.mSelectAllToolStripButton,
            this.toolStripSeparator5,
            this.mDeselectAllToolStripButton});
            this.mToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.mToolStrip.Location = new System.Drawing.Point(282, 17);
            this.mToolStrip.Margin = new System.Windows.Forms.Padding(2);
            this.mToolStrip.Name = "mToolStrip";
            this.mToolStrip.Padding = new System.Windows.Forms.Padding(2);
            this.mToolStrip.Size = new System.Drawing.Size(32, 204);
            this.mToolStrip.Stretch = true;
            this.mToolStrip.TabIndex = 14;
            this.mToolStrip.Text = "toolStrip1";
            // 
            // mTopToolStripButton
            // 
            this.mTopToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mTopToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("mTopToolStripButton.Image")));
            this.mTopToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mTopToolStripButton.Margin = new System.Windows.Forms.Padding(2);
            this.mTopToolStripButton.Name = "mTopToolStripButton";
            this.mTopToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.mTopToolStripButton.Size = new System.Drawing.Size(23, 24);
            this.mTopToolStripButton.Text = "toolStripButton1";
            this.mTopToolStripButton.Click += new System.EventHandler(this.mTopToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(27, 6);
            // 
            // mUpToolStripButton
            // 
            this.mUpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mUpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("mUpToolStripButton.Image")));
            this.mUpToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mUpToolStripButton.Margin = new System.Windows.Forms.Padding(2);
            this.mUpToolStripButton.Name = "mUpToolStripButton";
            this.mUpToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.mUpToolStripButton.Size = new System.Drawing.Size(23, 24);
            this.mUpToolStripButton.Text = "toolStripButton2";
            this.mUpToolStripButton.Click += new System.EventHandler(this.mUpToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(27, 6);
            // 
            // mDownToolStripButton
            // 
            this.mDownToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mDownToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("mDownToolStripButton.Image")));
            this.mDownToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mDownToolStripButton.Margin = new System.Windows.Forms.Padding(2);
            this.mDownToolStripButton.Name = "mDownToolStripButton";
            this.mDownToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.mDownToolStripButton.Size = new System.Drawing.Size(23, 24);
            this.mDownToolStripButton.Text = "toolStripButton3";
            this.mDownToolStripButton.Click += new System.EventHandler(this.mDownToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(27, 6);
            // 
            // mBottomToolStripButton
            // 
            this.mBottomToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mBottomToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("mBottomToolStripButton.Image")));
            this.mBottomToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mBottomToolStripButton.Margin = new System.Windows.Forms.Padding(2);
            this.mBottomToolStripButton.Name = "mBottomToolStripButton";
            this.mBottomToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.mBottomToolStripButton.Size = new System.Drawing.Size(23, 24);
            this.mBottomToolStripButton.Text = "toolStripButton4";
            this.mBottomToolStripButton.Click += new System.EventHandler(this.mBottomToolStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(27, 6);
            // 
            // mSelectAllToolStripButton
            // 
            this.mSelectAllToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mSelectAllToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("mSelectAllToolStripButton.Image")));
            this.mSelectAllToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mSelectAllToolStripButton.Margin = new System.Windows.Forms.Padding(2);
            this.mSelectAllToolStripButton.Name = "mSelectAllToolStripButton";
            this.mSelectAllToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.mSelectAllToolStripButton.Size = new System.Drawing.Size(23, 24);
            this.mSelectAllToolStripButton.Text = "toolStripButton5";
            this.mSelectAllToolStripButton.Click += new System.EventHandler(this.mSelectAllToolStripButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(27, 6);
            // 
            // mDeselectAllToolStripButton
            // 
            this.mDeselectAllToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mDeselectAllToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("mDeselectAllToolStripButton.Image")));
            this.mDeselectAllToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mDeselectAllToolStripButton.Margin = new System.Windows.Forms.Padding(2);
            this.mDeselectAllToolStripButton.Name = "mDeselectAllToolStripButton";
            this.mDeselectAllToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            this.mDeselectAllToolStripButton.Size = new System.Drawing.Size(23, 24);
            this.mDeselectAllToolStripButton.Text = "toolStripButton6";
            this.mDeselectAllToolStripButton.Click += new System.EventHandler(this.mDeselectAllToolStripButton_Click);
            // 
            // mCheckedListBox
            // 
            this.mCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCheckedListBox.FormattingEnabled = true;
            this.mCheckedListBox.Location = new System.Drawing.Point(12, 17);
            this.mCheckedListBox.Name = "mCheckedListBox";
            this.mCheckedListBox.Size = new System.Drawing.Size(257, 409);
            this.mCheckedListBox.TabIndex = 16;
            this.mCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.mCheckedListBox_ItemCheck);
            // 
            // FieldChooserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.CancelButton = this.mCancelButton;
            this.ClientSize = new System.Drawing.Size(326, 477);
            this.Controls.Add(this.mCheckedListBox);
            this.Controls.Add(this.mToolStrip);
            this.Controls.Add(this.mResetButton);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mOkButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(342, 812);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(342, 512);
            this.Name = "FieldChooserForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "ValtaVan.FieldChooserForm";
            this.Text = "Field Chooser";
            this.Load += new System.EventHandler(this.FieldChooserForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FieldChooserForm_KeyDown);
            this.mToolStrip.ResumeLayout(false);
            this.mToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button mOkButton;
        private System.Windows.Forms.Button mCancelButton;
        private System.Windows.Forms.Button mResetButton;
        private System.Windows.Forms.ToolTip mToolTip;
        private System.Windows.Forms.ToolStrip mToolStrip;
        private System.Windows.Forms.ToolStripButton mTopToolStripButton;
        private System.Windows.Forms.ToolStripButton mUpToolStripButton;
        private System.Windows.Forms.ToolStripButton mDownToolStripButton;
        private System.Windows.Forms.ToolStripButton mBottomToolStripButton;
        private System.Windows.Forms.ToolStripButton mSelectAllToolStripButton;
        private System.Windows.Forms.ToolStripButton mDeselectAllToolStripButton;
        private ValtaVan.ExtCheckedListBox.ExtCheckedListBox mCheckedListBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    }
}
