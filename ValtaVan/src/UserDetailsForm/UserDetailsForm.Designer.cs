namespace ValtaVan.UserDetailsForm
{
    partial class UserDetailsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDetailsForm));
            this.mCompanyRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mAddressLine1RichTextBox = new System.Windows.Forms.RichTextBox();
            this.mPostCodeRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mCountyRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mCountryRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mExitButton = new System.Windows.Forms.Button();
            this.mRegisterButton = new System.Windows.Forms.Button();
            this.mAddressLine2RichTextBox = new System.Windows.Forms.RichTextBox();
            this.mPasswordTextBox = new System.Windows.Forms.TextBox();
            this.mConfirmPasswordTextBox = new System.Windows.Forms.TextBox();
            this.mUsernameRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mCountryRegionLabel = new System.Windows.Forms.Label();
            this.mCountyStateLabel = new System.Windows.Forms.Label();
            this.mPostZipLabel = new System.Windows.Forms.Label();
            this.mAddressLabel = new System.Windows.Forms.Label();
            this.mCompanyLabel = new System.Windows.Forms.Label();
            this.mConfirmPasswordLabel = new System.Windows.Forms.Label();
            this.mPasswordLabel = new System.Windows.Forms.Label();
            this.mUsernameLabel = new System.Windows.Forms.Label();
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mSpacerLabel = new System.Windows.Forms.Label();
            this.mCompulsoryLabel = new System.Windows.Forms.Label();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mNotificationsCheckBox = new System.Windows.Forms.CheckBox();
            this.mPrivacyStatementLinkLabel = new System.Windows.Forms.LinkLabel();
            this.mMarketingNotificationsCheckBox = new System.Windows.Forms.CheckBox();
            this.mTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mCompanyRichTextBox
            // 
            this.mCompanyRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mCompanyRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCompanyRichTextBox.Location = new System.Drawing.Point(189, 97);
            this.mCompanyRichTextBox.MaxLength = 30;
            this.mCompanyRichTextBox.Multiline = false;
            this.mCompanyRichTextBox.Name = "mCompanyRichTextBox";
            this.mCompanyRichTextBox.Size = new System.Drawing.Size(344, 24);
            this.mCompanyRichTextBox.TabIndex = 5;
            this.mCompanyRichTextBox.Text = "";
            // 
            // mAddressLine1RichTextBox
            // 
            this.mAddressLine1RichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mAddressLine1RichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAddressLine1RichTextBox.Location = new System.Drawing.Point(189, 128);
            this.mAddressLine1RichTextBox.MaxLength = 30;
            this.mAddressLine1RichTextBox.Name = "mAddressLine1RichTextBox";
            this.mAddressLine1RichTextBox.Size = new System.Drawing.Size(344, 24);
            this.mAddressLine1RichTextBox.TabIndex = 6;
            this.mAddressLine1RichTextBox.Text = "";
            // 
            // mPostCodeRichTextBox
            // 
            this.mPostCodeRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mPostCodeRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mPostCodeRichTextBox.Location = new System.Drawing.Point(189, 190);
            this.mPostCodeRichTextBox.MaxLength = 30;
            this.mPostCodeRichTextBox.Multiline = false;
            this.mPostCodeRichTextBox.Name = "mPostCodeRichTextBox";
            this.mPostCodeRichTextBox.Size = new System.Drawing.Size(344, 24);
            this.mPostCodeRichTextBox.TabIndex = 8;
            this.mPostCodeRichTextBox.Text = "";
            // 
            // mCountyRichTextBox
            // 
            this.mCountyRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mCountyRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCountyRichTextBox.Location = new System.Drawing.Point(189, 221);
            this.mCountyRichTextBox.MaxLength = 30;
            this.mCountyRichTextBox.Multiline = false;
            this.mCountyRichTextBox.Name = "mCountyRichTextBox";
            this.mCountyRichTextBox.Size = new System.Drawing.Size(344, 24);
            this.mCountyRichTextBox.TabIndex = 9;
            this.mCountyRichTextBox.Text = "";
            // 
            // mCountryRichTextBox
            // 
            this.mCountryRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mCountryRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCountryRichTextBox.Location = new System.Drawing.Point(189, 252);
            this.mCountryRichTextBox.MaxLength = 30;
            this.mCountryRichTextBox.Multiline = false;
            this.mCountryRichTextBox.Name = "mCountryRichTextBox";
            this.mCountryRichTextBox.Size = new System.Drawing.Size(344, 24);
            this.mCountryRichTextBox.TabIndex = 10;
            this.mCountryRichTextBox.Text = "";
            // 
            // mExitButton
            // 
            this.mExitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mExitButton.Location = new System.Drawing.Point(451, 459);
            this.mExitButton.Name = "mExitButton";
            this.mExitButton.Size = new System.Drawing.Size(100, 23);
            this.mExitButton.TabIndex = 15;
            this.mExitButton.Text = "Quit";
            this.mExitButton.UseVisualStyleBackColor = true;
            this.mExitButton.Click += new System.EventHandler(this.mExitButton_Click);
            // 
            // mRegisterButton
            // 
            this.mRegisterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mRegisterButton.Location = new System.Drawing.Point(340, 459);
            this.mRegisterButton.Name = "mRegisterButton";
            this.mRegisterButton.Size = new System.Drawing.Size(100, 23);
            this.mRegisterButton.TabIndex = 14;
            this.mRegisterButton.Text = "Save";
            this.mRegisterButton.UseVisualStyleBackColor = true;
            this.mRegisterButton.Click += new System.EventHandler(this.mRegisterButton_Click);
            // 
            // mAddressLine2RichTextBox
            // 
            this.mAddressLine2RichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mAddressLine2RichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAddressLine2RichTextBox.Location = new System.Drawing.Point(189, 159);
            this.mAddressLine2RichTextBox.MaxLength = 30;
            this.mAddressLine2RichTextBox.Name = "mAddressLine2RichTextBox";
            this.mAddressLine2RichTextBox.Size = new System.Drawing.Size(344, 24);
            this.mAddressLine2RichTextBox.TabIndex = 7;
            this.mAddressLine2RichTextBox.Text = "";
            // 
            // mPasswordTextBox
            // 
            this.mPasswordTextBox.AcceptsReturn = true;
            this.mPasswordTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mPasswordTextBox.Location = new System.Drawing.Point(189, 35);
            this.mPasswordTextBox.MaxLength = 30;
            this.mPasswordTextBox.Name = "mPasswordTextBox";
            this.mPasswordTextBox.Size = new System.Drawing.Size(344, 21);
            this.mPasswordTextBox.TabIndex = 2;
            this.mPasswordTextBox.UseSystemPasswordChar = true;
            this.mPasswordTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mPasswordTextBox_KeyPress);
            // 
            // mConfirmPasswordTextBox
            // 
            this.mConfirmPasswordTextBox.AcceptsReturn = true;
            this.mConfirmPasswordTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mConfirmPasswordTextBox.Location = new System.Drawing.Point(189, 66);
            this.mConfirmPasswordTextBox.MaxLength = 30;
            this.mConfirmPasswordTextBox.Name = "mConfirmPasswordTextBox";
            this.mConfirmPasswordTextBox.Size = new System.Drawing.Size(344, 21);
            this.mConfirmPasswordTextBox.TabIndex = 3;
            this.mConfirmPasswordTextBox.UseSystemPasswordChar = true;
            this.mConfirmPasswordTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mConfirmPasswordTextBox_KeyPress);
            // 
            // mUsernameRichTextBox
            // 
            this.mUsernameRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mUsernameRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mUsernameRichTextBox.Location = new System.Drawing.Point(189, 4);
            this.mUsernameRichTextBox.MaxLength = 45;
            this.mUsernameRichTextBox.Multiline = false;
            this.mUsernameRichTextBox.Name = "mUsernameRichTextBox";
            this.mUsernameRichTextBox.Size = new System.Drawing.Size(344, 24);
            this.mUsernameRichTextBox.TabIndex = 1;
            this.mUsernameRichTextBox.Text = "";
            // 
            // mCountryRegionLabel
            // 
            this.mCountryRegionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mCountryRegionLabel.AutoSize = true;
            this.mCountryRegionLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(128)))), ((int)(((byte)(149)))));
            this.mCountryRegionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCountryRegionLabel.ForeColor = System.Drawing.Color.White;
            this.mCountryRegionLabel.Location = new System.Drawing.Point(4, 252);
            this.mCountryRegionLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mCountryRegionLabel.Name = "mCountryRegionLabel";
            this.mCountryRegionLabel.Size = new System.Drawing.Size(178, 28);
            this.mCountryRegionLabel.TabIndex = 0;
            this.mCountryRegionLabel.Text = "*Country / Region";
            this.mCountryRegionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCountyStateLabel
            // 
            this.mCountyStateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mCountyStateLabel.AutoSize = true;
            this.mCountyStateLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(128)))), ((int)(((byte)(149)))));
            this.mCountyStateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCountyStateLabel.ForeColor = System.Drawing.Color.White;
            this.mCountyStateLabel.Location = new System.Drawing.Point(4, 221);
            this.mCountyStateLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mCountyStateLabel.Name = "mCountyStateLabel";
            this.mCountyStateLabel.Size = new System.Drawing.Size(178, 24);
            this.mCountyStateLabel.TabIndex = 0;
            this.mCountyStateLabel.Text = "*County / State";
            this.mCountyStateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mPostZipLabel
            // 
            this.mPostZipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mPostZipLabel.AutoSize = true;
            this.mPostZipLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(128)))), ((int)(((byte)(149)))));
            this.mPostZipLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mPostZipLabel.ForeColor = System.Drawing.Color.White;
            this.mPostZipLabel.Location = new System.Drawing.Point(4, 190);
            this.mPostZipLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mPostZipLabel.Name = "mPostZipLabel";
            this.mPostZipLabel.Size = new System.Drawing.Size(178, 24);
            this.mPostZipLabel.TabIndex = 0;
            this.mPostZipLabel.Text = "*Post Code / Zip Code";
            this.mPostZipLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mAddressLabel
            // 
            this.mAddressLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mAddressLabel.AutoSize = true;
            this.mAddressLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(128)))), ((int)(((byte)(149)))));
            this.mAddressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAddressLabel.ForeColor = System.Drawing.Color.White;
            this.mAddressLabel.Location = new System.Drawing.Point(4, 128);
            this.mAddressLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mAddressLabel.Name = "mAddressLabel";
            this.mAddressLabel.Size = new System.Drawing.Size(178, 24);
            this.mAddressLabel.TabIndex = 0;
            this.mAddressLabel.Text = "*Address";
            this.mAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCompanyLabel
            // 
            this.mCompanyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mCompanyLabel.AutoSize = true;
            this.mCompanyLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(128)))), ((int)(((byte)(149)))));
            this.mCompanyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCompanyLabel.ForeColor = System.Drawing.Color.White;
            this.mCompanyLabel.Location = new System.Drawing.Point(4, 97);
            this.mCompanyLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mCompanyLabel.Name = "mCompanyLabel";
            this.mCompanyLabel.Size = new System.Drawing.Size(178, 24);
            this.mCompanyLabel.TabIndex = 0;
            this.mCompanyLabel.Text = "*Company";
            this.mCompanyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mConfirmPasswordLabel
            // 
            this.mConfirmPasswordLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mConfirmPasswordLabel.AutoSize = true;
            this.mConfirmPasswordLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(128)))), ((int)(((byte)(149)))));
            this.mConfirmPasswordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mConfirmPasswordLabel.ForeColor = System.Drawing.Color.White;
            this.mConfirmPasswordLabel.Location = new System.Drawing.Point(4, 66);
            this.mConfirmPasswordLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mConfirmPasswordLabel.Name = "mConfirmPasswordLabel";
            this.mConfirmPasswordLabel.Size = new System.Drawing.Size(178, 24);
            this.mConfirmPasswordLabel.TabIndex = 0;
            this.mConfirmPasswordLabel.Text = "*Confirm Password";
            this.mConfirmPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mPasswordLabel
            // 
            this.mPasswordLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mPasswordLabel.AutoSize = true;
            this.mPasswordLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(128)))), ((int)(((byte)(149)))));
            this.mPasswordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mPasswordLabel.ForeColor = System.Drawing.Color.White;
            this.mPasswordLabel.Location = new System.Drawing.Point(4, 35);
            this.mPasswordLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mPasswordLabel.Name = "mPasswordLabel";
            this.mPasswordLabel.Size = new System.Drawing.Size(178, 24);
            this.mPasswordLabel.TabIndex = 0;
            this.mPasswordLabel.Text = "*Password";
            this.mPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mPasswordLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mPasswordLabel_MouseDown);
            this.mPasswordLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mPasswordLabel_MouseUp);
            // 
            // mUsernameLabel
            // 
            this.mUsernameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mUsernameLabel.AutoSize = true;
            this.mUsernameLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(128)))), ((int)(((byte)(149)))));
            this.mUsernameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mUsernameLabel.ForeColor = System.Drawing.Color.White;
            this.mUsernameLabel.Location = new System.Drawing.Point(4, 4);
            this.mUsernameLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mUsernameLabel.Name = "mUsernameLabel";
            this.mUsernameLabel.Size = new System.Drawing.Size(178, 24);
            this.mUsernameLabel.TabIndex = 0;
            this.mUsernameLabel.Text = "*Username (Email Address)";
            this.mUsernameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.mTableLayoutPanel.ColumnCount = 2;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.51493F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.48507F));
            this.mTableLayoutPanel.Controls.Add(this.mPasswordTextBox, 1, 1);
            this.mTableLayoutPanel.Controls.Add(this.mCountryRegionLabel, 0, 8);
            this.mTableLayoutPanel.Controls.Add(this.mCountyStateLabel, 0, 7);
            this.mTableLayoutPanel.Controls.Add(this.mPostZipLabel, 0, 6);
            this.mTableLayoutPanel.Controls.Add(this.mAddressLabel, 0, 4);
            this.mTableLayoutPanel.Controls.Add(this.mCompanyLabel, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mConfirmPasswordLabel, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mPasswordLabel, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mUsernameLabel, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mUsernameRichTextBox, 1, 0);
            this.mTableLayoutPanel.Controls.Add(this.mCountryRichTextBox, 1, 8);
            this.mTableLayoutPanel.Controls.Add(this.mCompanyRichTextBox, 1, 3);
            this.mTableLayoutPanel.Controls.Add(this.mCountyRichTextBox, 1, 7);
            this.mTableLayoutPanel.Controls.Add(this.mAddressLine1RichTextBox, 1, 4);
            this.mTableLayoutPanel.Controls.Add(this.mPostCodeRichTextBox, 1, 6);
            this.mTableLayoutPanel.Controls.Add(this.mConfirmPasswordTextBox, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mSpacerLabel, 0, 5);
            this.mTableLayoutPanel.Controls.Add(this.mAddressLine2RichTextBox, 1, 5);
            this.mTableLayoutPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(12, 29);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 9;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(537, 284);
            this.mTableLayoutPanel.TabIndex = 29;
            // 
            // mSpacerLabel
            // 
            this.mSpacerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mSpacerLabel.AutoSize = true;
            this.mSpacerLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(128)))), ((int)(((byte)(149)))));
            this.mSpacerLabel.ForeColor = System.Drawing.Color.White;
            this.mSpacerLabel.Location = new System.Drawing.Point(4, 159);
            this.mSpacerLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mSpacerLabel.Name = "mSpacerLabel";
            this.mSpacerLabel.Size = new System.Drawing.Size(178, 24);
            this.mSpacerLabel.TabIndex = 15;
            // 
            // mCompulsoryLabel
            // 
            this.mCompulsoryLabel.AutoSize = true;
            this.mCompulsoryLabel.ForeColor = System.Drawing.Color.White;
            this.mCompulsoryLabel.Location = new System.Drawing.Point(414, 9);
            this.mCompulsoryLabel.Name = "mCompulsoryLabel";
            this.mCompulsoryLabel.Size = new System.Drawing.Size(135, 13);
            this.mCompulsoryLabel.TabIndex = 30;
            this.mCompulsoryLabel.Text = "* denotes compulsory fields";
            // 
            // mNotificationsCheckBox
            // 
            this.mNotificationsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mNotificationsCheckBox.AutoSize = true;
            this.mNotificationsCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mNotificationsCheckBox.Checked = true;
            this.mNotificationsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mNotificationsCheckBox.ForeColor = System.Drawing.Color.White;
            this.mNotificationsCheckBox.Location = new System.Drawing.Point(185, 411);
            this.mNotificationsCheckBox.Name = "mNotificationsCheckBox";
            this.mNotificationsCheckBox.Size = new System.Drawing.Size(361, 17);
            this.mNotificationsCheckBox.TabIndex = 31;
            this.mNotificationsCheckBox.Text = "Do you wish to receive technical notifications from Bellelor Ltd?";
            this.mNotificationsCheckBox.UseVisualStyleBackColor = true;
            // 
            // mPrivacyStatementLinkLabel
            // 
            this.mPrivacyStatementLinkLabel.AutoSize = true;
            this.mPrivacyStatementLinkLabel.ForeColor = System.Drawing.Color.White;
            this.mPrivacyStatementLinkLabel.LinkColor = System.Drawing.Color.White;
            this.mPrivacyStatementLinkLabel.Location = new System.Drawing.Point(9, 9);
            this.mPrivacyStatementLinkLabel.Name = "mPrivacyStatementLinkLabel";
            this.mPrivacyStatementLinkLabel.Size = new System.Drawing.Size(123, 13);
            this.mPrivacyStatementLinkLabel.TabIndex = 32;
            this.mPrivacyStatementLinkLabel.TabStop = true;
            this.mPrivacyStatementLinkLabel.Text = "Privacy Statement (PDF)";
            this.mPrivacyStatementLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mPrivacyStatementLinkLabel_LinkClicked);
            // 
            // mMarketingNotificationsCheckBox
            // 
            this.mMarketingNotificationsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mMarketingNotificationsCheckBox.AutoSize = true;
            this.mMarketingNotificationsCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mMarketingNotificationsCheckBox.ForeColor = System.Drawing.Color.White;
            this.mMarketingNotificationsCheckBox.Location = new System.Drawing.Point(182, 434);
            this.mMarketingNotificationsCheckBox.Name = "mMarketingNotificationsCheckBox";
            this.mMarketingNotificationsCheckBox.Size = new System.Drawing.Size(364, 17);
            this.mMarketingNotificationsCheckBox.TabIndex = 33;
            this.mMarketingNotificationsCheckBox.Text = "Do you wish to receive marketing notifications from Bellelor Ltd?";
            this.mMarketingNotificationsCheckBox.UseVisualStyleBackColor = true;
            // 
            // UserDetailsForm
            // 
            this.AcceptButton = this.mRegisterButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.CancelButton = this.mExitButton;
            this.ClientSize = new System.Drawing.Size(562, 492);
            this.Controls.Add(this.mMarketingNotificationsCheckBox);
            this.Controls.Add(this.mPrivacyStatementLinkLabel);
            this.Controls.Add(this.mNotificationsCheckBox);
            this.Controls.Add(this.mCompulsoryLabel);
            this.Controls.Add(this.mTableLayoutPanel);
            this.Controls.Add(this.mRegisterButton);
            this.Controls.Add(this.mExitButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserDetailsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "ValtaVan.UserDetailsForm";
            this.Text = "User Details ...";
            this.Load += new System.EventHandler(this.UserDetailsForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserDetailsForm_KeyDown);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RichTextBox mCompanyRichTextBox;
        private System.Windows.Forms.RichTextBox mPostCodeRichTextBox;
        private System.Windows.Forms.RichTextBox mCountyRichTextBox;
        private System.Windows.Forms.RichTextBox mCountryRichTextBox;
        private System.Windows.Forms.Button mExitButton;
        private System.Windows.Forms.Button mRegisterButton;
        private System.Windows.Forms.RichTextBox mAddressLine1RichTextBox;
        private System.Windows.Forms.RichTextBox mAddressLine2RichTextBox;
        private System.Windows.Forms.TextBox mPasswordTextBox;
        private System.Windows.Forms.TextBox mConfirmPasswordTextBox;
        private System.Windows.Forms.RichTextBox mUsernameRichTextBox;
        private System.Windows.Forms.Label mCountryRegionLabel;
        private System.Windows.Forms.Label mCountyStateLabel;
        private System.Windows.Forms.Label mPostZipLabel;
        private System.Windows.Forms.Label mAddressLabel;
        private System.Windows.Forms.Label mCompanyLabel;
        private System.Windows.Forms.Label mConfirmPasswordLabel;
        private System.Windows.Forms.Label mPasswordLabel;
        private System.Windows.Forms.Label mUsernameLabel;
        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private System.Windows.Forms.Label mCompulsoryLabel;
        private System.Windows.Forms.ToolTip mToolTip;
        private System.Windows.Forms.CheckBox mNotificationsCheckBox;
        private System.Windows.Forms.LinkLabel mPrivacyStatementLinkLabel;
        private System.Windows.Forms.CheckBox mMarketingNotificationsCheckBox;
        private System.Windows.Forms.Label mSpacerLabel;
    }
}
