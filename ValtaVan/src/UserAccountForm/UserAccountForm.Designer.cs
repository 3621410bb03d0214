namespace ValtaVan.UserAccountForm {
    partial class UserAccountForm {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserAccountForm));
            this.mAccountTabControl = new System.Windows.Forms.TabControl();
            this.mHomeTabPage = new System.Windows.Forms.TabPage();
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mMarketingNotificationsLabel = new System.Windows.Forms.Label();
            this.mMarketingNotificationsValueLabel = new System.Windows.Forms.Label();
            this.mPrivilegeValueLabel = new System.Windows.Forms.Label();
            this.mPrivilegeLabel = new System.Windows.Forms.Label();
            this.mNotificationsLabel = new System.Windows.Forms.Label();
            this.mPasswordLabel = new System.Windows.Forms.Label();
            this.mNotificationsValueLabel = new System.Windows.Forms.Label();
            this.mEcertCreditsLabel = new System.Windows.Forms.Label();
            this.mCompanyValueLabel = new System.Windows.Forms.Label();
            this.mEcertCreditsValueLabel = new System.Windows.Forms.Label();
            this.mAddressValueLabel = new System.Windows.Forms.Label();
            this.mUsernameLabel = new System.Windows.Forms.Label();
            this.mPasswordValueLabel = new System.Windows.Forms.Label();
            this.mCompanyLabel = new System.Windows.Forms.Label();
            this.mUsernameValueLabel = new System.Windows.Forms.Label();
            this.mAddressLabel = new System.Windows.Forms.Label();
            this.mHomePanel = new System.Windows.Forms.Panel();
            this.mEditUserDetailsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.mPrivacyStatementLinkLabel = new System.Windows.Forms.LinkLabel();
            this.mDeleteAccountLinkLabel = new System.Windows.Forms.LinkLabel();
            this.mExtendedWarrantyTabPage = new System.Windows.Forms.TabPage();
            this.mExtendedWarrantyToolStrip = new System.Windows.Forms.ToolStrip();
            this.mRegisterToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mAboutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mExtendedWarrantyListView = new System.Windows.Forms.ListView();
            this.mSerialNumberColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.mPurchaseDateColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.mRegistrationDateColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.mIDColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.mUserColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.mMessageListContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMessageListOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mMessageListToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.mMessageListReadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mMessageListUnreadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mMessageListToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMessageListDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mMessageListToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mMessageListPrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.mPrintDialog = new System.Windows.Forms.PrintDialog();
            this.mMessageImageList = new System.Windows.Forms.ImageList(this.components);
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mAccountTabControl.SuspendLayout();
            this.mHomeTabPage.SuspendLayout();
            this.mTableLayoutPanel.SuspendLayout();
            this.mHomePanel.SuspendLayout();
            this.mExtendedWarrantyTabPage.SuspendLayout();
            this.mExtendedWarrantyToolStrip.SuspendLayout();
            this.mMessageListContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mAccountTabControl
            // 
            this.mAccountTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mAccountTabControl.Controls.Add(this.mHomeTabPage);
            this.mAccountTabControl.Controls.Add(this.mExtendedWarrantyTabPage);
            this.mAccountTabControl.Location = new System.Drawing.Point(3, 7);
            this.mAccountTabControl.Multiline = true;
            this.mAccountTabControl.Name = "mAccountTabControl";
            this.mAccountTabControl.SelectedIndex = 0;
            this.mAccountTabControl.Size = new System.Drawing.Size(714, 495);
            this.mAccountTabControl.TabIndex = 7;
            this.mAccountTabControl.SelectedIndexChanged += new System.EventHandler(this.mAccountTabControl_SelectedIndexChanged);
            // 
            // mHomeTabPage
            // 
            this.mHomeTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.mHomeTabPage.Controls.Add(this.mTableLayoutPanel);
            this.mHomeTabPage.Controls.Add(this.mHomePanel);
            this.mHomeTabPage.Location = new System.Drawing.Point(4, 22);
            this.mHomeTabPage.Name = "mHomeTabPage";
            this.mHomeTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.mHomeTabPage.Size = new System.Drawing.Size(706, 469);
            this.mHomeTabPage.TabIndex = 0;
            this.mHomeTabPage.Text = "Home";
            this.mHomeTabPage.Enter += new System.EventHandler(this.mHomeTabPage_Enter);
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.ColumnCount = 2;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.77804F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.22196F));
            this.mTableLayoutPanel.Controls.Add(this.mMarketingNotificationsLabel, 0, 6);
            this.mTableLayoutPanel.Controls.Add(this.mMarketingNotificationsValueLabel, 1, 6);
            this.mTableLayoutPanel.Controls.Add(this.mPrivilegeValueLabel, 1, 7);
            this.mTableLayoutPanel.Controls.Add(this.mPrivilegeLabel, 0, 7);
            this.mTableLayoutPanel.Controls.Add(this.mNotificationsLabel, 0, 5);
            this.mTableLayoutPanel.Controls.Add(this.mPasswordLabel, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mNotificationsValueLabel, 1, 5);
            this.mTableLayoutPanel.Controls.Add(this.mEcertCreditsLabel, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mCompanyValueLabel, 1, 3);
            this.mTableLayoutPanel.Controls.Add(this.mEcertCreditsValueLabel, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mAddressValueLabel, 1, 4);
            this.mTableLayoutPanel.Controls.Add(this.mUsernameLabel, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mPasswordValueLabel, 1, 1);
            this.mTableLayoutPanel.Controls.Add(this.mCompanyLabel, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mUsernameValueLabel, 1, 0);
            this.mTableLayoutPanel.Controls.Add(this.mAddressLabel, 0, 4);
            this.mTableLayoutPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTableLayoutPanel.Location = new System.Drawing.Point(6, 37);
            this.mTableLayoutPanel.Margin = new System.Windows.Forms.Padding(1);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 8;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(419, 328);
            this.mTableLayoutPanel.TabIndex = 61;
            // 
            // mMarketingNotificationsLabel
            // 
            this.mMarketingNotificationsLabel.AutoSize = true;
            this.mMarketingNotificationsLabel.BackColor = System.Drawing.Color.White;
            this.mMarketingNotificationsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMarketingNotificationsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mMarketingNotificationsLabel.ForeColor = System.Drawing.Color.Black;
            this.mMarketingNotificationsLabel.Location = new System.Drawing.Point(1, 265);
            this.mMarketingNotificationsLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mMarketingNotificationsLabel.Name = "mMarketingNotificationsLabel";
            this.mMarketingNotificationsLabel.Size = new System.Drawing.Size(193, 30);
            this.mMarketingNotificationsLabel.TabIndex = 34;
            this.mMarketingNotificationsLabel.Text = "Marketing Notifications";
            this.mMarketingNotificationsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mMarketingNotificationsValueLabel
            // 
            this.mMarketingNotificationsValueLabel.AutoSize = true;
            this.mMarketingNotificationsValueLabel.BackColor = System.Drawing.Color.White;
            this.mMarketingNotificationsValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMarketingNotificationsValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mMarketingNotificationsValueLabel.ForeColor = System.Drawing.Color.Black;
            this.mMarketingNotificationsValueLabel.Location = new System.Drawing.Point(196, 265);
            this.mMarketingNotificationsValueLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mMarketingNotificationsValueLabel.Name = "mMarketingNotificationsValueLabel";
            this.mMarketingNotificationsValueLabel.Size = new System.Drawing.Size(222, 30);
            this.mMarketingNotificationsValueLabel.TabIndex = 35;
            this.mMarketingNotificationsValueLabel.Text = "...";
            this.mMarketingNotificationsValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mPrivilegeValueLabel
            // 
            this.mPrivilegeValueLabel.AutoSize = true;
            this.mPrivilegeValueLabel.BackColor = System.Drawing.Color.White;
            this.mPrivilegeValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPrivilegeValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mPrivilegeValueLabel.ForeColor = System.Drawing.Color.Black;
            this.mPrivilegeValueLabel.Location = new System.Drawing.Point(196, 297);
            this.mPrivilegeValueLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mPrivilegeValueLabel.Name = "mPrivilegeValueLabel";
            this.mPrivilegeValueLabel.Size = new System.Drawing.Size(222, 30);
            this.mPrivilegeValueLabel.TabIndex = 30;
            this.mPrivilegeValueLabel.Text = "...";
            this.mPrivilegeValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mPrivilegeLabel
            // 
            this.mPrivilegeLabel.AutoSize = true;
            this.mPrivilegeLabel.BackColor = System.Drawing.Color.White;
            this.mPrivilegeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPrivilegeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mPrivilegeLabel.ForeColor = System.Drawing.Color.Black;
            this.mPrivilegeLabel.Location = new System.Drawing.Point(1, 297);
            this.mPrivilegeLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mPrivilegeLabel.Name = "mPrivilegeLabel";
            this.mPrivilegeLabel.Size = new System.Drawing.Size(193, 30);
            this.mPrivilegeLabel.TabIndex = 29;
            this.mPrivilegeLabel.Text = "Privilege";
            this.mPrivilegeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mNotificationsLabel
            // 
            this.mNotificationsLabel.AutoSize = true;
            this.mNotificationsLabel.BackColor = System.Drawing.Color.White;
            this.mNotificationsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mNotificationsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mNotificationsLabel.ForeColor = System.Drawing.Color.Black;
            this.mNotificationsLabel.Location = new System.Drawing.Point(1, 233);
            this.mNotificationsLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mNotificationsLabel.Name = "mNotificationsLabel";
            this.mNotificationsLabel.Size = new System.Drawing.Size(193, 30);
            this.mNotificationsLabel.TabIndex = 27;
            this.mNotificationsLabel.Text = "Notifications";
            this.mNotificationsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mPasswordLabel
            // 
            this.mPasswordLabel.AutoSize = true;
            this.mPasswordLabel.BackColor = System.Drawing.Color.White;
            this.mPasswordLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPasswordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mPasswordLabel.ForeColor = System.Drawing.Color.Black;
            this.mPasswordLabel.Location = new System.Drawing.Point(1, 33);
            this.mPasswordLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mPasswordLabel.Name = "mPasswordLabel";
            this.mPasswordLabel.Size = new System.Drawing.Size(193, 30);
            this.mPasswordLabel.TabIndex = 25;
            this.mPasswordLabel.Text = "Password";
            this.mPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mPasswordLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mPasswordLabel_MouseDown);
            this.mPasswordLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mPasswordLabel_MouseUp);
            // 
            // mNotificationsValueLabel
            // 
            this.mNotificationsValueLabel.AutoSize = true;
            this.mNotificationsValueLabel.BackColor = System.Drawing.Color.White;
            this.mNotificationsValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mNotificationsValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mNotificationsValueLabel.ForeColor = System.Drawing.Color.Black;
            this.mNotificationsValueLabel.Location = new System.Drawing.Point(196, 233);
            this.mNotificationsValueLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mNotificationsValueLabel.Name = "mNotificationsValueLabel";
            this.mNotificationsValueLabel.Size = new System.Drawing.Size(222, 30);
            this.mNotificationsValueLabel.TabIndex = 28;
            this.mNotificationsValueLabel.Text = "...";
            this.mNotificationsValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mEcertCreditsLabel
            // 
            this.mEcertCreditsLabel.AutoSize = true;
            this.mEcertCreditsLabel.BackColor = System.Drawing.Color.White;
            this.mEcertCreditsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mEcertCreditsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mEcertCreditsLabel.ForeColor = System.Drawing.Color.Black;
            this.mEcertCreditsLabel.Location = new System.Drawing.Point(1, 65);
            this.mEcertCreditsLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mEcertCreditsLabel.Name = "mEcertCreditsLabel";
            this.mEcertCreditsLabel.Size = new System.Drawing.Size(193, 30);
            this.mEcertCreditsLabel.TabIndex = 20;
            this.mEcertCreditsLabel.Text = "eCert Credits";
            this.mEcertCreditsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCompanyValueLabel
            // 
            this.mCompanyValueLabel.AutoSize = true;
            this.mCompanyValueLabel.BackColor = System.Drawing.Color.White;
            this.mCompanyValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCompanyValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCompanyValueLabel.ForeColor = System.Drawing.Color.Black;
            this.mCompanyValueLabel.Location = new System.Drawing.Point(196, 97);
            this.mCompanyValueLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mCompanyValueLabel.Name = "mCompanyValueLabel";
            this.mCompanyValueLabel.Size = new System.Drawing.Size(222, 30);
            this.mCompanyValueLabel.TabIndex = 16;
            this.mCompanyValueLabel.Text = "...";
            this.mCompanyValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mEcertCreditsValueLabel
            // 
            this.mEcertCreditsValueLabel.AutoSize = true;
            this.mEcertCreditsValueLabel.BackColor = System.Drawing.Color.White;
            this.mEcertCreditsValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mEcertCreditsValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mEcertCreditsValueLabel.ForeColor = System.Drawing.Color.Black;
            this.mEcertCreditsValueLabel.Location = new System.Drawing.Point(196, 65);
            this.mEcertCreditsValueLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mEcertCreditsValueLabel.Name = "mEcertCreditsValueLabel";
            this.mEcertCreditsValueLabel.Size = new System.Drawing.Size(222, 30);
            this.mEcertCreditsValueLabel.TabIndex = 21;
            this.mEcertCreditsValueLabel.Text = "...";
            this.mEcertCreditsValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mAddressValueLabel
            // 
            this.mAddressValueLabel.AutoSize = true;
            this.mAddressValueLabel.BackColor = System.Drawing.Color.White;
            this.mAddressValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAddressValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAddressValueLabel.ForeColor = System.Drawing.Color.Black;
            this.mAddressValueLabel.Location = new System.Drawing.Point(196, 129);
            this.mAddressValueLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mAddressValueLabel.Name = "mAddressValueLabel";
            this.mAddressValueLabel.Size = new System.Drawing.Size(222, 102);
            this.mAddressValueLabel.TabIndex = 12;
            this.mAddressValueLabel.Text = "...";
            this.mAddressValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mUsernameLabel
            // 
            this.mUsernameLabel.AutoSize = true;
            this.mUsernameLabel.BackColor = System.Drawing.Color.White;
            this.mUsernameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUsernameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mUsernameLabel.ForeColor = System.Drawing.Color.Black;
            this.mUsernameLabel.Location = new System.Drawing.Point(1, 1);
            this.mUsernameLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mUsernameLabel.Name = "mUsernameLabel";
            this.mUsernameLabel.Size = new System.Drawing.Size(193, 30);
            this.mUsernameLabel.TabIndex = 4;
            this.mUsernameLabel.Text = "Username (Email Address)";
            this.mUsernameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mPasswordValueLabel
            // 
            this.mPasswordValueLabel.AutoSize = true;
            this.mPasswordValueLabel.BackColor = System.Drawing.Color.White;
            this.mPasswordValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPasswordValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mPasswordValueLabel.ForeColor = System.Drawing.Color.Black;
            this.mPasswordValueLabel.Location = new System.Drawing.Point(196, 33);
            this.mPasswordValueLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mPasswordValueLabel.Name = "mPasswordValueLabel";
            this.mPasswordValueLabel.Size = new System.Drawing.Size(222, 30);
            this.mPasswordValueLabel.TabIndex = 19;
            this.mPasswordValueLabel.Text = "...";
            this.mPasswordValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCompanyLabel
            // 
            this.mCompanyLabel.AutoSize = true;
            this.mCompanyLabel.BackColor = System.Drawing.Color.White;
            this.mCompanyLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCompanyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCompanyLabel.ForeColor = System.Drawing.Color.Black;
            this.mCompanyLabel.Location = new System.Drawing.Point(1, 97);
            this.mCompanyLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mCompanyLabel.Name = "mCompanyLabel";
            this.mCompanyLabel.Size = new System.Drawing.Size(193, 30);
            this.mCompanyLabel.TabIndex = 1;
            this.mCompanyLabel.Text = "Company";
            this.mCompanyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mUsernameValueLabel
            // 
            this.mUsernameValueLabel.AutoSize = true;
            this.mUsernameValueLabel.BackColor = System.Drawing.Color.White;
            this.mUsernameValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUsernameValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mUsernameValueLabel.ForeColor = System.Drawing.Color.Black;
            this.mUsernameValueLabel.Location = new System.Drawing.Point(196, 1);
            this.mUsernameValueLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mUsernameValueLabel.Name = "mUsernameValueLabel";
            this.mUsernameValueLabel.Size = new System.Drawing.Size(222, 30);
            this.mUsernameValueLabel.TabIndex = 18;
            this.mUsernameValueLabel.Text = "...";
            this.mUsernameValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mAddressLabel
            // 
            this.mAddressLabel.AutoSize = true;
            this.mAddressLabel.BackColor = System.Drawing.Color.White;
            this.mAddressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAddressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAddressLabel.ForeColor = System.Drawing.Color.Black;
            this.mAddressLabel.Location = new System.Drawing.Point(1, 129);
            this.mAddressLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mAddressLabel.Name = "mAddressLabel";
            this.mAddressLabel.Size = new System.Drawing.Size(193, 102);
            this.mAddressLabel.TabIndex = 2;
            this.mAddressLabel.Text = "Address";
            this.mAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mHomePanel
            // 
            this.mHomePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mHomePanel.BackColor = System.Drawing.Color.DimGray;
            this.mHomePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mHomePanel.Controls.Add(this.mEditUserDetailsLinkLabel);
            this.mHomePanel.Controls.Add(this.mPrivacyStatementLinkLabel);
            this.mHomePanel.Controls.Add(this.mDeleteAccountLinkLabel);
            this.mHomePanel.Location = new System.Drawing.Point(6, 6);
            this.mHomePanel.Name = "mHomePanel";
            this.mHomePanel.Size = new System.Drawing.Size(694, 27);
            this.mHomePanel.TabIndex = 33;
            // 
            // mEditUserDetailsLinkLabel
            // 
            this.mEditUserDetailsLinkLabel.AutoSize = true;
            this.mEditUserDetailsLinkLabel.ForeColor = System.Drawing.Color.White;
            this.mEditUserDetailsLinkLabel.LinkColor = System.Drawing.Color.White;
            this.mEditUserDetailsLinkLabel.Location = new System.Drawing.Point(8, 7);
            this.mEditUserDetailsLinkLabel.Name = "mEditUserDetailsLinkLabel";
            this.mEditUserDetailsLinkLabel.Size = new System.Drawing.Size(25, 13);
            this.mEditUserDetailsLinkLabel.TabIndex = 0;
            this.mEditUserDetailsLinkLabel.TabStop = true;
            this.mEditUserDetailsLinkLabel.Text = "Edit";
            this.mEditUserDetailsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mEditUserDetailsLinkLabel_LinkClicked);
            // 
            // mPrivacyStatementLinkLabel
            // 
            this.mPrivacyStatementLinkLabel.AutoSize = true;
            this.mPrivacyStatementLinkLabel.Cursor = System.Windows.Forms.Cursors.Default;
            this.mPrivacyStatementLinkLabel.ForeColor = System.Drawing.Color.White;
            this.mPrivacyStatementLinkLabel.LinkColor = System.Drawing.Color.White;
            this.mPrivacyStatementLinkLabel.Location = new System.Drawing.Point(109, 7);
            this.mPrivacyStatementLinkLabel.Name = "mPrivacyStatementLinkLabel";
            this.mPrivacyStatementLinkLabel.Size = new System.Drawing.Size(93, 13);
            this.mPrivacyStatementLinkLabel.TabIndex = 31;
            this.mPrivacyStatementLinkLabel.TabStop = true;
            this.mPrivacyStatementLinkLabel.Text = "Privacy Statement";
            this.mPrivacyStatementLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mPrivacyStatementLinkLabel_LinkClicked);
            // 
            // mDeleteAccountLinkLabel
            // 
            this.mDeleteAccountLinkLabel.ActiveLinkColor = System.Drawing.Color.IndianRed;
            this.mDeleteAccountLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDeleteAccountLinkLabel.AutoSize = true;
            this.mDeleteAccountLinkLabel.BackColor = System.Drawing.Color.White;
            this.mDeleteAccountLinkLabel.ForeColor = System.Drawing.Color.Black;
            this.mDeleteAccountLinkLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mDeleteAccountLinkLabel.LinkColor = System.Drawing.Color.Black;
            this.mDeleteAccountLinkLabel.Location = new System.Drawing.Point(585, 3);
            this.mDeleteAccountLinkLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mDeleteAccountLinkLabel.Name = "mDeleteAccountLinkLabel";
            this.mDeleteAccountLinkLabel.Padding = new System.Windows.Forms.Padding(3);
            this.mDeleteAccountLinkLabel.Size = new System.Drawing.Size(104, 19);
            this.mDeleteAccountLinkLabel.TabIndex = 32;
            this.mDeleteAccountLinkLabel.TabStop = true;
            this.mDeleteAccountLinkLabel.Text = "Delete My Account";
            this.mDeleteAccountLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mDeleteAccountLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mDeleteAccountLinkLabel_LinkClicked);
            // 
            // mExtendedWarrantyTabPage
            // 
            this.mExtendedWarrantyTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.mExtendedWarrantyTabPage.Controls.Add(this.mExtendedWarrantyToolStrip);
            this.mExtendedWarrantyTabPage.Controls.Add(this.mExtendedWarrantyListView);
            this.mExtendedWarrantyTabPage.Location = new System.Drawing.Point(4, 22);
            this.mExtendedWarrantyTabPage.Name = "mExtendedWarrantyTabPage";
            this.mExtendedWarrantyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.mExtendedWarrantyTabPage.Size = new System.Drawing.Size(706, 469);
            this.mExtendedWarrantyTabPage.TabIndex = 3;
            this.mExtendedWarrantyTabPage.Text = "Extended Warranty";
            // 
            // mExtendedWarrantyToolStrip
            // 
            this.mExtendedWarrantyToolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.mExtendedWarrantyToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mExtendedWarrantyToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mRegisterToolStripButton,
            this.mDeleteToolStripButton,
            this.mAboutToolStripButton});
            this.mExtendedWarrantyToolStrip.Location = new System.Drawing.Point(3, 3);
            this.mExtendedWarrantyToolStrip.Name = "mExtendedWarrantyToolStrip";
            this.mExtendedWarrantyToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mExtendedWarrantyToolStrip.Size = new System.Drawing.Size(700, 25);
            this.mExtendedWarrantyToolStrip.TabIndex = 25;
            this.mExtendedWarrantyToolStrip.Text = "toolStrip1";
            // 
            // mRegisterToolStripButton
            // 
            this.mRegisterToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("mRegisterToolStripButton.Image")));
            this.mRegisterToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mRegisterToolStripButton.Name = "mRegisterToolStripButton";
            this.mRegisterToolStripButton.Size = new System.Drawing.Size(69, 22);
            this.mRegisterToolStripButton.Text = "Register";
            this.mRegisterToolStripButton.Click += new System.EventHandler(this.mRegisterToolStripButton_Click);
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
            // mAboutToolStripButton
            // 
            this.mAboutToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mAboutToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("mAboutToolStripButton.Image")));
            this.mAboutToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mAboutToolStripButton.Name = "mAboutToolStripButton";
            this.mAboutToolStripButton.Size = new System.Drawing.Size(162, 22);
            this.mAboutToolStripButton.Text = "About Extended Warranty";
            this.mAboutToolStripButton.Click += new System.EventHandler(this.mAboutToolStripButton_Click);
            // 
            // mExtendedWarrantyListView
            // 
            this.mExtendedWarrantyListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mExtendedWarrantyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mSerialNumberColumnHeader,
            this.mPurchaseDateColumnHeader,
            this.mRegistrationDateColumnHeader,
            this.mIDColumnHeader,
            this.mUserColumnHeader});
            this.mExtendedWarrantyListView.FullRowSelect = true;
            this.mExtendedWarrantyListView.GridLines = true;
            this.mExtendedWarrantyListView.HideSelection = false;
            this.mExtendedWarrantyListView.Location = new System.Drawing.Point(3, 31);
            this.mExtendedWarrantyListView.Name = "mExtendedWarrantyListView";
            this.mExtendedWarrantyListView.Size = new System.Drawing.Size(700, 435);
            this.mExtendedWarrantyListView.TabIndex = 24;
            this.mExtendedWarrantyListView.UseCompatibleStateImageBehavior = false;
            this.mExtendedWarrantyListView.View = System.Windows.Forms.View.Details;
            this.mExtendedWarrantyListView.SelectedIndexChanged += new System.EventHandler(this.mExtendedWarrantyListView_SelectedIndexChanged);
            // 
            // mSerialNumberColumnHeader
            // 
            this.mSerialNumberColumnHeader.Text = "SerialNumber";
            this.mSerialNumberColumnHeader.Width = 200;
            // 
            // mPurchaseDateColumnHeader
            // 
            this.mPurchaseDateColumnHeader.Text = "Purchase Date";
            this.mPurchaseDateColumnHeader.Width = 160;
            // 
            // mRegistrationDateColumnHeader
            // 
            this.mRegistrationDateColumnHeader.Text = "Registration Date";
            this.mRegistrationDateColumnHeader.Width = 160;
            // 
            // mIDColumnHeader
            // 
            this.mIDColumnHeader.Text = "ID";
            // 
            // mUserColumnHeader
            // 
            this.mUserColumnHeader.Text = "User";
            // 
            // mMessageListContextMenuStrip
            // 
            this.mMessageListContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMessageListOpenToolStripMenuItem,
            this.mMessageListToolStripSeparator,
            this.mMessageListReadToolStripMenuItem,
            this.mMessageListUnreadToolStripMenuItem,
            this.mMessageListToolStripSeparator2,
            this.mMessageListDeleteToolStripMenuItem,
            this.mMessageListToolStripSeparator3,
            this.mMessageListPrintToolStripMenuItem});
            this.mMessageListContextMenuStrip.Name = "mMessageListContextMenuStrip";
            this.mMessageListContextMenuStrip.Size = new System.Drawing.Size(157, 132);
            this.mMessageListContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.mMessageListContextMenuStrip_Opening);
            // 
            // mMessageListOpenToolStripMenuItem
            // 
            this.mMessageListOpenToolStripMenuItem.Image = global::ValtaVan.Properties.Resources.OpenMessage;
            this.mMessageListOpenToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mMessageListOpenToolStripMenuItem.Name = "mMessageListOpenToolStripMenuItem";
            this.mMessageListOpenToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.mMessageListOpenToolStripMenuItem.Text = "Open";
            this.mMessageListOpenToolStripMenuItem.Click += new System.EventHandler(this.mMessageListOpenToolStripMenuItem_Click);
            // 
            // mMessageListToolStripSeparator
            // 
            this.mMessageListToolStripSeparator.Name = "mMessageListToolStripSeparator";
            this.mMessageListToolStripSeparator.Size = new System.Drawing.Size(153, 6);
            // 
            // mMessageListReadToolStripMenuItem
            // 
            this.mMessageListReadToolStripMenuItem.Name = "mMessageListReadToolStripMenuItem";
            this.mMessageListReadToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.mMessageListReadToolStripMenuItem.Text = "Mark as Read";
            this.mMessageListReadToolStripMenuItem.Click += new System.EventHandler(this.mMessageListReadToolStripMenuItem_Click);
            // 
            // mMessageListUnreadToolStripMenuItem
            // 
            this.mMessageListUnreadToolStripMenuItem.Name = "mMessageListUnreadToolStripMenuItem";
            this.mMessageListUnreadToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.mMessageListUnreadToolStripMenuItem.Text = "Mark as Unread";
            this.mMessageListUnreadToolStripMenuItem.Click += new System.EventHandler(this.mMessageListUnreadToolStripMenuItem_Click);
            // 
            // mMessageListToolStripSeparator2
            // 
            this.mMessageListToolStripSeparator2.Name = "mMessageListToolStripSeparator2";
            this.mMessageListToolStripSeparator2.Size = new System.Drawing.Size(153, 6);
            // 
            // mMessageListDeleteToolStripMenuItem
            // 
            this.mMessageListDeleteToolStripMenuItem.Image = global::ValtaVan.Properties.Resources.Delete;
            this.mMessageListDeleteToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mMessageListDeleteToolStripMenuItem.Name = "mMessageListDeleteToolStripMenuItem";
            this.mMessageListDeleteToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.mMessageListDeleteToolStripMenuItem.Text = "Delete";
            this.mMessageListDeleteToolStripMenuItem.Click += new System.EventHandler(this.mMessageListDeleteToolStripMenuItem_Click);
            // 
            // mMessageListToolStripSeparator3
            // 
            this.mMessageListToolStripSeparator3.Name = "mMessageListToolStripSeparator3";
            this.mMessageListToolStripSeparator3.Size = new System.Drawing.Size(153, 6);
            // 
            // mMessageListPrintToolStripMenuItem
            // 
            this.mMessageListPrintToolStripMenuItem.Image = global::ValtaVan.Properties.Resources.Print;
            this.mMessageListPrintToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mMessageListPrintToolStripMenuItem.Name = "mMessageListPrintToolStripMenuItem";
            this.mMessageListPrintToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.mMessageListPrintToolStripMenuItem.Text = "Print";
            this.mMessageListPrintToolStripMenuItem.Click += new System.EventHandler(this.mMessageListPrintToolStripMenuItem_Click);
            // 
            // mPrintDocument
            // 
            this.mPrintDocument.DocumentName = "Message";
            this.mPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.mPrintDocument_PrintPage);
            // 
            // mPrintDialog
            // 
            this.mPrintDialog.AllowSelection = true;
            this.mPrintDialog.AllowSomePages = true;
            this.mPrintDialog.UseEXDialog = true;
            // 
            // mMessageImageList
            // 
            this.mMessageImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mMessageImageList.ImageStream")));
            this.mMessageImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // UserAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.Controls.Add(this.mAccountTabControl);
            this.Name = "UserAccountForm";
            this.Size = new System.Drawing.Size(720, 505);
            this.Load += new System.EventHandler(this.UserAccountForm_Load);
            this.mAccountTabControl.ResumeLayout(false);
            this.mHomeTabPage.ResumeLayout(false);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.mHomePanel.ResumeLayout(false);
            this.mHomePanel.PerformLayout();
            this.mExtendedWarrantyTabPage.ResumeLayout(false);
            this.mExtendedWarrantyTabPage.PerformLayout();
            this.mExtendedWarrantyToolStrip.ResumeLayout(false);
            this.mExtendedWarrantyToolStrip.PerformLayout();
            this.mMessageListContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TabControl mAccountTabControl;
        private System.Windows.Forms.TabPage mHomeTabPage;
        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private System.Windows.Forms.Label mMarketingNotificationsLabel;
        private System.Windows.Forms.Label mMarketingNotificationsValueLabel;
        private System.Windows.Forms.Label mPrivilegeValueLabel;
        private System.Windows.Forms.Label mPrivilegeLabel;
        private System.Windows.Forms.Label mNotificationsLabel;
        private System.Windows.Forms.Label mPasswordLabel;
        private System.Windows.Forms.Label mNotificationsValueLabel;
        private System.Windows.Forms.Label mEcertCreditsLabel;
        private System.Windows.Forms.Label mCompanyValueLabel;
        private System.Windows.Forms.Label mEcertCreditsValueLabel;
        private System.Windows.Forms.Label mAddressValueLabel;
        private System.Windows.Forms.Label mUsernameLabel;
        private System.Windows.Forms.Label mPasswordValueLabel;
        private System.Windows.Forms.Label mCompanyLabel;
        private System.Windows.Forms.Label mUsernameValueLabel;
        private System.Windows.Forms.Label mAddressLabel;
        private System.Windows.Forms.Panel mHomePanel;
        private System.Windows.Forms.LinkLabel mEditUserDetailsLinkLabel;
        private System.Windows.Forms.LinkLabel mPrivacyStatementLinkLabel;
        private System.Windows.Forms.LinkLabel mDeleteAccountLinkLabel;
        private System.Windows.Forms.TabPage mExtendedWarrantyTabPage;
        private System.Windows.Forms.ToolStrip mExtendedWarrantyToolStrip;
        private System.Windows.Forms.ToolStripButton mRegisterToolStripButton;
        private System.Windows.Forms.ToolStripButton mDeleteToolStripButton;
        private System.Windows.Forms.ToolStripButton mAboutToolStripButton;
        private System.Windows.Forms.ListView mExtendedWarrantyListView;
        private System.Windows.Forms.ColumnHeader mSerialNumberColumnHeader;
        private System.Windows.Forms.ColumnHeader mPurchaseDateColumnHeader;
        private System.Windows.Forms.ColumnHeader mRegistrationDateColumnHeader;
        private System.Windows.Forms.ColumnHeader mIDColumnHeader;
        private System.Windows.Forms.ColumnHeader mUserColumnHeader;
        private System.Windows.Forms.ContextMenuStrip mMessageListContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem mMessageListOpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator mMessageListToolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem mMessageListReadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mMessageListUnreadToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator mMessageListToolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mMessageListDeleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator mMessageListToolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mMessageListPrintToolStripMenuItem;
        private System.Drawing.Printing.PrintDocument mPrintDocument;
        private System.Windows.Forms.PrintDialog mPrintDialog;
        private System.Windows.Forms.ImageList mMessageImageList;
        private System.Windows.Forms.ToolTip mToolTip;
    }
}
