/*
 * A fixed-size dialog, built in code with localised captions, that takes a serial number and a
 * purchase date. The owner can prefill the serial number through ConnectedUnit, lock it with
 * EnableConnectedUnitTextBox, and supply the handler with SetRegisterEvent. Register then closes
 * the dialog and passes the trimmed serial number and the two dates to that handler.
 */
using System;
using System.Windows.Forms;
using CALVERENCommon.CommonData;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using ValtaVan.Event;

namespace ValtaVan.RegistrationForm
{
    /// <summary>
    /// Takes a unit's serial number and purchase date for an extended warranty registration and raises
    /// the register event with them and today's date (both dates as YYYYMMDD, as the delete passes them).
    /// </summary>
    public class RegistrationForm : Form
    {
        private TextBox mSerialNumberTextBox = new TextBox();
        private DateTimePicker mPurchaseDateTimePicker = new DateTimePicker();
        private Button mRegisterButton = new Button();
        private Button mCancelButton = new Button();
        private event RegisterEventHandler mRegisterEvent;

        public RegistrationForm()
        {
            Text = LanguageData.Instance.GetTagFromName("ValtaVan.RegistrationForm.Text", "Extended Warranty Registration");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(330, 110);
            Label serialLabel = new Label { Text = LanguageData.Instance.GetTagFromName("ValtaVan.RegistrationForm.SerialNumberLabel.Text", "Serial Number"), AutoSize = true, Left = 12, Top = 15 };
            Label purchaseLabel = new Label { Text = LanguageData.Instance.GetTagFromName("ValtaVan.RegistrationForm.PurchaseDateLabel.Text", "Purchase Date"), AutoSize = true, Left = 12, Top = 45 };
            mSerialNumberTextBox.SetBounds(120, 12, 198, 20);
            mPurchaseDateTimePicker.SetBounds(120, 42, 198, 20);
            mPurchaseDateTimePicker.Format = DateTimePickerFormat.Short;
            // Purchase dates after today cannot be picked. MaxDate is fixed when the form is
            // built, so a form kept open past midnight still caps at the day it was made.
            mPurchaseDateTimePicker.MaxDate = DateTime.Today;
            mRegisterButton.SetBounds(162, 76, 75, 23);
            mRegisterButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.RegistrationForm.RegisterButton.Text", "Register");
            mRegisterButton.Click += mRegisterButton_Click;
            mCancelButton.SetBounds(243, 76, 75, 23);
            mCancelButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.RegistrationForm.CancelButton.Text", "Cancel");
            mCancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { serialLabel, purchaseLabel, mSerialNumberTextBox, mPurchaseDateTimePicker, mRegisterButton, mCancelButton });
            AcceptButton = mRegisterButton;
            CancelButton = mCancelButton;
        }

        public string ConnectedUnit
        {
            // This returns the raw text; only the register event receives it trimmed.
            get { return mSerialNumberTextBox.Text; }
            set { mSerialNumberTextBox.Text = value; }
        }

        public void EnableConnectedUnitTextBox(bool bEnable)
        {
            mSerialNumberTextBox.Enabled = bEnable;
        }

        /// <summary>
        /// This replaces any earlier handler. With none set, Register only closes the dialog.
        /// </summary>
        public void SetRegisterEvent(RegisterEventHandler registerEvent)
        {
            mRegisterEvent = registerEvent;
        }

        private void mRegisterButton_Click(object sender, EventArgs e)
        {
            try
            {
                // DialogResult is set before the handler runs, so the dialog closes even when the
                // handler throws; the exception is then only logged.
                DialogResult = DialogResult.OK;
                // The arguments are, in order, the serial number, today's date and the purchase
                // date. The picker's time part is dropped so that only the date is formatted.
                mRegisterEvent?.Invoke(this, new RegisterEventArgs(mSerialNumberTextBox.Text.Trim(),
                    new Date(DateTime.Today).ConvertDateToString(DateFormat.YYYYMMDD),
                    new Date(mPurchaseDateTimePicker.Value.Date).ConvertDateToString(DateFormat.YYYYMMDD)));
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("RegistrationForm.mRegisterButton_Click", ex);
            }
        }
    }
}
