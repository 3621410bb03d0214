namespace ValtaVan.CustomerSupportForm
{
    partial class CustomerSupportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerSupportForm));
            this.mSubjectRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mMessageRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mSendButton = new System.Windows.Forms.Button();
            this.mSubjectLabel = new System.Windows.Forms.Label();
            this.mToLabel = new System.Windows.Forms.Label();
            this.mAddressLabel = new System.Windows.Forms.Label();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // mSubjectRichTextBox
            // 
            this.mSubjectRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mSubjectRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mSubjectRichTextBox.Location = new System.Drawing.Point(153, 43);
            this.mSubjectRichTextBox.Multiline = false;
            this.mSubjectRichTextBox.Name = "mSubjectRichTextBox";
            this.mSubjectRichTextBox.Size = new System.Drawing.Size(448, 26);
            this.mSubjectRichTextBox.TabIndex = 2;
            this.mSubjectRichTextBox.Text = "Customer Support";
            // 
            // mMessageRichTextBox
            // 
            this.mMessageRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mMessageRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mMessageRichTextBox.Location = new System.Drawing.Point(12, 86);
            this.mMessageRichTextBox.Name = "mMessageRichTextBox";
            this.mMessageRichTextBox.Size = new System.Drawing.Size(589, 209);
            this.mMessageRichTextBox.TabIndex = 3;
            this.mMessageRichTextBox.Text = "";
            // 
            // mSendButton
            // 
            this.mSendButton.BackColor = System.Drawing.Color.Transparent;
            this.mSendButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mSendButton.Image = global::ValtaVan.Properties.Resources.Send;
            this.mSendButton.Location = new System.Drawing.Point(12, 12);
            this.mSendButton.Name = "mSendButton";
            this.mSendButton.Size = new System.Drawing.Size(51, 58);
            this.mSendButton.TabIndex = 1;
            this.mSendButton.Text = "Send";
            this.mSendButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mSendButton.UseVisualStyleBackColor = false;
            this.mSendButton.Click += new System.EventHandler(this.mSendButton_Click);
            // 
            // mSubjectLabel
            // 
            this.mSubjectLabel.AutoSize = true;
            this.mSubjectLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mSubjectLabel.ForeColor = System.Drawing.Color.White;
            this.mSubjectLabel.Location = new System.Drawing.Point(84, 46);
            this.mSubjectLabel.Name = "mSubjectLabel";
            this.mSubjectLabel.Size = new System.Drawing.Size(48, 15);
            this.mSubjectLabel.TabIndex = 0;
            this.mSubjectLabel.Text = "Subject";
            // 
            // mToLabel
            // 
            this.mToLabel.AutoSize = true;
            this.mToLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mToLabel.ForeColor = System.Drawing.Color.White;
            this.mToLabel.Location = new System.Drawing.Point(84, 15);
            this.mToLabel.Name = "mToLabel";
            this.mToLabel.Size = new System.Drawing.Size(25, 16);
            this.mToLabel.TabIndex = 0;
            this.mToLabel.Text = "To";
            // 
            // mAddressLabel
            // 
            this.mAddressLabel.AutoSize = true;
            this.mAddressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAddressLabel.ForeColor = System.Drawing.Color.White;
            this.mAddressLabel.Location = new System.Drawing.Point(153, 15);
            this.mAddressLabel.Name = "mAddressLabel";
            this.mAddressLabel.Size = new System.Drawing.Size(133, 15);
            this.mAddressLabel.TabIndex = 0;
            this.mAddressLabel.Text = "helpdesk@vendor.example";
            // 
            // CustomerSupportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.ClientSize = new System.Drawing.Size(613, 308);
            this.Controls.Add(this.mAddressLabel);
            this.Controls.Add(this.mSubjectLabel);
            this.Controls.Add(this.mToLabel);
            this.Controls.Add(this.mSendButton);
            this.Controls.Add(this.mMessageRichTextBox);
            this.Controls.Add(this.mSubjectRichTextBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(500, 300);
            this.Name = "CustomerSupportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "ValtaVan.CustomerSupportForm";
            this.Text = "Contact Customer Support ...";
            this.Load += new System.EventHandler(this.CustomerSupportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomerSupportForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox mSubjectRichTextBox;
        private System.Windows.Forms.RichTextBox mMessageRichTextBox;
        private System.Windows.Forms.Button mSendButton;
        private System.Windows.Forms.Label mSubjectLabel;
        private System.Windows.Forms.Label mToLabel;
        private System.Windows.Forms.Label mAddressLabel;
        private System.Windows.Forms.ToolTip mToolTip;
    }
}
