namespace ValtaVan.ReadMessageForm
{
    partial class ReadMessageForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReadMessageForm));
            this.mToLabel = new System.Windows.Forms.Label();
            this.mFromValueLabel = new System.Windows.Forms.Label();
            this.mToValueLabel = new System.Windows.Forms.Label();
            this.mBodyRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mSentLabel = new System.Windows.Forms.Label();
            this.mSentValueLabel = new System.Windows.Forms.Label();
            this.mSubjectLabel = new System.Windows.Forms.Label();
            this.mSubjectValueLabel = new System.Windows.Forms.Label();
            this.mFromLabel = new System.Windows.Forms.Label();
            this.mReadMessageToolStrip = new System.Windows.Forms.ToolStrip();
            this.mMessageReplyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mMessageMarkToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.mMessageMarkReadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mMessageMarkUnreadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mMessageDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMessagePrintToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mReadMessageToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mToLabel
            // 
            this.mToLabel.AutoSize = true;
            this.mToLabel.ForeColor = System.Drawing.Color.White;
            this.mToLabel.Location = new System.Drawing.Point(17, 70);
            this.mToLabel.Name = "mToLabel";
            this.mToLabel.Size = new System.Drawing.Size(23, 13);
            this.mToLabel.TabIndex = 1;
            this.mToLabel.Text = "To:";
            // 
            // mFromValueLabel
            // 
            this.mFromValueLabel.AutoSize = true;
            this.mFromValueLabel.ForeColor = System.Drawing.Color.White;
            this.mFromValueLabel.Location = new System.Drawing.Point(73, 47);
            this.mFromValueLabel.Name = "mFromValueLabel";
            this.mFromValueLabel.Size = new System.Drawing.Size(16, 13);
            this.mFromValueLabel.TabIndex = 2;
            this.mFromValueLabel.Text = "...";
            // 
            // mToValueLabel
            // 
            this.mToValueLabel.AutoSize = true;
            this.mToValueLabel.ForeColor = System.Drawing.Color.White;
            this.mToValueLabel.Location = new System.Drawing.Point(73, 70);
            this.mToValueLabel.Name = "mToValueLabel";
            this.mToValueLabel.Size = new System.Drawing.Size(16, 13);
            this.mToValueLabel.TabIndex = 3;
            this.mToValueLabel.Text = "...";
            // 
            // mBodyRichTextBox
            // 
            this.mBodyRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mBodyRichTextBox.BackColor = System.Drawing.Color.White;
            this.mBodyRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mBodyRichTextBox.Location = new System.Drawing.Point(10, 118);
            this.mBodyRichTextBox.MaxLength = 5000;
            this.mBodyRichTextBox.Name = "mBodyRichTextBox";
            this.mBodyRichTextBox.ReadOnly = true;
            this.mBodyRichTextBox.Size = new System.Drawing.Size(645, 238);
            this.mBodyRichTextBox.TabIndex = 4;
            this.mBodyRichTextBox.Text = "";
            // 
            // mSentLabel
            // 
            this.mSentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSentLabel.AutoSize = true;
            this.mSentLabel.ForeColor = System.Drawing.Color.White;
            this.mSentLabel.Location = new System.Drawing.Point(468, 47);
            this.mSentLabel.Name = "mSentLabel";
            this.mSentLabel.Size = new System.Drawing.Size(32, 13);
            this.mSentLabel.TabIndex = 5;
            this.mSentLabel.Text = "Sent:";
            // 
            // mSentValueLabel
            // 
            this.mSentValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSentValueLabel.AutoSize = true;
            this.mSentValueLabel.ForeColor = System.Drawing.Color.White;
            this.mSentValueLabel.Location = new System.Drawing.Point(506, 47);
            this.mSentValueLabel.Name = "mSentValueLabel";
            this.mSentValueLabel.Size = new System.Drawing.Size(16, 13);
            this.mSentValueLabel.TabIndex = 6;
            this.mSentValueLabel.Text = "...";
            // 
            // mSubjectLabel
            // 
            this.mSubjectLabel.AutoSize = true;
            this.mSubjectLabel.ForeColor = System.Drawing.Color.White;
            this.mSubjectLabel.Location = new System.Drawing.Point(17, 93);
            this.mSubjectLabel.Name = "mSubjectLabel";
            this.mSubjectLabel.Size = new System.Drawing.Size(46, 13);
            this.mSubjectLabel.TabIndex = 7;
            this.mSubjectLabel.Text = "Subject:";
            this.mSubjectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mSubjectValueLabel
            // 
            this.mSubjectValueLabel.AutoSize = true;
            this.mSubjectValueLabel.ForeColor = System.Drawing.Color.White;
            this.mSubjectValueLabel.Location = new System.Drawing.Point(73, 93);
            this.mSubjectValueLabel.Name = "mSubjectValueLabel";
            this.mSubjectValueLabel.Size = new System.Drawing.Size(16, 13);
            this.mSubjectValueLabel.TabIndex = 8;
            this.mSubjectValueLabel.Text = "...";
            // 
            // mFromLabel
            // 
            this.mFromLabel.AutoSize = true;
            this.mFromLabel.ForeColor = System.Drawing.Color.White;
            this.mFromLabel.Location = new System.Drawing.Point(17, 47);
            this.mFromLabel.Name = "mFromLabel";
            this.mFromLabel.Size = new System.Drawing.Size(33, 13);
            this.mFromLabel.TabIndex = 0;
            this.mFromLabel.Text = "From:";
            // 
            // mReadMessageToolStrip
            // 
            this.mReadMessageToolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.mReadMessageToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mReadMessageToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMessageReplyToolStripButton,
            this.mToolStripSeparator1,
            this.mMessageMarkToolStripDropDownButton,
            this.mMessageDeleteToolStripButton,
            this.mToolStripSeparator2,
            this.mMessagePrintToolStripButton});
            this.mReadMessageToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mReadMessageToolStrip.Name = "mReadMessageToolStrip";
            this.mReadMessageToolStrip.Size = new System.Drawing.Size(665, 38);
            this.mReadMessageToolStrip.TabIndex = 9;
            this.mReadMessageToolStrip.Text = "toolStrip1";
            // 
            // mMessageReplyToolStripButton
            // 
            this.mMessageReplyToolStripButton.Image = global::ValtaVan.Properties.Resources.ReplyMessage;
            this.mMessageReplyToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mMessageReplyToolStripButton.Name = "mMessageReplyToolStripButton";
            this.mMessageReplyToolStripButton.Size = new System.Drawing.Size(40, 35);
            this.mMessageReplyToolStripButton.Text = "Reply";
            this.mMessageReplyToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mMessageReplyToolStripButton.Click += new System.EventHandler(this.mMessageReplyToolStripButton_Click);
            // 
            // mToolStripSeparator1
            // 
            this.mToolStripSeparator1.Name = "mToolStripSeparator1";
            this.mToolStripSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // mMessageMarkToolStripDropDownButton
            // 
            this.mMessageMarkToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMessageMarkReadToolStripMenuItem,
            this.mMessageMarkUnreadToolStripMenuItem});
            this.mMessageMarkToolStripDropDownButton.Image = global::ValtaVan.Properties.Resources.MarkMessage;
            this.mMessageMarkToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mMessageMarkToolStripDropDownButton.Name = "mMessageMarkToolStripDropDownButton";
            this.mMessageMarkToolStripDropDownButton.Size = new System.Drawing.Size(47, 35);
            this.mMessageMarkToolStripDropDownButton.Text = "Mark";
            this.mMessageMarkToolStripDropDownButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mMessageMarkReadToolStripMenuItem
            // 
            this.mMessageMarkReadToolStripMenuItem.Name = "mMessageMarkReadToolStripMenuItem";
            this.mMessageMarkReadToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.mMessageMarkReadToolStripMenuItem.Text = "Read";
            this.mMessageMarkReadToolStripMenuItem.Click += new System.EventHandler(this.mMessageMarkReadToolStripMenuItem_Click);
            // 
            // mMessageMarkUnreadToolStripMenuItem
            // 
            this.mMessageMarkUnreadToolStripMenuItem.Name = "mMessageMarkUnreadToolStripMenuItem";
            this.mMessageMarkUnreadToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.mMessageMarkUnreadToolStripMenuItem.Text = "Unread";
            this.mMessageMarkUnreadToolStripMenuItem.Click += new System.EventHandler(this.mMessageMarkUnreadToolStripMenuItem_Click);
            // 
            // mMessageDeleteToolStripButton
            // 
            this.mMessageDeleteToolStripButton.Image = global::ValtaVan.Properties.Resources.Delete;
            this.mMessageDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mMessageDeleteToolStripButton.Name = "mMessageDeleteToolStripButton";
            this.mMessageDeleteToolStripButton.Size = new System.Drawing.Size(44, 35);
            this.mMessageDeleteToolStripButton.Text = "Delete";
            this.mMessageDeleteToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mMessageDeleteToolStripButton.Click += new System.EventHandler(this.mMessageDeleteToolStripButton_Click);
            // 
            // mToolStripSeparator2
            // 
            this.mToolStripSeparator2.Name = "mToolStripSeparator2";
            this.mToolStripSeparator2.Size = new System.Drawing.Size(6, 38);
            // 
            // mMessagePrintToolStripButton
            // 
            this.mMessagePrintToolStripButton.Image = global::ValtaVan.Properties.Resources.Print;
            this.mMessagePrintToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mMessagePrintToolStripButton.Name = "mMessagePrintToolStripButton";
            this.mMessagePrintToolStripButton.Size = new System.Drawing.Size(36, 35);
            this.mMessagePrintToolStripButton.Text = "Print";
            this.mMessagePrintToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mMessagePrintToolStripButton.Click += new System.EventHandler(this.mMessagePrintToolStripButton_Click);
            // 
            // ReadMessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.ClientSize = new System.Drawing.Size(665, 366);
            this.Controls.Add(this.mReadMessageToolStrip);
            this.Controls.Add(this.mSubjectValueLabel);
            this.Controls.Add(this.mSubjectLabel);
            this.Controls.Add(this.mToValueLabel);
            this.Controls.Add(this.mToLabel);
            this.Controls.Add(this.mFromLabel);
            this.Controls.Add(this.mSentValueLabel);
            this.Controls.Add(this.mSentLabel);
            this.Controls.Add(this.mBodyRichTextBox);
            this.Controls.Add(this.mFromValueLabel);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(450, 250);
            this.Name = "ReadMessageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Message";
            this.Load += new System.EventHandler(this.ReadMessageForm_Load);
            this.mReadMessageToolStrip.ResumeLayout(false);
            this.mReadMessageToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label mToLabel;
        private System.Windows.Forms.Label mFromValueLabel;
        private System.Windows.Forms.Label mToValueLabel;
        private System.Windows.Forms.RichTextBox mBodyRichTextBox;
        private System.Windows.Forms.Label mSentLabel;
        private System.Windows.Forms.Label mSentValueLabel;
        private System.Windows.Forms.Label mSubjectLabel;
        private System.Windows.Forms.Label mSubjectValueLabel;
        private System.Windows.Forms.Label mFromLabel;
        private System.Windows.Forms.ToolStrip mReadMessageToolStrip;
        private System.Windows.Forms.ToolStripButton mMessageDeleteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator mToolStripSeparator1;
        private System.Windows.Forms.ToolStripButton mMessagePrintToolStripButton;
        private System.Windows.Forms.ToolStripDropDownButton mMessageMarkToolStripDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem mMessageMarkReadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mMessageMarkUnreadToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton mMessageReplyToolStripButton;
        private System.Windows.Forms.ToolStripSeparator mToolStripSeparator2;
    }
}
