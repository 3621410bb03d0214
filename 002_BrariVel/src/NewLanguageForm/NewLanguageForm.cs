using System;
using System.Data;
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
    /// Asks for a language name and adds it as a new column copied from the current language,
    /// then lets the owner rebuild its table.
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
            mCreateDataTableEvent += createDataTableEvent;
        }
        private void mOkButton_Click(object sender, EventArgs e)
        {
            try
            {
                string szLanguage = mLanguageTextBox.Text.Trim();
                DataTable table = LanguageData.Instance.DataTable;
                if (szLanguage.Length == 0 || table.Columns.Contains(szLanguage))
                {
                    MessageBox.Show("Enter a language name that does not exist yet.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // WriteXML only updates existing files, so the new language gets its folder and
                // an empty file first, in the form LanguageData creates for the current language.
                string szFolder = ApplicationFileManagement.GetFolderPath(FolderType.CommonFolder) + @"\Languages\" + szLanguage;
                Directory.CreateDirectory(szFolder);
                File.WriteAllText(szFolder + @"\Language.xml", string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine +
                    "<Fields>" + Environment.NewLine + "<Language><![CDATA[{0}]]></Language>" + Environment.NewLine + "</Fields>", szLanguage));
                // The new column starts as a copy of the current language (or the first one).
                DataColumn source = table.Columns.Contains(LanguageData.Instance.CurrentLanguage) ? table.Columns[LanguageData.Instance.CurrentLanguage] : table.Columns[1];
                DataColumn column = table.Columns.Add(szLanguage);
                foreach (DataRow row in table.Rows)
                {
                    row[column] = row[source];
                }
                LanguageData.Instance.WriteXML();
                this.DialogResult = DialogResult.OK;
                this.Close();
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
