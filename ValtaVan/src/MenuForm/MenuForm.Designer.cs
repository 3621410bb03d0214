namespace ValtaVan.MenuForm
{
	partial class MenuForm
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mMenuEditorToolStrip = new System.Windows.Forms.ToolStrip();
			this.mMenuToolStrip = new System.Windows.Forms.ToolStrip();
			this.mWriteSettingToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.mMenuEditorToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mMenuEditorSelectModelToolStripLabel = new System.Windows.Forms.ToolStripLabel();
			this.mMenuEditorSelectProductComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.mMenuEditorSelectModelComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.mSaveSettingToolStripLabel = new System.Windows.Forms.ToolStripLabel();
			this.mMenuEditorSettingToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.mMenuPanel = new System.Windows.Forms.Panel();
			this.mMenuToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// mMenuEditorToolStrip
			// 
			this.mMenuEditorToolStrip.BackColor = System.Drawing.SystemColors.Control;
			this.mMenuEditorToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.mMenuEditorToolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.mMenuEditorToolStrip.Location = new System.Drawing.Point(0, 0);
			this.mMenuEditorToolStrip.Name = "mMenuEditorToolStrip";
			this.mMenuEditorToolStrip.Size = new System.Drawing.Size(100, 25);
			this.mMenuEditorToolStrip.TabIndex = 0;
			// 
			// mMenuToolStrip
			// 
			this.mMenuToolStrip.BackColor = System.Drawing.SystemColors.Control;
			this.mMenuToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.mMenuToolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.mMenuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mWriteSettingToolStripButton,
            this.mMenuEditorToolStripSeparator2,
            this.mMenuEditorSelectModelToolStripLabel,
            this.mMenuEditorSelectProductComboBox,
            this.mMenuEditorSelectModelComboBox,
            this.mSaveSettingToolStripLabel,
            this.mMenuEditorSettingToolStripButton});
			this.mMenuToolStrip.Location = new System.Drawing.Point(0, 0);
			this.mMenuToolStrip.Name = "mMenuToolStrip";
			this.mMenuToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.mMenuToolStrip.Size = new System.Drawing.Size(710, 30);
			this.mMenuToolStrip.TabIndex = 3;
			this.mMenuToolStrip.Text = "toolStrip1";
			// 
			// mWriteSettingToolStripButton
			// 
			this.mWriteSettingToolStripButton.Image = global::ValtaVan.Properties.Resources.WriteSetup3;
			this.mWriteSettingToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mWriteSettingToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.mWriteSettingToolStripButton.Name = "mWriteSettingToolStripButton";
			this.mWriteSettingToolStripButton.Size = new System.Drawing.Size(69, 27);
			this.mWriteSettingToolStripButton.Text = "Write";
			this.mWriteSettingToolStripButton.Click += new System.EventHandler(this.mWriteSettingToolStripButton_Click);
			this.mMenuEditorToolStripSeparator2.Name = "mMenuEditorToolStripSeparator2";
			this.mMenuEditorToolStripSeparator2.Size = new System.Drawing.Size(6, 30);
			// 
			// mMenuEditorSelectModelToolStripLabel
			// 			
			this.mMenuEditorSelectModelToolStripLabel.ForeColor = System.Drawing.Color.FromArgb(63, 156, 53);
			this.mMenuEditorSelectModelToolStripLabel.IsLink = true;
			this.mMenuEditorSelectModelToolStripLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.mMenuEditorSelectModelToolStripLabel.LinkColor = System.Drawing.Color.FromArgb(63, 156, 53);
			this.mMenuEditorSelectModelToolStripLabel.Name = "mMenuEditorSelectModelToolStripLabel";
			this.mMenuEditorSelectModelToolStripLabel.Size = new System.Drawing.Size(78, 27);			
			this.mMenuEditorSelectModelToolStripLabel.Text = "Select Model ";
			this.mMenuEditorSelectModelToolStripLabel.Click += new System.EventHandler(this.mMenuEditorSelectModelToolStripLabel_Click);
			// 
			// mMenuEditorSelectProductComboBox
			// 
			this.mMenuEditorSelectProductComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mMenuEditorSelectProductComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.mMenuEditorSelectProductComboBox.Items.AddRange(new object[] {
			"RD7100 / RD8100",
			"RD8000 / RD7000+ RF Marker Locators"});
			this.mMenuEditorSelectProductComboBox.Name = "mMenuEditorSelectProductComboBox";
			this.mMenuEditorSelectProductComboBox.Size = new System.Drawing.Size(220, 30);
			this.mMenuEditorSelectProductComboBox.SelectedIndexChanged += new System.EventHandler(this.mMenuEditorSelectProductComboBox_SelectedIndexChanged);
			// 
			// mMenuEditorSelectModelComboBox
			// 
			this.mMenuEditorSelectModelComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.mMenuEditorSelectModelComboBox.MaxDropDownItems = 20;
			this.mMenuEditorSelectModelComboBox.Name = "mMenuEditorSelectModelComboBox";
			this.mMenuEditorSelectModelComboBox.Size = new System.Drawing.Size(250, 30);
			this.mMenuEditorSelectModelComboBox.SelectedIndexChanged += new System.EventHandler(this.mMenuEditorSelectModelComboBox_SelectedIndexChanged);
			// 
			// mSaveSettingToolStripLabel
			// 
			this.mSaveSettingToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.mSaveSettingToolStripLabel.ForeColor = System.Drawing.Color.FromArgb(63, 156, 53);
			this.mSaveSettingToolStripLabel.LinkColor = System.Drawing.Color.FromArgb(63, 156, 53);
			this.mSaveSettingToolStripLabel.Name = "mSaveSettingToolStripLabel";
			this.mSaveSettingToolStripLabel.Size = new System.Drawing.Size(16, 27);
			this.mSaveSettingToolStripLabel.Text = "...";
			// 
			// mMenuEditorSettingToolStripButton
			// 
			this.mMenuEditorSettingToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.mMenuEditorSettingToolStripButton.Image = global::ValtaVan.Properties.Resources.Settings;
			this.mMenuEditorSettingToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mMenuEditorSettingToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.mMenuEditorSettingToolStripButton.Name = "mMenuEditorSettingToolStripButton";
			this.mMenuEditorSettingToolStripButton.Size = new System.Drawing.Size(72, 27);
			this.mMenuEditorSettingToolStripButton.Text = "Setting";
			this.mMenuEditorSettingToolStripButton.Click += new System.EventHandler(this.mMenuEditorSettingToolStripButton_Click);
			// 
			// mMenuPanel
			//                       
			this.mMenuPanel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right;
			this.mMenuPanel.AutoScroll = true;
			this.mMenuPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.mMenuPanel.BackColor = System.Drawing.Color.FromArgb(152, 180, 194);
			this.mMenuPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mMenuPanel.Location = new System.Drawing.Point(9, 39);
			this.mMenuPanel.Name = "mMenuPanel";
			this.mMenuPanel.Size = new System.Drawing.Size(693, 281);
			this.mMenuPanel.TabIndex = 5;
			this.mMenuPanel.MouseEnter += new System.EventHandler(this.mMenuPanel_MouseEnter);
			// 
			// MenuForm
			//                       
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.FromArgb(152, 180, 194);
			this.Controls.Add(this.mMenuPanel);
			this.Controls.Add(this.mMenuToolStrip);
			this.Name = "MenuForm";
			this.Size = new System.Drawing.Size(710, 330);
			this.Load += new System.EventHandler(this.MenuForm_Load);
			this.mMenuToolStrip.ResumeLayout(false);
			this.mMenuToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		///////////////////////////////////////////////////////////////////////
		//																	 //
		// Private variables												 //
		//																	 //
		///////////////////////////////////////////////////////////////////////
		private System.Threading.Thread mWriteSettingThread;	
		private System.Threading.Thread mLoadCALVERENConfigThread;

		private System.Threading.ManualResetEvent mEventStopLoadCALVERENConfigThread;
		private System.Threading.ManualResetEvent mEventLoadCALVERENConfigThreadStopped;
		private System.Threading.ManualResetEvent mEventStopWriteSettingThread;
		private System.Threading.ManualResetEvent mEventWriteSettingThreadStopped;
		private CALVERENCommon.LocatorProductClassification selectedProduct;

		// NOTE Have to use separate objects otherwise a dead lock occurs if re-entry
		// is used during the write procedure - also means the RAM can be
		// update without effecting the state of the disk-based settings.
		private PleaseWaitForm.PleaseWaitForm mPleaseWaitLoadConfigForm;
		private PleaseWaitForm.PleaseWaitForm mPleaseWaitWriteSettingForm;
		// CustomFrequenciesControl object
		public CustomFrequenciesControl.CustomFrequencies customFrequenciesControl;
		private bool isDeviceConnected;
		private System.Windows.Forms.ToolStrip mMenuEditorToolStrip;
		private System.Windows.Forms.ToolStrip mMenuToolStrip;
		private System.Windows.Forms.ToolStripButton mWriteSettingToolStripButton;
		private System.Windows.Forms.ToolStripSeparator mMenuEditorToolStripSeparator2;
		private System.Windows.Forms.ToolStripLabel mMenuEditorSelectModelToolStripLabel;
		private System.Windows.Forms.ToolStripComboBox mMenuEditorSelectModelComboBox;
		private System.Windows.Forms.ToolStripLabel mSaveSettingToolStripLabel;
		private System.Windows.Forms.ToolStripButton mMenuEditorSettingToolStripButton;
		private System.Windows.Forms.Panel mMenuPanel;
		public System.Windows.Forms.ToolStripComboBox mMenuEditorSelectProductComboBox;		
	}
}
