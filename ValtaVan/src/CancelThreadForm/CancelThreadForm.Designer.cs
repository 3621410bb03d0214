using System;
using System.Windows.Forms;

namespace ValtaVan.CancelThreadForm
{
    partial class CancelThreadForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CancelThreadForm));
            this.mCancelButton = new System.Windows.Forms.Button();
            this.mTextLabel = new System.Windows.Forms.Label();
            this.mTimer = new System.Windows.Forms.Timer(this.components);
            this.mStatusStrip = new System.Windows.Forms.StatusStrip();
            this.mTimerToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mCancelButton
            // 
            this.mCancelButton.AutoSize = true;
            this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelButton.Location = new System.Drawing.Point(194, 12);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(100, 25);
            this.mCancelButton.TabIndex = 1;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.UseVisualStyleBackColor = true;
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mTextLabel
            // 
            this.mTextLabel.AutoSize = true;
            this.mTextLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mTextLabel.Location = new System.Drawing.Point(12, 17);
            this.mTextLabel.Name = "mTextLabel";
            this.mTextLabel.Size = new System.Drawing.Size(146, 15);
            this.mTextLabel.TabIndex = 1;
            this.mTextLabel.Text = "Do Not Disconnect Unit ...";
            // 
            // mTimer
            // 
            this.mTimer.Interval = 1000;
            this.mTimer.Tick += new System.EventHandler(this.mTimer_Tick);
            // 
            // mStatusStrip
            // 
            this.mStatusStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.mStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mTimerToolStripStatusLabel});
            this.mStatusStrip.Location = new System.Drawing.Point(0, 49);
            this.mStatusStrip.Name = "mStatusStrip";
            this.mStatusStrip.Size = new System.Drawing.Size(306, 22);
            this.mStatusStrip.SizingGrip = false;
            this.mStatusStrip.TabIndex = 2;
            // 
            // mTimerToolStripStatusLabel
            // 
            this.mTimerToolStripStatusLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.mTimerToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.mTimerToolStripStatusLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mTimerToolStripStatusLabel.ForeColor = System.Drawing.Color.White;
            this.mTimerToolStripStatusLabel.Name = "mTimerToolStripStatusLabel";
            this.mTimerToolStripStatusLabel.Size = new System.Drawing.Size(49, 17);
            this.mTimerToolStripStatusLabel.Text = "00:00:00";
            // 
            // CancelThreadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.CancelButton = this.mCancelButton;
            this.ClientSize = new System.Drawing.Size(306, 71);
            this.ControlBox = false;
            this.Controls.Add(this.mStatusStrip);
            this.Controls.Add(this.mTextLabel);
            this.Controls.Add(this.mCancelButton);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CancelThreadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "CatManager.CancelThreadForm";
            this.Text = "Operation in Progress";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CancelThreadForm_FormClosing);
            this.Load += new System.EventHandler(this.CancelThreadForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CancelThreadForm_KeyDown);
            this.mStatusStrip.ResumeLayout(false);
            this.mStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Button mCancelButton;
        private Label mTextLabel;
        private Timer mTimer;
        private StatusStrip mStatusStrip;
        private ToolStripStatusLabel mTimerToolStripStatusLabel;
        private ToolTip mToolTip;


    }
}
