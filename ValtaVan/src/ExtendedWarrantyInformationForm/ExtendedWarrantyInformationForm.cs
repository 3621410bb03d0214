/*
 * Shows a small dialog with extended-warranty text and a link that opens the warranty statement
 * document for the current language. On Load, SetLanguages replaces the designer text with strings
 * from LanguageData, each with an English fallback. It then widens or heightens the form to fit
 * the auto-sized message label. The link handler starts a process on the file path chosen for the
 * current language; if that fails, the error is logged and reported through SytemMessageData
 * instead of being thrown. The OK button closes the form; it is also the AcceptButton, and its
 * DialogResult is Cancel.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using CALVERENCommon;
using CALVERENCommon.LanguageData;
using CALVERENCommon.ExceptionLog;
using ValtaVan.SystemMessageData;

namespace ValtaVan.ExtendedWarrantyInformationForm
{
    /// <summary>
    /// Displays information about extended warranty and links to Bellelor warranty statement.
    /// </summary>
    public class ExtendedWarrantyInformationForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Disposed in Dispose when non-null; InitializeComponent below does not create it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region designer variables

        /// <summary>
        /// AutoSize label, so after its text is set its Size reflects the text and drives the
        /// form-size calculation.
        /// </summary>
        private System.Windows.Forms.Label mMessageLabel;
        private System.Windows.Forms.Button mOkButton;
        private System.Windows.Forms.Panel mButtonPanel;
        private System.Windows.Forms.LinkLabel mBellelorWarrantyStatementLinkLabel;

        #endregion

        #region system methods

        public ExtendedWarrantyInformationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load fires after InitializeComponent, so the localized text replaces the designer
        /// defaults.
        /// </summary>
        private void ExtendedWarrantyInformationForm_Load(object sender, System.EventArgs e)
        {
            try
            {
                // set language file
                SetLanguages(this, new EventArgs());

            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("ExtendedWarrantyInformationForm.ExtendedWarrantyInformationForm_Load", exception);
            }
        }

        /// <summary>
        /// Called directly from the Load handler with this form as sender.
        /// </summary>
        private void SetLanguages(object sender, EventArgs e)
        {
            try
            {
                // set window title
                this.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ExtendedWarrantyInformationForm.Text", "RD Manager");

                // set ok button
                mOkButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ExtendedWarrantyInformationForm.OkButton.Text", "OK");

                // set warranty statement label
                mBellelorWarrantyStatementLinkLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ExtendedWarrantyInformationForm.BellelorWarrantyStatementLinkLabel.Text", "Bellelor Warranty Statement");

                // set messages
                mMessageLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ExtendedWarrantyInformationForm.Information", "Customers can extend the standard 1 year warranty on their unit" + System.Environment.NewLine + 
                                                                                                                                    "to 3 years by registering within 3 months of Purchase." + System.Environment.NewLine + System.Environment.NewLine +
                                                                                                                                    "Please note registration is free");

                // work out size of form
                int width = Math.Max(mMessageLabel.Size.Width + 50, this.Size.Width);
                // The label is given margins of 50 horizontally and 100 vertically, and Math.Max
                // stops the form from shrinking. For example, a 420 by 90 label on a 440 by 160
                // form gives 470 by 190.
                int height = Math.Max(mMessageLabel.Size.Height + 100, this.Size.Height);

                this.Size = new System.Drawing.Size(width, height);
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("ExtendedWarrantyInformationForm.SetLanguages", exception);
            }
        }

        private void mBellelorWarrantyStatementLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            CALVERENCommon.Properties.Settings settings = CALVERENCommon.Properties.Settings.Default;

            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                // The path depends on LanguageData.Instance.CurrentLanguage, and the process is
                // started on that file path.
                process.StartInfo = new System.Diagnostics.ProcessStartInfo(ApplicationFileManagement.GetWarrantyPdfFilePath(LanguageData.Instance.CurrentLanguage));
                process.Start();
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("ExtendedWarrantyInformationForm.mBellelorWarrantyStatementLinkLabel_LinkClicked", exception);

                // The error text is also localized, with an English fallback.
                string text = LanguageData.Instance.GetTagFromName("ValtaVan.ExtendedWarrantyInformationForm.ErrorReadingWarrantyStatement", "Error Reading Warranty Statement");

                // display error message
                SytemMessageData.Instance.Text(text, SytemMessageData.Message.Error);
                SytemMessageData.Instance.Divider(SytemMessageData.Message.Error); // divider used when debugging doesn't stop at last message.
            }
        }

        /// <summary>
        /// Closing here ends the dialog whether it was shown modally or not.
        /// </summary>
        private void mOkButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // True when called through Dispose() rather than from a finalizer, so managed
            // components may be released.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region designer generated code

        /// <summary>
        /// This method is required for Windows Form Designer support.
        /// Do not change the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mMessageLabel = new System.Windows.Forms.Label();
            this.mOkButton = new System.Windows.Forms.Button();
            this.mButtonPanel = new System.Windows.Forms.Panel();
            this.mBellelorWarrantyStatementLinkLabel = new System.Windows.Forms.LinkLabel();
            this.mButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mMessageLabel
            // 
            this.mMessageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mMessageLabel.AutoSize = true;
            this.mMessageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mMessageLabel.Location = new System.Drawing.Point(12, 9);
            this.mMessageLabel.Name = "mMessageLabel";
            this.mMessageLabel.Size = new System.Drawing.Size(16, 15);
            this.mMessageLabel.TabIndex = 4;
            this.mMessageLabel.Text = "...";
            // 
            // mOkButton
            // 
            this.mOkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mOkButton.AutoSize = true;
            this.mOkButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mOkButton.Location = new System.Drawing.Point(306, 12);
            this.mOkButton.Name = "mOkButton";
            this.mOkButton.Size = new System.Drawing.Size(105, 23);
            this.mOkButton.TabIndex = 2;
            this.mOkButton.Text = "OK";
            this.mOkButton.UseVisualStyleBackColor = true;
            this.mOkButton.Click += new System.EventHandler(this.mOkButton_Click);
            // 
            // mButtonPanel
            // 
            this.mButtonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mButtonPanel.AutoSize = true;
            this.mButtonPanel.BackColor = System.Drawing.Color.DimGray;
            this.mButtonPanel.Controls.Add(this.mBellelorWarrantyStatementLinkLabel);
            this.mButtonPanel.Controls.Add(this.mOkButton);
            this.mButtonPanel.Location = new System.Drawing.Point(2, 77);
            this.mButtonPanel.Name = "mButtonPanel";
            this.mButtonPanel.Size = new System.Drawing.Size(421, 45);
            this.mButtonPanel.TabIndex = 5;
            // 
            // mBellelorWarrantyStatementLinkLabel
            // 
            this.mBellelorWarrantyStatementLinkLabel.AutoSize = true;
            this.mBellelorWarrantyStatementLinkLabel.DisabledLinkColor = System.Drawing.Color.White;
            this.mBellelorWarrantyStatementLinkLabel.LinkColor = System.Drawing.Color.White;
            this.mBellelorWarrantyStatementLinkLabel.Location = new System.Drawing.Point(13, 17);
            this.mBellelorWarrantyStatementLinkLabel.Name = "mBellelorWarrantyStatementLinkLabel";
            this.mBellelorWarrantyStatementLinkLabel.Size = new System.Drawing.Size(176, 13);
            this.mBellelorWarrantyStatementLinkLabel.TabIndex = 3;
            this.mBellelorWarrantyStatementLinkLabel.TabStop = true;
            this.mBellelorWarrantyStatementLinkLabel.Text = "Bellelor Warranty Statement";
            this.mBellelorWarrantyStatementLinkLabel.VisitedLinkColor = System.Drawing.Color.White;
            this.mBellelorWarrantyStatementLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mBellelorWarrantyStatementLinkLabel_LinkClicked);
            // 
            // ExtendedWarrantyInformationForm
            // 
            this.AcceptButton = this.mOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(425, 124);
            this.Controls.Add(this.mButtonPanel);
            this.Controls.Add(this.mMessageLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExtendedWarrantyInformationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About Extended Warranty";
            this.Load += new System.EventHandler(this.ExtendedWarrantyInformationForm_Load);
            this.mButtonPanel.ResumeLayout(false);
            this.mButtonPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
