using BrariVel;
using CALVERENCommon;
using BrariVel.LanguageEvent;
using CALVERENCommon.ExceptionLog;
namespace BrariVel.FindForm
{
    public partial class FindForm
    {
        #region Private Member Variables
        private bool mbFormExpanded;
        private bool mbFindEventSet;
        private bool mbCloseEventSet;
        private event FindEventHandler mFindEvent;
        private event CloseEventHandler mCloseEvent;
        #endregion //Private Member Variables

        #region Windows Form Designer generated code

        #region Dispose Method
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
        #endregion Dispose Method
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mFindWhatLabel = new System.Windows.Forms.Label();
            this.mFindStringTextBox = new System.Windows.Forms.TextBox();
            this.mCloseButton = new System.Windows.Forms.Button();
            this.mFindNextButton = new System.Windows.Forms.Button();
            this.mAdvancedOptionGroupBox = new System.Windows.Forms.GroupBox();
            this.mColumnsComboBox = new System.Windows.Forms.ComboBox();
            this.mColumnsLabel = new System.Windows.Forms.Label();
            this.mMatchWholeWordCheckBox = new System.Windows.Forms.CheckBox();
            this.mMatchCaseCheckBox = new System.Windows.Forms.CheckBox();
            this.mFindPreviousButton = new System.Windows.Forms.Button();
            this.mExpandButton = new System.Windows.Forms.Button();
            this.mAdvancedOptionsLabel = new System.Windows.Forms.Label();
            this.mAdvancedOptionGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mFindWhatLabel
            // 
            this.mFindWhatLabel.AutoSize = true;
            this.mFindWhatLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.mFindWhatLabel.Location = new System.Drawing.Point(10, 6);
            this.mFindWhatLabel.Name = "mFindWhatLabel";
            this.mFindWhatLabel.Size = new System.Drawing.Size(63, 13);
            this.mFindWhatLabel.TabIndex = 0;
            this.mFindWhatLabel.Text = "Find What ?";
            // 
            // mFindStringTextBox
            // 
            this.mFindStringTextBox.Location = new System.Drawing.Point(10, 23);
            this.mFindStringTextBox.MaxLength = 50;
            this.mFindStringTextBox.Name = "mFindStringTextBox";
            this.mFindStringTextBox.Size = new System.Drawing.Size(400, 20);
            this.mFindStringTextBox.TabIndex = 1;
            this.mFindStringTextBox.TextChanged += new System.EventHandler(this.mFindStringTextBox_TextChanged);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mCloseButton.Location = new System.Drawing.Point(335, 159);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 2;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.UseVisualStyleBackColor = true;
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mFindNextButton
            // 
            this.mFindNextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mFindNextButton.Location = new System.Drawing.Point(154, 159);
            this.mFindNextButton.Name = "mFindNextButton";
            this.mFindNextButton.Size = new System.Drawing.Size(98, 23);
            this.mFindNextButton.TabIndex = 3;
            this.mFindNextButton.Text = "Find Next >";
            this.mFindNextButton.UseVisualStyleBackColor = true;
            this.mFindNextButton.Click += new System.EventHandler(this.mFindNextButton_Click);
            // 
            // mAdvancedOptionGroupBox
            // 
            this.mAdvancedOptionGroupBox.Controls.Add(this.mColumnsComboBox);
            this.mAdvancedOptionGroupBox.Controls.Add(this.mColumnsLabel);
            this.mAdvancedOptionGroupBox.Controls.Add(this.mMatchWholeWordCheckBox);
            this.mAdvancedOptionGroupBox.Controls.Add(this.mMatchCaseCheckBox);
            this.mAdvancedOptionGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.mAdvancedOptionGroupBox.Location = new System.Drawing.Point(13, 52);
            this.mAdvancedOptionGroupBox.Name = "mAdvancedOptionGroupBox";
            this.mAdvancedOptionGroupBox.Size = new System.Drawing.Size(396, 97);
            this.mAdvancedOptionGroupBox.TabIndex = 4;
            this.mAdvancedOptionGroupBox.TabStop = false;
            this.mAdvancedOptionGroupBox.Text = "    Advanced Options";
            // 
            // mColumnsComboBox
            // 
            this.mColumnsComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.mColumnsComboBox.FormattingEnabled = true;
            this.mColumnsComboBox.Location = new System.Drawing.Point(154, 62);
            this.mColumnsComboBox.Name = "mColumnsComboBox";
            this.mColumnsComboBox.Size = new System.Drawing.Size(228, 21);
            this.mColumnsComboBox.TabIndex = 3;
            // 
            // mColumnsLabel
            // 
            this.mColumnsLabel.AutoSize = true;
            this.mColumnsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.mColumnsLabel.Location = new System.Drawing.Point(15, 70);
            this.mColumnsLabel.Name = "mColumnsLabel";
            this.mColumnsLabel.Size = new System.Drawing.Size(47, 13);
            this.mColumnsLabel.TabIndex = 2;
            this.mColumnsLabel.Text = "Columns";
            // 
            // mMatchWholeWordCheckBox
            // 
            this.mMatchWholeWordCheckBox.AutoSize = true;
            this.mMatchWholeWordCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.mMatchWholeWordCheckBox.Location = new System.Drawing.Point(15, 46);
            this.mMatchWholeWordCheckBox.Name = "mMatchWholeWordCheckBox";
            this.mMatchWholeWordCheckBox.Size = new System.Drawing.Size(119, 17);
            this.mMatchWholeWordCheckBox.TabIndex = 1;
            this.mMatchWholeWordCheckBox.Text = "Match Whole Word";
            this.mMatchWholeWordCheckBox.UseVisualStyleBackColor = true;
            // 
            // mMatchCaseCheckBox
            // 
            this.mMatchCaseCheckBox.AutoSize = true;
            this.mMatchCaseCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.mMatchCaseCheckBox.Location = new System.Drawing.Point(15, 23);
            this.mMatchCaseCheckBox.Name = "mMatchCaseCheckBox";
            this.mMatchCaseCheckBox.Size = new System.Drawing.Size(83, 17);
            this.mMatchCaseCheckBox.TabIndex = 0;
            this.mMatchCaseCheckBox.Text = "Match Case";
            this.mMatchCaseCheckBox.UseVisualStyleBackColor = true;
            // 
            // mFindPreviousButton
            // 
            this.mFindPreviousButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mFindPreviousButton.Location = new System.Drawing.Point(49, 159);
            this.mFindPreviousButton.Name = "mFindPreviousButton";
            this.mFindPreviousButton.Size = new System.Drawing.Size(98, 23);
            this.mFindPreviousButton.TabIndex = 5;
            this.mFindPreviousButton.Text = " < Find Previous";
            this.mFindPreviousButton.UseVisualStyleBackColor = true;
            this.mFindPreviousButton.Click += new System.EventHandler(this.mFindPreviousButton_Click);
            // 
            // mExpandButton
            // 
            this.mExpandButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.mExpandButton.Location = new System.Drawing.Point(8, 48);
            this.mExpandButton.Name = "mExpandButton";
            this.mExpandButton.Size = new System.Drawing.Size(20, 20);
            this.mExpandButton.TabIndex = 4;
            this.mExpandButton.Text = "-";
            this.mExpandButton.UseVisualStyleBackColor = true;
            this.mExpandButton.Click += new System.EventHandler(this.mExpandButton_Click);
            // 
            // mAdvancedOptionsLabel
            // 
            this.mAdvancedOptionsLabel.AutoSize = true;
            this.mAdvancedOptionsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.mAdvancedOptionsLabel.Location = new System.Drawing.Point(19, 52);
            this.mAdvancedOptionsLabel.Name = "mAdvancedOptionsLabel";
            this.mAdvancedOptionsLabel.Size = new System.Drawing.Size(106, 13);
            this.mAdvancedOptionsLabel.TabIndex = 6;
            this.mAdvancedOptionsLabel.Text = "    Advanced Options";
            this.mAdvancedOptionsLabel.Visible = false;
            // 
            // FindForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(422, 190);
            this.ControlBox = false;
            this.Controls.Add(this.mExpandButton);
            this.Controls.Add(this.mAdvancedOptionsLabel);
            this.Controls.Add(this.mFindPreviousButton);
            this.Controls.Add(this.mFindNextButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mAdvancedOptionGroupBox);
            this.Controls.Add(this.mFindStringTextBox);
            this.Controls.Add(this.mFindWhatLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Find ...";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FindForm_Load);
            this.mAdvancedOptionGroupBox.ResumeLayout(false);
            this.mAdvancedOptionGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion  //Component Designer generated code
        #region Private Member Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label mFindWhatLabel;
        private System.Windows.Forms.TextBox mFindStringTextBox;
        private System.Windows.Forms.Button mCloseButton;
        private System.Windows.Forms.Button mFindNextButton;
        private System.Windows.Forms.GroupBox mAdvancedOptionGroupBox;
        private System.Windows.Forms.CheckBox mMatchCaseCheckBox;
        private System.Windows.Forms.ComboBox mColumnsComboBox;
        private System.Windows.Forms.Label mColumnsLabel;
        private System.Windows.Forms.CheckBox mMatchWholeWordCheckBox;
        private System.Windows.Forms.Button mFindPreviousButton;
        private System.Windows.Forms.Button mExpandButton;
        private System.Windows.Forms.Label mAdvancedOptionsLabel;
        #endregion // #Private Member Variables
        #endregion //Windows Form Designer generated code
    }
}
