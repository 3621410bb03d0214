/*
 * Dialog for editing one text value in a multiline box. It remembers the value it was given so
 * Restore can put it back, and OK or Cancel close it with the matching dialog result.
 */
using System;
using System.Windows.Forms;
namespace BrariVel.CellEditorForm
{
    public partial class CellEditorForm : Form
    {
        #region Constructors
        public CellEditorForm()
        {
            InitializeComponent();
            mszOriginalText = string.Empty;
        }
        #endregion //Constructors
        #region Form Events
        private void mRestoreButton_Click(object sender, EventArgs e)
        {
            // Reverts to the text last assigned through CellText, or to an empty string if
            // CellText was never set.
            this.mTextBox.Text = mszOriginalText;
        }
        #endregion //Form Events
        #region Methods for getting surface text
        public string CellText
        {
            get { return mTextBox.Text; }
            set 
            { 
                this.mTextBox.Text = value;
                mszOriginalText = mTextBox.Text;
            }
        }
        #endregion //Methods for getting surface text
        #region Private Member Variables
        private string mszOriginalText;
        #endregion //Private Member Variables
    }
}
