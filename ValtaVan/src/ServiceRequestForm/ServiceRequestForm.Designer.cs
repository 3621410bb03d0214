namespace ValtaVan.ServiceRequestForm
{
    partial class ServiceRequestForm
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
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceRequestForm));
            this.mMessageRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mSubjectRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mSendButton = new System.Windows.Forms.Button();
            this.mSubjectLabel = new System.Windows.Forms.Label();
            this.mToLabel = new System.Windows.Forms.Label();
            this.mAddressLabel = new System.Windows.Forms.Label();
            this.mUserAccountInformationLabel = new System.Windows.Forms.Label();
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mCollectionTitleLabel = new System.Windows.Forms.Label();
            this.mUserAccountTitleLabel = new System.Windows.Forms.Label();
            this.mCollectionInformationRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mTableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.mMessageDetailsLabel = new System.Windows.Forms.Label();
            this.mUnitDetailsDataGridView = new System.Windows.Forms.DataGridView();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mUnitDetailsTitlePanel = new System.Windows.Forms.Panel();
            this.mDeleteUnitButton = new System.Windows.Forms.Button();
            this.mAddUnitButton = new System.Windows.Forms.Button();
            this.mUnitDetailsLabel = new System.Windows.Forms.Label();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mTableLayoutPanel.SuspendLayout();
            this.mTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUnitDetailsDataGridView)).BeginInit();
            this.mUnitDetailsTitlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mMessageRichTextBox
            // 
            this.mMessageRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mMessageRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mMessageRichTextBox.Location = new System.Drawing.Point(4, 33);
            this.mMessageRichTextBox.MaxLength = 5000;
            this.mMessageRichTextBox.Name = "mMessageRichTextBox";
            this.mMessageRichTextBox.Size = new System.Drawing.Size(327, 179);
            this.mMessageRichTextBox.TabIndex = 3;
            this.mMessageRichTextBox.Text = "Please arrange service of the following units:";
            // 
            // mSubjectRichTextBox
            // 
            this.mSubjectRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mSubjectRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mSubjectRichTextBox.Location = new System.Drawing.Point(151, 44);
            this.mSubjectRichTextBox.Multiline = false;
            this.mSubjectRichTextBox.Name = "mSubjectRichTextBox";
            this.mSubjectRichTextBox.Size = new System.Drawing.Size(921, 26);
            this.mSubjectRichTextBox.TabIndex = 2;
            this.mSubjectRichTextBox.Text = "Service Request";
            // 
            // mSendButton
            // 
            this.mSendButton.BackColor = System.Drawing.Color.Transparent;
            this.mSendButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mSendButton.ForeColor = System.Drawing.Color.Black;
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
            this.mSubjectLabel.Location = new System.Drawing.Point(83, 47);
            this.mSubjectLabel.Name = "mSubjectLabel";
            this.mSubjectLabel.Size = new System.Drawing.Size(48, 15);
            this.mSubjectLabel.TabIndex = 0;
            this.mSubjectLabel.Text = "Subject";
            // 
            // mToLabel
            // 
            this.mToLabel.AutoSize = true;
            this.mToLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mToLabel.ForeColor = System.Drawing.Color.White;
            this.mToLabel.Location = new System.Drawing.Point(83, 15);
            this.mToLabel.Name = "mToLabel";
            this.mToLabel.Size = new System.Drawing.Size(21, 15);
            this.mToLabel.TabIndex = 0;
            this.mToLabel.Text = "To";
            // 
            // mAddressLabel
            // 
            this.mAddressLabel.AutoSize = true;
            this.mAddressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAddressLabel.ForeColor = System.Drawing.Color.White;
            this.mAddressLabel.Location = new System.Drawing.Point(148, 15);
            this.mAddressLabel.Name = "mAddressLabel";
            this.mAddressLabel.Size = new System.Drawing.Size(124, 15);
            this.mAddressLabel.TabIndex = 0;
            this.mAddressLabel.Text = "service.desk@vendor.example";
            // 
            // mUserAccountInformationLabel
            // 
            this.mUserAccountInformationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mUserAccountInformationLabel.AutoSize = true;
            this.mUserAccountInformationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mUserAccountInformationLabel.ForeColor = System.Drawing.Color.White;
            this.mUserAccountInformationLabel.Location = new System.Drawing.Point(4, 30);
            this.mUserAccountInformationLabel.Name = "mUserAccountInformationLabel";
            this.mUserAccountInformationLabel.Size = new System.Drawing.Size(327, 135);
            this.mUserAccountInformationLabel.TabIndex = 0;
            this.mUserAccountInformationLabel.Text = "<<Username>>\r\n<<Real Name>>\r\n<<Company Name>>\r\n<<Address Line 1>>\r\n<<Address Line 2>>\r\n<<County/State>>\r\n<<Country/Region>>\r\n<<Post Code/Zip Code>>\r\nTel: <<Telephone>>";
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.mTableLayoutPanel.ColumnCount = 2;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mTableLayoutPanel.Controls.Add(this.mCollectionTitleLabel, 1, 0);
            this.mTableLayoutPanel.Controls.Add(this.mUserAccountTitleLabel, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mCollectionInformationRichTextBox, 1, 1);
            this.mTableLayoutPanel.Controls.Add(this.mUserAccountInformationLabel, 0, 1);
            this.mTableLayoutPanel.Location = new System.Drawing.Point(13, 76);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 2;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(670, 170);
            this.mTableLayoutPanel.TabIndex = 13;
            // 
            // mCollectionTitleLabel
            // 
            this.mCollectionTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mCollectionTitleLabel.AutoSize = true;
            this.mCollectionTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCollectionTitleLabel.ForeColor = System.Drawing.Color.White;
            this.mCollectionTitleLabel.Location = new System.Drawing.Point(338, 7);
            this.mCollectionTitleLabel.Name = "mCollectionTitleLabel";
            this.mCollectionTitleLabel.Size = new System.Drawing.Size(328, 15);
            this.mCollectionTitleLabel.TabIndex = 2;
            this.mCollectionTitleLabel.Text = "Delivery / Collection Details";
            // 
            // mUserAccountTitleLabel
            // 
            this.mUserAccountTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mUserAccountTitleLabel.AutoSize = true;
            this.mUserAccountTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mUserAccountTitleLabel.ForeColor = System.Drawing.Color.White;
            this.mUserAccountTitleLabel.Location = new System.Drawing.Point(4, 7);
            this.mUserAccountTitleLabel.Name = "mUserAccountTitleLabel";
            this.mUserAccountTitleLabel.Size = new System.Drawing.Size(327, 15);
            this.mUserAccountTitleLabel.TabIndex = 1;
            this.mUserAccountTitleLabel.Text = "User Account Details";
            // 
            // mCollectionInformationRichTextBox
            // 
            this.mCollectionInformationRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mCollectionInformationRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCollectionInformationRichTextBox.Location = new System.Drawing.Point(338, 33);
            this.mCollectionInformationRichTextBox.MaxLength = 500;
            this.mCollectionInformationRichTextBox.Name = "mCollectionInformationRichTextBox";
            this.mCollectionInformationRichTextBox.Size = new System.Drawing.Size(328, 133);
            this.mCollectionInformationRichTextBox.TabIndex = 3;
            this.mCollectionInformationRichTextBox.Text = "<<Name>>\n<<Company>>\n<<Address Line 1>>\n<<Address Line 2>>\n<<County/State>>\n<<Country/Region>>\n<<Post Code/Zip Code>>\nTel: <<Telephone>>";
            // 
            // mTableLayoutPanel2
            // 
            this.mTableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mTableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.mTableLayoutPanel2.ColumnCount = 2;
            this.mTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mTableLayoutPanel2.Controls.Add(this.mMessageRichTextBox, 0, 1);
            this.mTableLayoutPanel2.Controls.Add(this.mMessageDetailsLabel, 0, 0);
            this.mTableLayoutPanel2.Controls.Add(this.mUnitDetailsDataGridView, 1, 1);
            this.mTableLayoutPanel2.Controls.Add(this.mUnitDetailsTitlePanel, 1, 0);
            this.mTableLayoutPanel2.Location = new System.Drawing.Point(13, 251);
            this.mTableLayoutPanel2.Name = "mTableLayoutPanel2";
            this.mTableLayoutPanel2.RowCount = 2;
            this.mTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.mTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel2.Size = new System.Drawing.Size(670, 216);
            this.mTableLayoutPanel2.TabIndex = 14;
            // 
            // mMessageDetailsLabel
            // 
            this.mMessageDetailsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mMessageDetailsLabel.AutoSize = true;
            this.mMessageDetailsLabel.ForeColor = System.Drawing.Color.White;
            this.mMessageDetailsLabel.Location = new System.Drawing.Point(4, 8);
            this.mMessageDetailsLabel.Name = "mMessageDetailsLabel";
            this.mMessageDetailsLabel.Size = new System.Drawing.Size(50, 13);
            this.mMessageDetailsLabel.TabIndex = 4;
            this.mMessageDetailsLabel.Text = "Message";
            // 
            // mUnitDetailsDataGridView
            // 
            alternatingRowsCellStyle.BackColor = System.Drawing.Color.White;
            alternatingRowsCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            alternatingRowsCellStyle.ForeColor = System.Drawing.Color.Black;
            alternatingRowsCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            alternatingRowsCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.mUnitDetailsDataGridView.AlternatingRowsDefaultCellStyle = alternatingRowsCellStyle;
            this.mUnitDetailsDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mUnitDetailsDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.mUnitDetailsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            columnHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersCellStyle.BackColor = System.Drawing.Color.White;
            columnHeadersCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeadersCellStyle.ForeColor = System.Drawing.Color.Black;
            columnHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            columnHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mUnitDetailsDataGridView.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            this.mUnitDetailsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mUnitDetailsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SerialNumber});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.Color.White;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.Color.Black;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mUnitDetailsDataGridView.DefaultCellStyle = defaultCellStyle;
            this.mUnitDetailsDataGridView.Location = new System.Drawing.Point(338, 33);
            this.mUnitDetailsDataGridView.Name = "mUnitDetailsDataGridView";
            rowHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeadersCellStyle.BackColor = System.Drawing.Color.White;
            rowHeadersCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeadersCellStyle.ForeColor = System.Drawing.Color.Black;
            rowHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            rowHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mUnitDetailsDataGridView.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
            this.mUnitDetailsDataGridView.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.mUnitDetailsDataGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mUnitDetailsDataGridView.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.mUnitDetailsDataGridView.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.mUnitDetailsDataGridView.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.mUnitDetailsDataGridView.Size = new System.Drawing.Size(328, 179);
            this.mUnitDetailsDataGridView.TabIndex = 16;
            // 
            // SerialNumber
            // 
            this.SerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SerialNumber.HeaderText = "Serial Number(s)";
            this.SerialNumber.MaxInputLength = 20;
            this.SerialNumber.Name = "SerialNumber";
            // 
            // mUnitDetailsTitlePanel
            // 
            this.mUnitDetailsTitlePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mUnitDetailsTitlePanel.Controls.Add(this.mDeleteUnitButton);
            this.mUnitDetailsTitlePanel.Controls.Add(this.mAddUnitButton);
            this.mUnitDetailsTitlePanel.Controls.Add(this.mUnitDetailsLabel);
            this.mUnitDetailsTitlePanel.ForeColor = System.Drawing.Color.Black;
            this.mUnitDetailsTitlePanel.Location = new System.Drawing.Point(338, 4);
            this.mUnitDetailsTitlePanel.Name = "mUnitDetailsTitlePanel";
            this.mUnitDetailsTitlePanel.Size = new System.Drawing.Size(328, 22);
            this.mUnitDetailsTitlePanel.TabIndex = 15;
            // 
            // mDeleteUnitButton
            // 
            this.mDeleteUnitButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.mDeleteUnitButton.ForeColor = System.Drawing.Color.Black;
            this.mDeleteUnitButton.Location = new System.Drawing.Point(229, -1);
            this.mDeleteUnitButton.Name = "mDeleteUnitButton";
            this.mDeleteUnitButton.Size = new System.Drawing.Size(100, 23);
            this.mDeleteUnitButton.TabIndex = 6;
            this.mDeleteUnitButton.Text = "Del";
            this.mDeleteUnitButton.UseVisualStyleBackColor = true;
            this.mDeleteUnitButton.Click += new System.EventHandler(this.mDeleteUnitButton_Click);
            // 
            // mAddUnitButton
            // 
            this.mAddUnitButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.mAddUnitButton.ForeColor = System.Drawing.Color.Black;
            this.mAddUnitButton.Location = new System.Drawing.Point(120, -1);
            this.mAddUnitButton.Name = "mAddUnitButton";
            this.mAddUnitButton.Size = new System.Drawing.Size(100, 23);
            this.mAddUnitButton.TabIndex = 1;
            this.mAddUnitButton.Text = "Add";
            this.mAddUnitButton.UseVisualStyleBackColor = true;
            this.mAddUnitButton.Click += new System.EventHandler(this.mAddUnitButton_Click);
            // 
            // mUnitDetailsLabel
            // 
            this.mUnitDetailsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mUnitDetailsLabel.AutoSize = true;
            this.mUnitDetailsLabel.ForeColor = System.Drawing.Color.White;
            this.mUnitDetailsLabel.Location = new System.Drawing.Point(3, 4);
            this.mUnitDetailsLabel.Name = "mUnitDetailsLabel";
            this.mUnitDetailsLabel.Size = new System.Drawing.Size(31, 13);
            this.mUnitDetailsLabel.TabIndex = 5;
            this.mUnitDetailsLabel.Text = "Units";
            // 
            // ServiceRequestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.ClientSize = new System.Drawing.Size(695, 479);
            this.Controls.Add(this.mAddressLabel);
            this.Controls.Add(this.mSubjectLabel);
            this.Controls.Add(this.mToLabel);
            this.Controls.Add(this.mTableLayoutPanel2);
            this.Controls.Add(this.mTableLayoutPanel);
            this.Controls.Add(this.mSendButton);
            this.Controls.Add(this.mSubjectRichTextBox);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(711, 517);
            this.Name = "ServiceRequestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "CatManager.ServiceRequestForm";
            this.Text = "Book A Service Request ...";
            this.Load += new System.EventHandler(this.ServiceRequestForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ServiceRequestForm_KeyDown);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.mTableLayoutPanel2.ResumeLayout(false);
            this.mTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUnitDetailsDataGridView)).EndInit();
            this.mUnitDetailsTitlePanel.ResumeLayout(false);
            this.mUnitDetailsTitlePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button mSendButton;
        private System.Windows.Forms.RichTextBox mMessageRichTextBox;
        private System.Windows.Forms.RichTextBox mSubjectRichTextBox;
        private System.Windows.Forms.Label mSubjectLabel;
        private System.Windows.Forms.Label mToLabel;
        private System.Windows.Forms.Label mAddressLabel;
        private System.Windows.Forms.Label mUserAccountInformationLabel;
        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private System.Windows.Forms.Label mCollectionTitleLabel;
        private System.Windows.Forms.Label mUserAccountTitleLabel;
        private System.Windows.Forms.RichTextBox mCollectionInformationRichTextBox;
        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel2;
        private System.Windows.Forms.Label mMessageDetailsLabel;
        private System.Windows.Forms.Label mUnitDetailsLabel;
        private System.Windows.Forms.Button mAddUnitButton;
        private System.Windows.Forms.Panel mUnitDetailsTitlePanel;
        private System.Windows.Forms.Button mDeleteUnitButton;
        private System.Windows.Forms.DataGridView mUnitDetailsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.ToolTip mToolTip;
    }
}
