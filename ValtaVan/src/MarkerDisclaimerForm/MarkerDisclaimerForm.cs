/*
 * Shows a disclaimer dialog about the red Power marker locate mode, offering Accept and Cancel. On
 * Load the title, button texts, tooltips and message are replaced with entries from LanguageData,
 * each with English fallback text. The form then grows to fit the message label. Either button
 * closes the form, and the DialogResult set on each button tells the caller which one was chosen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;

namespace ValtaVan.MarkerDisclaimerForm
{
	public class MarkerDisclaimerForm : Form
	{
		private IContainer components;
		private Panel mButtonPanel;
		private Label mAcceptLabel;
		private Button mAcceptButton;
		private Button mCancelButton;
		private Label mMessageLabel;
		private ToolTip mToolTip;

		public MarkerDisclaimerForm()
		{
			InitializeComponent();
		}

		private void MarkerDisclaimerForm_Load(object sender, EventArgs e)
		{
			try
			{
				// SetLanguages has the EventHandler signature, so it is called directly here with
				// the form as sender.
				SetLanguages(this, new EventArgs());
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MarkerDisclaimerForm.MarkerDisclaimerForm_Load", exception);
			}
		}

		private void SetLanguages(object sender, EventArgs e)
		{
			try
			{
				// Each lookup takes a tag name and the English text to use when the current
				// language has no entry.
				Text = LanguageData.Instance.GetTagFromName("ValtaVan.MarkerDisclaimerForm.Text", "SYVERIO Manager");
				mAcceptButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.MarkerDisclaimerForm.AcceptButton.Text", "Accept");
				mCancelButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.MarkerDisclaimerForm.CancelButton.Text", "Cancel");
				mAcceptLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.MarkerDisclaimerForm.AcceptLabel.Text", "Note: By selecting Accept you agree to these terms of use");
				mMessageLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.MarkerDisclaimerForm.MarkerDisclaimer",
					"Use of the red Power (PWR) marker locate mode is subject to radio licensing restrictions" + Environment.NewLine +
					"for Short Range Devices in the EU and possibly other countries." + Environment.NewLine + Environment.NewLine +
					"It is the responsibility of the user to ensure that the red Power (PWR) marker locate mode " + Environment.NewLine +
					"is only enabled in countries where radio licensing restrictions do not apply at the " + Environment.NewLine +
					"operating frequency of 169 kHz. " + Environment.NewLine + Environment.NewLine +
					"Press Accept to Proceed or Cancel");
				String szToolTip = LanguageData.Instance.GetTagFromName("ValtaVan.MarkerDisclaimerForm.AcceptButton.ToolTipText", "Accept Terms of Disclaimer");
				mToolTip.SetToolTip(mAcceptButton, szToolTip);
				String szToolTip1 = LanguageData.Instance.GetTagFromName("ValtaVan.MarkerDisclaimerForm.CancelButton.ToolTipText", "Cancel Operation");
				mToolTip.SetToolTip(mCancelButton, szToolTip1);
				
				// The message label auto-sizes to its translated text, so the form widens by a
				// 50-pixel margin and grows taller by 100 pixels for the button panel, but never
				// shrinks. For example, a label 520×90 on a 545×130 form gives 570×190.
				Int32 nWidth = Math.Max(mMessageLabel.Size.Width + 50, this.Size.Width);
				Int32 nHeight = Math.Max(mMessageLabel.Size.Height + 100, this.Size.Height);
				Size = new System.Drawing.Size(nWidth, nHeight);
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MarkerDisclaimerForm.SetLanguages", exception);
			}
		}
        /// <summary>
        /// Accept and Cancel both just close the form. The OK or Cancel DialogResult set on each
        /// button in InitializeComponent is what tells them apart.
        /// </summary>
        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkerDisclaimerForm));
            this.mButtonPanel = new System.Windows.Forms.Panel();
            this.mAcceptLabel = new System.Windows.Forms.Label();
            this.mAcceptButton = new System.Windows.Forms.Button();
            this.mCancelButton = new System.Windows.Forms.Button();
            this.mMessageLabel = new System.Windows.Forms.Label();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mButtonPanel
            // 
            this.mButtonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mButtonPanel.AutoSize = true;
            this.mButtonPanel.BackColor = System.Drawing.Color.DimGray;
            this.mButtonPanel.Controls.Add(this.mAcceptLabel);
            this.mButtonPanel.Controls.Add(this.mAcceptButton);
            this.mButtonPanel.Controls.Add(this.mCancelButton);
            this.mButtonPanel.Location = new System.Drawing.Point(0, 55);
            this.mButtonPanel.Name = "mButtonPanel";
            this.mButtonPanel.Size = new System.Drawing.Size(539, 48);
            this.mButtonPanel.TabIndex = 2;
            // 
            // mAcceptLabel
            // 
            this.mAcceptLabel.AutoSize = true;
            this.mAcceptLabel.ForeColor = System.Drawing.Color.White;
            this.mAcceptLabel.Location = new System.Drawing.Point(16, 18);
            this.mAcceptLabel.Name = "mAcceptLabel";
            this.mAcceptLabel.Size = new System.Drawing.Size(281, 13);
            this.mAcceptLabel.TabIndex = 2;
            this.mAcceptLabel.Text = "Note: By selecting Accept you agree to these terms of use";
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAcceptButton.AutoSize = true;
            this.mAcceptButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mAcceptButton.Location = new System.Drawing.Point(325, 13);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(100, 23);
            this.mAcceptButton.TabIndex = 1;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.UseVisualStyleBackColor = true;
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.AutoSize = true;
            this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelButton.Location = new System.Drawing.Point(432, 13);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(100, 23);
            this.mCancelButton.TabIndex = 0;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.UseVisualStyleBackColor = true;
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mMessageLabel
            // 
            this.mMessageLabel.AutoSize = true;
            this.mMessageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mMessageLabel.Location = new System.Drawing.Point(25, 15);
            this.mMessageLabel.Name = "mMessageLabel";
            this.mMessageLabel.Size = new System.Drawing.Size(16, 15);
            this.mMessageLabel.TabIndex = 3;
            this.mMessageLabel.Text = "...";
            // 
            // MarkerDisclaimerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(539, 103);
            this.Controls.Add(this.mButtonPanel);
            this.Controls.Add(this.mMessageLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MarkerDisclaimerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SYVERIO Manager";
            this.Load += new System.EventHandler(this.MarkerDisclaimerForm_Load);
            this.mButtonPanel.ResumeLayout(false);
            this.mButtonPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
