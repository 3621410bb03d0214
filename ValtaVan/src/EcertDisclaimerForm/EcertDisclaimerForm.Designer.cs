using System;
using System.Windows.Forms;

namespace ValtaVan.EcertDisclaimerForm
{
    partial class EcertDisclaimerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EcertDisclaimerForm));
            this.mButtonPanel = new System.Windows.Forms.Panel();
            this.mAcceptLabel = new System.Windows.Forms.Label();
            this.mAcceptButton = new System.Windows.Forms.Button();
            this.mCancelButton = new System.Windows.Forms.Button();
            this.mMessageLabel = new System.Windows.Forms.Label();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mOperatorPanel = new System.Windows.Forms.Panel();
            this.mUserIdLabel = new System.Windows.Forms.Label();
            this.mUserTitleLable = new System.Windows.Forms.Label();
            this.mUserLabel = new System.Windows.Forms.Label();
            this.mUserIdRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mUserTitleRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mUserNameRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mButtonPanel.SuspendLayout();
            this.mOperatorPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mButtonPanel
            // 
            this.mButtonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mButtonPanel.AutoSize = true;
            this.mButtonPanel.BackColor = System.Drawing.Color.DimGray;
            this.mButtonPanel.Controls.Add(this.mAcceptLabel);
            this.mButtonPanel.Controls.Add(this.mAcceptButton);
            this.mButtonPanel.Controls.Add(this.mCancelButton);
            this.mButtonPanel.Location = new System.Drawing.Point(0, 197);
            this.mButtonPanel.Name = "mButtonPanel";
            this.mButtonPanel.Size = new System.Drawing.Size(539, 48);
            this.mButtonPanel.TabIndex = 0;
            // 
            // mAcceptLabel
            // 
            this.mAcceptLabel.AutoSize = true;
            this.mAcceptLabel.BackColor = System.Drawing.Color.DimGray;
            this.mAcceptLabel.ForeColor = System.Drawing.Color.White;
            this.mAcceptLabel.Location = new System.Drawing.Point(16, 18);
            this.mAcceptLabel.Name = "mAcceptLabel";
            this.mAcceptLabel.Size = new System.Drawing.Size(281, 13);
            this.mAcceptLabel.TabIndex = 2;
            this.mAcceptLabel.Text = "Note: By selecting Accept you agree to these terms of use";
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAcceptButton.AutoSize = true;
            this.mAcceptButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mAcceptButton.Location = new System.Drawing.Point(325, 13);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(100, 23);
            this.mAcceptButton.TabIndex = 1;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.UseVisualStyleBackColor = true;
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.AutoSize = true;
            this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelButton.Location = new System.Drawing.Point(432, 13);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(100, 23);
            this.mCancelButton.TabIndex = 0;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.UseVisualStyleBackColor = true;
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mMessageLabel
            // 
            this.mMessageLabel.AutoSize = true;
            this.mMessageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.mMessageLabel.Location = new System.Drawing.Point(25, 15);
            this.mMessageLabel.Name = "mMessageLabel";
            this.mMessageLabel.Size = new System.Drawing.Size(16, 15);
            this.mMessageLabel.TabIndex = 1;
            this.mMessageLabel.Text = "...";
            // 
            // mOperatorPanel
            // 
            this.mOperatorPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mOperatorPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.mOperatorPanel.Controls.Add(this.mUserIdLabel);
            this.mOperatorPanel.Controls.Add(this.mUserTitleLable);
            this.mOperatorPanel.Controls.Add(this.mUserLabel);
            this.mOperatorPanel.Controls.Add(this.mUserIdRichTextBox);
            this.mOperatorPanel.Controls.Add(this.mUserTitleRichTextBox);
            this.mOperatorPanel.Controls.Add(this.mUserNameRichTextBox);
            this.mOperatorPanel.Location = new System.Drawing.Point(0, 93);
            this.mOperatorPanel.Name = "mOperatorPanel";
            this.mOperatorPanel.Size = new System.Drawing.Size(539, 104);
            this.mOperatorPanel.TabIndex = 2;
            // 
            // mUserIdLabel
            // 
            this.mUserIdLabel.AutoSize = true;
            this.mUserIdLabel.Location = new System.Drawing.Point(12, 84);
            this.mUserIdLabel.Name = "mUserIdLabel";
            this.mUserIdLabel.Size = new System.Drawing.Size(67, 13);
            this.mUserIdLabel.TabIndex = 5;
            this.mUserIdLabel.Text = "Employee ID";
            // 
            // mUserTitleLable
            // 
            this.mUserTitleLable.AutoSize = true;
            this.mUserTitleLable.Location = new System.Drawing.Point(12, 52);
            this.mUserTitleLable.Name = "mUserTitleLable";
            this.mUserTitleLable.Size = new System.Drawing.Size(47, 13);
            this.mUserTitleLable.TabIndex = 4;
            this.mUserTitleLable.Text = "Job Title";
            // 
            // mUserLabel
            // 
            this.mUserLabel.AutoSize = true;
            this.mUserLabel.Location = new System.Drawing.Point(12, 20);
            this.mUserLabel.Name = "mUserLabel";
            this.mUserLabel.Size = new System.Drawing.Size(29, 13);
            this.mUserLabel.TabIndex = 3;
            this.mUserLabel.Text = "User";
            // 
            // mUserIdRichTextBox
            // 
            this.mUserIdRichTextBox.Location = new System.Drawing.Point(138, 71);
            this.mUserIdRichTextBox.MaxLength = 60;
            this.mUserIdRichTextBox.Multiline = false;
            this.mUserIdRichTextBox.Name = "mUserIdRichTextBox";
            this.mUserIdRichTextBox.Size = new System.Drawing.Size(394, 26);
            this.mUserIdRichTextBox.TabIndex = 2;
            this.mUserIdRichTextBox.Text = "";
            this.mUserIdRichTextBox.TextChanged += new System.EventHandler(this.mUserIdRichTextBox_TextChanged);
            // 
            // mUserTitleRichTextBox
            // 
            this.mUserTitleRichTextBox.Location = new System.Drawing.Point(138, 39);
            this.mUserTitleRichTextBox.MaxLength = 60;
            this.mUserTitleRichTextBox.Multiline = false;
            this.mUserTitleRichTextBox.Name = "mUserTitleRichTextBox";
            this.mUserTitleRichTextBox.Size = new System.Drawing.Size(394, 26);
            this.mUserTitleRichTextBox.TabIndex = 1;
            this.mUserTitleRichTextBox.Text = "";
            this.mUserTitleRichTextBox.TextChanged += new System.EventHandler(this.mUserTitleRichTextBox_TextChanged);
            // 
            // mUserNameRichTextBox
            // 
            this.mUserNameRichTextBox.Location = new System.Drawing.Point(138, 7);
            this.mUserNameRichTextBox.MaxLength = 60;
            this.mUserNameRichTextBox.Multiline = false;
            this.mUserNameRichTextBox.Name = "mUserNameRichTextBox";
            this.mUserNameRichTextBox.Size = new System.Drawing.Size(394, 26);
            this.mUserNameRichTextBox.TabIndex = 0;
            this.mUserNameRichTextBox.Text = "";
            this.mUserNameRichTextBox.TextChanged += new System.EventHandler(this.mUserNameRichTextBox_TextChanged);
            // 
            // EcertDisclaimerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(539, 245);
            this.Controls.Add(this.mOperatorPanel);
            this.Controls.Add(this.mMessageLabel);
            this.Controls.Add(this.mButtonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EcertDisclaimerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "eCERT Disclaimer and User Details";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EcertDisclaimerForm_FormClosing);
            this.Load += new System.EventHandler(this.EcertDisclaimerForm_Load);
            this.mButtonPanel.ResumeLayout(false);
            this.mButtonPanel.PerformLayout();
            this.mOperatorPanel.ResumeLayout(false);
            this.mOperatorPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Panel mButtonPanel;
        private Button mCancelButton;
        private Button mAcceptButton;
        private Label mAcceptLabel;
        private Label mMessageLabel;
        private ToolTip mToolTip;
        private Panel mOperatorPanel;
        private RichTextBox mUserIdRichTextBox;
        private RichTextBox mUserTitleRichTextBox;
        private RichTextBox mUserNameRichTextBox;
        private Label mUserIdLabel;
        private Label mUserTitleLable;
        private Label mUserLabel;
    }
}
