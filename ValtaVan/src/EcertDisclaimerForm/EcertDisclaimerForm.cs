/*
 * Shows the eCERT disclaimer text above three single-line boxes for the operator's name, job title
 * and employee ID. Accept returns OK and Cancel returns Cancel through the buttons' DialogResult
 * values. Load localizes the text, grows the form to fit the disclaimer, fills the boxes and
 * decides whether Accept starts enabled. Each box's TextChanged handler repeats the same test, so
 * Accept is usable only while all three boxes hold at least one character. The stored details are
 * saved back whichever way the form closes.
 */
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValtaVan.EcertDisclaimerForm
{
    public partial class EcertDisclaimerForm : Form
    {
        /// <summary>
        /// Disclaimer dialog for the calibration check. It loads the operator's name, job title and
        /// employee ID from CALVERENRegistry in Load and writes them back in FormClosing.
        /// </summary>
        public EcertDisclaimerForm()
        {
            InitializeComponent();
        }

        private void EcertDisclaimerForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs before the boxes are filled, so the labels are localized and the form is
                // resized to the disclaimer before the stored details appear.
                SetLanguages(this, new EventArgs());

                string szUsername = String.Empty;
                // Each getter fills its string through ref, and the local starts empty, so a value
                // the getter leaves untouched shows as a blank box.
                CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetOperatorName(ref szUsername);
                // Assigning Text can raise this box's TextChanged handler, which recomputes
                // whether Accept is enabled.
                mUserNameRichTextBox.Text = szUsername;

                string szUserTitle = String.Empty;
                CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetOperatorTitle(ref szUserTitle);
                mUserTitleRichTextBox.Text = szUserTitle;

                string szUserID = String.Empty;
                CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetOperatorID (ref szUserID);
                mUserIdRichTextBox.Text = szUserID;

                // Sets Accept explicitly instead of relying on TextChanged from the assignments
                // above. For example, with name and title stored but an empty ID, Accept starts
                // disabled.
                mAcceptButton.Enabled = mUserNameRichTextBox.Text.Length > 0 && mUserTitleRichTextBox.Text.Length > 0 && mUserIdRichTextBox.Text.Length > 0;
            }
            catch (Exception error)
            {
                ExceptionLog.Instance.Write("EcertDisclaimerForm.EcertDisclaimerForm_Load", error);
            }
        }

        private void SetLanguages(object sender, EventArgs e)
        {
            try
            {
                Text = LanguageData.Instance.GetTagFromName("ValtaVan.EcertDisclaimerForm.Text", "eCERT Disclaimer and User Details");
                mAcceptButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.EcertDisclaimerForm.AcceptButton.Text", "Accept");
                mCancelButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.EcertDisclaimerForm.CancelButton.Text", "Cancel");
                mAcceptLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.EcertDisclaimerForm.AcceptLabel.Text", "Note: By selecting Accept you agree to these terms of use");
                mUserLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.EcertDisclaimerForm.UserLabel.Text", "User");
                mUserTitleLable.Text = LanguageData.Instance.GetTagFromName("ValtaVan.EcertDisclaimerForm.UserTitleLable.Text", "Job Title");
                mUserIdLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.EcertDisclaimerForm.UserIdLabel.Text", "Employee ID");
                // The default text carries its own line breaks. Because the label is AutoSize, its
                // size after this assignment follows the text and drives the resize below.
                mMessageLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.EcertDisclaimerForm.EcertDisclaimer","eCert provides a fast, thorough and convenient test of the key locating circuitry" + Environment.NewLine +
                                                                                                                                               "within a locator, and validates the results against the original factory calibration" + Environment.NewLine +
                                                                                                                                               "using an internet connection to Bellelor. eCert does not perform a complete" + Environment.NewLine +
                                                                                                                                               "functional check, or check the mechanical integrity of the unit under test including" + Environment.NewLine +
                                                                                                                                               "operation of the controls and LCD screen." + Environment.NewLine +
                                                                                                                                               Environment.NewLine +
                                                                                                                                               "Under the eCert program, Bellelor cannot accept responsibility for validating" + Environment.NewLine +
                                                                                                                                               "these aspects of a locator. The operator should ensure that these aspects are" + Environment.NewLine +
                                                                                                                                               "thoroughly checked for damage or issues before use. A Bellelor Approved" + Environment.NewLine +
                                                                                                                                               "service centre should be able to assist in this respect." + Environment.NewLine +
                                                                                                                                               Environment.NewLine +
                                                                                                                                               "Enter Your Details Below and Press Accept to Proceed or Cancel");

                string szTipAccept = LanguageData.Instance.GetTagFromName("ValtaVan.EcertDisclaimerForm.AcceptButton.ToolTipText", "Accept Terms of Disclaimer");
                mToolTip.SetToolTip(mAcceptButton, szTipAccept);

                string szTipCancel = LanguageData.Instance.GetTagFromName("ValtaVan.EcertDisclaimerForm.CancelButton.ToolTipText", "Cancel Operation");
                mToolTip.SetToolTip(mCancelButton, szTipCancel);

                // The form only grows: width is the label width plus a 50-pixel margin or the
                // current width, whichever is larger. For example, a 520-pixel label on a
                // 555-pixel form gives max(570, 555) = 570.
                int width  = Math.Max(mMessageLabel.Size.Width  + 50, Size.Width );
                // The extra 200 pixels leave room below the text for the operator and button
                // panels, which are anchored to the bottom and so move down and stretch as the
                // form grows.
                int height = Math.Max(mMessageLabel.Size.Height + 200, Size.Height);

                Size = new Size(width, height);
            }
            catch (Exception error)
            {
                ExceptionLog.Instance.Write("EcertDisclaimerForm.SetLanguages", error);
            }
        }

        private void mUserNameRichTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any character counts, including spaces, so a box holding only whitespace passes
                // this test.
                mAcceptButton.Enabled = mUserNameRichTextBox.Text.Length > 0 && mUserTitleRichTextBox.Text.Length > 0 && mUserIdRichTextBox.Text.Length > 0;                
            }
            catch (Exception error)
            {
                ExceptionLog.Instance.Write("EcertDisclaimerForm.mUserNameRichTextBox_TextChanged", error);
            }
        }

        private void mUserTitleRichTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same test as the name box. The three handlers must stay identical, or Accept's
                // state would depend on which box changed last.
                mAcceptButton.Enabled = mUserNameRichTextBox.Text.Length > 0 && mUserTitleRichTextBox.Text.Length > 0 && mUserIdRichTextBox.Text.Length > 0;                
            }
            catch (Exception error)
            {
                ExceptionLog.Instance.Write("EcertDisclaimerForm.mUserTitleRichTextBox_TextChanged", error);
            }
        }

        private void mUserIdRichTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same test again; the designer's MaxLength of 60 caps each box, so no upper
                // length is checked here.
                mAcceptButton.Enabled = mUserNameRichTextBox.Text.Length > 0 && mUserTitleRichTextBox.Text.Length > 0 && mUserIdRichTextBox.Text.Length > 0;                
            }
            catch (Exception error)
            {
                ExceptionLog.Instance.Write("EcertDisclaimerForm.mUserIdRichTextBox_TextChanged", error);
            }
        }

        private void EcertDisclaimerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Runs for Accept, Cancel and the window's close box alike, so edits are kept even
                // when the disclaimer is declined, and an empty box is saved as an empty string.
                string szUserName = mUserNameRichTextBox.Text;
                CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.SetOperatorName(szUserName);

                string szUserTitle = mUserTitleRichTextBox.Text;
                CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.SetOperatorTitle(szUserTitle);

                string szUserID = mUserIdRichTextBox.Text;
                CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.SetOperatorID (szUserID) ;
            }
            catch (Exception error)
            {
                ExceptionLog.Instance.Write("EcertDisclaimerForm.EcertDisclaimerForm_FormClosing", error);
            }
        }
  
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // A ShowDialog caller sees Cancel from the button's DialogResult; Close also shuts the
            // form when it was shown without ShowDialog.
            Close();
        }

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            // Reached only while all three boxes are filled, since Accept is disabled otherwise; a
            // ShowDialog caller sees OK.
            Close();
        }
   }
}
