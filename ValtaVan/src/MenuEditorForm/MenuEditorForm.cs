/*
 * Manages the named menu settings kept in the shared option data for one RDMDisplay value. It
 * lists them and lets the user create, overwrite, open, rename or delete one. Initialise loads the
 * matching names into the list, and selecting an item stores its name in mszName and enables the
 * item buttons. Each toolbar button records a pending DialogFunction, locks the toolbar and list,
 * and shows the bottom panel either as a name entry box or as a yes/no confirmation. Apply then
 * runs the recorded action against the option file and the shared MenuEditorData configuration,
 * and both Apply and Cancel put the idle layout back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValtaVan.MenuEditorForm
{
    public partial class MenuEditorForm : Form
    {
        /// <summary>
        /// Pending action chosen from the toolbar, which the Apply handler reads to pick the
        /// operation to run; None means no panel is open.
        /// </summary>
        private enum DialogFunction
        {
            None,
            New,
            Save,
            Open,
            Rename,
            Delete
        };

        /// <summary>
        /// Subtracted from the form Height to size the list while the function panel is shown; with
        /// a Height of 330 the list becomes 222 pixels tall.
        /// </summary>
        private const int mHiLVOffset = 108;
        /// <summary>
        /// Subtracted from Height while the panel is hidden, so with a Height of 330 the list is
        /// 274 tall; the 52 pixel gap to mHiLVOffset leaves room for the 48 pixel panel.
        /// </summary>
        private const int mLoLVOffset = 56;

        /// <summary>
        /// Container created in InitializeComponent that owns the tooltip and is disposed in
        /// Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Set by each toolbar handler and set back to None after Apply or Cancel.
        /// </summary>
        private DialogFunction mDialogFunction;
        /// <summary>
        /// Text of the selected list item, kept by the selection handler and used as the target of
        /// Save, Rename and Delete and in the Open message; empty while nothing is selected.
        /// </summary>
        private string mszName;

        /// <summary>
        /// RDMDisplay value given to Initialise; it decides which settings are listed and is stored
        /// with, or matched against, every setting this form writes or looks up.
        /// </summary>
        private string mszRDMDisplay;

        /// <summary>
        /// Fields get their starting values before the controls are built; any exception, including
        /// one from InitializeComponent, is written to the exception log and the constructor
        /// returns normally.
        /// </summary>
        public MenuEditorForm()
        {
            try
            {
                // Starts false, so Open in Apply only closes the form until SetOpenSettingEvent is
                // called.
                mbCallback = false;
                mszName = String.Empty;
                mszRDMDisplay = String.Empty;
                InitializeComponent();
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuEditorForm.MenuEditorForm", exception);
            }
        }

        /// <summary>
        /// Puts the form in its idle state: no pending action, item buttons disabled until an item
        /// is selected, panel hidden with the list at its tall size, then translated texts applied.
        /// </summary>
        private void MenuEditorForm_Load(object sender, EventArgs e)
        {
            try
            {
                mDialogFunction = DialogFunction.None;

                mOpenToolStripButton.Enabled = false;
                mSaveToolStripButton.Enabled = false;
                mRenameToolStripButton.Enabled = false;
                mDeleteToolStripButton.Enabled = false;
                mFunctionPanel.Enabled = false;
                mFunctionPanel.Visible = false;

                mSettingListView.Height = Height - mLoLVOffset;

                SetLanguages(this, new EventArgs());
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuEditorForm.MenuEditorForm_Load", exception);
            }
        }

        /// <summary>
        /// The owner calls this after construction to fill the list. It rereads the option file and
        /// adds, in stored order, the name of each menu entry whose RDMDisplay equals the given
        /// value. String.Compare is case-sensitive here, so "A" and "a" count as different
        /// displays.
        /// </summary>
        public void Initialise(string szRDMDisplay)
        {
            try
            {
                CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadOptionFile();
                mszRDMDisplay = szRDMDisplay;
                foreach (var menuConfigurationValue in CALVERENCommon.CALVERENData.CALVERENData.Instance.OptionData.MenuData)
                {
                    if (String.Compare(menuConfigurationValue.RDMDisplay, mszRDMDisplay) == 0)
                    {
                        mSettingListView.Items.Add(new ListViewItem(menuConfigurationValue.Name));
                    }
                }
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuEditorForm.Initialise", exception);
            }
        }

        /// <summary>
        /// Replaces each visible text and tooltip with the text the language data returns for a key
        /// under ValtaVan.MenuEditorForm, each paired with the English text the designer uses.
        /// Apply and Cancel get their tooltips through mToolTip because plain buttons have no
        /// ToolTipText property.
        /// </summary>
        private void SetLanguages(object sender, EventArgs e)
        {
            try
            {
                Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.Text", "Setting Manager");

                mNewToolStripButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.NewToolStripButton.Text", "New");
                mNewToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.NewToolStripButton.ToolTipText", "Create New Setting");
                mOpenToolStripButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.OpenToolStripButton.Text", "Open");
                mOpenToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.OpenToolStripButton.ToolTipText", "Open Setting");
                mSaveToolStripButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.SaveToolStripButton.Text", "Save");
                mSaveToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.SaveToolStripButton.ToolTipText", "Save Setting");
                mRenameToolStripButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.RenameToolStripButton.Text", "Rename");
                mRenameToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.RenameToolStripButton.ToolTipText", "Rename Setting");
                mDeleteToolStripButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.DeleteToolStripButton.Text", "Delete");
                mDeleteToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.DeleteToolStripButton.ToolTipText", "Delete Setting");
                mExitToolStripButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.ExitToolStripButton.Text", "Exit");
                mExitToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.ExitToolStripButton.ToolTipText", "Close Window");

                mFunctionLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.FunctionLabel.Text", "Function");
                mFunctionApplyButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.FunctionApplyButton.Text", "Apply");
                mFunctionCancelButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.FunctionCancelButton.Text", "Cancel");

                mNameColumnHeader.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.NameColumnHeader.Text", "Name");

                String tag = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.FunctionApplyButton.ToolTipText", "Apply");
                mToolTip.SetToolTip(mFunctionApplyButton, tag);

                tag = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.FunctionCancelButton.ToolTipText", "Cancel");
                mToolTip.SetToolTip(mFunctionCancelButton, tag);
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuEditorForm.SetLanguages", exception);
            }
        }

        /// <summary>
        /// Shows the panel as a name box for saving under a new name. Clearing the selection runs
        /// the selection handler, which empties mszName and disables the item buttons.
        /// </summary>
        private void mNewToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                mDialogFunction = DialogFunction.New;

                mToolStrip.Enabled = false;
                mSettingListView.Enabled = false;
                mSettingListView.SelectedItems.Clear();
                mFunctionLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.FunctionLabel.SaveAs", "Save As");
                mFunctionPanel.Enabled = true;
                mFunctionPanel.Visible = true;
                // Apply stays off and the box is emptied, so Apply turns on only once the text
                // change handler accepts a typed name.
                mFunctionApplyButton.Enabled = false;
                mFunctionRichTextBox.Text = String.Empty;
                mFunctionRichTextBox.Focus();

                mSettingListView.Height = Height - mHiLVOffset;
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuEditorForm.mNewToolStripButton_Click", exception);
            }
        }

        /// <summary>
        /// Confirmation only: the text box is hidden and the label asks about the selected name,
        /// for example Open "Alpha" ?. The toolbar button is enabled only while an item is
        /// selected, and the read of SelectedItems[0] relies on that.
        /// </summary>
        private void mOpenToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                mDialogFunction = DialogFunction.Open;

                mToolStrip.Enabled = false;
                mSettingListView.Enabled = false;
                mFunctionRichTextBox.Visible = false;
                mFunctionLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.FunctionLabel.OpenSetting", "Open ") + " \"" + mSettingListView.SelectedItems[0].Text + "\" ?";
                mFunctionPanel.Enabled = true;
                mFunctionPanel.Visible = true;

                mSettingListView.Height = Height - mHiLVOffset;
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuEditorForm.mOpenToolStripButton_Click", exception);
            }
        }

        /// <summary>
        /// Same confirmation layout as Open, worded as overwriting the selected setting with the
        /// current configuration.
        /// </summary>
        private void mSaveToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                mDialogFunction = DialogFunction.Save;

                mToolStrip.Enabled = false;
                mSettingListView.Enabled = false;
                mFunctionRichTextBox.Visible = false;
                mFunctionLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.FunctionLabel.SaveSetting", "Save (Overwrite) ") + " \"" + mSettingListView.SelectedItems[0].Text + "\" ?";
                mFunctionPanel.Enabled = true;
                mFunctionPanel.Visible = true;

                mSettingListView.Height = Height - mHiLVOffset;
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuEditorForm.mSaveToolStripButton_Click", exception);
            }
        }

        /// <summary>
        /// Fills the box with the selected name and puts the caret after it. That name already
        /// exists, so the text change handler keeps Apply disabled until the text is edited into a
        /// name not yet in the option data.
        /// </summary>
        private void mRenameToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                mDialogFunction = DialogFunction.Rename;

                mToolStrip.Enabled = false;
                mSettingListView.Enabled = false;
                mFunctionLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.FunctionLabel.RenameAs", "Rename As");
                mFunctionPanel.Enabled = true;
                mFunctionPanel.Visible = true;
                mFunctionApplyButton.Enabled = false;
                mFunctionRichTextBox.Text = mSettingListView.SelectedItems[0].Text;
                mFunctionRichTextBox.SelectionStart = mFunctionRichTextBox.TextLength;
                mFunctionRichTextBox.Focus();

                mSettingListView.Height = Height - mHiLVOffset;
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuEditorForm.mRenameToolStripButton_Click", exception);
            }
        }

        /// <summary>
        /// Same confirmation layout as Open, asking before the selected setting is removed.
        /// </summary>
        private void mDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                mDialogFunction = DialogFunction.Delete;

                mToolStrip.Enabled = false;
                mSettingListView.Enabled = false;
                mFunctionRichTextBox.Visible = false;
                mFunctionLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.FunctionLabel.DeleteSetting", "Delete") + " \"" + mSettingListView.SelectedItems[0].Text + "\" ?";
                mFunctionPanel.Enabled = true;
                mFunctionPanel.Visible = true;

                mSettingListView.Height = Height - mHiLVOffset;
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuEditorForm.mDeleteToolStripButton_Click", exception);
            }
        }

        /// <summary>
        /// Closes the form and leaves any pending action unapplied.
        /// </summary>
        private void mExitToolStripButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps mszName and the four item buttons in step with the selection. MultiSelect is off,
        /// so at most one item is selected, and its text becomes the target of later actions. With
        /// no selection, or on an exception, the name is cleared and the buttons disabled.
        /// </summary>
        private void mSettingListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (mSettingListView.SelectedItems.Count > 0)
                {
                    var lvi = mSettingListView.SelectedItems[0];
                    mszName = lvi.Text;
                    mOpenToolStripButton.Enabled = true;
                    mSaveToolStripButton.Enabled = true;
                    mRenameToolStripButton.Enabled = true;
                    mDeleteToolStripButton.Enabled = true;
                }
                else
                {
                    mszName = String.Empty;
                    mOpenToolStripButton.Enabled = false;
                    mSaveToolStripButton.Enabled = false;
                    mRenameToolStripButton.Enabled = false;
                    mDeleteToolStripButton.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuEditorForm.mSettingListView_SelectedIndexChanged", exception);
                mszName = String.Empty;
                mOpenToolStripButton.Enabled = false;
                mSaveToolStripButton.Enabled = false;
                mRenameToolStripButton.Enabled = false;
                mDeleteToolStripButton.Enabled = false;
            }
        }

        /// <summary>
        /// A double click goes through the Open confirmation instead of opening straight away.
        /// </summary>
        private void mSettingListView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                mOpenToolStripButton_Click(sender, e);
            }
            catch(Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuEditorForm.mSettingListView_DoubleClick", exception);
            }
        }

        #region Implementation of the callback

        /// <summary>
        /// Raised by Apply in Open mode with the chosen setting; mbCallback records whether a
        /// handler was added through SetOpenSettingEvent.
        /// </summary>
        private event Event.OpenSettingEventHandler mOpenSettingEvent;
        private bool mbCallback;

        /// <summary>
        /// Adds a handler instead of replacing one, so after repeated calls every added handler is
        /// invoked.
        /// </summary>
        public void SetOpenSettingEvent(Event.OpenSettingEventHandler openSettingEvent)
        {
            try
            {
                mbCallback = true;
                mOpenSettingEvent += openSettingEvent;
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuEditorForm.SetOpenSettingEvent", exception);
            }
        }

        #endregion

        /// <summary>
        /// Apply turns on only when the box holds text and OptionData.NameExists reports it unused,
        /// so an empty or existing name cannot be applied. Runs on every change, including the text
        /// assignments made by the New and Rename handlers.
        /// </summary>
        private void mFunctionRichTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (mFunctionRichTextBox.Text.Length > 0)
                {
                    if (CALVERENCommon.CALVERENData.CALVERENData.Instance.OptionData.NameExists(mFunctionRichTextBox.Text))
                    {
                        mFunctionApplyButton.Enabled = false;
                    }
                    else
                    {
                        mFunctionApplyButton.Enabled = true;
                    }
                }
                else
                {
                    mFunctionApplyButton.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuEditorForm.mFunctionRichTextBox_TextChanged", exception);
            }
        }

        /// <summary>
        /// Runs the action recorded in mDialogFunction, then restores the idle layout. The
        /// translated pieces are joined with spaces into the message log line, for example Setting
        /// Alpha Created.
        /// </summary>
        private void mFunctionApplyButton_Click(object sender, EventArgs e)
        {
            try
            {
                string szSetting = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.Setting", "Setting");
                string szCreated = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.Created", "Created");
                string szOverwritten = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.Overwritten", "Overwritten");
                string szOpened = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.Opened", "Opened");
                string szDeleted = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.Deleted", "Deleted");
                string szRenamed = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MenuEditorForm.Renamed", "Renamed As");

                switch (mDialogFunction)
                {
                    // Rereads the option file so the new entry is added to what is on disk. It
                    // then fills the shared MenuEditorData configuration with the typed name, this
                    // form's RDMDisplay and the current custom frequencies, appends it, writes the
                    // file and adds the name to the list.
                    case DialogFunction.New:
                        {
                            CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadOptionFile();
                            CALVERENData.MenuEditorData.Instance.MenuConfigurationValue.Name = mFunctionRichTextBox.Text;
                            CALVERENData.MenuEditorData.Instance.MenuConfigurationValue.RDMDisplay = mszRDMDisplay;
                            AddCustomFrequenciesToOptionData();
                            CALVERENCommon.CALVERENData.CALVERENData.Instance.OptionData.AddMenuData(CALVERENData.MenuEditorData.Instance.MenuConfigurationValue);
                            CALVERENCommon.CALVERENData.CALVERENData.Instance.OptionData.Write();

                            String deviceNotificationMessage = szSetting + " " + mFunctionRichTextBox.Text + " " + szCreated;
                            SystemMessageData.SytemMessageData.Instance.Text(deviceNotificationMessage, SystemMessageData.SytemMessageData.Message.Information);
                            SystemMessageData.SytemMessageData.Instance.Divider(SystemMessageData.SytemMessageData.Message.Information);

                            var lvi = new ListViewItem(CALVERENData.MenuEditorData.Instance.MenuConfigurationValue.Name);
                            mSettingListView.Items.Add(lvi);

                        }
                        break;
                    // The overwrite is a delete followed by an add under the same name and
                    // RDMDisplay, so the stored entry is replaced by the current shared
                    // configuration.
                    case DialogFunction.Save:
                        {
                            CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadOptionFile();
                            CALVERENCommon.CALVERENData.CALVERENData.Instance.OptionData.DeleteSetting(mszName, mszRDMDisplay);
                            CALVERENData.MenuEditorData.Instance.MenuConfigurationValue.Name = mszName;
                            CALVERENData.MenuEditorData.Instance.MenuConfigurationValue.RDMDisplay = mszRDMDisplay;
                            AddCustomFrequenciesToOptionData();
                            CALVERENCommon.CALVERENData.CALVERENData.Instance.OptionData.AddMenuData(CALVERENData.MenuEditorData.Instance.MenuConfigurationValue);
                            CALVERENCommon.CALVERENData.CALVERENData.Instance.OptionData.Write();

                            String deviceNotificationMessage = szSetting + " " + mszName + " " + szOverwritten;
                            SystemMessageData.SytemMessageData.Instance.Text(deviceNotificationMessage, SystemMessageData.SytemMessageData.Message.Information);
                            SystemMessageData.SytemMessageData.Instance.Divider(SystemMessageData.SytemMessageData.Message.Information);

                            // Close comes before the reset steps after the switch, which still run
                            // on the closing form.
                            Close();
                        }
                        break;
                    // Finds the entry matching both the selected name and this form's RDMDisplay
                    // and passes it to the added handlers. The form closes whether or not a
                    // handler was added.
                    case DialogFunction.Open:
                        if (mbCallback)
                        {
                            var lvi = mSettingListView.SelectedItems[0];
                            var settingEventArgs = new Event.SettingEventArgs(CALVERENCommon.CALVERENData.CALVERENData.Instance.OptionData.MenuData.Find(v => v.Name == lvi.Text && v.RDMDisplay == mszRDMDisplay));
                            mOpenSettingEvent(this, settingEventArgs);

                            String deviceNotificationMessage = szSetting + " " + mszName + " " + szOpened;
                            SystemMessageData.SytemMessageData.Instance.Text(deviceNotificationMessage, SystemMessageData.SytemMessageData.Message.Information);
                            SystemMessageData.SytemMessageData.Instance.Divider(SystemMessageData.SytemMessageData.Message.Information);
                        }
                        Close();
                        break;
                    // Renames the entry in the file, then updates the list item text and mszName
                    // so later actions target the new name.
                    case DialogFunction.Rename:
                        {
                            String newName = mFunctionRichTextBox.Text;
                            CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadOptionFile();
                            CALVERENCommon.CALVERENData.CALVERENData.Instance.OptionData.RenameSetting(mszName, mszRDMDisplay, newName);
                            CALVERENCommon.CALVERENData.CALVERENData.Instance.OptionData.Write();

                            String deviceNotificationMessage = szSetting + " " + mszName + " " + szRenamed + " " + newName;
                            SystemMessageData.SytemMessageData.Instance.Text(deviceNotificationMessage, SystemMessageData.SytemMessageData.Message.Information);
                            SystemMessageData.SytemMessageData.Instance.Divider(SystemMessageData.SytemMessageData.Message.Information);

                            mSettingListView.SelectedItems[0].Text = newName;
                            mszName = newName;
                        }
                        break;
                    // Removes the entry with mszName and this RDMDisplay from the file, then the
                    // selected item from the list.
                    case DialogFunction.Delete:
                        {
                            CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadOptionFile();
                            CALVERENCommon.CALVERENData.CALVERENData.Instance.OptionData.DeleteSetting(mszName, mszRDMDisplay);
                            CALVERENCommon.CALVERENData.CALVERENData.Instance.OptionData.Write();

                            String deviceNotificationMessage = szSetting + " " + mszName + " " + szDeleted;
                            SystemMessageData.SytemMessageData.Instance.Text(deviceNotificationMessage, SystemMessageData.SytemMessageData.Message.Information);
                            SystemMessageData.SytemMessageData.Instance.Divider(SystemMessageData.SytemMessageData.Message.Information);

                            mSettingListView.Items.Remove(mSettingListView.SelectedItems[0]);
                        }
                        break;
                    case DialogFunction.None:
                        break;
                    default:
                        break;
                }

                // Same idle layout as Cancel. The text box is shown again because Open, Save and
                // Delete hid it. Apply is turned back on because those confirmation modes never
                // turn it on themselves.
                mToolStrip.Enabled = true;
                mSettingListView.Enabled = true;
                mFunctionPanel.Enabled = false;
                mFunctionPanel.Visible = false;
                mSettingListView.Height = Height - mLoLVOffset;
                mFunctionRichTextBox.Visible = true;
                mFunctionApplyButton.Enabled = true;
                mDialogFunction = DialogFunction.None;
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuEditorForm.mFunctionApplyButton_Click", exception);
            }
        }

        /// <summary>
        /// Rebuilds the custom frequency list of the shared configuration from the locator settings
        /// held by the connection manager. Clearing it first keeps repeated saves from piling up
        /// entries.
        /// </summary>
        private void AddCustomFrequenciesToOptionData()
        {
            CALVERENData.MenuEditorData.Instance.MenuConfigurationValue.CustomFrequencies.Clear();
            foreach (var mCustomFrequency in ConnectionManager.ConnectionManager.Instance.LocatorSettingData.CustomFrequencies)
            {
                CALVERENCommon.CALVERENOptionData.CustomFrequency customFrequency = default(CALVERENCommon.CALVERENOptionData.CustomFrequency);
                customFrequency.enabled = mCustomFrequency.enabled;
                customFrequency.sonde_line = mCustomFrequency.sonde_line;
                // When sonde_line is set, the two top bits are ORed into the stored frequency, so
                // 0x00002000 is stored as 0xC0002000; other entries keep their frequency
                // unchanged.
                if(customFrequency.sonde_line)
                {
                    customFrequency.frequency = mCustomFrequency.frequency | 0xC0000000u;
                }
                else
                {
                    customFrequency.frequency = mCustomFrequency.frequency;
                }
                CALVERENData.MenuEditorData.Instance.MenuConfigurationValue.CustomFrequencies.Add(customFrequency);
            }
        }

        /// <summary>
        /// Leaves the option data untouched and restores the idle layout the same way the end of
        /// the Apply handler does. It shows the text box again and turns Apply back on for the next
        /// confirmation.
        /// </summary>
        private void mFunctionCancelButton_Click(object sender, EventArgs e)
        {
            try
            {
                mToolStrip.Enabled = true;
                mSettingListView.Enabled = true;
                mFunctionPanel.Enabled = false;
                mFunctionPanel.Visible = false;
                mFunctionRichTextBox.Visible = true;
                mFunctionApplyButton.Enabled = true;

                mSettingListView.Height = Height - mLoLVOffset;

                mDialogFunction = DialogFunction.None;
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuEditorForm.mFunctionCancelButton_Click", exception);
            }
        }
    }
}
