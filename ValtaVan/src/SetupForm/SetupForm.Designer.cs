namespace ValtaVan.SetupForm
{
    partial class SetupForm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mCalibrationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mCalibrationStartDateLabel = new System.Windows.Forms.Label();
            this.mCalibrationEndDateValueLabel = new System.Windows.Forms.Label();
            this.mCalibrationEndDateLabel = new System.Windows.Forms.Label();
            this.mCalSafeEnabledPanel = new System.Windows.Forms.Panel();
            this.mCalSafeDisabledRadioButton = new System.Windows.Forms.RadioButton();
            this.mCalSafeEnabledRadioButton = new System.Windows.Forms.RadioButton();
            this.mCalSafeEnabledLabel = new System.Windows.Forms.Label();
            this.mCalSafeLabelPanel = new System.Windows.Forms.Panel();
            this.mCalSafeEndDateValueLabel = new System.Windows.Forms.Label();
            this.mCalSafeDateLabel = new System.Windows.Forms.Label();
            this.mCalSafeRemainingPanel = new System.Windows.Forms.Panel();
            this.mCalSafeRemainingDaysLabel = new System.Windows.Forms.Label();
            this.mCalSafeRemainingLabel = new System.Windows.Forms.Label();
            this.mCalSafeTrackBarPanel = new System.Windows.Forms.Panel();
            this.mCalSafeTrackBar = new System.Windows.Forms.TrackBar();
            this.mCalibrationStartDateValueLabel = new System.Windows.Forms.Label();
            this.mCalibrationLabel = new System.Windows.Forms.Label();
            this.mSetupToolStrip = new System.Windows.Forms.ToolStrip();
            this.mWriteSetupToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mCalibrationTableLayoutPanel.SuspendLayout();
            this.mCalSafeEnabledPanel.SuspendLayout();
            this.mCalSafeLabelPanel.SuspendLayout();
            this.mCalSafeRemainingPanel.SuspendLayout();
            this.mCalSafeTrackBarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCalSafeTrackBar)).BeginInit();
            this.mSetupToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mCalibrationTableLayoutPanel
            // 
            this.mCalibrationTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCalibrationTableLayoutPanel.BackColor = System.Drawing.Color.FromArgb(152, 180, 194);
            this.mCalibrationTableLayoutPanel.ColumnCount = 3;
            this.mCalibrationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 181F));
            this.mCalibrationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mCalibrationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 181F));
            this.mCalibrationTableLayoutPanel.Controls.Add(this.mCalibrationStartDateLabel, 0, 1);
            this.mCalibrationTableLayoutPanel.Controls.Add(this.mCalibrationEndDateValueLabel, 2, 2);
            this.mCalibrationTableLayoutPanel.Controls.Add(this.mCalibrationEndDateLabel, 2, 1);
            this.mCalibrationTableLayoutPanel.Controls.Add(this.mCalSafeEnabledPanel, 1, 0);
            this.mCalibrationTableLayoutPanel.Controls.Add(this.mCalSafeEnabledLabel, 0, 0);
            this.mCalibrationTableLayoutPanel.Controls.Add(this.mCalSafeLabelPanel, 1, 1);
            this.mCalibrationTableLayoutPanel.Controls.Add(this.mCalSafeRemainingPanel, 2, 0);
            this.mCalibrationTableLayoutPanel.Controls.Add(this.mCalSafeTrackBarPanel, 1, 2);
            this.mCalibrationTableLayoutPanel.Controls.Add(this.mCalibrationStartDateValueLabel, 0, 2);
            this.mCalibrationTableLayoutPanel.Location = new System.Drawing.Point(13, 74);
            this.mCalibrationTableLayoutPanel.Name = "mCalibrationTableLayoutPanel";
            this.mCalibrationTableLayoutPanel.RowCount = 3;
            this.mCalibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.mCalibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.mCalibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.mCalibrationTableLayoutPanel.Size = new System.Drawing.Size(688, 96);
            this.mCalibrationTableLayoutPanel.TabIndex = 95;
            // 
            // mCalibrationStartDateLabel
            // 
            this.mCalibrationStartDateLabel.AutoSize = true;
            this.mCalibrationStartDateLabel.BackColor = System.Drawing.Color.White;
            this.mCalibrationStartDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCalibrationStartDateLabel.ForeColor = System.Drawing.Color.Black;
            this.mCalibrationStartDateLabel.Location = new System.Drawing.Point(1, 33);
            this.mCalibrationStartDateLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mCalibrationStartDateLabel.Name = "mCalibrationStartDateLabel";
            this.mCalibrationStartDateLabel.Size = new System.Drawing.Size(179, 30);
            this.mCalibrationStartDateLabel.TabIndex = 2;
            this.mCalibrationStartDateLabel.Text = "Calibration Start Date";
            this.mCalibrationStartDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCalibrationEndDateValueLabel
            // 
            this.mCalibrationEndDateValueLabel.AutoSize = true;
            this.mCalibrationEndDateValueLabel.BackColor = System.Drawing.Color.White;
            this.mCalibrationEndDateValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCalibrationEndDateValueLabel.ForeColor = System.Drawing.Color.Black;
            this.mCalibrationEndDateValueLabel.Location = new System.Drawing.Point(508, 65);
            this.mCalibrationEndDateValueLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mCalibrationEndDateValueLabel.Name = "mCalibrationEndDateValueLabel";
            this.mCalibrationEndDateValueLabel.Size = new System.Drawing.Size(179, 30);
            this.mCalibrationEndDateValueLabel.TabIndex = 6;
            this.mCalibrationEndDateValueLabel.Text = "dd / MMM / yyyy";
            this.mCalibrationEndDateValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCalibrationEndDateLabel
            // 
            this.mCalibrationEndDateLabel.AutoSize = true;
            this.mCalibrationEndDateLabel.BackColor = System.Drawing.Color.White;
            this.mCalibrationEndDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCalibrationEndDateLabel.ForeColor = System.Drawing.Color.Black;
            this.mCalibrationEndDateLabel.Location = new System.Drawing.Point(508, 33);
            this.mCalibrationEndDateLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mCalibrationEndDateLabel.Name = "mCalibrationEndDateLabel";
            this.mCalibrationEndDateLabel.Size = new System.Drawing.Size(179, 30);
            this.mCalibrationEndDateLabel.TabIndex = 3;
            this.mCalibrationEndDateLabel.Text = "Calibration End Date";
            this.mCalibrationEndDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCalSafeEnabledPanel
            // 
            this.mCalSafeEnabledPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCalSafeEnabledPanel.BackColor = System.Drawing.Color.White;
            this.mCalSafeEnabledPanel.Controls.Add(this.mCalSafeDisabledRadioButton);
            this.mCalSafeEnabledPanel.Controls.Add(this.mCalSafeEnabledRadioButton);
            this.mCalSafeEnabledPanel.Location = new System.Drawing.Point(182, 1);
            this.mCalSafeEnabledPanel.Margin = new System.Windows.Forms.Padding(1);
            this.mCalSafeEnabledPanel.Name = "mCalSafeEnabledPanel";
            this.mCalSafeEnabledPanel.Size = new System.Drawing.Size(324, 30);
            this.mCalSafeEnabledPanel.TabIndex = 12;
            // 
            // mCalSafeDisabledRadioButton
            // 
            this.mCalSafeDisabledRadioButton.AutoSize = true;
            this.mCalSafeDisabledRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.mCalSafeDisabledRadioButton.ForeColor = System.Drawing.Color.Black;
            this.mCalSafeDisabledRadioButton.Location = new System.Drawing.Point(122, 8);
            this.mCalSafeDisabledRadioButton.Name = "mCalSafeDisabledRadioButton";
            this.mCalSafeDisabledRadioButton.Size = new System.Drawing.Size(39, 17);
            this.mCalSafeDisabledRadioButton.TabIndex = 1;
            this.mCalSafeDisabledRadioButton.TabStop = true;
            this.mCalSafeDisabledRadioButton.Text = "No";
            this.mCalSafeDisabledRadioButton.UseVisualStyleBackColor = false;
            this.mCalSafeDisabledRadioButton.CheckedChanged += new System.EventHandler(this.mCalSafeDisabledRadioButton_CheckedChanged);
            // 
            // mCalSafeEnabledRadioButton
            // 
            this.mCalSafeEnabledRadioButton.AutoSize = true;
            this.mCalSafeEnabledRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.mCalSafeEnabledRadioButton.ForeColor = System.Drawing.Color.Black;
            this.mCalSafeEnabledRadioButton.Location = new System.Drawing.Point(9, 8);
            this.mCalSafeEnabledRadioButton.Name = "mCalSafeEnabledRadioButton";
            this.mCalSafeEnabledRadioButton.Size = new System.Drawing.Size(43, 17);
            this.mCalSafeEnabledRadioButton.TabIndex = 0;
            this.mCalSafeEnabledRadioButton.TabStop = true;
            this.mCalSafeEnabledRadioButton.Text = "Yes";
            this.mCalSafeEnabledRadioButton.UseVisualStyleBackColor = false;
            this.mCalSafeEnabledRadioButton.CheckedChanged += new System.EventHandler(this.mCalSafeEnabledRadioButton_CheckedChanged);
            // 
            // mCalSafeEnabledLabel
            // 
            this.mCalSafeEnabledLabel.AutoSize = true;
            this.mCalSafeEnabledLabel.BackColor = System.Drawing.Color.White;
            this.mCalSafeEnabledLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCalSafeEnabledLabel.ForeColor = System.Drawing.Color.Black;
            this.mCalSafeEnabledLabel.Location = new System.Drawing.Point(1, 1);
            this.mCalSafeEnabledLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mCalSafeEnabledLabel.Name = "mCalSafeEnabledLabel";
            this.mCalSafeEnabledLabel.Size = new System.Drawing.Size(179, 30);
            this.mCalSafeEnabledLabel.TabIndex = 11;
            this.mCalSafeEnabledLabel.Text = "CALSafe Enabled";
            this.mCalSafeEnabledLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCalSafeLabelPanel
            // 
            this.mCalSafeLabelPanel.BackColor = System.Drawing.Color.White;
            this.mCalSafeLabelPanel.Controls.Add(this.mCalSafeEndDateValueLabel);
            this.mCalSafeLabelPanel.Controls.Add(this.mCalSafeDateLabel);
            this.mCalSafeLabelPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCalSafeLabelPanel.Location = new System.Drawing.Point(182, 33);
            this.mCalSafeLabelPanel.Margin = new System.Windows.Forms.Padding(1);
            this.mCalSafeLabelPanel.Name = "mCalSafeLabelPanel";
            this.mCalSafeLabelPanel.Size = new System.Drawing.Size(324, 30);
            this.mCalSafeLabelPanel.TabIndex = 9;
            // 
            // mCalSafeEndDateValueLabel
            // 
            this.mCalSafeEndDateValueLabel.AutoSize = true;
            this.mCalSafeEndDateValueLabel.ForeColor = System.Drawing.Color.Black;
            this.mCalSafeEndDateValueLabel.Location = new System.Drawing.Point(128, 10);
            this.mCalSafeEndDateValueLabel.Name = "mCalSafeEndDateValueLabel";
            this.mCalSafeEndDateValueLabel.Size = new System.Drawing.Size(88, 13);
            this.mCalSafeEndDateValueLabel.TabIndex = 9;
            this.mCalSafeEndDateValueLabel.Text = "dd / MMM / yyyy";
            this.mCalSafeEndDateValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mCalSafeDateLabel
            // 
            this.mCalSafeDateLabel.AutoSize = true;
            this.mCalSafeDateLabel.ForeColor = System.Drawing.Color.Black;
            this.mCalSafeDateLabel.Location = new System.Drawing.Point(8, 10);
            this.mCalSafeDateLabel.Name = "mCalSafeDateLabel";
            this.mCalSafeDateLabel.Size = new System.Drawing.Size(75, 13);
            this.mCalSafeDateLabel.TabIndex = 4;
            this.mCalSafeDateLabel.Text = "CALSafe Date";
            // 
            // mCalSafeRemainingPanel
            // 
            this.mCalSafeRemainingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCalSafeRemainingPanel.BackColor = System.Drawing.Color.White;
            this.mCalSafeRemainingPanel.Controls.Add(this.mCalSafeRemainingDaysLabel);
            this.mCalSafeRemainingPanel.Controls.Add(this.mCalSafeRemainingLabel);
            this.mCalSafeRemainingPanel.Location = new System.Drawing.Point(508, 1);
            this.mCalSafeRemainingPanel.Margin = new System.Windows.Forms.Padding(1);
            this.mCalSafeRemainingPanel.Name = "mCalSafeRemainingPanel";
            this.mCalSafeRemainingPanel.Size = new System.Drawing.Size(179, 30);
            this.mCalSafeRemainingPanel.TabIndex = 85;
            // 
            // mCalSafeRemainingDaysLabel
            // 
            this.mCalSafeRemainingDaysLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mCalSafeRemainingDaysLabel.AutoSize = true;
            this.mCalSafeRemainingDaysLabel.ForeColor = System.Drawing.Color.Black;
            this.mCalSafeRemainingDaysLabel.Location = new System.Drawing.Point(109, 8);
            this.mCalSafeRemainingDaysLabel.Name = "mCalSafeRemainingDaysLabel";
            this.mCalSafeRemainingDaysLabel.Size = new System.Drawing.Size(10, 13);
            this.mCalSafeRemainingDaysLabel.TabIndex = 11;
            this.mCalSafeRemainingDaysLabel.Text = "-";
            // 
            // mCalSafeRemainingLabel
            // 
            this.mCalSafeRemainingLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mCalSafeRemainingLabel.AutoSize = true;
            this.mCalSafeRemainingLabel.ForeColor = System.Drawing.Color.Black;
            this.mCalSafeRemainingLabel.Location = new System.Drawing.Point(3, 10);
            this.mCalSafeRemainingLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.mCalSafeRemainingLabel.Name = "mCalSafeRemainingLabel";
            this.mCalSafeRemainingLabel.Size = new System.Drawing.Size(93, 13);
            this.mCalSafeRemainingLabel.TabIndex = 8;
            this.mCalSafeRemainingLabel.Text = "Days Remaining : ";
            // 
            // mCalSafeTrackBarPanel
            // 
            this.mCalSafeTrackBarPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCalSafeTrackBarPanel.BackColor = System.Drawing.Color.White;
            this.mCalSafeTrackBarPanel.Controls.Add(this.mCalSafeTrackBar);
            this.mCalSafeTrackBarPanel.Location = new System.Drawing.Point(182, 65);
            this.mCalSafeTrackBarPanel.Margin = new System.Windows.Forms.Padding(1);
            this.mCalSafeTrackBarPanel.Name = "mCalSafeTrackBarPanel";
            this.mCalSafeTrackBarPanel.Size = new System.Drawing.Size(324, 30);
            this.mCalSafeTrackBarPanel.TabIndex = 86;
            // 
            // mCalSafeTrackBar
            // 
            this.mCalSafeTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCalSafeTrackBar.AutoSize = false;
            this.mCalSafeTrackBar.BackColor = System.Drawing.Color.White;
            this.mCalSafeTrackBar.Location = new System.Drawing.Point(8, 4);
            this.mCalSafeTrackBar.Margin = new System.Windows.Forms.Padding(1);
            this.mCalSafeTrackBar.Maximum = 100;
            this.mCalSafeTrackBar.Name = "mCalSafeTrackBar";
            this.mCalSafeTrackBar.Size = new System.Drawing.Size(306, 23);
            this.mCalSafeTrackBar.TabIndex = 8;
            this.mCalSafeTrackBar.TickFrequency = 10;
            this.mCalSafeTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.mCalSafeTrackBar.Scroll += new System.EventHandler(this.mCalSafeTrackBar_Scroll);
            // 
            // mCalibrationStartDateValueLabel
            // 
            this.mCalibrationStartDateValueLabel.AutoSize = true;
            this.mCalibrationStartDateValueLabel.BackColor = System.Drawing.Color.White;
            this.mCalibrationStartDateValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCalibrationStartDateValueLabel.ForeColor = System.Drawing.Color.Black;
            this.mCalibrationStartDateValueLabel.Location = new System.Drawing.Point(1, 65);
            this.mCalibrationStartDateValueLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mCalibrationStartDateValueLabel.Name = "mCalibrationStartDateValueLabel";
            this.mCalibrationStartDateValueLabel.Size = new System.Drawing.Size(179, 30);
            this.mCalibrationStartDateValueLabel.TabIndex = 5;
            this.mCalibrationStartDateValueLabel.Text = "dd / MMM / yyyy";
            this.mCalibrationStartDateValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCalibrationLabel
            // 
            this.mCalibrationLabel.BackColor = System.Drawing.Color.DimGray;
            this.mCalibrationLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mCalibrationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCalibrationLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.mCalibrationLabel.Location = new System.Drawing.Point(13, 42);
            this.mCalibrationLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mCalibrationLabel.Name = "mCalibrationLabel";
            this.mCalibrationLabel.Size = new System.Drawing.Size(280, 21);
            this.mCalibrationLabel.TabIndex = 93;
            this.mCalibrationLabel.Text = "Calibration Schedule";
            this.mCalibrationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mSetupToolStrip
            // 
            this.mSetupToolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.mSetupToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mSetupToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mWriteSetupToolStripButton});
            this.mSetupToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.mSetupToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mSetupToolStrip.Name = "mSetupToolStrip";
            this.mSetupToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mSetupToolStrip.Size = new System.Drawing.Size(713, 28);
            this.mSetupToolStrip.TabIndex = 91;
            this.mSetupToolStrip.Text = "toolStrip1";
            // 
            // mWriteSetupToolStripButton
            // 
            this.mWriteSetupToolStripButton.Image = global::ValtaVan.Properties.Resources.WriteSetup2;
            this.mWriteSetupToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mWriteSetupToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mWriteSetupToolStripButton.Name = "mWriteSetupToolStripButton";
            this.mWriteSetupToolStripButton.Size = new System.Drawing.Size(69, 25);
            this.mWriteSetupToolStripButton.Text = "Write";
            this.mWriteSetupToolStripButton.Click += new System.EventHandler(this.mWriteSetupToolStripButton_Click);
            // 
            // SetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(152, 180, 194);
            this.Controls.Add(this.mCalibrationTableLayoutPanel);
            this.Controls.Add(this.mCalibrationLabel);
            this.Controls.Add(this.mSetupToolStrip);
            this.Name = "SetupForm";
            this.Size = new System.Drawing.Size(713, 173);
            this.Load += new System.EventHandler(this.SetupForm_Load);
            this.mCalibrationTableLayoutPanel.ResumeLayout(false);
            this.mCalibrationTableLayoutPanel.PerformLayout();
            this.mCalSafeEnabledPanel.ResumeLayout(false);
            this.mCalSafeEnabledPanel.PerformLayout();
            this.mCalSafeLabelPanel.ResumeLayout(false);
            this.mCalSafeLabelPanel.PerformLayout();
            this.mCalSafeRemainingPanel.ResumeLayout(false);
            this.mCalSafeRemainingPanel.PerformLayout();
            this.mCalSafeTrackBarPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mCalSafeTrackBar)).EndInit();
            this.mSetupToolStrip.ResumeLayout(false);
            this.mSetupToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel mCalibrationTableLayoutPanel;
        private System.Windows.Forms.Label mCalibrationStartDateLabel;
        private System.Windows.Forms.Label mCalibrationEndDateValueLabel;
        private System.Windows.Forms.Label mCalibrationEndDateLabel;
        private System.Windows.Forms.Panel mCalSafeEnabledPanel;
        private System.Windows.Forms.RadioButton mCalSafeDisabledRadioButton;
        private System.Windows.Forms.RadioButton mCalSafeEnabledRadioButton;
        private System.Windows.Forms.Label mCalSafeEnabledLabel;
        private System.Windows.Forms.Panel mCalSafeLabelPanel;
        private System.Windows.Forms.Label mCalSafeEndDateValueLabel;
        private System.Windows.Forms.Label mCalSafeDateLabel;
        private System.Windows.Forms.Panel mCalSafeRemainingPanel;
        private System.Windows.Forms.Label mCalSafeRemainingDaysLabel;
        private System.Windows.Forms.Label mCalSafeRemainingLabel;
        private System.Windows.Forms.Panel mCalSafeTrackBarPanel;
        private System.Windows.Forms.TrackBar mCalSafeTrackBar;
        private System.Windows.Forms.Label mCalibrationStartDateValueLabel;
        private System.Windows.Forms.Label mCalibrationLabel;
        private System.Windows.Forms.ToolStrip mSetupToolStrip;
        private System.Windows.Forms.ToolStripButton mWriteSetupToolStripButton;
        private System.Windows.Forms.ToolTip mToolTip;
    }
}
