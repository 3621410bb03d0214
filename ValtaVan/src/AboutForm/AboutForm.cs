/*
 * Shows an About dialog whose list holds one row per installed component, then the selected
 * locator's configuration version as the last row. The constructor stores the product. On Load,
 * CreateVersionList fills the rows first and SetLanguages then replaces the designer texts with
 * localized ones. The link opens a language-specific licence PDF, column resizing is blocked, and
 * Ctrl+F2 or Ctrl+F3 act on the form's Tag. Failures are logged to ExceptionLog and the dialog
 * stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CALVERENCommon;
using CALVERENCommon.CommonData;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.CALVERENData;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.Properties;
using CALVERENCommon.Utilities;
using ValtaVan.SystemMessageData;
using Rentadex.Bellelor.AssemblyManager;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using Version = CALVERENCommon.CommonData.Version;

namespace ValtaVan.AboutForm
{
	/// <summary>
	/// About form.
	/// </summary>
	public partial class AboutForm : Form
	{
        #region Private Fields

        /// <summary>
        /// Product whose configuration CreateVersionList loads for the final locator row; it is set
        /// once, in the constructor.
        /// </summary>
        private readonly LocatorProductClassification selectedProduct;

        #endregion
		
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AboutForm"/> class.
        /// </summary>
        /// <param name="selectedProduct">
        /// The selected Product.
        /// </param>
        public AboutForm(LocatorProductClassification selectedProduct)
		{
            this.selectedProduct = selectedProduct;
            InitializeComponent();
		}

        #endregion
		
        #region Methods

        /// <summary>
        /// Rows are built before texts are localized. An exception from either is only logged, so
        /// the form can still appear with a partial list or the designer's English texts.
        /// </summary>
        private void AboutForm_Load(object sender, EventArgs e)
		{			
			try
			{
                CreateVersionList();
                SetLanguages(this,new EventArgs ());
			}
			catch(Exception exc)
			{
				ExceptionLog.Instance.Write("AboutForm.AboutForm_Load", exc);
			}
		}

        /// <summary>
        /// Each lookup passes an English default, so a missing language tag falls back to that
        /// text. It has an event-handler signature but is called directly from Load with an empty
        /// EventArgs.
        /// </summary>
        private void SetLanguages(object sender, EventArgs e)
        {
            try
            {
                Text = LanguageData.Instance.GetTagFromName("ValtaVan.AboutForm.Text", "About RD Manager");
                mExitButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.AboutForm.ExitButton.Text", "Exit");

                mSoftwareLicenceLinkLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.AboutForm.SoftwareLicenceLinkLabel.Text", "Software Licence Agreement (PDF)");

                mComponentHdr.Text = LanguageData.Instance.GetTagFromName("ValtaVan.AboutForm.ComponentHdr.Text", "Component");
                mVersionHdr.Text = LanguageData.Instance.GetTagFromName("ValtaVan.AboutForm.VersionHdr.Text", "Version");
                mDateHdr.Text = LanguageData.Instance.GetTagFromName("ValtaVan.AboutForm.DateHdr.Text", "Date");
                mDescriptionHdr.Text = LanguageData.Instance.GetTagFromName("ValtaVan.AboutForm.DescriptionHdr.Text", "Description");

                mCopyrightLabel.Text = string.Format("{0} {1} - All rights reserved.{2}{2}" +
                                                     "Northwind Instruments is a subsidiary of Contoso Group.",
                                                     FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).LegalCopyright,
                                                     Assembly.GetEntryAssembly().GetCompanyName(),
                                                     Environment.NewLine);
                // One variable is reused for the three tooltips, all attached through the single
                // ToolTip component.
                var toolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.AboutForm.ComponentListView.ToolTipText", "List of Installed Components");
                mToolTip.SetToolTip(mComponentListView, toolTipText);

                toolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.AboutForm.SoftwareLicenceLinkLabel.ToolTipText", "Open Software License Agreement");
                mToolTip.SetToolTip(mSoftwareLicenceLinkLabel, toolTipText);

                toolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.AboutForm.ExitButton.ToolTipText", "Close Window");
                mToolTip.SetToolTip(mExitButton, toolTipText);
            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("AboutForm.SetLanguages", exc);
            }
        }	

        /// <summary>
        /// Because the designer makes this the CancelButton, pressing Esc also closes the form
        /// through this click.
        /// </summary>
        private void mExitButton_Click(object sender, EventArgs e)
		{
			Close();
		}	

        /// <summary>
        /// Creates version list after reading xml files from specified directory.
        /// </summary>
        private void CreateVersionList()
		{			
			try
			{
				string productFolderPath = ApplicationFileManagement.GetFolderPath(FolderType.ProductFolder);

				string[] fileArray;
				
                try
                {
                    // The search is recursive and matches only files named Version.xml. If it
                    // throws, an error is logged and shown, and the method returns with no rows at
                    // all, including no locator row.
                    fileArray = Directory.GetFiles(productFolderPath, "Version.xml", SearchOption.AllDirectories);
                }
                catch (Exception exc)
                {
                    ExceptionLog.Instance.Write("AboutForm.CreateVersionList", exc);

                    string msg = LanguageData.Instance.GetTagFromName("ValtaVan.AboutForm.ErrorReadingFile", "Error Reading Version Files");
                    SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
                    return;
                }
                // The date format is read once from the registry and applied to every row,
                // including the locator row.
                DateFormat dateFormat = CALVERENRegistry.Instance.GetDateFormat();
                // The entry assembly's own version is always the first row, followed by one row
                // per file in the order Directory.GetFiles returns them. Select is lazy, so each
                // file is parsed as the loop reaches it. If a parse fails, the outer catch keeps
                // the rows already added but skips the rest and the locator row. For example, two
                // files give three rows here plus the locator row, four in total.
                foreach (Version version in new[] { ProductVersionInformation.GetProductVersion(Assembly.GetEntryAssembly(), null) }.Concat(fileArray.Select(Version.Parse)))
				{
					// The item text fills the Component column. The three sub-items must be added
					// in header order: Version, Date, then Description.
					ListViewItem item = new ListViewItem(version.Product);

					ListViewItem.ListViewSubItemCollection subItems = item.SubItems;

					subItems.Add(version.ActualVersion.ToString());

					string versionDateString = version.Date.ConvertDateToString(dateFormat);
					subItems.Add(versionDateString);

					subItems.Add(version.Description);

					mComponentListView.Items.Add(item); 
				}

                //get the locator version
                CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadConfigFile(this.selectedProduct);
                // ReadConfigFile loads the selected product's configuration into the shared
                // CALVERENData instance. Its version is always added as the last row.
                ListViewItem locator = new ListViewItem(CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.Version.Product);
                // Same column order as the component rows, but read from the configuration that
                // ReadConfigFile just loaded into the shared instance.
                locator.SubItems.Add(CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.Version.ActualVersion.ToString());
                string locatorDateString = CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.Version.Date.ConvertDateToString(dateFormat);
                locator.SubItems.Add(locatorDateString);
                locator.SubItems.Add(CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.Version.Description);

                mComponentListView.Items.Add(locator); 
			}
			catch(Exception exc)
			{
				ExceptionLog.Instance.Write("AboutForm.CreateVersionList", exc);
			}			
		}

        /// <summary>
        /// Opens the licence agreement PDF.
        /// </summary>
        private void mSoftwareLicenceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Settings settings = Settings.Default;

            try
            {
                // The PDF chosen depends on the current UI language.
                string pdfPath = ApplicationFileManagement.GetEndUserLicenseAgreementPdfFilePath(LanguageData.Instance.CurrentLanguage);

               Process browserProcess = new System.Diagnostics.Process();
               browserProcess.StartInfo.FileName = pdfPath;
               browserProcess.StartInfo.Arguments = "";
               // Any failure to start the process is logged and reported in the system message
               // area rather than thrown.
               browserProcess.Start();
            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("AboutForm.mSoftwareLicenceLinkLabel_LinkClicked", exc);

                string msg = LanguageData.Instance.GetTagFromName("ValtaVan.AboutForm.ErrorReadingEULA", "Error Reading EULA");
                SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Error);
                SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
            }            
        }

        /// <summary>
        /// This keeps every column at its designer width. The widths 100 + 69 + 97 + 408 = 674 fit
        /// inside the 678-pixel list.
        /// </summary>
        private void mComponentListView_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Cancel the user's resizing attempt.
            e.Cancel = true;
            // Set the column header back to its prior width.
            e.NewWidth = mComponentListView.Columns[e.ColumnIndex].Width;
        }

        #endregion

        #region HotKeys

        /// <summary>
        /// Implements the HotKeys.
        /// </summary>
        private void AboutForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set in the designer, so the form sees these keys before the
                // focused control. Keys without Ctrl, and any other Ctrl key, are left unhandled.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.F2)
                    {
                        // The Tag set in the designer is the help topic key. Ctrl+F3 displays the
                        // same key.
                        Utilities.LaunchHelp(Tag.ToString());
                        e.Handled = true;
                    }
                    else if (e.KeyCode == Keys.F3)
                    {
                        MessageBox.Show(Tag.ToString(), "Tag", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        e.Handled = true;
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("AboutForm.AboutForm_KeyDown", exception);
            }
        }

        #endregion
    }
}
