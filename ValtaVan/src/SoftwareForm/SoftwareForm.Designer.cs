namespace ValtaVan.SoftwareForm
{
    partial class SoftwareForm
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
            this.mSoftwareTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mSoftwareUpgradeVersionValueLabel = new System.Windows.Forms.Label();
            this.mSoftwareCurrentVersionValueLabel = new System.Windows.Forms.Label();
            this.mSoftwareUpgradeVersionLabel = new System.Windows.Forms.Label();
            this.mSoftwareCurrentVersionLabel = new System.Windows.Forms.Label();
            this.mSoftwarePanel = new System.Windows.Forms.Panel();
            this.mSoftwareLabel = new System.Windows.Forms.Label();
            this.mLocatorUpdateToolStrip = new System.Windows.Forms.ToolStrip();
            this.mWriteSoftwareToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mSoftwareTableLayoutPanel.SuspendLayout();
            this.mSoftwarePanel.SuspendLayout();
            this.mLocatorUpdateToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mSoftwareTableLayoutPanel
            // 
            this.mSoftwareTableLayoutPanel.ColumnCount = 2;
            this.mSoftwareTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.mSoftwareTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.mSoftwareTableLayoutPanel.Controls.Add(this.mSoftwareUpgradeVersionValueLabel, 1, 1);
            this.mSoftwareTableLayoutPanel.Controls.Add(this.mSoftwareCurrentVersionValueLabel, 1, 0);
            this.mSoftwareTableLayoutPanel.Controls.Add(this.mSoftwareUpgradeVersionLabel, 0, 1);
            this.mSoftwareTableLayoutPanel.Controls.Add(this.mSoftwareCurrentVersionLabel, 0, 0);
            this.mSoftwareTableLayoutPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mSoftwareTableLayoutPanel.Location = new System.Drawing.Point(11, 68);
            this.mSoftwareTableLayoutPanel.Name = "mSoftwareTableLayoutPanel";
            this.mSoftwareTableLayoutPanel.RowCount = 2;
            this.mSoftwareTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.mSoftwareTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.mSoftwareTableLayoutPanel.Size = new System.Drawing.Size(389, 56);
            this.mSoftwareTableLayoutPanel.TabIndex = 80;
            // 
            // mSoftwareUpgradeVersionValueLabel
            // 
            this.mSoftwareUpgradeVersionValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mSoftwareUpgradeVersionValueLabel.AutoSize = true;
            this.mSoftwareUpgradeVersionValueLabel.BackColor = System.Drawing.Color.White;
            this.mSoftwareUpgradeVersionValueLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mSoftwareUpgradeVersionValueLabel.Location = new System.Drawing.Point(234, 28);
            this.mSoftwareUpgradeVersionValueLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mSoftwareUpgradeVersionValueLabel.Name = "mSoftwareUpgradeVersionValueLabel";
            this.mSoftwareUpgradeVersionValueLabel.Size = new System.Drawing.Size(154, 27);
            this.mSoftwareUpgradeVersionValueLabel.TabIndex = 0;
            this.mSoftwareUpgradeVersionValueLabel.Text = "...";
            this.mSoftwareUpgradeVersionValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mSoftwareCurrentVersionValueLabel
            // 
            this.mSoftwareCurrentVersionValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mSoftwareCurrentVersionValueLabel.AutoSize = true;
            this.mSoftwareCurrentVersionValueLabel.BackColor = System.Drawing.Color.White;
            this.mSoftwareCurrentVersionValueLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mSoftwareCurrentVersionValueLabel.Location = new System.Drawing.Point(234, 1);
            this.mSoftwareCurrentVersionValueLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mSoftwareCurrentVersionValueLabel.Name = "mSoftwareCurrentVersionValueLabel";
            this.mSoftwareCurrentVersionValueLabel.Size = new System.Drawing.Size(154, 25);
            this.mSoftwareCurrentVersionValueLabel.TabIndex = 2;
            this.mSoftwareCurrentVersionValueLabel.Text = "...";
            this.mSoftwareCurrentVersionValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mSoftwareUpgradeVersionLabel
            // 
            this.mSoftwareUpgradeVersionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mSoftwareUpgradeVersionLabel.AutoSize = true;
            this.mSoftwareUpgradeVersionLabel.BackColor = System.Drawing.Color.White;
            this.mSoftwareUpgradeVersionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mSoftwareUpgradeVersionLabel.Location = new System.Drawing.Point(1, 28);
            this.mSoftwareUpgradeVersionLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mSoftwareUpgradeVersionLabel.Name = "mSoftwareUpgradeVersionLabel";
            this.mSoftwareUpgradeVersionLabel.Size = new System.Drawing.Size(231, 27);
            this.mSoftwareUpgradeVersionLabel.TabIndex = 1;
            this.mSoftwareUpgradeVersionLabel.Text = "Upgrade";
            this.mSoftwareUpgradeVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mSoftwareCurrentVersionLabel
            // 
            this.mSoftwareCurrentVersionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mSoftwareCurrentVersionLabel.AutoSize = true;
            this.mSoftwareCurrentVersionLabel.BackColor = System.Drawing.Color.White;
            this.mSoftwareCurrentVersionLabel.ForeColor = System.Drawing.Color.Black;
            this.mSoftwareCurrentVersionLabel.Location = new System.Drawing.Point(1, 1);
            this.mSoftwareCurrentVersionLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mSoftwareCurrentVersionLabel.Name = "mSoftwareCurrentVersionLabel";
            this.mSoftwareCurrentVersionLabel.Size = new System.Drawing.Size(231, 25);
            this.mSoftwareCurrentVersionLabel.TabIndex = 0;
            this.mSoftwareCurrentVersionLabel.Text = "Current";
            this.mSoftwareCurrentVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mSoftwarePanel
            // 
            this.mSoftwarePanel.Controls.Add(this.mSoftwareLabel);
            this.mSoftwarePanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mSoftwarePanel.Location = new System.Drawing.Point(11, 41);
            this.mSoftwarePanel.Name = "mSoftwarePanel";
            this.mSoftwarePanel.Size = new System.Drawing.Size(388, 21);
            this.mSoftwarePanel.TabIndex = 79;
            // 
            // mSoftwareLabel
            // 
            this.mSoftwareLabel.BackColor = System.Drawing.Color.DimGray;
            this.mSoftwareLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mSoftwareLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSoftwareLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.mSoftwareLabel.Location = new System.Drawing.Point(0, 0);
            this.mSoftwareLabel.Margin = new System.Windows.Forms.Padding(1);
            this.mSoftwareLabel.Name = "mSoftwareLabel";
            this.mSoftwareLabel.Size = new System.Drawing.Size(388, 21);
            this.mSoftwareLabel.TabIndex = 3;
            this.mSoftwareLabel.Text = "Software";
            this.mSoftwareLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLocatorUpdateToolStrip
            // 
            this.mLocatorUpdateToolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.mLocatorUpdateToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mLocatorUpdateToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mWriteSoftwareToolStripButton});
            this.mLocatorUpdateToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mLocatorUpdateToolStrip.Name = "mLocatorUpdateToolStrip";
            this.mLocatorUpdateToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mLocatorUpdateToolStrip.Size = new System.Drawing.Size(403, 28);
            this.mLocatorUpdateToolStrip.TabIndex = 81;
            this.mLocatorUpdateToolStrip.Text = "toolStrip1";
            // 
            // mWriteSoftwareToolStripButton
            // 
            this.mWriteSoftwareToolStripButton.Image = global::ValtaVan.Properties.Resources.WriteSoftware;
            this.mWriteSoftwareToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mWriteSoftwareToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mWriteSoftwareToolStripButton.Name = "mWriteSoftwareToolStripButton";
            this.mWriteSoftwareToolStripButton.Size = new System.Drawing.Size(81, 25);
            this.mWriteSoftwareToolStripButton.Text = "Write";
            this.mWriteSoftwareToolStripButton.Click += new System.EventHandler(this.mWriteSoftwareToolStripButton_Click);
            // 
            // SoftwareForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.Controls.Add(this.mLocatorUpdateToolStrip);
            this.Controls.Add(this.mSoftwareTableLayoutPanel);
            this.Controls.Add(this.mSoftwarePanel);
            this.Name = "SoftwareForm";
            this.Size = new System.Drawing.Size(403, 127);
            this.Load += new System.EventHandler(this.SoftwareForm_Load);
            this.mSoftwareTableLayoutPanel.ResumeLayout(false);
            this.mSoftwareTableLayoutPanel.PerformLayout();
            this.mSoftwarePanel.ResumeLayout(false);
            this.mLocatorUpdateToolStrip.ResumeLayout(false);
            this.mLocatorUpdateToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel mSoftwareTableLayoutPanel;
        private System.Windows.Forms.Label mSoftwareUpgradeVersionValueLabel;
        private System.Windows.Forms.Label mSoftwareCurrentVersionValueLabel;
        private System.Windows.Forms.Label mSoftwareUpgradeVersionLabel;
        private System.Windows.Forms.Label mSoftwareCurrentVersionLabel;
        private System.Windows.Forms.Panel mSoftwarePanel;
        private System.Windows.Forms.Label mSoftwareLabel;
        private System.Windows.Forms.ToolStrip mLocatorUpdateToolStrip;
        private System.Windows.Forms.ToolStripButton mWriteSoftwareToolStripButton;
    }
}
