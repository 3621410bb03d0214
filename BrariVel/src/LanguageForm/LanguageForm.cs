/*
 * Edits the language string table held by the LanguageData singleton in a data grid. Worker
 * threads run CreateDataTableThread and CreateLevel2FilterThread objects while a modal please-wait
 * dialog blocks the UI thread. The matching completion handlers close that dialog: one rebinds the
 * grid and rebuilds the language menu and both filter combo boxes, the other rebuilds only the
 * level 2 combo. The selected filter text and index fields are shared by the worker threads, the
 * toolbar handlers and the widget rebuild, and a command-line argument can preselect both filters
 * for the first build. Cell edits go into the bound table, Save writes it out as XML and raises an
 * optional callback, Import and Export go through XLS files, and a modeless FindForm drives the
 * forward and backward grid searches.
 */
#region Using directives

using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;

using CALVERENCommon;
using CALVERENCommon.Utilities;
using CALVERENCommon.LanguageData;
using CALVERENCommon.ExceptionLog;

using BrariVel;
using BrariVel.CellEditorForm;
using BrariVel.CreateDataTable;
using CALVERENCommon.PleaseWaitForm;
using BrariVel.NewLanguageForm;
using BrariVel.FindForm;
using BrariVel.CreateLevel2Filter;

#endregion

namespace LanguageForm
{
	/// <summary>
	/// Language editor form.
	/// </summary>
	public class LanguageForm : Form	
	{
		#region Declarations
		
		/// <summary>
		/// Parameterless signature for the handler that finishes a table build on the form.
		/// </summary>
		public delegate	void CreateDataTableThreadFinished();
		public delegate void CreateLevel2FilterThreadFinished();
		
		/// <summary>
		/// Set once SetCallbackEvent has added a handler; Save checks it before raising
		/// mCallbackEvent, so the event is never raised while it has no handlers.
		/// </summary>
		private bool							mbCallback;
		/// <summary>
		/// True while a FindForm opened by this form is showing, so the Find button does not open a
		/// second one.
		/// </summary>
		private bool							mbFindFormOpen;
		/// <summary>
		/// Result of the last Save; FormClosing reads it to decide whether to cancel the close.
		/// </summary>
		private bool							mbSaveFailed;
		
		/// <summary>
		/// Combo index of the level 1 filter, where 0 is "ALL" and filter k sits at k+1; -1 means
		/// CreateDynamicWidgets should find the index by matching the item text.
		/// </summary>
		private int 							mSelectedLevel1FilterIndex;
		/// <summary>
		/// Level 1 filter text passed to both worker objects.
		/// </summary>
		private string							mszSelectedLevel1FilterItem;
		private int 							mSelectedLevel2FilterIndex;
		private string							mszSelectedLevel2FilterItem;
		/// <summary>
		/// Application name taken from the command line; used only for the first table build and
		/// then cleared.
		/// </summary>
		private string							mszApplication;
		private string							mszForm;
		/// <summary>
		/// Title captured at load; each language change is shown after it as "title: language".
		/// </summary>
		private string							baseWindowTitle;
		/// <summary>
		/// Both threads are newly created for each run, and their stop events are reset just before
		/// each start and handed to the thread objects; this class never sets or waits on them
		/// itself.
		/// </summary>
		private Thread							mCreateDataTableThread;
		private ManualResetEvent				mEventStopCreateDataTableThread;
		private ManualResetEvent				mEventCreateDataTableThreadStopped;
		private Thread							mCreateLevel2FilterThread;
		private ManualResetEvent				mEventStopCreateLevel2FilterThread;
		private ManualResetEvent				mEventCreateLevel2FilterThreadStopped;
		/// <summary>
		/// One dialog reused for every build: ShowDialog is called after a worker starts and Close
		/// is called from the matching completion handler.
		/// </summary>
		private PleaseWaitForm		            mPleaseWaitForm;
		/// <summary>
		/// Bound by the constructor; these public delegates are the only route by which the
		/// completion handlers get called.
		/// </summary>
		public CreateDataTableThreadFinished		mCreateDataTableThreadFinished;
		public CreateLevel2FilterThreadFinished		mCreateLevel2FilterThreadFinished;
		
		private IContainer						components;
		private DataGridView					mLanguageDataGridView;
		private SaveFileDialog					mSaveFileDialog;
		private OpenFileDialog					mOpenFileDialog;
		private ToolStripSplitButton			mFileToolStripSplitButton;
		private ToolStripMenuItem				mFileImportToolStripMenuItem;
		private ToolStripMenuItem				mFileExportToolStripMenuItem;
		private ToolStripSeparator				mFileToolStripSeparator2;
		private ToolStripMenuItem				mFileSaveToolStripMenuItem;
		private ToolStripMenuItem				mFileExitToolStripMenuItem;
		private ToolStripSeparator				mToolStripSeparator1;
		private ToolStripSplitButton			mLanguageToolStripSplitButton;
		private ToolStripSeparator				mToolStripSeparator2;
		private ToolStripLabel					mFilterToolStripLabel;
		private ToolStripComboBox				mLevel1FilterToolStripComboBox;
		private ToolStripLabel					mFilterSeparatorLabel;
		private ToolStripComboBox				mLevel2FilterToolStripComboBox;
		private ToolStripButton					mApplyFilterToolStripButton;
		private ToolStrip						mLanguageToolStrip;
		private ToolStripSeparator				mToolStripSeparator3;
		private ToolStripButton					mFindToolStripButton;
		private ToolStripMenuItem				mFileNewToolStripMenuItem;
		private ToolStripSeparator				mFileToolStripSeparator1;
		private ToolStripSeparator				mToolStripSeparator4;
		private ToolStripButton					mEditToolStripButton;
		
		/// <summary>
		/// Raised after each save; it may have several handlers, one for each SetCallbackEvent
		/// call.
		/// </summary>
		private event BrariVel.LanguageEvent.CallbackEventHandler mCallbackEvent;
		
		#endregion
		
		#region Constructors & Destructors

		// -------------------------------------------------------------------
		public LanguageForm(string[] args)
		{
			try
			{
				InitializeComponent();
									
				mszApplication = string.Empty;
				mszForm = string.Empty;
				// The first argument is read as "application.form"; with no arguments both parts
				// stay empty and no filter is preselected.
				if (args.Length != 0)
				{
					// For "App.Main" this yields "App" and "Main"; for "App" it yields "App" and
					// an empty form part.
					mszApplication = args[0].Split('.')[0];
					mszForm = args[0].IndexOf('.') >= 0 ? args[0].Split('.')[1] : string.Empty;
				}
				
				mbCallback = false;
				
				mbFindFormOpen = false;
				
				// Created unsignaled; each run resets them again before a thread starts.
				mEventStopCreateDataTableThread = new ManualResetEvent(false);
				mEventCreateDataTableThreadStopped = new ManualResetEvent(false);
				// Binds the completion handler here so the delegate exists before the first build
				// starts at load.
				mCreateDataTableThreadFinished = new CreateDataTableThreadFinished(CreateDataTableComplete);
				
				mEventStopCreateLevel2FilterThread = new ManualResetEvent(false);
				mEventCreateLevel2FilterThreadStopped = new ManualResetEvent(false);
				mCreateLevel2FilterThreadFinished = new CreateLevel2FilterThreadFinished(CreateLevel2FilterComplete);
				mPleaseWaitForm = new PleaseWaitForm();
			}
			catch(Exception Top)
			{
				ExceptionLog.Instance.Write("LanguageForm.LanguageForm",Top);
			}
		}

		#endregion
		
		#region Windows Form Designer generated code
			
		private void LanguageForm_Load(object sender, EventArgs e)
		{
			// Captured before any language name is appended, so later title updates never stack
			// suffixes.
			baseWindowTitle = this.Text;
			
			try
			{
				mLevel1FilterToolStripComboBox.Items.Clear();
				mLevel1FilterToolStripComboBox.Items.Add("ALL");
				// Setting the index raises SelectedIndexChanged, but the level 1 handler returns
				// early because mSelectedLevel1FilterIndex is still 0.
				mLevel1FilterToolStripComboBox.SelectedIndex = 0;
				
				mLevel2FilterToolStripComboBox.Items.Clear();
				mLevel2FilterToolStripComboBox.Items.Add("ALL");
				mLevel2FilterToolStripComboBox.SelectedIndex = 0;
				
				// Default filters for the first build; CreateDataTableThreadFunction overrides
				// them when the command line supplied values.
				mszSelectedLevel1FilterItem = "ALL";
				mSelectedLevel1FilterIndex = 0;
				mszSelectedLevel2FilterItem = "ALL";
				mSelectedLevel2FilterIndex = 0;
				
				// Start running the CreateDataTalbe thread
				RunCreateDataTableThread(sender, e);
			}
			catch(Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.LanguageForm_Load", Excp);															
			}					
		}

		/// ------------------------------------------------------------------
		private void RunCreateDataTableThread(object sender, EventArgs e)
		{
			// Its (sender, e) signature lets it be passed to NewLanguageForm as a
			// CreateDataTableEventHandler, and the same method serves load, import and Apply.
			try
			{
				// The grid is unbound first because Rows.Clear throws on a data-bound
				// DataGridView.
				mLanguageDataGridView.DataSource = null;
				mLanguageDataGridView.Rows.Clear();
				
				// Reset so that a state left signalled by a previous run cannot carry into this
				// one.
				mEventStopCreateDataTableThread.Reset();
				mEventCreateDataTableThreadStopped.Reset();		
	
				// A new Thread is needed for every run, since a thread cannot be restarted once it
				// has finished.
				mCreateDataTableThread = new Thread(CreateDataTableThreadFunction);
				mCreateDataTableThread.Name	= "Create Data Table Thread";
				mCreateDataTableThread.Start();
				
				// Run the pleasewait form that will show while the datatable is being built
				mPleaseWaitForm.ShowDialog();
			}
			catch (Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.RunCreateDataTableThread", Excp);															
			}
		}
		
		/// ------------------------------------------------------------------
		private void CreateDataTableThreadFunction()
		{
			// Runs on the worker thread. Command-line values replace the selected filters, and the
			// -1 index tells CreateDynamicWidgets to locate each one by name.
			try
			{
				if (!string.IsNullOrEmpty(mszApplication))
				{
					mszSelectedLevel1FilterItem = mszApplication;
					mSelectedLevel1FilterIndex = -1;
				}
				if (!string.IsNullOrEmpty(mszForm))
				{
					mszSelectedLevel2FilterItem = mszForm;
					mSelectedLevel2FilterIndex = -1;
				}
				
				// The filter strings are read as they stand when the worker object is constructed.
				CreateDataTableThread mCreateDataTableThreadObject = new CreateDataTableThread(
																		mEventStopCreateDataTableThread,
																		mEventCreateDataTableThreadStopped,
																		this,
																		mszSelectedLevel1FilterItem,
																		mszSelectedLevel2FilterItem);		
				mCreateDataTableThreadObject.Run();
				
				// Cleared so that later rebuilds use the toolbar selections; if Run throws, these
				// lines are skipped and the command-line values apply again on the next build.
				mszApplication = string.Empty;
				mszForm = string.Empty;
			}
			catch(Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.CreateDataTableThreadFunction", Excp);
			}
		}
		
		/// ------------------------------------------------------------------
		private void CreateDataTableComplete()
		{
			// Touches controls, so it must run on the UI thread. It ends with Close, which returns
			// the ShowDialog call in RunCreateDataTableThread.
			try
			{
				// The menu and both combos are emptied before CreateDynamicWidgets refills them,
				// so repeated builds do not add duplicate entries.
				mLanguageToolStripSplitButton.DropDownItems.Clear();
				
				mLevel1FilterToolStripComboBox.Items.Clear();
				
				mLevel2FilterToolStripComboBox.Items.Clear();
				
				mLanguageDataGridView.DataSource = LanguageData.Instance.DataTable;
	
				// Columns are created from the table on binding; they are unfrozen and made
				// unsortable so that header clicks do not reorder rows.
				foreach (DataGridViewColumn tempDataGridViewColumn in mLanguageDataGridView.Columns)
				{
					tempDataGridViewColumn.Frozen = false;
					tempDataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
				}
				
				// Shows, for example, "Language Editor: X" when the current language is X.
				this.Text = string.Format("{0}: {1}",baseWindowTitle,LanguageData.Instance.CurrentLanguage);
				
				CreateDynamicWidgets();
				
				mPleaseWaitForm.Close();
			}
			catch (Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.CreateDataTableComplete", Excp);															
			}
		}
		
		/// ------------------------------------------------------------------
		public void CreateDataTable(string szLevel1Filter, string szLevel2Filter)
		{
			// Forwards to LanguageData; any failure is logged and swallowed, so the caller gets no
			// error signal.
			try
			{
				LanguageData.Instance.CreateDataTable(szLevel1Filter, szLevel2Filter);
			}
			catch (Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.CreateDataTable",Excp);	
			}
		}
		
		/// ------------------------------------------------------------------
		private void RunCreateLevel2FilterThread()
		{
			// Same pattern as the table build, but the grid stays bound; only the level 2 combo is
			// refreshed when the worker finishes.
			try
			{
				mEventStopCreateLevel2FilterThread.Reset();
				mEventCreateLevel2FilterThreadStopped.Reset();
				
				mCreateLevel2FilterThread = new Thread(CreateLevel2FilterThreadFunction);
				mCreateLevel2FilterThread.Name = "Create Level 2 Filter Thread";
				mCreateLevel2FilterThread.Start();
				
				// Run the pleasewait form that will show while the filter is being built
				mPleaseWaitForm.ShowDialog();
			}
			catch (Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.RunCreateLevel2FilterThread", Excp);															
			}
		}
		
		/// ------------------------------------------------------------------
		private void CreateLevel2FilterThreadFunction()
		{
			// Runs on the worker thread with the level 1 text selected at the moment it starts.
			try
			{		
				CreateLevel2FilterThread mCreateLevel2FilterThreadObject = new CreateLevel2FilterThread(
																				mEventStopCreateLevel2FilterThread,
																				mEventCreateLevel2FilterThreadStopped,
																				this,
																				mszSelectedLevel1FilterItem);
				mCreateLevel2FilterThreadObject.Run();
			}
			catch (Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.CreateLevel2FilterThreadFunction", Excp);
			}
		}
		
		/// ------------------------------------------------------------------
		private void CreateLevel2FilterComplete()
		{
			try
			{
				// Setting index 0 while only "ALL" exists makes the level 2 handler record "ALL"
				// as the selection.
				mLevel2FilterToolStripComboBox.Items.Clear();
				mLevel2FilterToolStripComboBox.Items.Add("ALL");
				mLevel2FilterToolStripComboBox.SelectedIndex = 0;
				
				// Filters are appended after "ALL", so filter k ends up at combo index k+1.
				for(int i = 0; i < LanguageData.Instance.Level2FilterCount; i++)
				{
					string szText = LanguageData.Instance.Level2FilterAtIndex(i);
					mLevel2FilterToolStripComboBox.Items.Add(szText);
				}
				// Closing the dialog returns the ShowDialog call in RunCreateLevel2FilterThread.
				mPleaseWaitForm.Close();
			}
			catch (Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.CreatLevel2FilterComplete", Excp);															
			}
		}
		
		/// ------------------------------------------------------------------
		public void CreateLevel2Filter(string szLevel1Filter)
		{
			try
			{
				// Forwards to LanguageData; failures are logged and not rethrown.
				LanguageData.Instance.CreateLevel2Filter(szLevel1Filter);
			}
			catch (Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.CreateLevel2Filter", Excp);	
			}
		}

		/// ------------------------------------------------------------------
		public void SetCallbackEvent(BrariVel.LanguageEvent.CallbackEventHandler callbackEvent)
		{
			try
			{
				mbCallback = true;
				// Handlers accumulate: each call adds one more, and all of them run on every save.
				mCallbackEvent += new BrariVel.LanguageEvent.CallbackEventHandler(callbackEvent);
			}
			catch(Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.SetCallbackEvent", Excp);
			}
		}
		
		/// ------------------------------------------------------------------
		/// <summary>
		/// Handles the panel file import event.
		/// </summary>			
		private void mFileImportToolStripMenuItem_Click(object sender, EventArgs e) 
		{
			try
			{
				if (mOpenFileDialog.ShowDialog() == DialogResult.OK)
				{
					// Resets both filters to "ALL" so the table rebuilt after the import is
					// unfiltered.
					mszSelectedLevel1FilterItem = "ALL";
					mSelectedLevel1FilterIndex = 0;
					mszSelectedLevel2FilterItem = "ALL";
					mSelectedLevel2FilterIndex = 0;
					
					// Read the content from the binary xls file and populate the XML file
					LanguageData.Instance.ReadXLS(mOpenFileDialog.FileName);
					// The imported data is written to XML before the grid is rebuilt from
					// LanguageData.
					LanguageData.Instance.WriteXML();
					RunCreateDataTableThread(sender, e);
				}
			}
			catch(Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.mFileImportToolStripMenuItem_Click", Excp);
			}
		}

		/// ------------------------------------------------------------------
		/// <summary>
		/// Handles the panel file export event.
		/// </summary>			
		private void mFileExportToolStripMenuItem_Click(object sender, EventArgs e) 
		{
			try
			{
				// SaveFileDialog asks before overwriting by default, so the user has already
				// confirmed replacing an existing file.
				if (mSaveFileDialog.ShowDialog() == DialogResult.OK)
				{
					// Delete the selected file
					if (File.Exists(mSaveFileDialog.FileName))
					{
						// Removes any existing file at the chosen path, so WriteXLS starts with no
						// file there.
						File.Delete(mSaveFileDialog.FileName);
					}

					// Write the data into the binary xls file
					LanguageData.Instance.WriteXLS(mSaveFileDialog.FileName);
				}
			}
			catch(Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.mFileExportToolStripMenuItem_Click", Excp);
			}
		}

		/// ------------------------------------------------------------------
		/// <summary>
		/// Handles the panel file save event.
		/// </summary>			
		private void mFileSaveToolStripMenuItem_Click(object sender, EventArgs e) 
		{
			try
			{
				// Starts pessimistic, so an exception before WriteXML returns leaves the flag true
				// and FormClosing keeps the form open.
				mbSaveFailed = true;
				// Populate the dataset with the content from the datagridview
				LanguageData.Instance.DataTable = (DataTable)mLanguageDataGridView.DataSource;	
				
				// Save the content of the dataset back to the XML file
				mbSaveFailed = !LanguageData.Instance.WriteXML();
				
				// The callback runs whether or not WriteXML succeeded.
				if (mbCallback)
				{
					mCallbackEvent(this, new EventArgs());
				}
			}
			catch(Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.mFileSaveToolStripMenuItem_Click", Excp);
			}
		}

		/// ------------------------------------------------------------------
		/// <summary>
		/// Handles the panel file exit event.
		/// </summary>			
		private void mFileExitToolStripMenuItem_Click(object sender, EventArgs e) 
		{
			try
			{
				// Close raises FormClosing, so the save prompt appears here as well.
				this.Close();
			}
			catch(Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.mFileExitToolStripMenuItem_Click", Excp);
			}

		}
		
		/// ------------------------------------------------------------------
		/// <summary>
		/// Handles the panel file closing event.
		/// </summary>	
		private void LanguageForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Ask the user to save any outstanding data, before exiting the form
				DialogResult saveStatus = MessageBox.Show("Do you want to save any outstanding changes before closing ?", "Language Editor", MessageBoxButtons.YesNo);
				// Choosing No closes the form without saving.
				if (saveStatus == DialogResult.Yes)
				{
					// The closing args are passed as plain EventArgs; the save handler does not
					// use them.
					mFileSaveToolStripMenuItem_Click(sender, e);
					if (mbSaveFailed)
					{
						MessageBox.Show("The changes could not be saved.", "Language Editor");
						// Cancelling keeps the form open so unsaved edits are not lost.
						e.Cancel = true;
					}
				}
			}
			catch(Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.LanguageForm_FormClosing",Excp);
			}
		}
		
		/// ------------------------------------------------------------------
		/// <summary>
		/// Handles the panel language change events
		/// </summary>	 
		private void LanguageEvent(object sender, EventArgs e)
		{
			try
			{
				// The sender is the clicked menu item from CreateDynamicWidgets; its ToString
				// gives the item text, which is the language name.
				this.Text = string.Format("{0}: {1}",baseWindowTitle,sender);
				LanguageData.Instance.CurrentLanguage = sender.ToString();
				// The language choice is persisted at once; the grid is not rebuilt here.
				LanguageData.Instance.WriteXML();
			}
			catch (Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.LanguageEvent", Excp);
			}
		}
		
		/// ------------------------------------------------------------------
		/// <summary>
		/// Sets focus on forms when the mouse enters them.
		/// </summary>	
		private void LanguageForm_MouseEnter(object sender, EventArgs e)
		{
			this.Focus();
		} 
		
		/// ------------------------------------------------------------------
		/// <summary>
		/// Sets focus on toolbar when the mouse enters it.
		/// </summary>	
		private void mLanguageToolStrip_MouseEnter(object sender, EventArgs e)
		{
			this.Focus();
		}
		
		/// ------------------------------------------------------------------
		/// <summary>
		/// Creates the required dynamic widgets.
		/// </summary>			
		private void CreateDynamicWidgets()
		{
			try
			{
				// Each language becomes a menu item whose click is routed to LanguageEvent.
				for(int i = 0; i < LanguageData.Instance.LanguageCount; i++)
				{
					string szText = LanguageData.Instance.LanguageAtIndex(i);
					mLanguageToolStripSplitButton.DropDownItems.Add(szText,null,LanguageEvent);
				}
				
				// Level1 filter toolbar
				mLevel1FilterToolStripComboBox.Items.Add("ALL");
				// Filter k goes in after "ALL" at index k+1. For example, with filters "A","B", a
				// selected item "B" and index -1, the match at i=1 gives index 2. The comparison
				// is case-sensitive.
				for(int i = 0; i < LanguageData.Instance.Level1FilterCount; i++)
				{
					string szText = LanguageData.Instance.Level1FilterAtIndex(i);
					mLevel1FilterToolStripComboBox.Items.Add(szText);
					
					if (string.Compare(szText,mszSelectedLevel1FilterItem) == 0 && mSelectedLevel1FilterIndex == -1)
					{
						mSelectedLevel1FilterIndex = i + 1;
					}
				}
				// The field already equals the new index, so the level 1 handler returns early and
				// no level 2 worker starts. If no name matched, -1 leaves the combo with no
				// selection.
				mLevel1FilterToolStripComboBox.SelectedIndex = mSelectedLevel1FilterIndex;
				
				// level2 filter toolbar
				mLevel2FilterToolStripComboBox.Items.Add("ALL");
				// Same matching as level 1; a stored index other than -1 is reused as it is.
				for(int i = 0; i < LanguageData.Instance.Level2FilterCount; i++)
				{
					string szText = LanguageData.Instance.Level2FilterAtIndex(i);
					mLevel2FilterToolStripComboBox.Items.Add(szText);
					
					if (string.Compare(szText,mszSelectedLevel2FilterItem) == 0 && mSelectedLevel2FilterIndex == -1)
					{
						mSelectedLevel2FilterIndex = i + 1;
					}
				}
				// Unlike level 1, the level 2 handler reads the selection back unconditionally
				// whenever the index changes.
				mLevel2FilterToolStripComboBox.SelectedIndex = mSelectedLevel2FilterIndex;

			}
			catch(Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.CreateDynamicWidgets", Excp);
			}
		}
		
		/// ------------------------------------------------------------------
		/// <summary>
		/// Handles the level 1 filter selection
		/// </summary>	 
		private void mLevel1FilterToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Check if the user has selected a new level1 filter
				if (mSelectedLevel1FilterIndex == mLevel1FilterToolStripComboBox.SelectedIndex)
				{
					return;
				}

				mSelectedLevel1FilterIndex = mLevel1FilterToolStripComboBox.SelectedIndex;
				mszSelectedLevel1FilterItem = mLevel1FilterToolStripComboBox.SelectedItem.ToString();

				// Comparison ignores case; "ALL" needs no worker because its level 2 list is only
				// "ALL".
				if (String.Compare(mszSelectedLevel1FilterItem, "ALL", true) == 0)
				{
					mLevel2FilterToolStripComboBox.Items.Clear();
					mLevel2FilterToolStripComboBox.Items.Add("ALL");
					mLevel2FilterToolStripComboBox.SelectedIndex = 0;
					
				}
				else
				{
					// Start running the CreateLevel2Filter thread to instantianate the level 2 filter
					RunCreateLevel2FilterThread();
				}
			}
			catch(Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.mLevel1FilterToolStripComboBox_SelectedIndexChanged", Excp);
			}
		}
		
		/// ------------------------------------------------------------------
		/// <summary>
		/// Handles the level 2 filter selection
		/// </summary>	 
		private void mLevel2FilterToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Stored only; the table is not rebuilt until Apply is pressed.
				mSelectedLevel2FilterIndex = mLevel2FilterToolStripComboBox.SelectedIndex;
				mszSelectedLevel2FilterItem = mLevel2FilterToolStripComboBox.SelectedItem.ToString();
			}
			catch(Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.mLevel2FilterToolStripComboBox_SelectedIndexChanged", Excp);
			}
		}
		
		/// ------------------------------------------------------------------
		/// <summary>
		/// Applies the selected filter
		/// </summary>	 
		private void mApplyFilterToolStripButton_Click(object sender, EventArgs e)
		{
			// Rebuilds the table using the stored level 1 and level 2 selections.
			RunCreateDataTableThread(sender, e);
		}

		/// ------------------------------------------------------------------
		/// <summary>
		/// Invokes the find event handler 
		/// </summary>	 
		private void FindEventHandler(object source, BrariVel.LanguageEvent.FindEventArgs e)
		{
			try
			{
				// The FindForm sends direction, column, text and match options in the event args.
				if (e.mbForwards)
				{
					SearchForwards(e);
				}
				else
				{
					SearchBackwards(e);
				}
			}
			catch (Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.FindEventHandler", Excp);
			}
		}
			 
		/// ------------------------------------------------------------------
		/// <summary>
		/// Initiate a forward search from the current position
		/// </summary>	 
		public void SearchForwards(BrariVel.LanguageEvent.FindEventArgs e)
		{
			try
			{
				// The search starts just after the current cell and does not wrap around.
				int i = mLanguageDataGridView.CurrentCell.RowIndex;
				int j = mLanguageDataGridView.CurrentCell.ColumnIndex;
												
				bool found = false;
				
				for (int row = i; row < mLanguageDataGridView.Rows.Count; row++)
				{
					if (found) 
					{ 
						break; 
					}
					// Only the first row skips to column j+1; later rows scan from column 0. For
					// example, with 3 columns and the current cell at (2,1), the order is (2,2),
					// (3,0), (3,1), and so on.
					for (int column = (row == i) ? j+1 : 0; column < mLanguageDataGridView.Columns.Count; column++)
					{
						// A column is searched when the requested column is "ALL" or equals the
						// column name, ignoring case.
						if (string.Compare(e.mszColumn,"ALL",true) == 0  || string.Compare(e.mszColumn,mLanguageDataGridView.Columns[column].Name,true) == 0)
						{		
							// A DBNull cell value becomes an empty string.
							string szText = mLanguageDataGridView[column, row].Value.ToString();
							if (Compare(szText,e.mszText,e))
							{								
								// Moving CurrentCell scrolls the grid to the match; when nothing
								// matches, the current cell stays where it was.
								mLanguageDataGridView.CurrentCell = mLanguageDataGridView[column, row];
								found = true;
								// This breaks only the column loop; the found check at the top of
								// the row loop ends the outer loop.
								break;
							}
						}
					}
				}
			}
			catch (Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.SearchForwards", Excp);
			}
		}
		
		/// ------------------------------------------------------------------
		/// <summary>
		/// Initiate a backwards search from the current position
		/// </summary>	 
		public void SearchBackwards(BrariVel.LanguageEvent.FindEventArgs e)
		{
			try
			{
				int i = mLanguageDataGridView.CurrentCell.RowIndex;
				int j = mLanguageDataGridView.CurrentCell.ColumnIndex;
												
				bool found = false;
				
				// Mirrors SearchForwards, moving toward row 0. If the current column is 0, the
				// first row contributes nothing because the column starts at -1.
				for (int row = i; row >= 0; row--)
				{
					if (found) 
					{ 
						break; 
					}
					// Earlier rows scan from the last column down to 0.
					for (int column = (row == i) ? j-1 : mLanguageDataGridView.Columns.Count-1; column >= 0; column--)
					{
						if (string.Compare(e.mszColumn,"ALL",true) == 0  || string.Compare(e.mszColumn,mLanguageDataGridView.Columns[column].Name,true) == 0)
						{		
							string szText = mLanguageDataGridView[column, row].Value.ToString();
							if (Compare(szText,e.mszText,e))
							{								
								mLanguageDataGridView.CurrentCell = mLanguageDataGridView[column, row];
								found = true;
								break;
							}
						}
					}
				}
			}
			catch (Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.SearchBackwards", Excp);
			}
		}
		
		/// ------------------------------------------------------------------
		/// <summary>
		/// Compares the cell text with the search text, using the selected
		/// whole word and case options.
		/// </summary>	 
		public bool Compare(string szCell, string szText, BrariVel.LanguageEvent.FindEventArgs e)
		{
			try
			{
				bool found = false;

				// "Whole word" here means the entire cell equals the text, compared with culture
				// rules. Otherwise the match is an ordinal substring test.
				if (e.mbMatchWholeWord)
				{
					if (!e.mbMatchCase)
					{
						found= string.Compare(szCell,szText,true) == 0;
					}
					else
					{
						found= string.Compare(szCell,szText,false) == 0;
					}				
				}
				else
				{
					if (!e.mbMatchCase)
					{
						// An empty search text is found at index 0, so it matches every cell
						// searched.
						found = szCell.IndexOf(szText,StringComparison.OrdinalIgnoreCase) >= 0;
					}
					else
					{
						found = szCell.IndexOf(szText,StringComparison.Ordinal) >= 0;
					}
				}
					
				return found;				
			}
			catch (Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.compare", Excp);
				// A failed comparison counts as no match, so the search continues with the next
				// cell.
				return false;
			}
		}
		
		/// ------------------------------------------------------------------
		/// <summary>
		/// Invokes the find form closed event handler 
		/// </summary>	 
		private void CloseEventHandler(object source, EventArgs e)
		{
			try
			{
				// Lets the Find button open a new FindForm.
				mbFindFormOpen = false;
			}
			catch (Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.CloseEventHandler", Excp);
			}
		}

		/// ------------------------------------------------------------------
		/// <summary>
		/// Find text in the language data grid view
		/// </summary>			
		private void mFindToolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (!mbFindFormOpen)
				{
					mbFindFormOpen = true;
					// Modeless Show keeps the grid usable between searches.
					FindForm findForm = new FindForm();
					findForm.SetFindEvent(new BrariVel.LanguageEvent.FindEventHandler(FindEventHandler));
					findForm.SetCloseEvent(new BrariVel.LanguageEvent.CloseEventHandler(CloseEventHandler));
					findForm.Show();
				}
			}
			catch(Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.mFindToolStripButton_Click", Excp);
			}
		}		
		
		/// ------------------------------------------------------------------
		private void LanguageForm_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// KeyPreview is set, so these shortcuts reach the form even when a child control
				// has focus.
				if (e.Control)
				{
					if (e.KeyCode == Keys.F2)
					{
						// Ctrl+F2 opens help for the form Tag, "BrariVel.LanguageForm".
						Utilities.LaunchHelp(this.Tag.ToString());
						e.Handled = true;
					}
					else if (e.KeyCode == Keys.F3)
					{
						MessageBox.Show(this.Tag.ToString(),"Tag",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						e.Handled = true;
					}
				}
			}
			catch(Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.LanguageForm_KeyDown", Excp);
			}						
		}
		
		/// ------------------------------------------------------------------
		private void mFileNewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				NewLanguageForm newLanguageForm = new NewLanguageForm();
				// Gives the dialog a way to trigger a table rebuild on this form.
				newLanguageForm.SetCreateDataTableThreadEvent(new BrariVel.LanguageEvent.CreateDataTableEventHandler(RunCreateDataTableThread));
				// Modal with this form as owner.
				newLanguageForm.ShowDialog(this);
			}
			catch(Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.mFileNewToolStripMenuItem_Click", Excp);
			}						
		}

		// ------------------------------------------------------------------
		private void mLanguageDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				int rowIndex = e.RowIndex;
				int columnIndex = e.ColumnIndex;
				
				// Header clicks report -1 for the row or column, and these are ignored.
				if (rowIndex < 0 || columnIndex < 0)
				{
					return;
				}
				
				// A DBNull cell value opens the editor with empty text.
				string tempCellText = mLanguageDataGridView.Rows[rowIndex].Cells[columnIndex].Value.ToString();
				
				// Run the cell editor form, so that the value of the cell can be edited.
				CellEditorForm tmpCellEditorForm = new CellEditorForm();
				tmpCellEditorForm.CellText = tempCellText;
				if (tmpCellEditorForm.ShowDialog() == DialogResult.OK)
				{
					// The new text goes into the bound DataTable; it reaches disk only when Save
					// is used.
					mLanguageDataGridView.Rows[rowIndex].Cells[columnIndex].Value = tmpCellEditorForm.CellText;
				}
			}
			catch(Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.mLanguageDataGridView_CellDoubleClick", Excp);
			}	
		}
		
		/// ------------------------------------------------------------------
		private void mEditToolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Same flow as a double-click, but it uses the current cell.
				int rowIndex = mLanguageDataGridView.CurrentCell.RowIndex;
				int columnIndex = mLanguageDataGridView.CurrentCell.ColumnIndex;
				
				if (rowIndex < 0 || columnIndex < 0)
				{
					return;
				}
				
				string tempCellText = mLanguageDataGridView.Rows[rowIndex].Cells[columnIndex].Value.ToString();
				
				// Run the cell editor form, so that the value of the cell can be edited.
				CellEditorForm tmpCellEditorForm = new CellEditorForm();
				tmpCellEditorForm.CellText = tempCellText;
				if (tmpCellEditorForm.ShowDialog() == DialogResult.OK)
				{
					mLanguageDataGridView.Rows[rowIndex].Cells[columnIndex].Value = tmpCellEditorForm.CellText;
				}
			}
			catch(Exception Excp)
			{
				ExceptionLog.Instance.Write("LanguageForm.mEditToolStripButton_Click", Excp);
			}	

		}
		
		/// ------------------------------------------------------------------
		/// <summary>
		/// Disposing the objects associated with the form correctly.
		/// </summary>	
		protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only when called through Dispose, not from the
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always called, so the base Form releases its own resources.
			base.Dispose( disposing );
		}
		
		/// ------------------------------------------------------------------
		/// <summary>
		/// Builds the controls of the form.
		/// </summary>	
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LanguageForm));
			this.mLanguageDataGridView = new DataGridView();
			this.mSaveFileDialog = new SaveFileDialog();
			this.mOpenFileDialog = new OpenFileDialog();
			this.mToolStripSeparator1 = new ToolStripSeparator();
			this.mLanguageToolStripSplitButton = new ToolStripSplitButton();
			this.mToolStripSeparator2 = new ToolStripSeparator();
			this.mFilterToolStripLabel = new ToolStripLabel();
			this.mLevel1FilterToolStripComboBox = new ToolStripComboBox();
			this.mFilterSeparatorLabel = new ToolStripLabel();
			this.mLevel2FilterToolStripComboBox = new ToolStripComboBox();
			this.mLanguageToolStrip = new ToolStrip();
			this.mFileToolStripSplitButton = new ToolStripSplitButton();
			this.mFileNewToolStripMenuItem = new ToolStripMenuItem();
			this.mFileToolStripSeparator1 = new ToolStripSeparator();
			this.mFileImportToolStripMenuItem = new ToolStripMenuItem();
			this.mFileExportToolStripMenuItem = new ToolStripMenuItem();
			this.mFileToolStripSeparator2 = new ToolStripSeparator();
			this.mFileSaveToolStripMenuItem = new ToolStripMenuItem();
			this.mFileExitToolStripMenuItem = new ToolStripMenuItem();
			this.mApplyFilterToolStripButton = new ToolStripButton();
			this.mToolStripSeparator3 = new ToolStripSeparator();
			this.mFindToolStripButton = new ToolStripButton();
			this.mToolStripSeparator4 = new ToolStripSeparator();
			this.mEditToolStripButton = new ToolStripButton();
			((ISupportInitialize)(this.mLanguageDataGridView)).BeginInit();
			this.mLanguageToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// mLanguageDataGridView
			// 
			this.mLanguageDataGridView.AllowUserToAddRows = false;
			this.mLanguageDataGridView.AllowUserToDeleteRows = false;
			this.mLanguageDataGridView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.mLanguageDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			this.mLanguageDataGridView.BackgroundColor = Color.GhostWhite;
			this.mLanguageDataGridView.BorderStyle = BorderStyle.None;
			this.mLanguageDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.mLanguageDataGridView.Location = new Point(7, 32);
			this.mLanguageDataGridView.MultiSelect = false;
			this.mLanguageDataGridView.Name = "mLanguageDataGridView";
			this.mLanguageDataGridView.Size = new Size(823, 376);
			this.mLanguageDataGridView.TabIndex = 0;
			this.mLanguageDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.mLanguageDataGridView_CellDoubleClick);
			// 
			// mSaveFileDialog
			// 
			this.mSaveFileDialog.Filter = "XLS Files|*.xls";
			this.mSaveFileDialog.Title = "Export to XLS ...";
			// 
			// mOpenFileDialog
			// 
			this.mOpenFileDialog.Filter = "XLS Files|*.xls";
			this.mOpenFileDialog.Title = "Import from XLS ...";
			// 
			// mToolStripSeparator1
			// 
			this.mToolStripSeparator1.Name = "mToolStripSeparator1";
			this.mToolStripSeparator1.Size = new Size(6, 25);
			// 
			// mLanguageToolStripSplitButton
			// 
			this.mLanguageToolStripSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.mLanguageToolStripSplitButton.ImageTransparentColor = Color.Transparent;
			this.mLanguageToolStripSplitButton.Name = "mLanguageToolStripSplitButton";
			this.mLanguageToolStripSplitButton.Size = new Size(75, 22);
			this.mLanguageToolStripSplitButton.Text = "Language";
			this.mLanguageToolStripSplitButton.TextImageRelation = TextImageRelation.ImageAboveText;
			// 
			// mToolStripSeparator2
			// 
			this.mToolStripSeparator2.Name = "mToolStripSeparator2";
			this.mToolStripSeparator2.Size = new Size(6, 25);
			// 
			// mFilterToolStripLabel
			// 
			this.mFilterToolStripLabel.ForeColor = Color.CadetBlue;
			this.mFilterToolStripLabel.Name = "mFilterToolStripLabel";
			this.mFilterToolStripLabel.Size = new Size(33, 22);
			this.mFilterToolStripLabel.Text = "Filter";
			// 
			// mLevel1FilterToolStripComboBox
			// 
			this.mLevel1FilterToolStripComboBox.Name = "mLevel1FilterToolStripComboBox";
			this.mLevel1FilterToolStripComboBox.Size = new Size(180, 25);
			this.mLevel1FilterToolStripComboBox.SelectedIndexChanged += new EventHandler(this.mLevel1FilterToolStripComboBox_SelectedIndexChanged);
			// 
			// mFilterSeparatorLabel
			// 
			this.mFilterSeparatorLabel.ForeColor = Color.CadetBlue;
			this.mFilterSeparatorLabel.Name = "mFilterSeparatorLabel";
			this.mFilterSeparatorLabel.Size = new Size(10, 22);
			this.mFilterSeparatorLabel.Text = ".";
			// 
			// mLevel2FilterToolStripComboBox
			// 
			this.mLevel2FilterToolStripComboBox.Name = "mLevel2FilterToolStripComboBox";
			this.mLevel2FilterToolStripComboBox.Size = new Size(180, 25);
			this.mLevel2FilterToolStripComboBox.SelectedIndexChanged += new EventHandler(this.mLevel2FilterToolStripComboBox_SelectedIndexChanged);
			// 
			// mLanguageToolStrip
			// 
			this.mLanguageToolStrip.BackColor = Color.Honeydew;
			this.mLanguageToolStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.mLanguageToolStrip.Items.AddRange(new ToolStripItem[] {
				this.mFileToolStripSplitButton,
				this.mToolStripSeparator1,
				this.mLanguageToolStripSplitButton,
				this.mToolStripSeparator2,
				this.mFilterToolStripLabel,
				this.mLevel1FilterToolStripComboBox,
				this.mFilterSeparatorLabel,
				this.mLevel2FilterToolStripComboBox,
				this.mApplyFilterToolStripButton,
				this.mToolStripSeparator3,
				this.mFindToolStripButton,
				this.mToolStripSeparator4,
				this.mEditToolStripButton});
			this.mLanguageToolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.mLanguageToolStrip.Location = new Point(0, 0);
			this.mLanguageToolStrip.Name = "mLanguageToolStrip";
			this.mLanguageToolStrip.Size = new Size(837, 25);
			this.mLanguageToolStrip.TabIndex = 5;
			this.mLanguageToolStrip.MouseEnter += new EventHandler(this.mLanguageToolStrip_MouseEnter);
			// 
			// mFileToolStripSplitButton
			// 
			this.mFileToolStripSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.mFileToolStripSplitButton.DropDownItems.AddRange(new ToolStripItem[] {
				this.mFileNewToolStripMenuItem,
				this.mFileToolStripSeparator1,
				this.mFileImportToolStripMenuItem,
				this.mFileExportToolStripMenuItem,
				this.mFileToolStripSeparator2,
				this.mFileSaveToolStripMenuItem,
				this.mFileExitToolStripMenuItem});
			this.mFileToolStripSplitButton.Image = ((Image)(resources.GetObject("mFileToolStripSplitButton.Image")));
			this.mFileToolStripSplitButton.ImageTransparentColor = Color.Magenta;
			this.mFileToolStripSplitButton.Name = "mFileToolStripSplitButton";
			this.mFileToolStripSplitButton.Size = new Size(41, 22);
			this.mFileToolStripSplitButton.Text = "File";
			this.mFileToolStripSplitButton.TextImageRelation = TextImageRelation.ImageAboveText;
			// 
			// mFileNewToolStripMenuItem
			// 
			this.mFileNewToolStripMenuItem.Name = "mFileNewToolStripMenuItem";
			this.mFileNewToolStripMenuItem.Size = new Size(110, 22);
			this.mFileNewToolStripMenuItem.Text = "New";
			this.mFileNewToolStripMenuItem.Click += new EventHandler(this.mFileNewToolStripMenuItem_Click);
			// 
			// mFileToolStripSeparator1
			// 
			this.mFileToolStripSeparator1.Name = "mFileToolStripSeparator1";
			this.mFileToolStripSeparator1.Size = new Size(107, 6);
			// 
			// mFileImportToolStripMenuItem
			// 
			this.mFileImportToolStripMenuItem.Image = BrariVel.Properties.Resources.Import;
			this.mFileImportToolStripMenuItem.ImageTransparentColor = Color.Transparent;
			this.mFileImportToolStripMenuItem.Name = "mFileImportToolStripMenuItem";
			this.mFileImportToolStripMenuItem.Size = new Size(110, 22);
			this.mFileImportToolStripMenuItem.Text = "Import";
			this.mFileImportToolStripMenuItem.Click += new EventHandler(this.mFileImportToolStripMenuItem_Click);
			// 
			// mFileExportToolStripMenuItem
			// 
			this.mFileExportToolStripMenuItem.Image = BrariVel.Properties.Resources.Export;
			this.mFileExportToolStripMenuItem.ImageTransparentColor = Color.Transparent;
			this.mFileExportToolStripMenuItem.Name = "mFileExportToolStripMenuItem";
			this.mFileExportToolStripMenuItem.Size = new Size(110, 22);
			this.mFileExportToolStripMenuItem.Text = "Export";
			this.mFileExportToolStripMenuItem.Click += new EventHandler(this.mFileExportToolStripMenuItem_Click);
			// 
			// mFileToolStripSeparator2
			// 
			this.mFileToolStripSeparator2.Name = "mFileToolStripSeparator2";
			this.mFileToolStripSeparator2.Size = new Size(107, 6);
			// 
			// mFileSaveToolStripMenuItem
			// 
			this.mFileSaveToolStripMenuItem.Image = BrariVel.Properties.Resources.Save;
			this.mFileSaveToolStripMenuItem.ImageTransparentColor = Color.Transparent;
			this.mFileSaveToolStripMenuItem.Name = "mFileSaveToolStripMenuItem";
			this.mFileSaveToolStripMenuItem.Size = new Size(110, 22);
			this.mFileSaveToolStripMenuItem.Text = "Save";
			this.mFileSaveToolStripMenuItem.Click += new EventHandler(this.mFileSaveToolStripMenuItem_Click);
			// 
			// mFileExitToolStripMenuItem
			// 
			this.mFileExitToolStripMenuItem.Name = "mFileExitToolStripMenuItem";
			this.mFileExitToolStripMenuItem.Size = new Size(110, 22);
			this.mFileExitToolStripMenuItem.Text = "Exit";
			this.mFileExitToolStripMenuItem.Click += new EventHandler(this.mFileExitToolStripMenuItem_Click);
			// 
			// mApplyFilterToolStripButton
			// 
			this.mApplyFilterToolStripButton.ForeColor = Color.Black;
			this.mApplyFilterToolStripButton.Image = ((Image)(resources.GetObject("mApplyFilterToolStripButton.Image")));
			this.mApplyFilterToolStripButton.ImageTransparentColor = Color.Transparent;
			this.mApplyFilterToolStripButton.Name = "mApplyFilterToolStripButton";
			this.mApplyFilterToolStripButton.Size = new Size(58, 22);
			this.mApplyFilterToolStripButton.Text = "Apply";
			this.mApplyFilterToolStripButton.ToolTipText = "Apply Filter";
			this.mApplyFilterToolStripButton.Click += new EventHandler(this.mApplyFilterToolStripButton_Click);
			// 
			// mToolStripSeparator3
			// 
			this.mToolStripSeparator3.Name = "mToolStripSeparator3";
			this.mToolStripSeparator3.Size = new Size(6, 25);
			// 
			// mFindToolStripButton
			// 
			this.mFindToolStripButton.Image = ((Image)(resources.GetObject("mFindToolStripButton.Image")));
			this.mFindToolStripButton.ImageTransparentColor = Color.Transparent;
			this.mFindToolStripButton.Name = "mFindToolStripButton";
			this.mFindToolStripButton.Size = new Size(50, 22);
			this.mFindToolStripButton.Text = "Find";
			this.mFindToolStripButton.Click += new EventHandler(this.mFindToolStripButton_Click);
			// 
			// mToolStripSeparator4
			// 
			this.mToolStripSeparator4.Name = "mToolStripSeparator4";
			this.mToolStripSeparator4.Size = new Size(6, 25);
			// 
			// mEditToolStripButton
			// 
			this.mEditToolStripButton.Image = ((Image)(resources.GetObject("mEditToolStripButton.Image")));
			this.mEditToolStripButton.ImageTransparentColor = Color.Transparent;
			this.mEditToolStripButton.Name = "mEditToolStripButton";
			this.mEditToolStripButton.Size = new Size(47, 22);
			this.mEditToolStripButton.Text = "Edit";
			this.mEditToolStripButton.Click += new EventHandler(this.mEditToolStripButton_Click);
			// 
			// LanguageForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.MintCream;
			this.ClientSize = new Size(837, 415);
			this.Controls.Add(this.mLanguageToolStrip);
			this.Controls.Add(this.mLanguageDataGridView);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "LanguageForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Tag = "BrariVel.LanguageForm";
			this.Text = "Language Editor";
			this.FormClosing += new FormClosingEventHandler(this.LanguageForm_FormClosing);
			this.Load += new EventHandler(this.LanguageForm_Load);
			this.KeyDown += new KeyEventHandler(this.LanguageForm_KeyDown);
			this.MouseEnter += new EventHandler(this.LanguageForm_MouseEnter);
			((ISupportInitialize)(this.mLanguageDataGridView)).EndInit();
			this.mLanguageToolStrip.ResumeLayout(false);
			this.mLanguageToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

	}
}
