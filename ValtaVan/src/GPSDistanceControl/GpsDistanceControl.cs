/*
 * Holds a two-option radio choice and, when the apply button is clicked or Enter is pressed,
 * raises a private event whose boolean comes from the previous-point button. Callers subscribe
 * through SetGpsDistanceEvent, which also sets the flag that gates raising, so clicks before that
 * call do nothing. Exceptions while subscribing or raising are caught and written to the shared
 * exception log.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CALVERENCommon.ExceptionLog;
using ValtaVan.Event;

namespace ValtaVan.GPSDistanceControl
{
    /// <summary>
    /// Lets the user measure GPS distance from the first point or the previous one. The choice is
    /// reported only when the apply button is clicked.
    /// </summary>
    public class GPSDistanceControl : UserControl
    {
        /// <summary>
        /// Set to true on the first subscription and never cleared afterwards.
        /// </summary>
        private Boolean mbGpsDistanceCallback;
        private IContainer components;
        private Button mYesButton;
        private RadioButton mRelativeToFirstPointRadioButton;
        private RadioButton mRelativeToPreviousPointRadioButton;
        private GroupBox mRelativeToGroupBox;

        public GPSDistanceControl()
        {
            InitializeComponent();
            mbGpsDistanceCallback = false;
            // Previous point is the default choice.
            mRelativeToPreviousPointRadioButton.Checked = true;
        }

        protected override Boolean ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Enter anywhere in the control applies the choice. The key is still passed on to
                // base handling.
                mYesButton.PerformClick();
            }
            return base.ProcessDialogKey(keyData);
        }

        public void SetGpsDistanceEvent(GpsDistanceEventHandler referenceEvent)
        {
            try
            {
                // The flag lets the click handler skip raising when nothing has subscribed.
                mbGpsDistanceCallback = true;
                // Each call adds another handler, so subscribing the same handler twice makes one
                // click raise it twice.
                mGpsDistanceEvent += new GpsDistanceEventHandler(referenceEvent);
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("GpsDistanceControl.SetGpsDistanceEvent", exception);
            }
        }

        private void mYesButton_Click(Object sender, EventArgs e)
        {
            try
            {
                if (mbGpsDistanceCallback)
                {
                    // True means relative to the previous point, and false means relative to the
                    // first point.
                    mGpsDistanceEvent(this, new GpsDistanceEventArgs(mRelativeToPreviousPointRadioButton.Checked));
                }
            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("GPSDistanceControl.mYesButton_Click", exc);
            }
        }

        /// <summary>
        /// This event is private, so SetGpsDistanceEvent is the only way to subscribe to it.
        /// </summary>
        event GpsDistanceEventHandler mGpsDistanceEvent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both radio buttons share the group box, so checking one unchecks the other and exactly
        /// one choice is reported.
        /// </summary>
        private void InitializeComponent()
        {
            this.mYesButton = new System.Windows.Forms.Button();
            this.mRelativeToFirstPointRadioButton = new System.Windows.Forms.RadioButton();
            this.mRelativeToPreviousPointRadioButton = new System.Windows.Forms.RadioButton();
            this.mRelativeToGroupBox = new System.Windows.Forms.GroupBox();
            this.mRelativeToGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mYesButton
            // 
            this.mYesButton.FlatAppearance.BorderSize = 0;
            this.mYesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mYesButton.Image = global::ValtaVan.Properties.Resources.Apply;
            this.mYesButton.Location = new System.Drawing.Point(282, 9);
            this.mYesButton.Name = "mYesButton";
            this.mYesButton.Size = new System.Drawing.Size(28, 25);
            this.mYesButton.TabIndex = 3;
            this.mYesButton.UseVisualStyleBackColor = true;
            this.mYesButton.Click += new System.EventHandler(this.mYesButton_Click);
            // 
            // mRelativeToFirstPointRadioButton
            // 
            this.mRelativeToFirstPointRadioButton.AutoSize = true;
            this.mRelativeToFirstPointRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mRelativeToFirstPointRadioButton.Location = new System.Drawing.Point(147, 16);
            this.mRelativeToFirstPointRadioButton.Name = "mRelativeToFirstPointRadioButton";
            this.mRelativeToFirstPointRadioButton.Size = new System.Drawing.Size(71, 17);
            this.mRelativeToFirstPointRadioButton.TabIndex = 5;
            this.mRelativeToFirstPointRadioButton.TabStop = true;
            this.mRelativeToFirstPointRadioButton.Text = "First Point";
            this.mRelativeToFirstPointRadioButton.UseVisualStyleBackColor = true;
            // 
            // mRelativeToPreviousPointRadioButton
            // 
            this.mRelativeToPreviousPointRadioButton.AutoSize = true;
            this.mRelativeToPreviousPointRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mRelativeToPreviousPointRadioButton.Location = new System.Drawing.Point(19, 16);
            this.mRelativeToPreviousPointRadioButton.Name = "mRelativeToPreviousPointRadioButton";
            this.mRelativeToPreviousPointRadioButton.Size = new System.Drawing.Size(93, 17);
            this.mRelativeToPreviousPointRadioButton.TabIndex = 6;
            this.mRelativeToPreviousPointRadioButton.TabStop = true;
            this.mRelativeToPreviousPointRadioButton.Text = "Previous Point";
            this.mRelativeToPreviousPointRadioButton.UseVisualStyleBackColor = true;
            // 
            // mRelativeToGroupBox
            // 
            this.mRelativeToGroupBox.Controls.Add(this.mRelativeToPreviousPointRadioButton);
            this.mRelativeToGroupBox.Controls.Add(this.mRelativeToFirstPointRadioButton);
            this.mRelativeToGroupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mRelativeToGroupBox.Location = new System.Drawing.Point(9, 0);
            this.mRelativeToGroupBox.Name = "mRelativeToGroupBox";
            this.mRelativeToGroupBox.Size = new System.Drawing.Size(269, 42);
            this.mRelativeToGroupBox.TabIndex = 7;
            this.mRelativeToGroupBox.TabStop = false;
            this.mRelativeToGroupBox.Text = "Relative To ...";
            // 
            // GPSDistanceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.mRelativeToGroupBox);
            this.Controls.Add(this.mYesButton);
            this.Name = "GPSDistanceControl";
            this.Size = new System.Drawing.Size(318, 46);
            this.mRelativeToGroupBox.ResumeLayout(false);
            this.mRelativeToGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
