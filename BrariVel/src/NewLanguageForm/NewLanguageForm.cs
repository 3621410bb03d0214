/*
 * Dialog that adds a language. It creates a folder named after the entered text under the common
 * Languages folder, copies the current language's Language.xml into it and sets the language name
 * inside the copy. The owner registers its rebuild handler first through
 * SetCreateDataTableThreadEvent; after a successful copy the dialog returns OK, closes and raises
 * that handler.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CALVERENCommon;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using BrariVel.LanguageEvent;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
namespace BrariVel.NewLanguageForm
{
    /// <summary>
    /// Asks for a language name and adds that language as a copy of the current one, then lets
    /// the owner rebuild its table.
    /// </summary>
    public class NewLanguageForm : Form
    {
        #region Constructors
        public NewLanguageForm()
        {
            InitializeComponent();
        }
        #endregion //Constructors
        #region Form Events
        // caller should call this to set the rebuild event
        public void SetCreateDataTableThreadEvent(CreateDataTableEventHandler createDataTableEvent)
        {
            // Handlers are added with +=, so calling this twice makes each OK click raise the
            // handler twice.
            mCreateDataTableEvent += createDataTableEvent;
        }
        private void mOkButton_Click(object sender, EventArgs e)
        {
            try
            {
                string szLanguage = mLanguageTextBox.Text.Trim();
                string szFolder = ApplicationFileManagement.GetFolderPath(FolderType.CommonFolder) + @"\Languages\";
                // Rejects a blank name and any name whose folder already exists, and leaves the
                // dialog open. For example "  Welsh " is trimmed to "Welsh" and refused if
                // Languages\Welsh is already present.
                if (szLanguage.Length == 0 || Directory.Exists(szFolder + szLanguage))
                {
                    MessageBox.Show("Enter a language name that does not exist yet.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The new language starts as a copy of the current language's file under its own name.
                string szFile = szFolder + szLanguage + @"\Language.xml";
                Directory.CreateDirectory(szFolder + szLanguage);
                File.Copy(szFolder + LanguageData.Instance.CurrentLanguage + @"\Language.xml", szFile);
                LanguageXml lXml = new LanguageXml();
                lXml.Read(szFile);
                lXml.Language = szLanguage;
                lXml.Write(szFile);
                this.DialogResult = DialogResult.OK;
                this.Close();
                // Raised only after Close, and only when a handler is registered. An exception in
                // any earlier step skips both the close and the event and is only logged.
                mCreateDataTableEvent?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("NewLanguageForm.mOkButton_Click", ex);
            }
        }
        #endregion //Form Events
        private void InitializeComponent()
        {
            this.mLanguageLabel = new Label();
            this.mLanguageTextBox = new TextBox();
            this.mOkButton = new Button();
            this.mCancelButton = new Button();
            this.SuspendLayout();
            this.mLanguageLabel.AutoSize = true;
            this.mLanguageLabel.Location = new System.Drawing.Point(12, 15);
            this.mLanguageLabel.Text = "Language";
            this.mLanguageTextBox.Location = new System.Drawing.Point(75, 12);
            this.mLanguageTextBox.Size = new System.Drawing.Size(200, 20);
            this.mLanguageTextBox.TabIndex = 0;
            this.mOkButton.Location = new System.Drawing.Point(119, 45);
            this.mOkButton.Size = new System.Drawing.Size(75, 23);
            this.mOkButton.TabIndex = 1;
            this.mOkButton.Text = "OK";
            this.mOkButton.Click += new EventHandler(this.mOkButton_Click);
            this.mCancelButton.DialogResult = DialogResult.Cancel;
            this.mCancelButton.Location = new System.Drawing.Point(200, 45);
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.AcceptButton = this.mOkButton;
            this.CancelButton = this.mCancelButton;
            this.BackColor = System.Drawing.Color.Honeydew;
            this.ClientSize = new System.Drawing.Size(287, 80);
            this.Controls.Add(this.mLanguageLabel);
            this.Controls.Add(this.mLanguageTextBox);
            this.Controls.Add(this.mOkButton);
            this.Controls.Add(this.mCancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New Language";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #region Private Member Variables
        private Label mLanguageLabel;
        private TextBox mLanguageTextBox;
        private Button mOkButton;
        private Button mCancelButton;
        private event CreateDataTableEventHandler mCreateDataTableEvent;
        #endregion //Private Member Variables
    }
}
