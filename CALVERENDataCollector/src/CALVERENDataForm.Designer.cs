namespace CALVERENDataCollector
{
    partial class CALVERENDataForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CALVERENDataForm));
            this.mToolStrip = new System.Windows.Forms.ToolStrip();
            this.mReferenceToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.mFieldChooserToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mFilterToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mDisplayOptionsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mKmlOptionsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mExportToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.mExportToCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mExportToXLSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mExportToKMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mDataGridView = new System.Windows.Forms.DataGridView();
            this.mStatusStrip = new System.Windows.Forms.StatusStrip();
            this.mFilterToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.mFilterToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.mFilterApplyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mFilterCancelToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.mSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.mToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDataGridView)).BeginInit();
            this.mStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mToolStrip
            // 
            this.mToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.mToolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.mToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mReferenceToolStripDropDownButton,
            this.mFieldChooserToolStripButton,
            this.mFilterToolStripButton,
            this.toolStripSeparator3,
            this.mDisplayOptionsToolStripButton,
            this.mKmlOptionsToolStripButton,
            this.toolStripSeparator2,
            this.mExportToolStripDropDownButton});
            this.mToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mToolStrip.Name = "mToolStrip";
            this.mToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mToolStrip.Size = new System.Drawing.Size(707, 30);
            this.mToolStrip.TabIndex = 0;
            this.mToolStrip.MouseEnter += new System.EventHandler(this.mToolStrip_MouseEnter);
            // 
            // mReferenceToolStripDropDownButton
            // 
            this.mReferenceToolStripDropDownButton.Image = global::CALVERENDataCollector.Properties.Resources.Reference;
            this.mReferenceToolStripDropDownButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mReferenceToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mReferenceToolStripDropDownButton.Name = "mReferenceToolStripDropDownButton";
            this.mReferenceToolStripDropDownButton.Size = new System.Drawing.Size(95, 27);
            this.mReferenceToolStripDropDownButton.Text = "Reference";
            this.mReferenceToolStripDropDownButton.DropDownOpening += new System.EventHandler(this.mReferenceToolStripDropDownButton_DropDownOpening);
            this.mReferenceToolStripDropDownButton.DropDownOpened += new System.EventHandler(this.mReferenceToolStripDropDownButton_DropDownOpened);
            // 
            // mFieldChooserToolStripButton
            // 
            this.mFieldChooserToolStripButton.Image = global::CALVERENDataCollector.Properties.Resources.ColumnChooser;
            this.mFieldChooserToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mFieldChooserToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mFieldChooserToolStripButton.Name = "mFieldChooserToolStripButton";
            this.mFieldChooserToolStripButton.Size = new System.Drawing.Size(99, 27);
            this.mFieldChooserToolStripButton.Text = "Field Chooser";
            this.mFieldChooserToolStripButton.ToolTipText = "Choose Fields to Display in Grid";
            this.mFieldChooserToolStripButton.Click += new System.EventHandler(this.mFieldChooserToolStripButton_Click);
            // 
            // mFilterToolStripButton
            // 
            this.mFilterToolStripButton.Image = global::CALVERENDataCollector.Properties.Resources.Filter;
            this.mFilterToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mFilterToolStripButton.Name = "mFilterToolStripButton";
            this.mFilterToolStripButton.Size = new System.Drawing.Size(53, 27);
            this.mFilterToolStripButton.Text = "Filter";
            this.mFilterToolStripButton.Click += new System.EventHandler(this.mFilterToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
            // 
            // mDisplayOptionsToolStripButton
            // 
            this.mDisplayOptionsToolStripButton.Image = global::CALVERENDataCollector.Properties.Resources.Tools;
            this.mDisplayOptionsToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mDisplayOptionsToolStripButton.Name = "mDisplayOptionsToolStripButton";
            this.mDisplayOptionsToolStripButton.Size = new System.Drawing.Size(88, 27);
            this.mDisplayOptionsToolStripButton.Text = "Preferences";
            this.mDisplayOptionsToolStripButton.Click += new System.EventHandler(this.mDisplayOptionsToolStripButton_Click);
            // 
            // mKmlOptionsToolStripButton
            // 
            this.mKmlOptionsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("mKmlOptionsToolStripButton.Image")));
            this.mKmlOptionsToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mKmlOptionsToolStripButton.Name = "mKmlOptionsToolStripButton";
            this.mKmlOptionsToolStripButton.Size = new System.Drawing.Size(96, 27);
            this.mKmlOptionsToolStripButton.Text = "KML Options";
            this.mKmlOptionsToolStripButton.Click += new System.EventHandler(this.mKmlOptionsToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // mExportToolStripDropDownButton
            // 
            this.mExportToolStripDropDownButton.AutoToolTip = false;
            this.mExportToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mExportToCSVToolStripMenuItem,
            this.mExportToXLSToolStripMenuItem,
            this.toolStripSeparator1,
            this.mExportToKMLToolStripMenuItem});
            this.mExportToolStripDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("mExportToolStripDropDownButton.Image")));
            this.mExportToolStripDropDownButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mExportToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mExportToolStripDropDownButton.Name = "mExportToolStripDropDownButton";
            this.mExportToolStripDropDownButton.Size = new System.Drawing.Size(76, 27);
            this.mExportToolStripDropDownButton.Text = "Export";
            // 
            // mExportToCSVToolStripMenuItem
            // 
            this.mExportToCSVToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mExportToCSVToolStripMenuItem.Name = "mExportToCSVToolStripMenuItem";
            this.mExportToCSVToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.mExportToCSVToolStripMenuItem.Text = "To CSV";
            this.mExportToCSVToolStripMenuItem.Click += new System.EventHandler(this.mExportToCSVToolStripMenuItem_Click);
            // 
            // mExportToXLSToolStripMenuItem
            // 
            this.mExportToXLSToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mExportToXLSToolStripMenuItem.Name = "mExportToXLSToolStripMenuItem";
            this.mExportToXLSToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.mExportToXLSToolStripMenuItem.Text = "To XLS/XLSX";
            this.mExportToXLSToolStripMenuItem.Click += new System.EventHandler(this.mExportToXLSToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(138, 6);
            // 
            // mExportToKMLToolStripMenuItem
            // 
            this.mExportToKMLToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mExportToKMLToolStripMenuItem.Name = "mExportToKMLToolStripMenuItem";
            this.mExportToKMLToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.mExportToKMLToolStripMenuItem.Text = "To KML";
            this.mExportToKMLToolStripMenuItem.Click += new System.EventHandler(this.mExportToKMLToolStripMenuItem_Click);
            // 
            // mDataGridView
            // 
            this.mDataGridView.AllowUserToAddRows = false;
            this.mDataGridView.AllowUserToDeleteRows = false;
            this.mDataGridView.AllowUserToResizeRows = false;
            this.mDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.mDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mDataGridView.GridColor = System.Drawing.SystemColors.ControlLight;
            this.mDataGridView.Location = new System.Drawing.Point(0, 33);
            this.mDataGridView.Name = "mDataGridView";
            this.mDataGridView.ReadOnly = true;
            this.mDataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.mDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mDataGridView.Size = new System.Drawing.Size(707, 403);
            this.mDataGridView.TabIndex = 1;
            this.mDataGridView.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.mDataGridView_RowStateChanged);
            this.mDataGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.mDataGridView_Scroll);
            this.mDataGridView.SelectionChanged += new System.EventHandler(this.mDataGridView_SelectionChanged);
            // 
            // mStatusStrip
            // 
            this.mStatusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.mStatusStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.mStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFilterToolStripComboBox,
            this.mFilterToolStripTextBox,
            this.mFilterApplyToolStripButton,
            this.mFilterCancelToolStripButton});
            this.mStatusStrip.Location = new System.Drawing.Point(0, 406);
            this.mStatusStrip.Name = "mStatusStrip";
            this.mStatusStrip.Size = new System.Drawing.Size(707, 30);
            this.mStatusStrip.SizingGrip = false;
            this.mStatusStrip.TabIndex = 2;
            // 
            // mFilterToolStripComboBox
            // 
            this.mFilterToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mFilterToolStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.mFilterToolStripComboBox.MaxDropDownItems = 20;
            this.mFilterToolStripComboBox.Name = "mFilterToolStripComboBox";
            this.mFilterToolStripComboBox.Size = new System.Drawing.Size(160, 30);
            this.mFilterToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.mFilterToolStripComboBox_SelectedIndexChanged);
            // 
            // mFilterToolStripTextBox
            // 
            this.mFilterToolStripTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mFilterToolStripTextBox.MaxLength = 20;
            this.mFilterToolStripTextBox.Name = "mFilterToolStripTextBox";
            this.mFilterToolStripTextBox.Size = new System.Drawing.Size(140, 30);
            this.mFilterToolStripTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mFilterToolStripTextBox_KeyPress);
            this.mFilterToolStripTextBox.TextChanged += new System.EventHandler(this.mFilterToolStripTextBox_TextChanged);
            // 
            // mFilterApplyToolStripButton
            // 
            this.mFilterApplyToolStripButton.BackColor = System.Drawing.SystemColors.Control;
            this.mFilterApplyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mFilterApplyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("mFilterApplyToolStripButton.Image")));
            this.mFilterApplyToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mFilterApplyToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mFilterApplyToolStripButton.Name = "mFilterApplyToolStripButton";
            this.mFilterApplyToolStripButton.Size = new System.Drawing.Size(28, 28);
            this.mFilterApplyToolStripButton.Text = "Apply";
            this.mFilterApplyToolStripButton.Click += new System.EventHandler(this.mFilterApplyToolStripButton_Click);
            // 
            // mFilterCancelToolStripButton
            // 
            this.mFilterCancelToolStripButton.BackColor = System.Drawing.SystemColors.Control;
            this.mFilterCancelToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mFilterCancelToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("mFilterCancelToolStripButton.Image")));
            this.mFilterCancelToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mFilterCancelToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mFilterCancelToolStripButton.Name = "mFilterCancelToolStripButton";
            this.mFilterCancelToolStripButton.Size = new System.Drawing.Size(28, 28);
            this.mFilterCancelToolStripButton.Text = "Clear";
            this.mFilterCancelToolStripButton.Click += new System.EventHandler(this.mFilterCancelToolStripButton_Click);
            // 
            // mOpenFileDialog
            // 
            this.mOpenFileDialog.DefaultExt = "bin";
            this.mOpenFileDialog.FileName = "mOpenFileDialog";
            // 
            // CALVERENDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 436);
            this.Controls.Add(this.mDataGridView);
            this.Controls.Add(this.mStatusStrip);
            this.Controls.Add(this.mToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "CALVERENDataForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "CALVERENDataCollector.CALVERENDataForm";
            this.Text = "Data Collector";
            this.Load += new System.EventHandler(this.CALVERENDataForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CALVERENDataForm_KeyDown);
            this.MouseEnter += new System.EventHandler(this.CALVERENDataForm_MouseEnter);
            this.mToolStrip.ResumeLayout(false);
            this.mToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDataGridView)).EndInit();
            this.mStatusStrip.ResumeLayout(false);
            this.mStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip mToolStrip;
        private System.Windows.Forms.ToolStripButton mFieldChooserToolStripButton;
        private System.Windows.Forms.DataGridView mDataGridView;
        private System.Windows.Forms.StatusStrip mStatusStrip;
        private System.Windows.Forms.ToolStripButton mFilterToolStripButton;
        private System.Windows.Forms.OpenFileDialog mOpenFileDialog;
        private System.Windows.Forms.SaveFileDialog mSaveFileDialog;
        private System.Windows.Forms.ToolStripDropDownButton mExportToolStripDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem mExportToCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mExportToKMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton mReferenceToolStripDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem mExportToXLSToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton mKmlOptionsToolStripButton;
        private System.Windows.Forms.ToolStripButton mDisplayOptionsToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox mFilterToolStripComboBox;
        private System.Windows.Forms.ToolStripTextBox mFilterToolStripTextBox;
        private System.Windows.Forms.ToolStripButton mFilterApplyToolStripButton;
        private System.Windows.Forms.ToolStripButton mFilterCancelToolStripButton;
    }
}
