namespace ValtaVan.AboutForm
{
    public partial class AboutForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button mExitButton;
        private System.Windows.Forms.Label mCopyrightLabel;
        private System.Windows.Forms.LinkLabel mSoftwareLicenceLinkLabel;
        private System.Windows.Forms.Panel mLicensePanel;
        private System.Windows.Forms.ListView mComponentListView;
        private System.Windows.Forms.ColumnHeader mComponentHdr;
        private System.Windows.Forms.ColumnHeader mVersionHdr;
        private System.Windows.Forms.ColumnHeader mDateHdr;
        private System.Windows.Forms.ColumnHeader mDescriptionHdr;
        private System.Windows.Forms.PictureBox mRENTADEXPictureBox;
        private System.Windows.Forms.ToolTip mToolTip;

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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.mExitButton = new System.Windows.Forms.Button();
            this.mCopyrightLabel = new System.Windows.Forms.Label();
            this.mSoftwareLicenceLinkLabel = new System.Windows.Forms.LinkLabel();
            this.mLicensePanel = new System.Windows.Forms.Panel();
            this.mRENTADEXPictureBox = new System.Windows.Forms.PictureBox();
            this.mComponentListView = new System.Windows.Forms.ListView();
            this.mComponentHdr = new System.Windows.Forms.ColumnHeader();
            this.mVersionHdr = new System.Windows.Forms.ColumnHeader();
            this.mDateHdr = new System.Windows.Forms.ColumnHeader();
            this.mDescriptionHdr = new System.Windows.Forms.ColumnHeader();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mLicensePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mRENTADEXPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // mExitButton
            // 
            this.mExitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mExitButton.AutoSize = true;
            this.mExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mExitButton.Location = new System.Drawing.Point(592, 348);
            this.mExitButton.Name = "mExitButton";
            this.mExitButton.Size = new System.Drawing.Size(100, 23);
            this.mExitButton.TabIndex = 4;
            this.mExitButton.Text = "Exit";
            this.mExitButton.UseVisualStyleBackColor = true;
            this.mExitButton.Click += new System.EventHandler(this.mExitButton_Click);
            // 
            // mCopyrightLabel
            // 
            this.mCopyrightLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mCopyrightLabel.AutoSize = true;
            this.mCopyrightLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mCopyrightLabel.Location = new System.Drawing.Point(200, 54);
            this.mCopyrightLabel.Name = "mCopyrightLabel";
            this.mCopyrightLabel.Size = new System.Drawing.Size(278, 26);
            this.mCopyrightLabel.TabIndex = 0;
            this.mCopyrightLabel.Text = "Copyright © 2019 Northwind Instruments - All rights reserved.\r\nNorthwind Instruments is a subsidiary of Contoso Group.";
            this.mCopyrightLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // mSoftwareLicenceLinkLabel
            // 
            this.mSoftwareLicenceLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mSoftwareLicenceLinkLabel.AutoSize = true;
            this.mSoftwareLicenceLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(76)))), ((int)(((byte)(151)))));
            this.mSoftwareLicenceLinkLabel.Location = new System.Drawing.Point(252, 112);
            this.mSoftwareLicenceLinkLabel.Name = "mSoftwareLicenceLinkLabel";
            this.mSoftwareLicenceLinkLabel.Size = new System.Drawing.Size(174, 13);
            this.mSoftwareLicenceLinkLabel.TabIndex = 2;
            this.mSoftwareLicenceLinkLabel.TabStop = true;
            this.mSoftwareLicenceLinkLabel.Text = "Software Licence Agreement (PDF)";
            this.mSoftwareLicenceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mSoftwareLicenceLinkLabel_LinkClicked);
            // 
            // mLicensePanel
            // 
            this.mLicensePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mLicensePanel.BackColor = System.Drawing.Color.White;
            this.mLicensePanel.Controls.Add(this.mRENTADEXPictureBox);
            this.mLicensePanel.Controls.Add(this.mSoftwareLicenceLinkLabel);
            this.mLicensePanel.Controls.Add(this.mCopyrightLabel);
            this.mLicensePanel.Location = new System.Drawing.Point(14, 187);
            this.mLicensePanel.Name = "mLicensePanel";
            this.mLicensePanel.Size = new System.Drawing.Size(678, 150);
            this.mLicensePanel.TabIndex = 0;
            // 
            // mRENTADEXPictureBox
            // 
            this.mRENTADEXPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mRENTADEXPictureBox.Image = global::ValtaVan.Properties.Resources.RADIODET_LOGO_R_RGB;
            this.mRENTADEXPictureBox.Location = new System.Drawing.Point(207, 3);
            this.mRENTADEXPictureBox.Name = "mRENTADEXPictureBox";
            this.mRENTADEXPictureBox.Size = new System.Drawing.Size(264, 46);
            this.mRENTADEXPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mRENTADEXPictureBox.TabIndex = 3;
            this.mRENTADEXPictureBox.TabStop = false;
            // 
            // mComponentListView
            // 
            this.mComponentListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mComponentListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mComponentHdr,
            this.mVersionHdr,
            this.mDateHdr,
            this.mDescriptionHdr});
            this.mComponentListView.GridLines = true;
            this.mComponentListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.mComponentListView.HideSelection = false;
            this.mComponentListView.Location = new System.Drawing.Point(14, 12);
            this.mComponentListView.MultiSelect = false;
            this.mComponentListView.Name = "mComponentListView";
            this.mComponentListView.Size = new System.Drawing.Size(678, 162);
            this.mComponentListView.TabIndex = 1;
            this.mComponentListView.UseCompatibleStateImageBehavior = false;
            this.mComponentListView.View = System.Windows.Forms.View.Details;
            this.mComponentListView.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.mComponentListView_ColumnWidthChanging);
            // 
            // mComponentHdr
            // 
            this.mComponentHdr.Text = "Component";
            this.mComponentHdr.Width = 100;
            // 
            // mVersionHdr
            // 
            this.mVersionHdr.Text = "Version";
            this.mVersionHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mVersionHdr.Width = 69;
            // 
            // mDateHdr
            // 
            this.mDateHdr.Text = "Date";
            this.mDateHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mDateHdr.Width = 97;
            // 
            // mDescriptionHdr
            // 
            this.mDescriptionHdr.Text = "Description";
            this.mDescriptionHdr.Width = 408;
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.CancelButton = this.mExitButton;
            this.ClientSize = new System.Drawing.Size(704, 381);
            this.Controls.Add(this.mComponentListView);
            this.Controls.Add(this.mLicensePanel);
            this.Controls.Add(this.mExitButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "CatManager.AboutForm";
            this.Text = "About RD Manager";
            this.Load += new System.EventHandler(this.AboutForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AboutForm_KeyDown);
            this.mLicensePanel.ResumeLayout(false);
            this.mLicensePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mRENTADEXPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
