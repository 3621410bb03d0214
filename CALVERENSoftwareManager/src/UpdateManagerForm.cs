/*
 * Lists installer, configuration and firmware products with their local and server versions, and
 * downloads and installs the ones whose server version is newer. CreateProductList collects the
 * local versions and asks the web service for each server version. It stores the result in the
 * downloads field and fills the list view. PerformUpdate later reads that field, keeps only real
 * updates and handles them one at a time on the calling thread: files are fetched with WebClient
 * and then extracted or launched, while a configuration update runs the table readers that rebuild
 * the shared CALVERENData.Instance.ConfigData and write it out. A separate monitoring thread
 * drains progress reports from a concurrent queue and marshals an overall value onto the progress
 * bar, and it is stopped and joined once the downloads end.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using CALVERENCommon;
using CALVERENCommon.CommonData;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.CALVERENConfigData;
using CALVERENCommon.CALVERENData;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.Utilities;
using CALVERENCommon.WebServiceInterface;
using CALVERENSoftwareManager.InstallSoftware;
using Rentadex.Bellelor.ExceptionManagement.Exceptions;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using Rentadex.Bellelor.Processing;
using static CALVERENCommon.ApplicationFileManagement;
using static Rentadex.Bellelor.ExceptionManagement.ExceptionMessageExtracter;
using Version = CALVERENCommon.CommonData.Version;

namespace CALVERENSoftwareManager
{
	/// <summary>
	/// Windows form that holds the product list. The downloads array built by CreateProductList is
	/// the state PerformUpdate works from, and the InstallSoftwareThread started by the Download
	/// button receives this form.
	/// </summary>
	public class UpdateManagerForm : Form
	{
		// Constructor
		internal UpdateManagerForm(string rootDownloadDirectory, GetTranslation getTranslation, Assembly? thisAssembly = null)
		{
			// Called with a key and an English fallback text for every caption, tooltip and
			// message the form shows.
			this.getTranslation = getTranslation;
			// A null assembly falls back to the executing assembly; its product version becomes
			// the local Installer version in CreateProductList.
			this.thisAssembly = thisAssembly ?? Assembly.GetExecutingAssembly();
			// PerformUpdate joins this directory with each file name to decide where a download is
			// saved; it cannot change after construction.
			RootDownloadDirectory = rootDownloadDirectory;
			InitializeComponent();
		}

		// Load
		private void UpdateManagerForm_Load(object sender, EventArgs e)
		{
			// Queries the web service once per product during Load, so the form appears only after
			// every version lookup has returned.
			CreateProductList();

			// Set languages and tooltips
			SetLanguages();
			// Runs after SetLanguages so that column widths are measured on the translated header
			// texts rather than on the designer defaults.
			AutoResizeColumns(productsListView);
		}

		//
		// Member functions
		//
		private void SetLanguages()
		{
			// Every caption and tooltip comes through getTranslation with its English default, so
			// this must run after InitializeComponent has created the controls.
			exitButton.Text = getTranslation("CALVERENSoftwareManager.UpdateManagerForm.ExitButton.Text", "Exit");
			downloadButton.Text = getTranslation("CALVERENSoftwareManager.UpdateManagerForm.InstallButton.Text", "Download");
			mProductHdr.Text = getTranslation("CALVERENSoftwareManager.UpdateManagerForm.ProductHdr.Text", "Product");
			mInstalledVsnHdr.Text = getTranslation("CALVERENSoftwareManager.UpdateManagerForm.InstalledVsnHdr.Text", "Installed");
			mInstalledDateHdr.Text = getTranslation("CALVERENSoftwareManager.UpdateManagerForm.InstalledDateHdr.Text", "Date");
			mAvailableVsnHdr.Text = getTranslation("CALVERENSoftwareManager.UpdateManagerForm.AvailableVsnHdr.Text", "Available");
			mAvailableDateHdr.Text = getTranslation("CALVERENSoftwareManager.UpdateManagerForm.AvailableDateHdr.Text", "Date");
			mDescriptionHdr.Text = getTranslation("CALVERENSoftwareManager.UpdateManagerForm.DescriptionHdr.Text", "Description");
			mInstallerHdr.Text = getTranslation("CALVERENSoftwareManager.UpdateManagerForm.InstallerHdr.Text", "Installer");
			mToolTip.SetToolTip(downloadButton, getTranslation("CALVERENSoftwareManager.UpdateManagerForm.InstallButton.ToolTipText", "Install Software Updates"));
			mToolTip.SetToolTip(exitButton, getTranslation("CALVERENSoftwareManager.UpdateManagerForm.ExitButton.ToolTipText", "Close Window"));
		}

		/// <summary>
		/// Fits every column to its cell content, then widens any column whose header text needs
		/// more room. Example: a header measuring 64 px needs 74 px with the 10 px padding, so a
		/// column sized to 50 px by its content becomes 74 px, while a column already 90 px wide is
		/// left alone.
		/// </summary>
		public static void AutoResizeColumns(ListView lv)
		{
			try
			{
				// ColumnContent sizes each column to its widest cell only, which can clip the
				// header text; the loop below corrects that.
				lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
				ListView.ColumnHeaderCollection columns = lv.Columns;

				for (int iColumnIndex = 0; iColumnIndex < columns.Count; iColumnIndex++)
				{
					// Adds 10 px to the bare text width so the header text is not drawn against
					// the column edge.
					int iColumnHeaderWidth = TextRenderer.MeasureText(columns[iColumnIndex].Text, lv.Font).Width + 10;
					if (iColumnHeaderWidth > columns[iColumnIndex].Width)
					{
						columns[iColumnIndex].Width = iColumnHeaderWidth;
					}
				}
			}
			catch (Exception exception)
			{
				// Failures are only logged; columns keep whatever widths had already been applied.
				ExceptionLog.Instance.Write("UpdateManagerForm.AutoResizeColumns", exception);
			}
		}

		private void mExitButton_Click(object sender, EventArgs e)
		{
			try
			{
				// The null-conditional covers the case where Download was never pressed; IsAlive
				// is true only while the install thread is still running.
				if (mInstallSoftwareThread?.IsAlive == true)
				{
					string title = getTranslation("CALVERENSoftwareManager.MessageBox.Text", "RD Manager");
					string message = getTranslation("CALVERENSoftwareManager.MessageBox.InstallationInProgress", "Installation in Progress");
					string qestion = getTranslation("CALVERENSoftwareManager.MessageBox.CancelOperation", "Cancel Operation?");
					// Asking first lets the user keep an installation running; answering No leaves
					// both the thread and the form untouched.
					if (MessageBox.Show(message + Environment.NewLine + qestion, title, MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						// The install thread is aborted before the form is closed.
						mInstallSoftwareThread.Abort();
						Close();
					}
				}
				else
				{
					Close();
				}
			}
			catch (Exception exception)
			{
				// Any exception, including one raised by Abort, is logged and the form still
				// closes.
				ExceptionLog.Instance.Write("UpdateManagerForm.mExitButton_Click", exception);
				Close();
			}
		}

		/// <summary>
		/// Starts the install on a separate thread, so the click handler returns at once.
		/// </summary>
		private void mInstallButton_Click(object sender, EventArgs e)
		{
			RunInstallSoftwareThread();
		}

		/// <summary>
		/// Returns false when the server lookup fails or when a handled download fails, and stops
		/// at the first failure. It reads the downloads field, so CreateProductList must have run
		/// first. Control updates go through Invoke, which lets this run on a worker thread.
		/// </summary>
		public bool PerformUpdate()
		{
			WebServiceInterface wsInterface = WebServiceInterface.Instance;

			string documentServerUrl = string.Empty;
			string getSystemRecordOutput = string.Empty;
			// The DOCSERVER system record holds the document-server URL. It is used as a bare
			// prefix: each download asks for it followed directly by filename= and the file name.
			// A result of -1 means the lookup failed, and getSystemRecordOutput carries the
			// message shown to the user.
			int result = wsInterface.GetSystemRecord("DOCSERVER", ref documentServerUrl, ref getSystemRecordOutput);
			if (result == -1)
			{
				string title = getTranslation("CALVERENSoftwareManager.MessageBox.Text", "RD Manager");
				MessageBox.Show(getSystemRecordOutput, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			string downloadsRootDirectory = RootDownloadDirectory;

			// The query projects each Download with a URL and a local path. It keeps only entries
			// that have a real file name and are newer on the server, then numbers the survivors
			// 0, 1, 2 in that order, fetches each size and sorts by DownloadType, highest first.
			// The index is taken before sorting, so it identifies a download rather than its
			// processing position; it keys both the progress dictionary and the queued reports.
			// Example: updates A, B and C kept in that order get indexes 0, 1 and 2, whatever
			// order they then run in.
			var downloadables =
				downloads
					.Select(download =>
						new
						{
							download.FileName,
							TargetFolderName = download.TargetFolderName,
							DownloadType = download.DownloadType,
							DownloadedVersion = download.DownloadedVersion,
							DownloadableVersion = download.DownloadableVersion,
							DownloadUrl = $"{documentServerUrl}filename={download.FileName}",
							DownloadedFilePath = Path.Combine(downloadsRootDirectory, download.FileName ?? string.Empty)
						}
					)
					.Where(download => !string.IsNullOrEmpty(download.FileName) && download.FileName != Properties.Resources.NotApplicableAbbreviation && download.DownloadableVersion > download.DownloadedVersion)
					.Select((targetedDownload, index) => new
					{
						targetedDownload.FileName,
						targetedDownload.TargetFolderName,
						targetedDownload.DownloadType,
						targetedDownload.DownloadUrl,
						targetedDownload.DownloadedFilePath,
						DownloadSize = GetDownloadSize(targetedDownload.DownloadUrl, targetedDownload.DownloadType),
						index
					})
					.OrderByDescending(download => download.DownloadType);
			// Mixes the byte counts of installer and firmware files with the step count of a
			// configuration download, as GetDownloadSize returns them.
			long totalDownloadSize = downloadables.Sum(download => download.DownloadSize);
			int numberOfFilesToDownload = downloadables.Count();

			// Acts as a producer–consumer channel: WebClient progress events and
			// DownloadConfiguration enqueue reports, and only the monitoring thread dequeues them.
			ConcurrentQueue<DownloadProgressReport> downloadProgressReports = new();

			using AutoResetEvent progressUpdaterEscapeToken = new(false);

			// Starts a thread that, every 10 ms until progressUpdaterEscapeToken is set, drains
			// the queue into a per-download dictionary and pushes the combined progress to the
			// bar. The dictionary is built at Start and passed as the thread argument, so only the
			// monitoring thread touches it.
			Thread LaunchDownloadProgressReportsMonitoringThread()
			{
				// Milliseconds to wait between polls of the queue.
				const byte millisecondsBeforeProgressMonitoringTimeout = 10;

				Thread monitoringThread = new Thread(
					(object? uncastDownloadsProgressDictioanry) =>	// Monitor download progress reported from multi-threaded downloads.
					{
						// The start argument is always the Dictionary built at Start below, so
						// this cast matches.
						Dictionary<int, Progress> downloadsProgressDictionary = (Dictionary<int, Progress>)uncastDownloadsProgressDictioanry!;

						// WaitOne returns true once the token is set, which ends the loop.
						// Otherwise it returns false after 10 ms and the queue is checked again.
						// Reports still queued when the token is set are not applied.
						while (!progressUpdaterEscapeToken.WaitOne(millisecondsBeforeProgressMonitoringTimeout))	// Stop monitoring progress updates once signalled.
						{
							if (!downloadProgressReports.IsEmpty)
							{
								// Drains everything queued since the last poll before a single UI
								// update, so many progress events collapse into one Invoke.
								while (downloadProgressReports.TryDequeue(out DownloadProgressReport downloadProgressReport))
								{   // Update download progress
									int downloadIndex = downloadProgressReport.Index;
									Progress currentDownloadProgress = downloadsProgressDictionary[downloadIndex];
									Progress latestDownloadProgress = downloadProgressReport.Progress;
									// Keeps the larger of the stored and reported progress using
									// Progress's comparison, so a late report that carries an
									// older value cannot move a download backwards.
									downloadsProgressDictionary[downloadProgressReport.Index] = currentDownloadProgress <= latestDownloadProgress ? latestDownloadProgress : currentDownloadProgress;
								}

								// Update main thread GUI
								var currentlyDownloadingProgressesAndSizes = downloadsProgressDictionary.Values;

								// Local setter so that the assignment happens on the UI thread
								// through Invoke.
								void SetDownloadBarValue(int mainThreadProgress) => downloadProgressBar.Value = mainThreadProgress;

								// Invoke blocks this thread until the UI thread has run the
								// setter. Progress is summed across all downloads. Example: with
								// sizes 100 and 300 and progress 50 and 150, the combined Progress
								// is 200 of 400, and its CurrentProgressPercentage, converted to
								// int, becomes the bar value.
								Invoke(
									new Action<int>(SetDownloadBarValue),
									Convert.ToInt32(
										new Progress(
											currentlyDownloadingProgressesAndSizes.Sum(progress => progress.CurrentProgress),
											currentlyDownloadingProgressesAndSizes.Sum(progress => progress.TotalProgress)
										)
										.CurrentProgressPercentage
									)
								);
							}
						}
					}
				)
				{
					// The name makes the thread identifiable in a debugger's thread list.
					Name = "Download Progress Reports Monitoring Thread"
				};
				// Each entry starts at 0 of its download's size, so downloads that have not
				// started yet still count towards the total.
				monitoringThread.Start(
					downloadables.ToDictionary(
						targetedDownload => targetedDownload.index,
						targetedDownload => new Progress(0, targetedDownload.DownloadSize)
					)
				);
				// Returned so LaunchDownloadJobs can signal and join it.
				return monitoringThread;
			}

			// Runs every download in sequence. It makes sure the monitoring thread is signalled
			// and joined whether the downloads succeed, fail or throw.
			bool LaunchDownloadJobs()
			{
				Thread progressMonitoringThread = LaunchDownloadProgressReportsMonitoringThread();
				// Label text is set through Invoke on the progress bar, which runs the action on
				// the UI thread that owns both controls.
				downloadProgressBar.Invoke(new Action<string>((mainThreadText) => progressLabel.Text = mainThreadText), getTranslation("CALVERENSoftwareManager.SoftwareManagerForm.Downloading", "Downloading..."));
				bool downloadsSuccessful;
				try
				{
				// All stops at the first lambda that returns false, so later downloads in the
				// sorted order are not attempted. An exception also ends the loop and leaves
				// through the finally block below.
				downloadsSuccessful = downloadables.All(download =>	// Downloads and extracts a file, running the file if it's an executable. Progress bar is updated on main thread and download percentage reported to Download monitoring thread
				{
					string downloadUrl = download.DownloadUrl;
					string downloadedFilePath = download.DownloadedFilePath;

					// Shows the text after the last '=' in the URL, which is the file name; the
					// branch-specific message below replaces it straight away.
					downloadProgressBar.Invoke(
						new Action<string>((mainThreadText) => progressLabel.Text = mainThreadText),
						downloadUrl.Split('=').Last()
					);

					// Reporters run on whichever thread raises WebClient events or calls
					// DownloadConfiguration, so they only enqueue and never touch controls.
					void ReportFileDownloadProgress(int downloadIndex, long currentDownloadProgress, long downloadSize) => downloadProgressReports.Enqueue(new DownloadProgressReport(downloadIndex, new Progress(currentDownloadProgress, downloadSize)));	// Report file download progress to Download monitoring thread

					using WebClient client = new();
					using AutoResetEvent downloadCompletionWaitToken = new(false);	// Make the thread performing the downloading wait for a file to finish downloading before starting the next download.
					// Set by the completion handler before it signals the token, and read only
					// after WaitOne returns.
					bool downloadFailed = false;
					void ClientFileDownloadCompleted(object? sender, AsyncCompletedEventArgs e)
					{
						// Both an error and a cancellation count as a failed download.
						downloadFailed = e.Error != null || e.Cancelled;
						// Releases the wait in StartDownloadAndWaitForCompletion.
						downloadCompletionWaitToken.Set();
					}

					// Starts the asynchronous download and blocks until it completes. Only a
					// WebException thrown while starting is offered for retry: Retry calls this
					// again and Cancel returns false. A failure reported later through the
					// completion event returns false without any prompt.
					bool StartDownloadAndWaitForCompletion()
					{
						try
						{
							// DownloadFileAsync returns at once; the file is written while the
							// thread waits below.
							client.DownloadFileAsync(
								new Uri(downloadUrl),
								downloadedFilePath
							);
						}
						catch (WebException webException)
						{
							return MessageBox.Show(getTranslation("CALVERENSoftwareManager.MessageBox.ErrorDownloadingFile", "Error Downloading File") + ": " + downloadUrl + "\r\n\r\n" + webException.GetFullExceptionMessage(false), getTranslation("CALVERENSoftwareManager.MessageBox.Text", "RD Software Manager™"), MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry
								? StartDownloadAndWaitForCompletion()
								: false;
						}

						// WaitOne without a timeout returns true once signalled, so downloadFailed
						// alone decides the result.
						return downloadCompletionWaitToken.WaitOne() && !downloadFailed;
					}

					// BytesReceived is reported against the size fetched earlier. Both handlers
					// are attached before the download starts, so no event is missed.
					client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(
						(object? sender, DownloadProgressChangedEventArgs e) => ReportFileDownloadProgress(download.index, e.BytesReceived, download.DownloadSize)
					);
					client.DownloadFileCompleted += ClientFileDownloadCompleted;

					// A configuration entry downloads nothing through WebClient. It rebuilds
					// ConfigData from the web service and reports one step per table reader, which
					// matches the size GetDownloadSize gives it.
					if (download.DownloadType == DownloadType.Configuration)
					{
						downloadProgressBar.Invoke( new Action<string?>((mainThreadText) => progressLabel.Text = mainThreadText), getTranslation("CALVERENSoftwareManager.UpdateManagerForm.UpdatingConfiguration", "Updating Configuration"));
						var success = DownloadConfiguration(progress => ReportFileDownloadProgress(download.index, progress.CurrentProgress, progress.TotalProgress));
						// This status text is literal English and does not pass through
						// getTranslation.
						downloadProgressBar.Invoke(new Action<string>(mainThreadText => progressLabel.Text = mainThreadText), success ? "Configuration Updated Successfully" : "Failed to Update Configuration");
						downloadCompletionWaitToken.Close();
						return success;
					}
					else
					{
						downloadProgressBar.Invoke(new Action<string>((mainThreadText) => progressLabel.Text = mainThreadText), $"Downloading {download.TargetFolderName}...");

						// Extraction and installation start only after the whole file has arrived.
						if (StartDownloadAndWaitForCompletion())
						{
							downloadProgressBar.Invoke(new Action<string>((mainThreadText) => progressLabel.Text = mainThreadText), $"Extracting {download.TargetFolderName} files...");
							// Exceptions from extraction, such as a missing setup.exe, propagate
							// out of All to the finally block.
							bool extractionAndInstallerExecutionSuccess = ExtractFilesAndRunExecutable(download.DownloadedFilePath, download.DownloadType, download.TargetFolderName);
							downloadProgressBar.Invoke(new Action<string>((mainThreadText) => progressLabel.Text = mainThreadText), extractionAndInstallerExecutionSuccess ? $"{download.TargetFolderName} download completed successfully." : $"Failed to extract or install {download.TargetFolderName}.");
							downloadCompletionWaitToken.Close();
							return extractionAndInstallerExecutionSuccess;
						}
						else
						{
							downloadProgressBar.Invoke(new Action<string>((mainThreadText) => progressLabel.Text = mainThreadText), "Download failed.");
							downloadCompletionWaitToken.Close();
							return false;
						}
					}
				});
				}
				finally
				{
					// The token is signalled before the Join, because the monitoring loop exits
					// only once the token is set.
					progressUpdaterEscapeToken.Set();
					progressMonitoringThread.Join();
				}

				// Null clears the label. The cast gives Invoke's params array one null element
				// rather than a null array.
				downloadProgressBar.Invoke(new Action<string?>((mainThreadText) => progressLabel.Text = mainThreadText), (object?)null);
				progressUpdaterEscapeToken.Close();

				return downloadsSuccessful;
			}

			return LaunchDownloadJobs();
		}

		/// <summary>
		/// Returns true only if every reader in configurationDownloadFunctions returns a positive
		/// value and the final Write succeeds. ConfigData is cleared first, so an early failure
		/// leaves it holding only the tables read so far. Any exception is logged and gives false.
		/// </summary>
		private bool DownloadConfiguration(Action<Progress> reportProgress)
		{
			try
			{
				CALVERENData.Instance.ConfigData.Clear();

				int numberOfConfigurationDownloadFunctions = configurationDownloadFunctions.Length;
				for (int index = 0; index < numberOfConfigurationDownloadFunctions; index++)
				{
					// A reader that returns 0 or -1 stops the loop; the remaining readers are
					// skipped and nothing is written.
					if (configurationDownloadFunctions[index]() <= 0)
					{
						return false;
					}
					// Example: after the 13th of 26 readers this reports 13 of 26, matching the
					// configuration size from GetDownloadSize.
					reportProgress(new Progress(index + 1, numberOfConfigurationDownloadFunctions));
				}

				// Persists the rebuilt data under the same classification that
				// GetLocalConfigurationDetails reads back.
				return CALVERENData.Instance.ConfigData.Write(LocatorProductClassification.SevenThousandPlusAndEightThousand);
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.UploadConfiguration", exception);
				return false;
			}
		}

		/// <summary>
		/// Loads the local configuration file into the given instance and returns its version.
		/// CreateProductList passes the shared CALVERENData.Instance, so what ReadConfigFile loads
		/// lands in that shared instance.
		/// </summary>
		private static Version GetLocalConfigurationDetails(CALVERENData calverenData)
		{
			calverenData.ReadConfigFile(LocatorProductClassification.SevenThousandPlusAndEightThousand);
			return calverenData.ConfigData.Version;
		}

		/// <summary>
		/// Returns 1 after storing the server's configuration version in ConfigData.Version, -1
		/// when the web call reports failure, and 0 on any exception; both -1 and 0 make
		/// DownloadConfiguration stop.
		/// </summary>
		private static int ReadProductVersion()
		{
			const string configurationProductName = "M-CONFIGURATION";

			try
			{
				int major = 0;
				int minor = 0;
				int day = 0;
				int month = 0;
				int year = 0;
				string fileName = string.Empty;
				string releaseNotes = string.Empty;
				string message = string.Empty;
				int? build = null;
				int? revision = null;

				// Passes 0 as the architecture argument for the configuration product, as
				// CreateProductList does.
				if (WebServiceInterface.Instance.GetVersionRecord(configurationProductName, 0, ref major, ref minor, ref day, ref month, ref year, ref fileName, ref releaseNotes, ref message, out build, out revision) == -1)
				{
					return -1;
				}

				// Convert.ToByte throws OverflowException for a day or month above 255, and
				// Convert.ToInt16 throws it for values above 32767; the catch turns either into a
				// result of 0.
				CALVERENData.Instance.ConfigData.Version = new Version(
					Convert.ToByte(day),
					Convert.ToByte(month),
					Convert.ToInt16(year),
					Convert.ToInt16(major),
					Convert.ToInt16(minor),
					releaseNotes,
					fileName,
					configurationProductName,
					string.Empty,
					build,
					revision);
				return 1;
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadProductVersion", exception);
			}

			return 0;
		}

		/// <summary>
		/// Each table reader fetches all rows of one server table and appends one record per row to
		/// the shared ConfigData, reading columns by position. It returns 1 on success, including
		/// for an empty table. It returns 0 when the web call returns -1 or a conversion throws;
		/// rows added before a throw stay in ConfigData.
		/// </summary>
		private static int ReadMenuDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_MENU" };
				string output = string.Empty;
				// Convert.ToInt32 throws InvalidCastException on a DBNull cell, so a single null
				// numeric cell fails the whole reader.
				if (WebServiceInterface.Instance.GetAllMenuRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddMenuData(new MenuData
						{
							ID = Convert.ToInt32(row[0]),
							PageID = Convert.ToInt32(row[1]),
							OptionID = Convert.ToInt32(row[2]),
							WidgetID = Convert.ToInt32(row[3])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadMenuDBTable", exception);
			}
			return result;
		}

		private static int ReadMenuOptionDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_MENU_OPTION" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllMenuOptionRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						// ToString on a DBNull cell gives an empty string rather than throwing, so
						// text columns accept nulls where numeric columns do not.
						CALVERENData.Instance.ConfigData.AddMenuOptionData(new MenuOptionData
						{
							ID = Convert.ToInt32(row[0]),
							Option = row[1].ToString(),
							Value = Convert.ToInt32(row[2]),
							Text = row[3].ToString(),
							Tag = row[4].ToString(),
							OptionsText = row[5].ToString(),
							OptionsTag = row[6].ToString(),
							DisclaimerText = row[7].ToString(),
							DisclaimerTag = row[8].ToString()
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadMenuOptionDBTable", exception);
			}
			return result;
		}

		private static int ReadMenuPageDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_MENU_PAGE" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllMenuPageRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddMenuPageData(new MenuPageData
						{
							ID = Convert.ToInt32(row[0]),
							Page = row[1].ToString(),
							Value = Convert.ToInt32(row[2]),
							DefaultText = row[3].ToString(),
							LanguageTag = row[4].ToString()
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadMenuPageDBTable", exception);
			}
			return result;
		}

		private static int ReadMenuWidgetDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_MENU_WIDGET" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllMenuWidgetRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddMenuWidgetData(new MenuWidgetData
						{
							ID = Convert.ToInt32(row[0]),
							Widget = row[1].ToString(),
							Value = Convert.ToInt32(row[2])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadMenuWidgetDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						// Flag columns are true only when the cell's text is exactly "1"; a cell
						// holding "true", "01" or null gives false.
						CALVERENData.Instance.ConfigData.AddConfigData(new ConfigData
						{
							ID = Convert.ToInt32(row[0]),
							Code = Convert.ToInt32(row[1]),
							Product = row[2].ToString(),
							ModeID = row[3].ToString(),
							RDMDisplay = row[4].ToString(),
							Bluetooth = row[5].ToString() == "1",
							Iloc = row[6].ToString() == "1",
							PowerDepth = row[7].ToString() == "1",
							ActivityTimeout = Convert.ToInt32(row[8]),
							MMCSDHardware = Convert.ToInt32(row[9]),
							CDStethoscope = Convert.ToInt32(row[10]),
							GuidanceMode = Convert.ToInt32(row[11]),
							CalSafe = Convert.ToInt32(row[12]),
							RedMarker = Convert.ToInt32(row[13]),
							GPS = Convert.ToInt32(row[14]),
							DisplayDepthCurrent = Convert.ToInt32(row[15]),
							AFrame = Convert.ToInt32(row[16]),
							LogMenu = Convert.ToInt32(row[17]),
							AntennaNullMenu = Convert.ToInt32(row[18]),
							AntennaSingleMenu = Convert.ToInt32(row[19])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigModeDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_MODE" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigModeRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						// K1 and CDRatio are converted with the invariant culture, so a string
						// cell such as "0.5" reads as one half on any machine locale.
						CALVERENData.Instance.ConfigData.AddConfigModeData(new ConfigModeData
						{
							ID = Convert.ToInt32(row[0]),
							DspFunctionID = Convert.ToInt32(row[1]),
							PassiveFunctionID = Convert.ToInt32(row[2]),
							ModeIcons = Convert.ToInt32(row[3]),
							CalibrationFrequencyIndexID = Convert.ToInt32(row[4]),
							SignalUnitsID = Convert.ToInt32(row[5]),
							GradientMethodID = Convert.ToInt32(row[6]),
							K1 = Convert.ToDouble(row[7], CultureInfo.InvariantCulture),
							PowerSwitchID = Convert.ToInt32(row[8]),
							DepthSwitchID = Convert.ToInt32(row[9]),
							ActiveFrequency = Convert.ToDouble(row[10]),
							CDEnabled = Convert.ToInt32(row[11]),
							CDRatio = Convert.ToDouble(row[12], CultureInfo.InvariantCulture),
							Decimation = Convert.ToInt32(row[13]),
							ActiveSincOrder = Convert.ToInt32(row[14]),
							FIRBandwidth = Convert.ToInt32(row[15]),
							LOTracking = Convert.ToInt32(row[16]),
							SignalPathID = Convert.ToInt32(row[17]),
							IntermediateFrequency = Convert.ToInt32(row[18]),
							FPGAPreScalar = Convert.ToInt32(row[19]),
							WaveformID = Convert.ToInt32(row[20]),
							TransformID = Convert.ToInt32(row[21]),
							AlphanumericIndicatorID = Convert.ToInt32(row[22]),
							SoundID = Convert.ToInt32(row[23]),
							MenuOptionID = Convert.ToInt32(row[24])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigModeDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigModeLinkDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_MODE_LINK" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigModeLinkRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						// Twelve columns are read by position, so the server's column order has to
						// match these indexes.
						CALVERENData.Instance.ConfigData.AddConfigModeLinkData(new ConfigModeLinkData
						{
							ID = Convert.ToInt32(row[0]),
							ConfigID = Convert.ToInt32(row[1]),
							ModeID = Convert.ToInt32(row[2]),
							AntennaMode1ID = Convert.ToInt32(row[3]),
							AntennaMode2ID = Convert.ToInt32(row[4]),
							AntennaMode3ID = Convert.ToInt32(row[5]),
							AntennaMode4ID = Convert.ToInt32(row[6]),
							AntennaMode5ID = Convert.ToInt32(row[7]),
							AntennaModeCount = Convert.ToInt32(row[8]),
							FrequencyEnabled = Convert.ToInt32(row[9]),
							CompassEnabled = Convert.ToInt32(row[10]),
							HWHighGainEnabled = Convert.ToInt32(row[11])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigModeLinkDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigMarkerLinkDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_MARKER_LINK" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigMarkerLinkRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddConfigMarkerLinkData(new ConfigMarkerLinkData
						{
							ID = Convert.ToInt32(row[0]),
							ConfigID = Convert.ToInt32(row[1]),
							MarkerID = Convert.ToInt32(row[2]),
							Available = Convert.ToInt32(row[3]),
							Enabled = Convert.ToInt32(row[4])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigMarkerLinkDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigFeatureLinkDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_FEATURE_LINK" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigFeatureLinkRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddConfigFeatureLinkData(new ConfigFeatureLinkData
						{
							ID = Convert.ToInt32(row[0]),
							ConfigID = Convert.ToInt32(row[1]),
							MenuOptionID = Convert.ToInt32(row[2]),
							Default = Convert.ToInt32(row[3])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigFeatureLinkDBTable", exception);
			}
			return result;
		}

		/// <summary>
		/// Uses the same three-column shape (ID, text, value) as the lookup readers that follow;
		/// only the record type and the Add method differ.
		/// </summary>
		private static int ReadConfigAlphanumericDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_ALPHANUMERIC" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigAlphanumericRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddConfigAlphanumericData(new ConfigAlphanumericData
						{
							ID = Convert.ToInt32(row[0]),
							Alphanumeric = row[1].ToString(),
							Value = Convert.ToInt32(row[2])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigAlphanumericDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigAntennaModeDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_ANTENNA_MODE" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigAntennaModeRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddConfigAntennaModeData(new ConfigAntennaModeData
						{
							ID = Convert.ToInt32(row[0]),
							Mode = row[1].ToString(),
							Value = Convert.ToInt32(row[2])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigAntennaModeDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigCalibrationFrequencyIndexDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_CALIBRATION_FREQUENCY_INDEX" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigCalibrationFrequencyIndexRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddConfigCalibrationFrequencyIndexData(new ConfigCalibrationFrequencyIndexData
						{
							ID = Convert.ToInt32(row[0]),
							Name = row[1].ToString(),
							Value = Convert.ToInt32(row[2])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigCalibrationFrequencyIndexDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigDepthSwitchDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_DEPTH_SWITCH" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigDepthSwitchRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddConfigDepthSwitchData(new ConfigDepthSwitchData
						{
							ID = Convert.ToInt32(row[0]),
							Switch = row[1].ToString(),
							Value = Convert.ToInt32(row[2])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigDepthSwitchDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigDSPFunctionDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_DSP_FUNCTION" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigDspFunctionRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddConfigDspFunctionData(new ConfigDspFunctionData
						{
							ID = Convert.ToInt32(row[0]),
							Function = row[1].ToString(),
							Value = Convert.ToInt32(row[2])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigDSPFunctionDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigFIRBandwidthDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_FIR_BANDWIDTH" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigFIRBandwidthRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddConfigFirBandwidthData(new ConfigFirBandwidthData
						{
							ID = Convert.ToInt32(row[0]),
							Bandwidth = row[1].ToString(),
							Value = Convert.ToInt32(row[2])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigFirBandwidthDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigGradientMethodDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_GRADIENT_METHOD" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigGradientMethodRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddConfigGradientMethodData(new ConfigGradientMethodData
						{
							ID = Convert.ToInt32(row[0]),
							Method = row[1].ToString(),
							Value = Convert.ToInt32(row[2])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigGradientMethodDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigPassiveFunctionDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_PASSIVE_FUNCTION" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigPassiveFunctionRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddConfigPassiveFunctionData(new ConfigPassiveFunctionData
						{
							ID = Convert.ToInt32(row[0]),
							Function = row[1].ToString(),
							Value = Convert.ToInt32(row[2])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigPassiveFunctionDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigPowerSwitchDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_POWER_SWITCH" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigPowerSwitchRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddConfigPowerSwitchData(new ConfigPowerSwitchData
						{
							ID = Convert.ToInt32(row[0]),
							Switch = row[1].ToString(),
							Value = Convert.ToInt32(row[2])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigPowerSwitchDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigSignalPathDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_SIGNAL_PATH" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigSignalPathRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddConfigSignalPathData(new ConfigSignalPathData
						{
							ID = Convert.ToInt32(row[0]),
							Signal = row[1].ToString(),
							Value = Convert.ToInt32(row[2])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigSignalPathDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigSignalUnitsDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_SIGNAL_UNITS" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigSignalUnitsRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddConfigSignalUnitsData(new ConfigSignalUnitsData
						{
							ID = Convert.ToInt32(row[0]),
							Units = row[1].ToString(),
							Value = Convert.ToInt32(row[2])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigSignalUnitsDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigSoundDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_SOUND" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigSoundRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddConfigSoundData(new ConfigSoundData
						{
							ID = Convert.ToInt32(row[0]),
							Sound = row[1].ToString(),
							Value = Convert.ToInt32(row[2])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigSoundDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigTransformDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_TRANSFORM" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigTransformRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddConfigTransformData(new ConfigTransformData
						{
							ID = Convert.ToInt32(row[0]),
							Transform = row[1].ToString(),
							Value = Convert.ToInt32(row[2])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigTransformDBTable", exception);
			}
			return result;
		}

		private static int ReadConfigWaveformDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_CONFIG_WAVEFORM" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllConfigWaveformRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddConfigWaveformData(new ConfigWaveformData
						{
							ID = Convert.ToInt32(row[0]),
							Waveform = row[1].ToString(),
							Value = Convert.ToInt32(row[2])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadConfigWaveformDBTable", exception);
			}
			return result;
		}

		/// <summary>
		/// Marker names and values feed ConfigData the same way as the lookup readers above.
		/// </summary>
		private static int ReadMarkerDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_MARKER" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllMarkerRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddMarkerData(new MarkerData
						{
							ID = Convert.ToInt32(row[0]),
							Marker = row[1].ToString(),
							Value = Convert.ToInt32(row[2])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadMarkerDBTable", exception);
			}
			return result;
		}

		/// <summary>
		/// Each row links a mode to a marker, with its ADC sample and repeat-control numbers.
		/// </summary>
		private static int ReadMarkerModeDBTable()
		{
			int result = 0;
			try
			{
				DataTable table = new() { TableName = "T_MARKER_MODE" };
				string output = string.Empty;
				if (WebServiceInterface.Instance.GetAllMarkerModeRecords(ref table, ref output) != -1)
				{
					foreach (DataRow row in table.Rows)
					{
						CALVERENData.Instance.ConfigData.AddMarkerModeData(new MarkerModeData
						{
							ID = Convert.ToInt32(row[0]),
							ModeID = Convert.ToInt32(row[1]),
							MarkerID = Convert.ToInt32(row[2]),
							AdcSample = Convert.ToInt32(row[3]),
							RepeatControl = Convert.ToInt32(row[4])
						});
					}
					result = 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.ReadMarkerModeDBTable", exception);
			}
			return result;
		}

		/// <summary>
		/// Launches an .exe and waits for it, or extracts a .zip beside itself and runs its single
		/// setup.exe elevated. It opens Explorer on the extracted folder when there are none or
		/// several setup files, and on the file itself if anything fails.
		/// </summary>
		private void RunExecutable(string szFile)
		{
			try
			{
				string szExt = Path.GetExtension(szFile);

				// string.Compare is case-sensitive here, so ".EXE" or ".Zip" matches neither
				// branch and the method does nothing.
				if (string.Compare(szExt, ".exe") == 0)
				{
					Process proc = new()
					{
						StartInfo = new ProcessStartInfo(szFile)
					};

					try
					{
						// Start returns false when no new process was started, so the loop tries
						// again until it does; an exception leaves the loop.
						while (!proc.Start())
						{
						}
					}
					catch (Win32Exception)
					{
					}
					// If Start threw, no process is associated with proc, so WaitForExit throws
					// and control moves to the outer handler, which opens Explorer on the file.
					proc.WaitForExit(60000);
				}
				else if (string.Compare(szExt, ".zip") == 0)
				{
					// The extract folder sits beside the zip and is named after it: a zip at
					// D\pkg.zip extracts to D\pkg.
					string szPath = Path.GetDirectoryName(szFile) + "\\" + Path.GetFileNameWithoutExtension(szFile);

					if (Directory.Exists(szPath))
					{
						// Deletes an earlier extraction so its files cannot mix with the new ones.
						Utilities.DeleteFolder(szPath);
					}

					ZipFile zipFile = new(szFile);
					// ExtractAll fills szPath, which was removed above if it existed.
					zipFile.ExtractAll(szPath);

					// Look for setup executables.
					string[] szFiles = Directory.GetFiles(szPath, "setup.exe", SearchOption.AllDirectories);

					// If single setup file is found then try to
					// run it else open folder for manual selection.
					if (szFiles.Length == 1)
					{
						Process proc = new();
						proc.StartInfo.UseShellExecute = true;
						// The runas verb with shell execute asks Windows to start the setup
						// elevated, which can raise an elevation prompt.
						proc.StartInfo.Verb = "runas";
						proc.StartInfo.FileName = szFiles[0];
						proc.Start();
						// Waits at most 60 000 ms, one minute, then returns even if the setup is
						// still running.
						proc.WaitForExit(60000);
					}
					else
					{
						// Explorer's /Select argument opens a window with that path selected so
						// the user can pick an installer.
						string szArgs = string.Format("/Select, {0}", szPath);
						ProcessStartInfo psInfo = new("Explorer.exe", szArgs);
						Process.Start(psInfo).WaitForExit(60000);
					}
				}
			}
			catch (Exception exception)
			{
				// Any failure is logged and Explorer is opened on the file; an exception raised
				// inside this handler is not caught here.
				ExceptionLog.Instance.Write("UpdateManagerForm.RunExecutable", exception);
				string szArgs = string.Format("/Select, {0}", szFile);
				ProcessStartInfo psInfo = new("Explorer.exe", szArgs);
				Process.Start(psInfo).WaitForExit(60000);
			}
		}

		/// <summary>
		/// Returns whether the downloaded file was handled. An .exe is launched directly without
		/// waiting. A zip is extracted beside itself and deleted; an Installer then launches its
		/// setup.exe elevated, while Firmware only needs the folder to exist. A missing or empty
		/// zip shows an error and returns false. A missing setup.exe, a Configuration type or an
		/// unknown type throws.
		/// </summary>
		private bool ExtractFilesAndRunExecutable(string filePath, DownloadType downloadType, string extractedZipFolderName)
		{
			bool LaunchInstallationProcess(ProcessStartInfo processStartInfo)
			{
				Process process = new()
				{
					StartInfo = processStartInfo
				};

				try
				{
					// Returns Start's result; a Win32Exception, such as the user declining
					// elevation, gives false.
					return process.Start();
				}
				catch (Win32Exception)
				{
					return false;
				}
			}

			// True only for an existing, non-empty file. Access exceptions let the user retry,
			// which calls this again, or cancel, which returns false.
			bool CanZipBeExtractedFrom(string zipFilePath)
			{
				if (zipFilePath == null)
				{
					throw new ArgumentNullException(nameof(zipFilePath));
				}

				FileInfo fileInfo;
				try
				{	// Do not check where the file is, just check if its empty or does not exist
					// Creating FileInfo does not read the file; Exists and Length are checked
					// below.
					fileInfo = new(zipFilePath);
				}
				catch (Exception exception) when (exception is UnauthorizedAccessException or System.Security.SecurityException)
				{
					return MessageBox.Show(exception.Message, "Unauthorized to Access Downloaded Zip", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry ? CanZipBeExtractedFrom(zipFilePath) : false;
				}

				return fileInfo.Exists && fileInfo.Length > 0;
			}

			void DeleteZipFile()
			{
				try
				{
					// Access and IO failures, which derive from SystemException, prompt for a
					// retry; answering No continues without deleting.
					File.Delete(filePath);
				}
				catch (SystemException systemException)
				{
					if (MessageBox.Show($"Failed to delete \"{filePath}\".\r\n{systemException.Message}\r\n\r\nTry again?  This is only a clean-up process and not essential to proceed.", "Failed to Delete Downloaded Zip File", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
					{
						DeleteZipFile();
					}
				}
			}

			string filesLocation;

			// This extension check ignores case, unlike the one in RunExecutable.
			if (string.Equals(Path.GetExtension(filePath), ".exe", StringComparison.OrdinalIgnoreCase))
			{
				return LaunchInstallationProcess(
					new ProcessStartInfo(filePath)
				);
			}
			else if (CanZipBeExtractedFrom(filePath))
			{
				// A null folder name falls back to the zip's own name. Example: an installer
				// download's TargetFolderName is "Installer", so it extracts to an Installer
				// folder beside the zip.
				filesLocation = Path.Combine(Path.GetDirectoryName(filePath)!, extractedZipFolderName ?? Path.GetFileNameWithoutExtension(filePath));
				
				if (Directory.Exists(filesLocation))
				{
					Utilities.DeleteFolder(filesLocation);
				}

				using (ZipFile zipFile = new(filePath))
				{
					zipFile.ExtractAll(filesLocation);
				}

				// The zip is deleted only after the using block has closed it.
				DeleteZipFile();

				switch (downloadType)
				{
					case DownloadType.Installer:
						// Looks only at the top of the extracted folder, not in subfolders.
						string setupExecutable = Path.Combine(filesLocation, "setup.exe");
						
						return !File.Exists(setupExecutable)
							? throw new FileNotFoundException($"Failed to find extracted installer file at path: \"{setupExecutable}\"", setupExecutable)
							: LaunchInstallationProcess(
								new ProcessStartInfo(setupExecutable)
								{
									UseShellExecute = true,
									Verb = "runas"
								}
							);
					case DownloadType.Firmware:
						// Firmware is only unpacked; success means the folder exists after
						// extraction.
						return Directory.Exists(filesLocation);
					case DownloadType.Configuration:
						// PerformUpdate sends configuration downloads to DownloadConfiguration, so
						// they do not reach this point from there.
						throw new NotSupportedException("Configuration downloads cannot be extracted or ran; they must be compiled into a binary file and deployed to their target location on the client.");
					default:
						throw new EnumValueNotSupportedException(downloadType);
				}
			}
			else
			{
				// Reached when the file is missing or empty, or when an access prompt was
				// cancelled.
				MessageBox.Show($"Cannot extract downloaded zip of: \"{filePath}\".\r\n\r\nThis can happen if the zip file is empty, has been deleted since being downloaded or due to a security or unauthorized access exception.", "Failed to Extract Downloaded Installer", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// Builds one Download for each product, fills the list and stores the array; it runs on
		/// Load and again from FileDownloadingComplete.
		/// </summary>
		private void CreateProductList()
		{
			string downloadsRootDirectory = RootDownloadDirectory;

			// The pairs start with Installer (this assembly's version) and Configuration (the
			// local config file), followed by one Firmware pair per active local firmware package.
			// Each pair becomes one Download, in that order.
			Download[] downloads =
				new KeyValuePair<DownloadType, Version>[] { // Combine collections of Configuration and Application installer versions as key-value pairs of download type and version
						new KeyValuePair<DownloadType, Version>(DownloadType.Installer, ProductVersionInformation.GetProductVersion(thisAssembly, null)),
						new KeyValuePair<DownloadType, Version>(DownloadType.Configuration, GetLocalConfigurationDetails(CALVERENData.Instance))
					}
					.Concat(
						ReadActiveLocalFirmwarePackages(
							systemException =>
							{
								// The exception is logged, and the user's Retry or Cancel choice
								// is handed back to ReadActiveLocalFirmwarePackages.
								ExceptionLog.Instance.Write("UpdateManagerForm.CreateProductList", systemException);
								return MessageBox.Show(
									$"{systemException.Message}\r\n\r\nTry again?",
									"Problem Parsing Local Firmware Package",
									MessageBoxButtons.RetryCancel,
									MessageBoxIcon.Hand);
							}
						)
						.Select(	// Send file information of each Firmware download to the application for updation.
							localFirmwarePackage => new KeyValuePair<DownloadType, Version>(DownloadType.Firmware, new Version(new Date(localFirmwarePackage.ReleaseDate), localFirmwarePackage.OverallFirmwareVersion, null, null, localFirmwarePackage.ProductName, null))
						)
					)
					.Select(	// Collect more information about downloads from the download version provided (files actually uploaded to the server) and GateWay service
						keyValuePair =>
						{
							DownloadType downloadType = keyValuePair.Key;
							Version localVersion = keyValuePair.Value;
							// The local product name is the key used to look up the matching
							// server record.
							string productName = localVersion.Product;

							int major = 0;
							int minor = 0;
							int year = 0;
							int month = 0;
							int day = 0;
							string? downloadFileName = null;
							string? releaseNotes = null;
							string? message = null;
							int? build = null;
							int? revision = null;

							// Configuration lookups pass 0; every other lookup passes 64 or 32
							// according to the operating system's bitness.
							const int unknownValue = 0;
							if (WebServiceInterface.Instance.GetVersionRecord(	// Get the version, date,... that matches the local folder in the Directory. Look for product names that have the same name as the local version.
									productName,
									downloadType == DownloadType.Configuration ? unknownValue : Utilities.Is64BitOperatingSystem() ? 64 : 32,
									ref major,
									ref minor,
									ref day,
									ref month,
									ref year,
									ref downloadFileName,
									ref releaseNotes,
									ref message,
									out build,
									out revision
								) == -1
							)
							{
								// On -1 a warning is shown, but a Download is still built from the
								// zeroed values. That gives version 0.0, which never compares
								// newer than a local version, and DateTime.MinValue for the date.
								MessageBox.Show(message, getTranslation("CALVERENSoftwareManager.MessageBox.Text", "RD Manager"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}

							// The server version uses as many components as the server supplied.
							// Example: a server 2.1 with build 5 gives 2.1.5, and a local 2.1
							// compares lower, so IsAnUpdate is true. A server 2.1.0 also outranks
							// a local 2.1, because System.Version treats a missing build as -1.
							// For a nonzero year, an invalid month or day throws
							// ArgumentOutOfRangeException out of CreateProductList.
							return new Download(
								productName,
								downloadFileName,
								downloadType,
								(downloadType == DownloadType.Installer) ? "Installer" : productName,
								localVersion.ActualVersion,
								(build.HasValue && revision.HasValue) ? new System.Version(major, minor, build.Value, revision.Value) : build.HasValue ? new System.Version(major, minor, build.Value) : new System.Version(major, minor), // Build and revision are not required, set them null or leave them.
								new DateTime(localVersion.Date.Year, localVersion.Date.Month, localVersion.Date.Day),
								year == 0 ? DateTime.MinValue : new DateTime(year, month, day),
								releaseNotes
							);
						}
					).ToArray();
			
			// Fills the list first, then enables Download only if some row is an update, then
			// stores the array for PerformUpdate and FileDownloadingComplete.
			AddDownloadsToForm(downloads);
			downloadButton.Enabled = AreAnyDownloadsDownloadable(downloads);
			this.downloads = downloads;
		}

		/// <summary>
		/// Replaces all rows with one row per download, each holding seven cells in the same order
		/// as the column headers and the SubItem values.
		/// </summary>
		private void AddDownloadsToForm(IEnumerable<Download> downloads)
		{
			ListView.ListViewItemCollection listViewItems = productsListView.Items;
			listViewItems.Clear();

			// Dates use the format from the registry with the invariant culture, so month names
			// and separators do not follow the machine's locale; DateTime.MinValue prints as the
			// first day of year 1.
			string dateFormat = CALVERENRegistry.Instance.GetManagerOrSystemDateFormat();
			CultureInfo culture = CultureInfo.InvariantCulture;

			listViewItems.AddRange(
				downloads
					.Select(
						download => new ListViewItem(
							new string[]
							{
								download.ProductName,
								download.DownloadedVersion.ToString(),
								download.DownloadedCreationDate.ToString(dateFormat,culture),
								download.DownloadableVersion.ToString(),
								download.DownloadableCreationDate.ToString(dateFormat, culture),
								download.Description,
								download.FileName
							}
						){Checked = download.IsAnUpdate}
					)
					.ToArray()
			);

			// Repaints the form immediately so the new rows show.
			Refresh();
		}

		private void mComponentListView_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
		{
		}

		/// <summary>
		/// Get focus when pointer is over the form. This allows the
		/// form to receive the mouse click event when it is obscured.
		/// </summary>
		private void UpdateManagerForm_MouseEnter(object sender, EventArgs e)
		{
			Focus();
		}

		// Key down event.  Look for the Help character sequence (ctrl-F2).
		private void UpdateManagerForm_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// KeyPreview is true in InitializeComponent, so these keys reach the form even
				// when the list view has focus.
				if (e.Control)
				{
					if (e.KeyCode == Keys.F2)
					{
						// Tag is set in InitializeComponent and is passed as the help topic.
						Utilities.LaunchHelp(Tag.ToString());
						e.Handled = true;
					}
					else if (e.KeyCode == Keys.F3)
					{
						// Ctrl+F3 shows the same Tag string in a message box.
						MessageBox.Show(Tag.ToString(), "Tag", MessageBoxButtons.OK, MessageBoxIcon.Information);
						e.Handled = true;
					}
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("UpdateManagerForm.UpdateManagerForm_KeyDown", exception);
			}
		}

		private void RunInstallSoftwareThread()
		{
			// Both events are reset before the thread starts, so a stop request or stopped signal
			// from a previous run does not carry over.
			mEventStopInstallSoftwareThread.Reset();
			mEventInstallSoftwareThreadStopped.Reset();
			// Each press creates a new Thread and replaces the reference that the exit handler
			// checks.
			mInstallSoftwareThread = new Thread(InstallSoftwareThreadFunction)
			{
				Name = "Install Software Thread"
			};
			mInstallSoftwareThread.Start();
			// Stays disabled until FileDownloadingComplete or CreateProductList sets Enabled
			// again.
			downloadButton.Enabled = false;
		}

		private void InstallSoftwareThreadFunction()
		{
			// The install worker receives the stop event, the stopped event and this form.
			InstallSoftwareThread installSoftwareThread = new(mEventStopInstallSoftwareThread, mEventInstallSoftwareThreadStopped, this);
			installSoftwareThread.Run();
		}

		/// <summary>
		/// Touches controls directly, so it must run on the UI thread. Enabled is first computed
		/// from the old array; CreateProductList then rebuilds downloads and sets Enabled again
		/// from the fresh one.
		/// </summary>
		internal void FileDownloadingComplete()
		{
			downloadButton.Enabled = AreAnyDownloadsDownloadable(downloads);
			progressLabel.Text = string.Empty;
			CreateProductList();
		}

		//
		// Private Member functions
		//
		// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container, which owns the tooltip.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateManagerForm));
			exitButton = new System.Windows.Forms.Button();
			downloadButton = new System.Windows.Forms.Button();
			productsListView = new System.Windows.Forms.ListView();
			mProductHdr = new System.Windows.Forms.ColumnHeader();
			mInstalledVsnHdr = new System.Windows.Forms.ColumnHeader();
			mInstalledDateHdr = new System.Windows.Forms.ColumnHeader();
			mAvailableVsnHdr = new System.Windows.Forms.ColumnHeader();
			mAvailableDateHdr = new System.Windows.Forms.ColumnHeader();
			mDescriptionHdr = new System.Windows.Forms.ColumnHeader();
			mInstallerHdr = new System.Windows.Forms.ColumnHeader();
			progressLabel = new System.Windows.Forms.Label();
			mToolTip = new System.Windows.Forms.ToolTip(components);
			downloadProgressBar = new System.Windows.Forms.ProgressBar();
			SuspendLayout();
			// 
			// mExitButton
			// 
			exitButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			exitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			exitButton.Location = new System.Drawing.Point(666, 249);
			exitButton.Name = "exitButton";
			exitButton.Size = new System.Drawing.Size(100, 24);
			exitButton.TabIndex = 4;
			exitButton.Text = "Exit";
			exitButton.UseVisualStyleBackColor = true;
			exitButton.Click += new System.EventHandler(mExitButton_Click);
			// 
			// mInstallButton
			// 
			downloadButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			downloadButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			downloadButton.ForeColor = System.Drawing.SystemColors.ControlText;
			downloadButton.Location = new System.Drawing.Point(12, 246);
			downloadButton.Name = "downloadButton";
			downloadButton.Size = new System.Drawing.Size(134, 30);
			downloadButton.TabIndex = 3;
			downloadButton.Text = "Download";
			downloadButton.UseVisualStyleBackColor = true;
			downloadButton.Click += new System.EventHandler(mInstallButton_Click);
			// 
			// mComponentListView
			// 
			productsListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			productsListView.BackColor = System.Drawing.Color.White;
			productsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { mProductHdr, mInstalledVsnHdr, mInstalledDateHdr, mAvailableVsnHdr, mAvailableDateHdr, mDescriptionHdr, mInstallerHdr });
			productsListView.ForeColor = System.Drawing.Color.RoyalBlue;
			productsListView.GridLines = true;
			productsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			productsListView.HideSelection = false;
			productsListView.Location = new System.Drawing.Point(14, 15);
			productsListView.Name = "productsListView";
			productsListView.Size = new System.Drawing.Size(751, 222);
			productsListView.TabIndex = 1;
			productsListView.UseCompatibleStateImageBehavior = false;
			productsListView.View = System.Windows.Forms.View.Details;
			productsListView.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(mComponentListView_ColumnWidthChanging);
			// 
			// mProductHdr
			// 
			mProductHdr.Text = "Product";
			mProductHdr.Width = 123;
			// 
			// mInstalledVsnHdr
			// 
			mInstalledVsnHdr.Text = "Installed";
			mInstalledVsnHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			mInstalledVsnHdr.Width = 80;
			// 
			// mInstalledDateHdr
			// 
			mInstalledDateHdr.Text = "Date";
			mInstalledDateHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			mInstalledDateHdr.Width = 77;
			// 
			// mAvailableVsnHdr
			// 
			mAvailableVsnHdr.Text = "Available";
			mAvailableVsnHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			mAvailableVsnHdr.Width = 80;
			// 
			// mAvailableDateHdr
			// 
			mAvailableDateHdr.Text = "Date";
			mAvailableDateHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			mAvailableDateHdr.Width = 76;
			// 
			// mDescriptionHdr
			// 
			mDescriptionHdr.Text = "Description";
			mDescriptionHdr.Width = 160;
			// 
			// mInstallerHdr
			// 
			mInstallerHdr.Text = "Installer";
			mInstallerHdr.Width = 140;
			// 
			// progressLabel
			// 
			progressLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			progressLabel.ForeColor = System.Drawing.Color.Black;
			progressLabel.Location = new System.Drawing.Point(152, 248);
			progressLabel.Name = "progressLabel";
			progressLabel.Size = new System.Drawing.Size(240, 27);
			progressLabel.TabIndex = 5;
			progressLabel.Text = "...";
			progressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// downloadProgressBar
			// 
			downloadProgressBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			downloadProgressBar.Location = new System.Drawing.Point(398, 248);
			downloadProgressBar.Name = "downloadProgressBar";
			downloadProgressBar.Size = new System.Drawing.Size(262, 27);
			downloadProgressBar.TabIndex = 6;
			// 
			// UpdateManagerForm
			// 
			// ReSharper disable once AssignNullToNotNullAttribute
			AcceptButton = downloadButton;
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			BackColor = System.Drawing.Color.GhostWhite;
			// ReSharper disable once AssignNullToNotNullAttribute
			CancelButton = exitButton;
			ClientSize = new System.Drawing.Size(777, 284);
			Controls.Add(downloadProgressBar);
			Controls.Add(progressLabel);
			Controls.Add(productsListView);
			Controls.Add(downloadButton);
			Controls.Add(exitButton);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			MaximizeBox = false;
			MaximumSize = new System.Drawing.Size(942, 323);
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(742, 323);
			Name = "UpdateManagerForm";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Tag = "CALVERENUpdateManager.UpdateManagerForm";
			Text = "Update Manager";
			Load += UpdateManagerForm_Load;
			KeyDown += UpdateManagerForm_KeyDown;
			ResumeLayout(false);
		} // End of InitializeComponent()

		#endregion

		#region Data Members

		/// <summary>
		/// DownloadConfiguration runs these 26 readers in this order. The array length is also the
		/// size GetDownloadSize gives a configuration download, so adding or removing a reader
		/// changes the step count and the reported total together.
		/// </summary>
		private static readonly Func<int>[] configurationDownloadFunctions =
		{
			ReadProductVersion,
			ReadMenuDBTable,
			ReadMenuOptionDBTable,
			ReadMenuPageDBTable,
			ReadMenuWidgetDBTable,
			ReadConfigDBTable,
			ReadConfigModeDBTable,
			ReadConfigModeLinkDBTable,
			ReadConfigMarkerLinkDBTable,
			ReadConfigFeatureLinkDBTable,
			ReadConfigAlphanumericDBTable,
			ReadConfigAntennaModeDBTable,
			ReadConfigCalibrationFrequencyIndexDBTable,
			ReadConfigDepthSwitchDBTable,
			ReadConfigDSPFunctionDBTable,
			ReadConfigFIRBandwidthDBTable,
			ReadConfigGradientMethodDBTable,
			ReadConfigPassiveFunctionDBTable,
			ReadConfigPowerSwitchDBTable,
			ReadConfigSignalPathDBTable,
			ReadConfigSignalUnitsDBTable,
			ReadConfigSoundDBTable,
			ReadConfigTransformDBTable,
			ReadConfigWaveformDBTable,
			ReadMarkerDBTable,
			ReadMarkerModeDBTable
		};

		/// <summary>
		/// Called with a key and an English fallback for every string the form shows.
		/// </summary>
		private readonly GetTranslation getTranslation;

		internal string RootDownloadDirectory { get; }

		private IContainer? components;

		/// <summary>
		/// Null until Download is first pressed; the exit handler checks it before offering to
		/// cancel.
		/// </summary>
		private Thread? mInstallSoftwareThread;
		/// <summary>
		/// Manual-reset events stay signalled until Reset is called, which RunInstallSoftwareThread
		/// does before every run.
		/// </summary>
		private readonly ManualResetEvent mEventStopInstallSoftwareThread = new(false);
		private readonly ManualResetEvent mEventInstallSoftwareThreadStopped = new(false);

		private Button? exitButton;
		private Button? downloadButton;
		private ListView? productsListView;
		private ColumnHeader? mProductHdr;
		private ColumnHeader? mInstalledVsnHdr;
		private ColumnHeader? mAvailableVsnHdr;
		private ColumnHeader? mInstalledDateHdr;
		private ColumnHeader? mAvailableDateHdr;
		private ColumnHeader? mDescriptionHdr;
		private ColumnHeader? mInstallerHdr;
		private Label? progressLabel;
		private ToolTip? mToolTip;
		private ProgressBar? downloadProgressBar;

		/// <summary>
		/// The assembly whose product version is shown as the local Installer version.
		/// </summary>
		private readonly Assembly thisAssembly;

		/// <summary>
		/// Null before CreateProductList runs and replaced on every rebuild; PerformUpdate reads
		/// it.
		/// </summary>
		private Download[]? downloads;

		/// <summary>
		/// Cell positions of a product row, matching the column order used in AddDownloadsToForm.
		/// </summary>
		private enum SubItem
		{
			ProductSubItem = 0,
			InstalledVersionSubItem = 1,
			InstalledDateSubItem = 2,
			AvailableVersionSubItem = 3,
			AvailableDateSubItem = 4,
			DescriptionSubItem = 5,
			InstallerSubItem = 6
		}
		#endregion
		/// <summary>
		/// True if any download is an update; an empty array gives false, which disables Download.
		/// </summary>
		private static bool AreAnyDownloadsDownloadable(Download[] downloads) => downloads.Any(download => download.IsAnUpdate);
		/// <summary>
		/// Resolves a translation key, with fallbackText supplied for when no translation applies.
		/// </summary>
		internal delegate string GetTranslation(string key, string fallbackText);

		/// <summary>
		/// Immutable list row that pairs a product's local and server versions and dates;
		/// IsAnUpdate is fixed at construction.
		/// </summary>
		private readonly struct Download
		{
			internal string ProductName { get; }
			internal string FileName { get; }
			internal DownloadType DownloadType { get; }

			internal string TargetFolderName { get; }
			internal System.Version DownloadedVersion { get; }
			internal System.Version DownloadableVersion { get; }
			internal DateTime DownloadedCreationDate { get; }
			internal DateTime DownloadableCreationDate { get; }
			internal string Description { get; }
			internal bool IsAnUpdate { get; }

			internal Download(string productName, string fileName, DownloadType downloadType, string targetFolderName, System.Version downloadedVersion, System.Version downloadableVersion, DateTime downloadedCreationDate, DateTime downloadableCreationDate, string description)
			{
				ProductName = productName;
				FileName = fileName;
				DownloadType = downloadType;

				TargetFolderName = targetFolderName;
				DownloadedVersion = downloadedVersion;
				DownloadableVersion = downloadableVersion;
				DownloadedCreationDate = downloadedCreationDate;
				DownloadableCreationDate = downloadableCreationDate;
				Description = description;
				// Strictly greater, so equal versions are not an update.
				IsAnUpdate = downloadableVersion > downloadedVersion;
			}
		}

		/// <summary>
		/// Gives the progress total for a download: a byte count for files, or a step count for
		/// configuration.
		/// </summary>
		internal static long GetDownloadSize(string downloadUrl, DownloadType downloadType)
		{
			switch (downloadType)
			{
				case DownloadType.Installer:
				case DownloadType.Firmware:
					// Sends a full request just to read the length; WebResponse.ContentLength is
					// -1 when the server sends no Content-Length header.
					using (WebResponse response = WebRequest.Create(downloadUrl).GetResponse())
					{
						long contentLength = response.ContentLength;
						response.Close();
						return contentLength;
					}
				case DownloadType.Configuration:
					// One unit per configuration reader, 26 in all, matching the steps
					// DownloadConfiguration reports.
					return configurationDownloadFunctions.Length;
				default:
					throw new EnumValueNotSupportedException(downloadType);
			}
		}

		/// <summary>
		/// One queued report: which download it concerns, by its query index, and that download's
		/// progress at that moment.
		/// </summary>
		private readonly struct DownloadProgressReport
		{
			internal int Index { get; }
			internal Progress Progress { get; }

			internal DownloadProgressReport(int index, Progress progress)
			{
				Index = index;
				Progress = progress;
			}
		}
	}
}
