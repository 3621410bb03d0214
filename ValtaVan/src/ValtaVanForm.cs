/*
 * Runs the main window: it builds one form per tab, starts background workers that watch the
 * internet and USB connections, and responds to their status by enabling controls, identifying the
 * attached unit and signing in to the online account. Every worker uses the same pattern: two
 * ManualResetEvent objects created once in Load and reset before each run, handed with this form
 * to a worker object whose Run method does the work. Load has to create those events and the two
 * completion delegates before Shown starts the monitors, and before an automatic sign-in starts a
 * web service thread. Identification runs behind a modal wait form that IdentifyComplete closes.
 * Sign-in, deletion and refresh share one thread field, and their completion handlers are stored
 * in two public delegate fields. A tab change closes the form of the screen being left and opens
 * the form of the selected one, and mCALVERENScreen records which screen is open.
 */
#region Using Directives

using CALVERENCommon;
using CALVERENCommon.CommonData;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.KMLOptionsForm;
using CALVERENCommon.CALVERENData;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.WebServiceInterface;
using ValtaVan.AboutForm;
using ValtaVan.ConnectionManager;
using ValtaVan.DataLogForm;
using ValtaVan.Diagnostic;
using ValtaVan.Event;
using ValtaVan.MenuForm;
using ValtaVan.MessageControl;
using ValtaVan.OptionsForm;
using CALVERENCommon.PleaseWaitForm;
using ValtaVan.Properties;
using ValtaVan.SetupForm;
using ValtaVan.SoftwareForm;
using ValtaVan.SurveyForm;
using ValtaVan.SystemMessageData;
using ValtaVan.UserAccountForm;
using ValtaVan.ValidationForm;
using Rentadex.Bellelor.EventArguments;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

#endregion Using Directives

namespace ValtaVan {
    #region Class ValtaVanForm

    /// <summary>
    /// Main window. It hosts one form per tab and the message panel, and it starts the internet,
    /// USB, identify and web service worker threads. Tabs that need an online account are shown
    /// only while signed in.
    /// </summary>
    public class ValtaVanForm : Form {
        #region IdentifyThread

    #region Attribute

    /// <summary>
    /// Holds the latest identify worker. IsIdentifyThreadRunning reads it, and each
    /// RunIdentifyThread call replaces it without waiting for the previous thread to finish.
    /// </summary>
    private Thread mIdentifyThread;

    /// <summary>
    /// Passed, with the stopped event below, to every IdentifyThread worker. The same two objects
    /// serve all runs, so each run starts by resetting them.
    /// </summary>
    private ManualResetEvent mEventStopIdentifyThread;
    /// <summary>
    /// Both events stay null until Load calls InitializeIdentifyThread. A run before that would
    /// throw on Reset, and the exception would only be logged.
    /// </summary>
    private ManualResetEvent mEventIdentifyThreadStopped;
    /// <summary>
    /// IdentifyComplete closes whatever wait form this field holds when it runs. It is therefore
    /// the form created by the most recent RunIdentifyThread call.
    /// </summary>
    private PleaseWaitForm.PleaseWaitForm mPleaseWaitIdentityForm;

    #endregion Attribute

    #region Initialize

    /// <summary>
    /// The events are created unsignalled. Each run resets them again before its thread starts.
    /// </summary>
    private void InitializeIdentifyThread() {
      // Load calls this once, before Shown starts the USB monitor whose connected status leads to
      // RunIdentifyThread.
      try {
        mEventStopIdentifyThread = new ManualResetEvent(false);
        mEventIdentifyThreadStopped = new ManualResetEvent(false);
      }
      catch (Exception e) {
        ExceptionLog.Instance.Write("ValtaVanForm.InitializeIdentifyThread", e);
      }
    }

    #endregion Initialize

    #region Run

    /// <summary>
    /// Shows a modal wait form while a worker identifies the attached unit for the given product.
    /// </summary>
    private void RunIdentifyThread(LocatorProductClassification selectedProduct) {
      try {
        // A new wait form is created for each run and kept in the field, so IdentifyComplete can
        // later close this same instance.
        mPleaseWaitIdentityForm = new PleaseWaitForm.PleaseWaitForm();
        string szIdentifyingUnit = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.IdentifyThread.IdentifyingUnit", "Identifying Unit");
        mPleaseWaitIdentityForm.SetText(szIdentifyingUnit);

        // Both events are reset before the new thread starts. A stop signal left over from an
        // earlier run would otherwise end this run at once.
        mEventStopIdentifyThread.Reset();
        mEventIdentifyThreadStopped.Reset();
        // A background thread does not keep the process alive when the application exits.
        mIdentifyThread = new Thread(new ParameterizedThreadStart(IdentifyThreadFunction)) {
          Name = "Identify",
          IsBackground = true
        };
        // The product is handed to the worker through Start instead of being read later from the
        // menu form. The worker therefore gets the value chosen at the moment of the call.
        mIdentifyThread.Start(selectedProduct);

        // ShowDialog blocks here until the wait form is closed, which IdentifyComplete does in its
        // finally block. The thread is started first for this reason: a start placed after this
        // call would not run until the dialog closed.
        mPleaseWaitIdentityForm.ShowDialog();
      }
      catch (Exception e) {
        // Any failure, including a null event when Load has not yet run, is logged here. If it
        // happens before ShowDialog, the wait form is never shown.
        ExceptionLog.Instance.Write("ValtaVanForm.RunIdentifyThread", e);
      }
    }

    #endregion Run

    #region ThreadFunction

    /// <summary>
    /// Reports false before the first run and after the thread has ended.
    /// </summary>
    private bool IsIdentifyThreadRunning() {
      return mIdentifyThread != null && mIdentifyThread.IsAlive;
    }

    /// <summary>
    /// The product arrives boxed as object through ParameterizedThreadStart and is unboxed here.
    /// </summary>
    private void IdentifyThreadFunction(object uncastSelectedProduct) {
      try {
        // A new IdentifyThread object is built for each run, on the worker thread itself. It
        // shares the form's two events and is given this form.
        IdentifyThread identifyThread = new IdentifyThread(mEventStopIdentifyThread, mEventIdentifyThreadStopped, this);
        // RunIdentifyThread always passes a LocatorProductClassification, so the cast matches. The
        // catch below matters because an unhandled exception on a worker thread would end the
        // process.
        identifyThread.Run((LocatorProductClassification)uncastSelectedProduct);
      }
      catch (Exception e) {
        ExceptionLog.Instance.Write("ValtaVanForm.IdentifyThreadFunction", e);
      }
    }

    #endregion ThreadFunction

    #region Stop

    /// <summary>
    /// Only closes the wait form. The stop event is not signalled here.
    /// </summary>
    private void StopIdentifyThread() {
      mPleaseWaitIdentityForm.Close(true);
    }

    #endregion Stop

    #region IdentifyComplete

    /// <summary>
    ///
    /// </summary>
    /// <param name="connectedDevice"></param>
    internal void IdentifyComplete(LocatorProductClassification connectedDevice) {
      // This is set before the try, so the selected product is updated even when the serial number
      // is empty or unknown.
      mMenuForm.SelectedProduct = connectedDevice;

      // The steps below run in a fixed order: derive the product code, confirm a config entry
      // exists, show the serial number, read the account, then enable each tab's controls
      // according to the unit's header flags.
      try {
        // The serial number comes from the unit header held by the ConnectionManager singleton,
        // not from the connectedDevice argument.
        string serialNumber = ConnectionManager.ConnectionManager.Instance.UnitHeader.SerialNumber;
        // Stays empty on every early-return path. Find further down is reached only after this
        // holds a code that passed an Exists check.
        string szProduct = string.Empty;

        // With no serial number, the USB label stays disabled and no tab's controls are touched.
        if (String.IsNullOrEmpty(serialNumber)) {
          return;
        }

        // The table is rebuilt on each call. Keys must stay unique, because a duplicate Add throws
        // and the outer catch ends identification.
        Dictionary<string, string> DictionaryMXtoMDL = new Dictionary<string,string>();
        // Each key is matched against the exact, case-sensitive text before the first '-'. Each
        // value is what cfg.Product must equal for the Exists checks below to pass.
        DictionaryMXtoMDL.Add("10/71MXP1", "10/71MDL");
        DictionaryMXtoMDL.Add("10/71MXP2", "10/71MPLL");    
        DictionaryMXtoMDL.Add("10/71MXP3", "10/71MTLL");    
        DictionaryMXtoMDL.Add("10/81MXP1", "10/81MPXL");    
        DictionaryMXtoMDL.Add("10/81MXTLN", "10/81MPDL");    
        DictionaryMXtoMDL.Add("10/81MXP2", "10/81MPDLG");    
        DictionaryMXtoMDL.Add("10/81MXP3", "10/81MTLRG");    

        // Only the text before the first '-' is the product code, and it is mapped through the
        // table when listed. For example, "10/71MXP2-1234" gives "10/71MXP2", which becomes
        // "10/71MPLL". A code not in the table is used as is. A serial without '-' returns here,
        // and the USB label and serial number are left unset.
        int index = serialNumber.IndexOf('-');
         // IndexOf finds the first '-', so a serial such as "A-B-C" gives the code "A". A serial
         // that starts with '-' gives index 0 and an empty code, which can match only a config
         // entry whose Product is empty.
         if (index != -1) {
          szProduct = serialNumber.Substring(0, index);
          szProduct = (DictionaryMXtoMDL.ContainsKey(szProduct)) ? DictionaryMXtoMDL[szProduct] : szProduct ;
          // If no config entry matches, the product combo box is toggled once and the check is
          // repeated. If there is still no match, identification stops here and leaves the unit
          // controls disabled.
          if (!(CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.ConfigData.Exists(delegate(CALVERENCommon.CALVERENConfigData.ConfigData cfg) { return cfg.Product == szProduct; }))){
            // Both checks read the same config list, so the second one can give a different answer
            // only if the toggle changed that config data.
            mMenuForm.ToggleProductComboBox();
            if (!(CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.ConfigData.Exists(delegate(CALVERENCommon.CALVERENConfigData.ConfigData cfg) { return cfg.Product == szProduct; }))) {
              return;
            }
          }
        }
        else {
          return;
        }

        // From here on the unit counts as identified: the USB label is enabled, the serial number
        // is shown, and clicking that label runs identification again.
        mUSBToolStripLabel.Enabled = true;
        mSerialNumberToolStripStatusLabel.Text = serialNumber;
        mSerialNumberToolStripStatusLabel.Visible = true;

        // These defaults also stand when the service is online but GetUserRecord returns false.
        uint ecertCount = 0;
        bool userPrivilege = false;
        bool isWebServiceConnectionOnline = ConnectionManager.ConnectionManager.Instance.MyWebServiceConnectionStatus == ConnectionManager.ConnectionManager.WebServiceConnectionStatus.Online;

        // The account is consulted only while the web service is online. Offline, the e-cert count
        // stays 0 and the privilege stays false, which disables e-cert and clearing the usage log
        // below.
        if (isWebServiceConnectionOnline) {
          // Above Determine Access Permission
          User user = new User();
          // ReadFromRegistry runs before GetUserRecord. Only a true result from GetUserRecord lets
          // the privilege and the e-cert count change.
          user.ReadFromRegistry();
          string szErrorMessage = string.Empty;
          if (user.GetUserRecord()) {
            // The privilege check ignores case, so "enabled" and "ENABLED" both grant it.
            userPrivilege = String.Compare(user.Privilege, "ENABLED", true) == 0;
            // If the count cannot be converted, the exception goes to the outer catch, and none of
            // the control updates below run for this unit.
            ecertCount = Convert.ToUInt32(user.EcertCount);
          }
        }

        // The Exists checks above ensure a matching config entry is present before Find is used
        // here.
        string szDisplayModel = CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.ConfigData.Find(delegate(CALVERENCommon.CALVERENConfigData.ConfigData cfg) { return cfg.Product == szProduct; }).RDMDisplay;
        // The display model is applied only when it is non-empty and already one of the combo box
        // items. Otherwise the current selection is kept.
        if (!string.IsNullOrEmpty(szDisplayModel) && mMenuForm.MenuEditorSelectModelComboBox.Items.Contains(szDisplayModel))
        {
            mMenuForm.MenuEditorSelectModelComboBox.Text = szDisplayModel;
        }
        // Writing settings and the connected flag are turned on only after identification passes
        // the config check. UpdateUSBConnectionStatus disables the button again and sets the flag
        // from its argument when the unit goes away.
        mMenuForm.WriteSettingToolStripButton.Enabled = true;
        mMenuForm.IsDeviceConnected = true;

        // Survey reads are allowed only when the unit reports its log menu enabled. The filter is
        // cleared so the new unit's measurements are not hidden by an earlier filter.
        if (ConnectionManager.ConnectionManager.Instance.UnitHeader.LogMenuEnabled) {
          mSurveyForm.FilterText = string.Empty;
          mSurveyForm.FilterColumn = string.Empty;
          // The serial is selected only if it is already listed. An unlisted serial leaves the
          // combo box text unchanged.
          if (mSurveyForm.SurveyMeasurementsSerialNumberToolStripComboBox.Items.Contains(serialNumber)) {
            mSurveyForm.SurveyMeasurementsSerialNumberToolStripComboBox.Text = serialNumber;
          }
          mSurveyForm.ReadSurveyMeasurementsToolStripButton.Enabled = true;
        }
        else {
          // The button is disabled explicitly because a unit identified earlier may have enabled
          // it.
          mSurveyForm.ReadSurveyMeasurementsToolStripButton.Enabled = false;
        }

        // Unlike the survey and data log selections, the calibration serial number is selected
        // whatever the header flags say.
        if (mValidationForm.CalibrationSerialNumberToolStripComboBox.Items.Contains(serialNumber)) {
          mValidationForm.CalibrationSerialNumberToolStripComboBox.Text = serialNumber;
        }
        // Factory calibration is enabled for every identified unit, with no account or privilege
        // check.
        mValidationForm.CalibrationFactoryCalibrationToolStripButton.Enabled = true;
        // E-cert stays disabled when the account has no certificates left, or when the account
        // could not be read.
        mValidationForm.CalibrationRunEcertToolStripButton.Enabled = ecertCount != 0;

        // The software form is populated for every identified unit, whatever its flags. It is
        // cleared only when the unit disconnects.
        mSoftwareForm.PopulateScreen();

        // Advanced setup and usage logging apply only to units that report this flag. Other units
        // get both screens cleared so data from a previous unit is not left on show.
        if (ConnectionManager.ConnectionManager.Instance.UnitHeader.MmcsdRtcEnabled) {
          // The setup form is populated even while its tab is hidden, so the page already has data
          // if a later sign-in adds the tab.
          mSetupForm.PopulateScreen();

          if (mDataLogForm.DataLoggingSerialNumberToolStripComboBox.Items.Contains(serialNumber)) {
            mDataLogForm.DataLoggingSerialNumberToolStripComboBox.Text = serialNumber;
          }

          // Clearing the usage log needs both an online session and an enabled privilege.
          mDataLogForm.DataLoggingClearToolStripButton.Enabled = isWebServiceConnectionOnline && userPrivilege;
          mDataLogForm.PopulateScreen();
        }
        else {
          mSetupForm.Clear();
          mDataLogForm.Clear();
        }

        // The menu form is opened last, so it reads the model, product and connected flag set
        // above. It is opened whichever tab is currently selected.
        mMenuForm.Open();
      }
      catch (Exception e) {
        ExceptionLog.Instance.Write("ValtaVanForm.IdentifyComplete", e);
      }
      finally {
        // This runs on every path, including the early returns and the catch. It closes the modal
        // wait form that RunIdentifyThread is blocked on. Without it the UI would stay stuck
        // behind the dialog.
        mPleaseWaitIdentityForm.Close(true);
      }
    }

    #endregion IdentifyComplete
    #endregion IdentifyThread

    #region USBConnectionThread

        #region Attribute

        /// <summary>
        /// Only RunUSBConnectionThread writes this field, and Shown is the only caller of that
        /// method.
        /// </summary>
        private Thread mUSBConnectionThread;
        /// <summary>
        /// Passed with the stopped event to every USBConnectionThread worker. Both are created once
        /// in Load and reset at the start of each run.
        /// </summary>
        private ManualResetEvent mEventStopUSBConnectionThread;
        private ManualResetEvent mEventUSBConnectionThreadStopped;

        #endregion Attribute

        #region Initialize

        /// <summary>
        /// This has to run before RunUSBConnectionThread, because Reset on a null event would
        /// throw. Load calls it before Shown starts the monitor.
        /// </summary>
        private void InitializeUSBConnectionThread()
        {
            try
            {
                mEventStopUSBConnectionThread = new ManualResetEvent(false);
                mEventUSBConnectionThreadStopped = new ManualResetEvent(false);
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.InitializeUSBConnectionThread", e);
            }
        }

        #endregion Initialize

        #region Run

        /// <summary>
        /// Unlike RunIdentifyThread, this returns at once and leaves the worker running with a
        /// reference to this form.
        /// </summary>
        private void RunUSBConnectionThread()
        {
            try
            {
                // As for the identify worker, both events are cleared so that a signal left from
                // an earlier run cannot end the new worker at once.
                mEventStopUSBConnectionThread.Reset();
                mEventUSBConnectionThreadStopped.Reset();
                // IsBackground is set in the initializer, so the monitor does not keep the process
                // alive after Application.Exit.
                mUSBConnectionThread = new Thread(new ThreadStart(USBConnectionThreadFunction))
                {
                    Name = "USB Connection",
                    IsBackground = true
                };
                mUSBConnectionThread.Start();
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.RunUSBConnectionThread", e);
            }
        }

        #endregion Run

        #region ThreadFunction

        private void USBConnectionThreadFunction()
        {
            try
            {
                // The worker object is created on the new thread, so its constructor and Run both
                // execute off the UI thread.
                USBConnectionThread usbConnectionThread = new USBConnectionThread(mEventStopUSBConnectionThread, mEventUSBConnectionThreadStopped, this);
                usbConnectionThread.Run();
            }
            catch (Exception e)
            {
                // The catch keeps a monitor exception from ending the process. After it is logged,
                // USB monitoring resumes only if RunUSBConnectionThread is called again.
                ExceptionLog.Instance.Write("ValtaVanForm.USBConnectionThreadFunction", e);
            }
        }

        #endregion ThreadFunction
    #endregion USBConnectionThread

    #region WebServiceConnectionThread

        #region Attribute

        /// <summary>
        /// Shared by the connect, delete and refresh runs, and each run overwrites it. The Start
        /// lambdas below read this field when they execute, not when they are created.
        /// </summary>
        private Thread mWebServiceConnectionThread;
        /// <summary>
        /// All three web service modes share this one pair of events.
        /// </summary>
        private ManualResetEvent mEventStopWebServiceConnectionThread;
        private ManualResetEvent mEventWebServiceConnectionThreadStopped;

        #endregion Attribute

        #region Initialize

        private void InitializeWebServiceConnectionThread()
        {
            try
            {
                mEventStopWebServiceConnectionThread = new ManualResetEvent(false);
                mEventWebServiceConnectionThreadStopped = new ManualResetEvent(false);
                // The completion delegates are assigned before any web service run can start,
                // including the automatic sign-in in Load.
                mWebServiceConnectionThreadFinished = WebServiceConnectionThreadComplete;
                mWebServiceRefreshConnectionThreadFinished = WebServiceRefreshConnectionThreadComplete;
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.InitializeWebServiceConnectionThread", e);
            }
        }

        #endregion Initialize

        #region Run

        /// <summary>
        /// A CONNECT run passes the selected product to the worker, while DELETE and REFRESH runs
        /// take no argument. Each run replaces the previous thread reference.
        /// </summary>
        private void RunWebServiceConnectionThread(WebServiceConnectionMode connectionMode, CALVERENCommon.LocatorProductClassification locatorProductClassification)
        {
            try
            {
                mEventStopWebServiceConnectionThread.Reset();
                mEventWebServiceConnectionThreadStopped.Reset();

                // Start is deferred until after IsBackground is set and the sign-in button is
                // disabled. A completion handler that re-enables the button therefore cannot run
                // before the button is disabled.
                Action action = null;

                // Each case builds its thread without starting it. Starting is wrapped in action
                // so that it runs after the common steps below.
                switch (connectionMode)
                {
                    case WebServiceConnectionMode.CONNECT:
                        // The thread names tell the three modes apart in a thread list. Only
                        // CONNECT uses ParameterizedThreadStart.
                        mWebServiceConnectionThread = new Thread(new ParameterizedThreadStart(WebServiceConnectionThreadFunction))
                        {
                            Name = "Web Service Connection"
                        };
                        // The lambda reads mWebServiceConnectionThread at call time. It is called
                        // a few lines later with no reassignment in between, so it starts the
                        // thread built just above.
                        action = new Action(() => mWebServiceConnectionThread.Start(locatorProductClassification));

                        break;

                    case WebServiceConnectionMode.DELETE:
                        mWebServiceConnectionThread = new Thread(new ThreadStart(WebServiceDeleteConnectionThreadFunction))
                        {
                            Name = "Web Service Delete Connection"
                        };
                        action = new Action(() => mWebServiceConnectionThread.Start());

                        break;

                    case WebServiceConnectionMode.REFRESH:
                        mWebServiceConnectionThread = new Thread(new ThreadStart(WebServiceRefreshConnectionThreadFunction))
                        {
                            Name = "Web Service Refresh Connection"
                        };
                        action = new Action(() => mWebServiceConnectionThread.Start());

                        break;
                }

                // A single assignment covers the thread built by whichever case ran.
                mWebServiceConnectionThread.IsBackground = true;
                // The button stays disabled while a web service run is in flight. The connect and
                // refresh completion handlers re-enable it.
                mLoginToolStripButton.Enabled = false;

                // The null check covers a mode that matched no case, in which case no thread is
                // started.
                if (action != null)
                    action();
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.RunWebServiceConnectionThread", e);
            }
        }

        #endregion Run

        #region ThreadFunction

        /// <summary>
        /// Receives the product boxed through ParameterizedThreadStart and unboxes it for
        /// RunConnect.
        /// </summary>
        private void WebServiceConnectionThreadFunction(object uncastLocatorProductClassification)
        {
            try
            {
                // Each mode builds its own WebServiceConnectionThread over the same two events and
                // this form. Only the Run method called differs.
                WebServiceConnectionThread webServiceConnectionThread = new WebServiceConnectionThread(mEventStopWebServiceConnectionThread, mEventWebServiceConnectionThreadStopped, this);
                webServiceConnectionThread.RunConnect((CALVERENCommon.LocatorProductClassification)uncastLocatorProductClassification);
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.WebServiceConnectionThreadFunction", e);
            }
        }

        private void WebServiceDeleteConnectionThreadFunction()
        {
            try
            {
                WebServiceConnectionThread webServiceConnectionThread = new WebServiceConnectionThread(mEventStopWebServiceConnectionThread, mEventWebServiceConnectionThreadStopped, this);
                webServiceConnectionThread.RunDelete();
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.WebServiceDeleteConnectionThreadFunction", e);
            }
        }

        private void WebServiceRefreshConnectionThreadFunction()
        {
            try
            {
                WebServiceConnectionThread webServiceConnectionThread = new WebServiceConnectionThread(mEventStopWebServiceConnectionThread, mEventWebServiceConnectionThreadStopped, this);
                webServiceConnectionThread.RunRefresh();
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.WebServiceRefreshConnectionThreadFunction", e);
            }
        }

        #endregion ThreadFunction

        #region WebServiceConnectionComplete

        /// <summary>
        /// The signature takes no parameters and returns nothing, so each handler reads the
        /// connection status from ConnectionManager itself.
        /// </summary>
        public delegate void WebServiceConnectionThreadFinished();

        /// <summary>
        /// Public, so code outside this class can invoke it. InitializeWebServiceConnectionThread
        /// sets it to WebServiceConnectionThreadComplete.
        /// </summary>
        public WebServiceConnectionThreadFinished mWebServiceConnectionThreadFinished;
        /// <summary>
        /// Set to WebServiceRefreshConnectionThreadComplete in the same initializer. No handler
        /// field exists for delete runs.
        /// </summary>
        public WebServiceConnectionThreadFinished mWebServiceRefreshConnectionThreadFinished;

        /// <summary>
        /// Completion handler for a sign-in attempt. It shows or hides the account tabs and
        /// switches the button between sign-in and sign-out.
        /// </summary>
        private void WebServiceConnectionThreadComplete() {
          try {
            // Tabs are added only when online and the user record is read successfully. If the
            // record read fails, the tabs stay hidden, but the sign-in button is still re-enabled
            // below.
            if (ConnectionManager.ConnectionManager.Instance.MyWebServiceConnectionStatus == ConnectionManager.ConnectionManager.WebServiceConnectionStatus.Online) {
              // The user record is read again here instead of being passed in, using the same
              // ReadFromRegistry then GetUserRecord sequence as IdentifyComplete.
              User user = new User();
              user.ReadFromRegistry();
              string szErrorMessage = string.Empty;
              if (user.GetUserRecord()) {
                // Pages are appended after the three fixed tabs in this order: update,
                // calibration, account, then Setup last.
                mTabControl.TabPages.Add(mLocatorUpdateTabPage);
                mTabControl.TabPages.Add(mCalibrationTabPage);
                mTabControl.TabPages.Add(mAccountTabPage);
                // Advanced setup is shown only to users whose privilege is enabled.
                if (String.Compare(user.Privilege, "ENABLED") == 0) {
                  // This comparison is case-sensitive, unlike the one below and the one in
                  // IdentifyComplete. Only the exact text "ENABLED" adds Setup here, while the
                  // clear-button check accepts any case.
                  mTabControl.TabPages.Add(mSetupTabPage);
                }

                bool isDeviceInMemory = true;
                // USB status is read once at sign-in time, so clearing is enabled only if a unit
                // is attached at that moment.
                bool communicationUSB = ConnectionManager.ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.ConnectionManager.USBConnectionStatus.Connected;
                bool userPrivilege = String.Compare(user.Privilege, "ENABLED", true) == 0;

                // isDeviceInMemory is always true here. Clearing therefore depends only on the USB
                // connection and the privilege.
                mDataLogForm.DataLoggingClearToolStripButton.Enabled = isDeviceInMemory && communicationUSB && userPrivilege;

                // The text switches to sign out, but the click handler still starts a CONNECT run
                // whichever text is shown.
                mLoginToolStripButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.LoginToolStripButton.Text.SignOut", "Sign Out");
                mLoginToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.LoginToolStripButton.ToolTipText.SignOut", "Sign Out of your Online Account");
                // The user name is shown in parentheses. UpdateUserEvent uses the same format when
                // the account changes.
                mUserToolStripLabel.Text = "(" + user.UserName + ")";
                string szSucessfulLoginMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.LoginSuccessful", "Login Successful");
                SytemMessageData.Instance.Text(szSucessfulLoginMessage,  SytemMessageData.Message.Information);
                // A divider follows the message, the same pair used for the refresh and
                // update-check messages.
                SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);

              }
            }
            else {
              // Removing a page that is not in the collection does nothing, so this offline path
              // can run repeatedly, for example when UpdateInternetConnectionStatus forces it.
              mTabControl.TabPages.Remove(mSetupTabPage);
              mTabControl.TabPages.Remove(mLocatorUpdateTabPage);
              mTabControl.TabPages.Remove(mCalibrationTabPage);
              mTabControl.TabPages.Remove(mAccountTabPage);

              mDataLogForm.DataLoggingClearToolStripButton.Enabled = false;
              mLoginToolStripButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.LoginToolStripButton.Text.SignIn", "Sign In");
              mLoginToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.LoginToolStripButton.ToolTipText.SignIn", "Sign In to your Online Account");
              // The stored password is cleared whenever this handler finds the service offline,
              // including the forced offline state after the internet is lost. It goes through the
              // CALVERENRegistry singleton, not the instance passed to the constructor.
              CALVERENRegistry.Instance.SetPassword(string.Empty);
              mUserToolStripLabel.Text = string.Empty;
            }

            mLoginToolStripButton.Enabled = true;
          }
          catch (Exception e) {
            // An exception skips the re-enable above, so the sign-in button stays disabled until
            // something else enables it, such as UpdateInternetConnectionStatus.
            ExceptionLog.Instance.Write("ValtaVanForm.WebServiceConnectionThreadComplete", e);
          }
        }

        /// <summary>
        /// Completion handler for a user refresh. It adds or removes Setup to match the privilege
        /// and passes the user to the forms that depend on it.
        /// </summary>
        private void WebServiceRefreshConnectionThreadComplete()
        {
            try
            {
                if (ConnectionManager.ConnectionManager.Instance.MyWebServiceConnectionStatus == ConnectionManager.ConnectionManager.WebServiceConnectionStatus.Online)
                {
                    User user = new User();
                    user.ReadFromRegistry();
                    string errorMessage = string.Empty;
                    if (user.GetUserRecord())
                    {
                        // Here the privilege comparison ignores case, so any casing of "ENABLED"
                        // brings Setup back on a refresh.
                        if (String.Compare(user.Privilege, "ENABLED", true) == 0)
                        {
                            // The Contains check stops Setup from being inserted twice when
                            // refresh runs more than once.
                            if (!mTabControl.TabPages.Contains(mSetupTabPage))
                            {
                                // Inserting at index 3 puts Setup ahead of any tabs after it.
                                mTabControl.TabPages.Insert(3, mSetupTabPage);
                            }
                        }
                        else
                        {
                            if (mTabControl.TabPages.Contains(mSetupTabPage))
                            {
                                mTabControl.TabPages.Remove(mSetupTabPage);
                            }
                        }
                        // The same user object goes to all three forms, so they all reflect a
                        // single read of the record.
                        mDataLogForm.Refresh(user);
                        mValidationForm.Refresh(user);
                        mUserAccountForm.Refresh(user);
                        string userUpdateComplete = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.UserUpdateComplete", "User Update Complete");
                        SytemMessageData.Instance.Text(userUpdateComplete, SytemMessageData.Message.Information);
                        SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);
                    }
                }

                // The button is re-enabled even when the service is offline or the user record
                // cannot be read.
                mLoginToolStripButton.Enabled = true;
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.WebServiceRefreshConnectionThreadComplete", e);
            }
        }

        #endregion WebServiceConnectionComplete
    #endregion WebServiceConnectionThread

    #region Member Variables

        /// <summary>
        /// Injected through the constructor. Load uses it to read the sign-in-on-startup setting.
        /// </summary>
        private readonly CALVERENRegistry calverenRegistry;
        /// <summary>
        /// Names the screen whose form is currently open. The tab handler closes that form before
        /// opening the next one.
        /// </summary>
        private CALVERENScreen mCALVERENScreen;
        /// <summary>
        /// Created in the constructor and docked into the split container's second panel.
        /// MessageTextEventHandler appends every message to its MessageTextBox.
        /// </summary>
        private ValtaVan.MessageControl.MessageControl mMessageControl;
        /// <summary>
        /// Its SelectedProduct is the product used for identification, for sign-in, deletion and
        /// refresh runs, and for the About box.
        /// </summary>
        private ValtaVan.MenuForm.MenuForm mMenuForm;
        private ValtaVan.SurveyForm.SurveyForm mSurveyForm;
        private ValtaVan.DataLogForm.DataLogForm mDataLogForm;
        private ValtaVan.SetupForm.SetupForm mSetupForm;
        private ValtaVan.SoftwareForm.SoftwareForm mSoftwareForm;
        private ValtaVan.ValidationForm.ValidationForm mValidationForm;
        private ValtaVan.UserAccountForm.UserAccountForm mUserAccountForm;
        private readonly WebServiceInterface webService;

        #endregion Member Variables

    #region Constructors

    /// <summary>
    ///
    /// </summary>
    /// <param name="calverenRegistry"></param>
    /// <param name="webService"></param>
    public ValtaVanForm(CALVERENRegistry calverenRegistry, WebServiceInterface webService) {
      // Assigned before the try, so both readonly fields are set even if building the controls
      // throws.
      this.calverenRegistry = calverenRegistry;
      this.webService = webService;
      try {
        // InitializeComponent has to run first, because every following line uses controls it
        // creates.
        InitializeComponent();
        Diagnostic.Diagnostic.Run();
        // The handler is registered before Load starts any worker, so messages raised by the
        // workers already have somewhere to go.
        SytemMessageData.Instance.SetMessageEvent(new MessageTextEventHandler(MessageTextEventHandler));
        mMessageControl = new MessageControl.MessageControl();
        mMessageControl.Dock = DockStyle.Fill;
        mMainSplitContainer.Panel2.Controls.Add(mMessageControl);
        // Used to increase speed of populating grids
        SetStyle(ControlStyles.UserPaint, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        // Each tab's form fills its page. The forms are created here but opened only when their
        // tab is selected, except the menu form, which is opened at the end.
        mSurveyForm = new SurveyForm.SurveyForm();
        mSurveyForm.Dock = DockStyle.Fill;
        mMenuForm = new MenuForm.MenuForm();
        mMenuForm.Dock = DockStyle.Fill;
        // Menu product changes are mirrored into the survey form, so both always show the same
        // product.
        mMenuForm.SelectedProductChanged += delegate(object sender, PropertyChangedEventArgs<CALVERENCommon.LocatorProductClassification> e) { mSurveyForm.SelectedProduct = e.CurrentValue; };
        mSetupForm = new SetupForm.SetupForm();
        mSetupForm.Dock = DockStyle.Fill;
        mSoftwareForm = new SoftwareForm.SoftwareForm();
        mSoftwareForm.Dock = DockStyle.Fill;
        mValidationForm = new ValidationForm.ValidationForm();
        mValidationForm.Dock = DockStyle.Fill;
        // The user account and data log forms are given the menu form so they can read its
        // selected product.
        mUserAccountForm = new UserAccountForm.UserAccountForm(mMenuForm);
        mUserAccountForm.Dock = DockStyle.Fill;
        // Account updates refresh the user name shown in the tool strip. An account deletion
        // starts a DELETE web service run.
        mUserAccountForm.SetEvents(new UpdateUserEventHandler(UpdateUserEvent), new DeleteAccountEventHandler(DeleteAccountEvent));

        mMenuEditorTabPage.Controls.Add(mMenuForm);
        mSurveyMeasurementsTabPage.Controls.Add(mSurveyForm);
        // Built after the menu form, which it receives in its constructor.
        mDataLogForm = new DataLogForm.DataLogForm(mMenuForm);
        mDataLogForm.Dock = DockStyle.Fill;
        mDataLoggingTabPage.Controls.Add(mDataLogForm);
        mSetupTabPage.Controls.Add(mSetupForm);

        // These forms go into pages that Load removes from the tab control. They are built now but
        // stay out of view until a sign-in adds their pages back.
        mLocatorUpdateTabPage.Controls.Add(mSoftwareForm);
        mCalibrationTabPage.Controls.Add(mValidationForm);
        mAccountTabPage.Controls.Add(mUserAccountForm);

        // mCALVERENScreen must match the initially selected tab, because the first tab change closes
        // whichever screen it names.
        mCALVERENScreen = CALVERENScreen.MenuEditor;
        // The menu form's page is the first tab and is selected at start, so its form is opened
        // here.
        mMenuForm.Open();
      }
      catch (Exception e) {
        ExceptionLog.Instance.Write("ValtaVanForm.ValtaVanForm", e);
      }
    }
    #endregion Constructors

    #region Properties

    public bool IsBlackBirdLog {
      get;
      set;
    }

    #endregion Properties

    #region MsgOut

    /// <summary>
    /// Shows a message from the managers in the message pad.
    /// </summary>
    public void MsgOut(string szText) {
      SytemMessageData.Instance.Text(szText, SytemMessageData.Message.Information);
    }

    /// <summary>
    /// This window has no status fields, sections or timers, so the message goes to the message pad.
    /// </summary>
    public void MsgOut(string szText, int iField, int iSection, int iTimer) {
      MsgOut(szText);
    }

    #endregion MsgOut

    #region ValtaVanForm

        private void ValtaVanForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Sign-in stays disabled until Load decides on automatic sign-in, or until the
                // connection monitor reports internet access.
                mLoginToolStripButton.Enabled = false;
                mUserToolStripLabel.Text = string.Empty;
                mWebToolStripLabel.Enabled = false;
                mUSBToolStripLabel.Enabled = false;
                mSetupForm.WriteSetupToolStripButton.Enabled = false;
                mSoftwareForm.WriteSoftwareToolStripButton.Enabled = false;
                mDataLogForm.DataLoggingTransferToolStripButton.Enabled = false;
                mDataLogForm.DataLoggingClearToolStripButton.Enabled = false;
                mMenuForm.WriteSettingToolStripButton.Enabled = false;
                mMenuForm.IsDeviceConnected = false;
                mValidationForm.CalibrationFactoryCalibrationToolStripButton.Enabled = false;
                mValidationForm.CalibrationRunEcertToolStripButton.Enabled = false;

                // The language items have to exist before SetLanguages runs, because that method
                // only sets texts and does not create items.
                CreateLanguageWidgets();
                // The same relabelling method that LanguageEvent calls after a change, called here
                // with this form as sender.
                SetLanguages(this, new EventArgs());

                // The account-only tabs stay hidden until a sign-in succeeds.
                // WebServiceConnectionThreadComplete adds them back.
                mTabControl.TabPages.Remove(mSetupTabPage);
                mTabControl.TabPages.Remove(mLocatorUpdateTabPage);
                mTabControl.TabPages.Remove(mCalibrationTabPage);
                mTabControl.TabPages.Remove(mAccountTabPage);

                // All thread events are created here, before the automatic sign-in below. That
                // sign-in starts a web service thread, which needs its events and completion
                // delegates already set.
                InitializeInternetConnectionThread();
                InitializeWebServiceConnectionThread();
                InitializeUSBConnectionThread();
                InitializeIdentifyThread();

                string szLogin = string.Empty;
                calverenRegistry.GetSignInOnStartup(ref szLogin);
                // bool.TrueString is "True", and the comparison ignores case. An empty or any
                // other stored value skips automatic sign-in and enables the button instead.
                if (String.Compare(szLogin, bool.TrueString.ToString(), true) == 0) {
                    // Calling the click handler directly puts automatic and manual sign-in on one
                    // path, both using the menu form's current product.
                    mLoginToolStripButton_Click(this, new EventArgs());
                }
                else {
                    mLoginToolStripButton.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.ValtaVanForm_Load", ex);
            }
        }

        private void ValtaVanForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // The monitors start only after the window is shown, by which time Load has
                // created their events. Their status callbacks therefore never find the controls
                // uninitialised.
                RunInternetConnectionThread();
                RunUSBConnectionThread();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.ValtaVanForm_Shown", ex);
            }
        }

        private void CreateLanguageWidgets()
        {
            try
            {
                // Load calls this once. Each call appends items without removing existing ones.
                for (int languageIndex = 0; languageIndex < LanguageData.Instance.LanguageCount; ++languageIndex)
                {
                    string szLanguage = LanguageData.Instance.LanguageAtIndex(languageIndex);
                    // Every item shares LanguageEvent, which reads the chosen language from the
                    // sender's text.
                    ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(szLanguage, null, new EventHandler(this.LanguageEvent));
                    toolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                    toolStripMenuItem.AutoToolTip = false;
                    toolStripMenuItem.CheckOnClick = true;
                    // The match ignores case, so the stored language name may differ in case from
                    // the list entry.
                    if (String.Compare(szLanguage, LanguageData.Instance.CurrentLanguage, true) == 0)
                    {
                        toolStripMenuItem.Checked = true;
                    }
                    else
                    {
                        toolStripMenuItem.Checked = false;
                    }
                    mSetCurrentLanguageToolStripMenuItem.DropDownItems.Add(toolStripMenuItem);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.CreateLanguageWidgets", e);
            }
        }

        private void LanguageEvent(object sender, EventArgs e)
        {
            try
            {
                // A ToolStripMenuItem's ToString returns its Text. This is the language name given
                // to the item in CreateLanguageWidgets.
                LanguageData.Instance.CurrentLanguage = sender.ToString();
                // WriteXML is called right after the change and before relabelling, so the choice
                // is saved even if relabelling later throws.
                LanguageData.Instance.WriteXML();

                // Exactly one item ends up checked, even though CheckOnClick would otherwise leave
                // several checked.
                foreach (ToolStripMenuItem toolStripMenuItem in mSetCurrentLanguageToolStripMenuItem.DropDownItems)
                {
                    if (String.Compare(toolStripMenuItem.Text, LanguageData.Instance.CurrentLanguage, true) == 0)
                    {
                        toolStripMenuItem.Checked = true;
                    }
                    else
                    {
                        toolStripMenuItem.Checked = false;
                    }
                }

                // Relabelling runs after the check marks are fixed, and the original sender and
                // arguments are passed through.
                SetLanguages(sender, e);
                // The custom frequencies control is replaced before the product flip below, so the
                // rebuild uses the new instance.
                mMenuForm.customFrequenciesControl = new CustomFrequenciesControl.CustomFrequencies();
                // Flipping SelectedProduct twice raises two change notifications, so the menu is
                // rebuilt in the new language. The net effect depends on the start value: REG goes
                // to GEN and back to REG, GEN goes to REG and back to GEN, and any other value
                // ends at GEN.
                mMenuForm.SelectedProduct = mMenuForm.SelectedProduct == CALVERENCommon.LocatorProductClassification.REG ? CALVERENCommon.LocatorProductClassification.GEN : CALVERENCommon.LocatorProductClassification.REG;
                mMenuForm.SelectedProduct = mMenuForm.SelectedProduct == CALVERENCommon.LocatorProductClassification.REG ? CALVERENCommon.LocatorProductClassification.GEN : CALVERENCommon.LocatorProductClassification.REG;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.LanguageEvent", ex);
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void MessageTextEventHandler(object source, MessageTextEventArgs e)
        {
            try
            {
                // Messages may be raised off the UI thread, so the append is marshalled with
                // Invoke. The caller waits until the text has been added. If the window handle
                // does not exist yet, Invoke throws and the catch logs it.
                this.Invoke((MethodInvoker)delegate()
                                            {
                                                // Moving the caret to the end with a zero-length
                                                // selection makes SelectionColor apply only to the
                                                // appended text, not to earlier messages.
                                                mMessageControl.MessageTextBox.SelectionStart = mMessageControl.MessageTextBox.TextLength;
                                                mMessageControl.MessageTextBox.SelectionLength = 0;
                                                mMessageControl.MessageTextBox.SelectionColor = e.mColor;
                                                // Each message ends with a newline, so the next
                                                // message starts on its own line in its own colour.
                                                mMessageControl.MessageTextBox.AppendText(e.mszText + Environment.NewLine);
                                                // The caret is moved to the new end so ScrollToCaret
                                                // keeps the latest message in view.
                                                mMessageControl.MessageTextBox.SelectionStart = mMessageControl.MessageTextBox.TextLength;
                                                mMessageControl.MessageTextBox.ScrollToCaret();
                                            });
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.MessageTextEventHandler", ex);
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void DateTimeEvent(object source, DateTimeEventArgs e)
        {
            try
            {
                // Each form is updated only once its handle exists. Forms that have never been
                // shown pick up the setting when they are created.
                if (mSetupForm.IsHandleCreated)
                {
                    // The same source and arguments are forwarded unchanged to each form.
                    mSetupForm.DateTimeEvent(source, e);
                }

                if (mDataLogForm.IsHandleCreated)
                {
                    mDataLogForm.DateTimeEvent(source, e);
                }

                if (mSurveyForm.IsHandleCreated)
                {
                    mSurveyForm.DateTimeEvent(source, e);
                }

                if (mValidationForm.IsHandleCreated)
                {
                    mValidationForm.DateTimeEvent(source, e);
                }

                if (mUserAccountForm.IsHandleCreated)
                {
                    mUserAccountForm.DateTimeEvent(source, e);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.DataFormatEvent", ex);
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void DepthEvent(object source, DepthEventArgs e) {
          try {
            // Only the survey form receives depth changes.
            if (mSurveyForm.IsHandleCreated) {
              mSurveyForm.DepthEvent(source, e);
            }
          }
          catch (Exception ex) {
            ExceptionLog.Instance.Write("ValtaVanForm.DataFormatEvent", ex);
          }
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        public void UpdateUserEvent(object source, UserEventArgs e)
        {
            try
            {
                // A null e.mUser throws here, is logged, and leaves the label unchanged.
                mUserToolStripLabel.Text = "(" + e.mUser.UserName + ")";
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.UpdateUserEvent", ex);
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        public void DeleteAccountEvent(object source, EventArgs e)
        {
            try
            {
                // A DELETE run does not use the product argument. The menu form's product is
                // passed only to fill the parameter.
                RunWebServiceConnectionThread(WebServiceConnectionMode.DELETE, mMenuForm.SelectedProduct);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.DeleteAccountEvent", ex);
            }
        }

        /// <summary>
        /// The sign-in button text follows the web service status at the moment of the call, not
        /// the last user action.
        /// </summary>
        public void SetLanguages(object sender, System.EventArgs e)
        {
            try
            {
                if (ConnectionManager.ConnectionManager.Instance.MyWebServiceConnectionStatus == ConnectionManager.ConnectionManager.WebServiceConnectionStatus.Online)
                {
                    mLoginToolStripButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.LoginToolStripButton.Text.SignOut", "Sign Out");
                    mLoginToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.LoginToolStripButton.ToolTipText.SignOut", "Sign Out of your Online Account");
                }
                else
                {
                    mLoginToolStripButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.LoginToolStripButton.Text.SignIn", "Sign In");
                    mLoginToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.LoginToolStripButton.ToolTipText.SignIn", "Sign In to your Online Account");
                }
                // The user and serial-number labels are links, and their tooltips describe their
                // click handlers: refreshing the user and re-identifying the unit.
                mUserToolStripLabel.ToolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.UserToolStripLabel.ToolTipText", "Click to Refresh User Details");
                mSerialNumberToolStripStatusLabel.ToolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.SerialNumberToolStripStatusLabel.ToolTipText", "Click to Refresh Unit Details");
                // Tab texts are set even for pages currently removed from the tab control, so
                // those pages appear already translated when they are added back.
                mLocatorUpdateTabPage.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.LocatorUpdateTab.Text", "Software Update");
                mSetupTabPage.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.SetupTab.Text", "Advanced Setup");
                mMenuEditorTabPage.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.MenuEditorTab.Text", "Setup");
                mCalibrationTabPage.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.CalibrationTab.Text", "Calibration");
                mSurveyMeasurementsTabPage.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.SurveyMeasurementsTab.Text", "Survey Measurements");
                mDataLoggingTabPage.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.DataLoggingTab.Text", "Usage-Logging");
                mAccountTabPage.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.AccountTab.Text", "Account");
                mWebToolStripLabel.ToolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.WebToolStripLabel.ToolTipText", "Web Connection Status");
                mUSBToolStripLabel.ToolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.USBToolStripLabel.ToolTipText", "USB Connection Status");
                mOptionsToolStripMenuItem.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.OptionsToolStripMenuItem.Text", "Options ...");
                mOptionsToolStripMenuItem.ToolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.OptionsToolStripMenuItem.ToolTipText", "Open Options Window");
                mKmlOptionsToolStripMenuItem.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.KmlOptionsToolStripMenuItem.Text", "KML Options ...");
                mKmlOptionsToolStripMenuItem.ToolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.KmlOptionsToolStripMenuItem.ToolTipText", "Open KML Options Window");
                mCheckForUpdatesToolStripMenuItem.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.CheckForUpdatesToolStripMenuItem.Text", "Check For Updates");
                mCheckForUpdatesToolStripMenuItem.ToolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.CheckForUpdatesToolStripMenuItem.ToolTipText", "Check For Latest Updates");
                mSetCurrentLanguageToolStripMenuItem.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.SetLanguageToolStripMenuItem.Text", "Select Current Language");
                mToolsToolStripDropDownButton.ToolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.ToolsToolStripDropDownButton.ToolTipText", "Options");
                mOperationManualToolStripMenuItem.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.OperationManualToolStripMenuItem.Text", "Operation Manual");
                mOperationManualToolStripMenuItem.ToolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.OperationManualToolStripMenuItem.ToolTipText", "Open SYVERIO Manager Operation Manual");
                mAboutValtaVanToolStripMenuItem.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.AboutValtaVanToolStripMenuItem.Text", "About SYVERIO Manager ...");
                mAboutValtaVanToolStripMenuItem.ToolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.AboutValtaVanToolStripMenuItem.ToolTipText", "Open About SYVERIO Manager Window");


            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.SetLanguages", ex);
            }
        }

        /// <summary>
        /// The internet status controls the web label, the update check and the sign-in button
        /// together.
        /// </summary>
        public void UpdateInternetConnectionStatus()
        {
            try
            {
                // Only Connected enables the three controls. Every other status takes the else
                // branch.
                if (ConnectionManager.ConnectionManager.Instance.MyInternetConnectionStatus == ConnectionManager.ConnectionManager.InternetConnectionStatus.Connected)
                {
                    mWebToolStripLabel.Enabled = true;
                    mCheckForUpdatesToolStripMenuItem.Enabled = true;
                    mLoginToolStripButton.Enabled = true;
                }
                else
                {
                    // Losing the internet connection forces the web service Offline and runs the
                    // same completion path. The account tabs and the user name are dropped along
                    // with the connection.
                    if (ConnectionManager.ConnectionManager.Instance.MyWebServiceConnectionStatus == ConnectionManager.ConnectionManager.WebServiceConnectionStatus.Online)
                    {
                        ConnectionManager.ConnectionManager.Instance.MyWebServiceConnectionStatus = ConnectionManager.ConnectionManager.WebServiceConnectionStatus.Offline;
                        WebServiceConnectionThreadComplete();
                    }
                    // These run after the completion handler, which re-enables the sign-in button
                    // itself. This order leaves the button disabled.
                    mWebToolStripLabel.Enabled = false;
                    mLoginToolStripButton.Enabled = false;
                    mCheckForUpdatesToolStripMenuItem.Enabled = false;
                }
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.UpdateInternetConnectionStatus", e);
            }
        }

        public void UpdateUSBConnectionStatus(bool isDeviceConnected)
        {
            try
            {
                // The argument is used only on the disconnected path. The connected path reads the
                // product from the menu form instead.
                if (ConnectionManager.ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.ConnectionManager.USBConnectionStatus.Connected)
                {
                    // A connected unit triggers identification. This blocks behind the modal wait
                    // form until IdentifyComplete closes it.
                    RunIdentifyThread(mMenuForm.SelectedProduct);
                }
                else
                {
                    // Every button that IdentifyComplete can enable is disabled here, and the
                    // setup, software and data log forms are cleared.
                    mUSBToolStripLabel.Enabled = false;
                    mSetupForm.WriteSetupToolStripButton.Enabled = false;
                    mSetupForm.Clear();
                    mSoftwareForm.WriteSoftwareToolStripButton.Enabled = false;
                    mSoftwareForm.Clear();
                    mDataLogForm.DataLoggingTransferToolStripButton.Enabled = false;
                    mDataLogForm.DataLoggingClearToolStripButton.Enabled = false;

                    mDataLogForm.DataLoggingCALVERENTransferAllToolStripMenuItem.Enabled = false;
                    mDataLogForm.Clear();
                    mSurveyForm.ReadSurveyMeasurementsToolStripButton.Enabled = false;
                    mMenuForm.WriteSettingToolStripButton.Enabled = false;
                    // With no unit attached, the model is chosen by hand, so the combo box is
                    // re-enabled.
                    mMenuForm.MenuEditorSelectModelComboBox.Enabled = true;
                    // The caller's flag is passed through rather than forced to false, so the menu
                    // form can tell a present but unconnected unit from an absent one.
                    mMenuForm.IsDeviceConnected = isDeviceConnected;
                    mValidationForm.CalibrationFactoryCalibrationToolStripButton.Enabled = false;
                    mValidationForm.CalibrationRunEcertToolStripButton.Enabled = false;
                    // The serial-number label is emptied and hidden, so it cannot be clicked to
                    // re-identify until the next identification shows it.
                    mSerialNumberToolStripStatusLabel.Text = string.Empty;
                    mSerialNumberToolStripStatusLabel.Visible = false;
                }
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.UpdateUSBConnectionStatus", e);
            }
        }

        /// <summary>
        /// Clicking the serial number re-identifies the unit, but only while USB reports it
        /// connected.
        /// </summary>
        private void mSerialNumberToolStripStatusLabel_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConnectionManager.ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.ConnectionManager.USBConnectionStatus.Connected)
                {
                    // Re-identification uses the menu form's current product, which the previous
                    // identification may already have set.
                    RunIdentifyThread(mMenuForm.SelectedProduct);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.mSerialNumberToolStripStatusLabel_Click", ex);
            }
        }

        private void mExitButton_Click(object sender, EventArgs e)
        {
            // All four worker threads are background threads, so they do not hold the process open
            // once the forms close.
            Application.Exit();
        }

        private void mLoginToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click starts a new CONNECT run. RunWebServiceConnectionThread disables the
                // button, which blocks repeat clicks until a completion handler re-enables it.
                RunWebServiceConnectionThread(WebServiceConnectionMode.CONNECT, mMenuForm.SelectedProduct);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.mSignIntoolStripButton_Click", ex);
            }
        }

        private void IsBlackBirdLog_Change()
        {
        }

        private void mUserToolStripLabel_Click(object sender, EventArgs e)
        {
            try
            {
                // Clicking the user name starts a REFRESH run. Its completion handler brings the
                // Setup tab and the account-dependent forms into line with the record.
                RunWebServiceConnectionThread(WebServiceConnectionMode.REFRESH, mMenuForm.SelectedProduct);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.mSignIntoolStripButton_Click", ex);
            }
        }

        private void mOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OptionsForm.OptionsForm optionsForm = new OptionsForm.OptionsForm();
                // The dialog is given the date-time and depth handlers, so changes it reports
                // reach DateTimeEvent and DepthEvent, which pass them on to the forms.
                optionsForm.SetCallbacks(new DateTimeEventHandler(DateTimeEvent), new DepthEventHandler(DepthEvent));
                // ShowDialog is modal, so the main window stays blocked until the options dialog
                // closes.
                optionsForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.mOptionsToolStripMenuItem_Click", ex);
            }
        }

        private void mKmlOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                KMLOptionsForm kmlOptionsForm = new KMLOptionsForm();
                // The KML dialog is given no callbacks, so this handler forwards nothing from it
                // to the open forms.
                kmlOptionsForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.mKmlOptionsToolStripMenuItem_Click", ex);
            }
        }

        private void mCheckForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
              // Only an explicit Disconnected status blocks the launch. Any other status goes
              // ahead.
              if (ConnectionManager.ConnectionManager.Instance.MyInternetConnectionStatus == ConnectionManager.ConnectionManager.InternetConnectionStatus.Disconnected) {
                return;
              }

              // The updater is started from the application's own folder. UseShellExecute is
              // false, so the path is run directly as an executable.
              Process process = new Process();
              process.StartInfo = new ProcessStartInfo(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CALVERENSoftwareManager.exe")) {
                UseShellExecute = false
              };

              // The process is not waited on, so this handler returns while the updater runs.
              process.Start();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.mCheckForUpdatesToolStripMenuItem_Click", ex);
                // A failed launch, such as a missing executable, is both logged and reported in
                // the message pad.
                string errorManager = LanguageData.Instance.GetTagFromName("ValtaVanForm.ErrorRunningCALVERENSoftwareManager", "Error Running Software Manager");
                SytemMessageData.Instance.Text(errorManager, SytemMessageData.Message.Error);
                SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
            }
        }

        private void mOperationManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The manual's address is the support URL, then '/', then a resource path.
            // Process.Start with a single string opens it through the shell.
            Process.Start(CALVERENCommon.Properties.Settings.Default.SupportWebsiteUrl + "/" + ValtaVan.Properties.Resources.UserManualUrlPath);
        }

        private void mAboutValtaVanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The About box is given the menu form's current product.
                AboutForm.AboutForm aboutForm = new AboutForm.AboutForm(mMenuForm.SelectedProduct);
                aboutForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.mAboutValtaVanToolStripMenuItem_Click", ex);
            }
        }

        private void mTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The screen follows the selected page, wherever adding, removing or inserting tabs
                // has put it.
                TabPage tabPage = ((TabControl)sender).SelectedTab;
                // The chain maps each page to its screen. A page not listed maps to Unspecified,
                // which no case below opens.
                CALVERENScreen calverenScreen = tabPage == mMenuEditorTabPage ? CALVERENScreen.MenuEditor : tabPage == mSurveyMeasurementsTabPage ? CALVERENScreen.SurveyMeasurements :
                    tabPage == mDataLoggingTabPage ? CALVERENScreen.DataLogging : tabPage == mLocatorUpdateTabPage ? CALVERENScreen.LocatorUpdate :
                    tabPage == mCalibrationTabPage ? CALVERENScreen.Calibration : tabPage == mAccountTabPage ? CALVERENScreen.Account :
                    tabPage == mSetupTabPage ? CALVERENScreen.Setup : CALVERENScreen.Unspecified;
                // Reselecting the current screen does nothing, so the form is not closed and
                // reopened.
                if (calverenScreen == this.mCALVERENScreen)
                    return;
                // The screen being left is closed before the new one is opened. mCALVERENScreen is
                // updated only after both steps succeed.
                switch (mCALVERENScreen)
                {
                    case CALVERENScreen.MenuEditor:
                        mMenuForm.Close();
                        break;

                    case CALVERENScreen.SurveyMeasurements:
                        mSurveyForm.Close();
                        break;

                    case CALVERENScreen.DataLogging:
                        mDataLogForm.Close();
                        break;

                    case CALVERENScreen.Setup:
                        mSetupForm.Close();
                        break;

                    case CALVERENScreen.LocatorUpdate:
                        mSoftwareForm.Close();
                        break;

                    case CALVERENScreen.Calibration:
                        mValidationForm.Close();
                        break;

                    case CALVERENScreen.Account:
                        mUserAccountForm.Close();
                        break;
                }

                switch (calverenScreen)
                {
                    case CALVERENScreen.MenuEditor:
                        mMenuForm.Open();
                        break;

                    case CALVERENScreen.SurveyMeasurements:
                        mSurveyForm.Open();
                        break;

                    case CALVERENScreen.DataLogging:
                        mDataLogForm.Open();
                        break;

                    case CALVERENScreen.Setup:
                        mSetupForm.Open();
                        break;

                    case CALVERENScreen.LocatorUpdate:
                        mSoftwareForm.Open();
                        break;

                    case CALVERENScreen.Calibration:
                        mValidationForm.Open();
                        break;

                    case CALVERENScreen.Account:
                        int selectedTab = mUserAccountForm.mAccountTabControl.SelectedIndex;
                        // Setting -1 and then restoring the old index makes the inner tab control
                        // see two selection changes. Its current page is handled again, even
                        // though the visible page stays the same.
                        mUserAccountForm.mAccountTabControl.SelectedIndex = -1;
                        mUserAccountForm.mAccountTabControl.SelectedIndex = selectedTab;
                        // Unlike the other forms' Open, the account form's Open takes the current
                        // product.
                        mUserAccountForm.Open(mMenuForm.SelectedProduct);
                        break;
                }

                // If a Close or Open throws, this line is skipped and the old screen stays
                // recorded, so the next tab change tries to close the old form again.
                mCALVERENScreen = calverenScreen;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.mTabControl_SelectedIndexChanged", ex);
            }
        }

        #endregion ValtaVanForm

    #region InternetConnectionThread

        #region Attribute

        /// <summary>
        /// Written only by RunInternetConnectionThread, which Shown calls once.
        /// </summary>
        private Thread mInternetConnectionThread;
        private ManualResetEvent mEventStopInternetConnectionThread;
        private ManualResetEvent mEventInternetConnectionThreadStopped;

        #endregion Attribute

        #region Initialize

        private void InitializeInternetConnectionThread()
        {
            try
            {
                mEventStopInternetConnectionThread = new ManualResetEvent(false);
                mEventInternetConnectionThreadStopped = new ManualResetEvent(false);
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.InitializeInternetConnectionThread", e);
            }
        }

        #endregion Initialize

        #region Run

        private void RunInternetConnectionThread()
        {
            try
            {
                mEventStopInternetConnectionThread.Reset();
                mEventInternetConnectionThreadStopped.Reset();
                // Named like the other workers, and IsBackground keeps this monitor from delaying
                // exit.
                mInternetConnectionThread = new Thread(new ThreadStart(InternetConnectionThreadFunction))
                {
                    Name = "Internet Connection",
                    IsBackground = true
                };
                mInternetConnectionThread.Start();
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.RunInternetConnectionThread", e);
            }
        }

        #endregion Run

        #region ThreadFunction

        private void InternetConnectionThreadFunction()
        {
            try
            {
                // Like the other workers, it is built on its own thread and given this form.
                // UpdateInternetConnectionStatus reads the status from ConnectionManager, not from
                // this object.
                InternetConnectionThread internetConnectionThread = new InternetConnectionThread(mEventStopInternetConnectionThread, mEventInternetConnectionThreadStopped, this);
                internetConnectionThread.Run();
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.InternetConnectionThreadFunction", e);
            }
        }

        #endregion ThreadFunction
    #endregion InternetConnectionThread

    #region Dispose

    /// <summary>
    /// Only the designer's component container is disposed here.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      // base.Dispose runs last and also disposes the child controls still attached to the form.
      base.Dispose(disposing);
    }

        #endregion Dispose

    #region Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ToolStrip mMainToolStrip;
    /// <summary>
    /// Its Enabled state is set by Load, RunWebServiceConnectionThread, both completion handlers
    /// and UpdateInternetConnectionStatus, and the latest of these wins.
    /// </summary>
    private System.Windows.Forms.ToolStripButton mLoginToolStripButton;
    /// <summary>
    /// Shows the signed-in user name in parentheses. Clicking it starts a refresh run.
    /// </summary>
    private System.Windows.Forms.ToolStripLabel mUserToolStripLabel;
    /// <summary>
    /// The starting page order comes from InitializeComponent. Load removes four pages, and sign-in
    /// appends them again after the three that stay.
    /// </summary>
    private System.Windows.Forms.TabControl mTabControl;
    /// <summary>
    /// Removed in Load. Sign-in adds it only for an exact "ENABLED" privilege, and a refresh
    /// inserts it at index 3.
    /// </summary>
    private System.Windows.Forms.TabPage mSetupTabPage;
    private System.Windows.Forms.TabPage mAccountTabPage;
    private System.Windows.Forms.TabPage mMenuEditorTabPage;
    private System.Windows.Forms.TabPage mDataLoggingTabPage;
    private System.Windows.Forms.TabPage mCalibrationTabPage;
    private System.Windows.Forms.TabPage mLocatorUpdateTabPage;
    private System.Windows.Forms.TabPage mSurveyMeasurementsTabPage;
    /// <summary>
    /// Enabled follows the internet status only.
    /// </summary>
    private System.Windows.Forms.ToolStripLabel mWebToolStripLabel;
    /// <summary>
    /// Enabled once a unit is identified, and disabled when USB reports the unit gone.
    /// </summary>
    private System.Windows.Forms.ToolStripLabel mUSBToolStripLabel;
    /// <summary>
    /// Stays hidden and empty until IdentifyComplete passes the config check.
    /// </summary>
    private System.Windows.Forms.ToolStripStatusLabel mSerialNumberToolStripStatusLabel;
    /// <summary>
    /// Spring makes this label take the spare width of the status strip, between the serial number
    /// and the last label.
    /// </summary>
    private System.Windows.Forms.ToolStripStatusLabel mFillerToolStripStatusLabel;
    private System.Windows.Forms.ToolStripLabel mBellelorToolStripLabel;
    private System.Windows.Forms.StatusStrip mStatusStrip;
    private System.Windows.Forms.ToolStripDropDownButton mToolsToolStripDropDownButton;
    private System.Windows.Forms.ToolStripMenuItem mOptionsToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem mKmlOptionsToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem mCheckForUpdatesToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator mToolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem mOperationManualToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem mAboutValtaVanToolStripMenuItem;

    /// <summary>
    ///
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValtaVanForm));
      this.mMainToolStrip = new System.Windows.Forms.ToolStrip();
      this.mLoginToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.mUserToolStripLabel = new System.Windows.Forms.ToolStripLabel();
      this.mToolsToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
      this.mOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.mKmlOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.mCheckForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.mSetCurrentLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.mToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.mOperationManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.mAboutValtaVanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.mLanguageToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
      this.mTabControl = new System.Windows.Forms.TabControl();
      this.mMenuEditorTabPage = new System.Windows.Forms.TabPage();
      this.mSurveyMeasurementsTabPage = new System.Windows.Forms.TabPage();
      this.mDataLoggingTabPage = new System.Windows.Forms.TabPage();
      this.mLocatorUpdateTabPage = new System.Windows.Forms.TabPage();
      this.mCalibrationTabPage = new System.Windows.Forms.TabPage();
      this.mAccountTabPage = new System.Windows.Forms.TabPage();
      this.mSetupTabPage = new System.Windows.Forms.TabPage();
      this.mSerialNumberToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
      this.mFillerToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
      this.mStatusStrip = new System.Windows.Forms.StatusStrip();
      this.mWebToolStripLabel = new System.Windows.Forms.ToolStripLabel();
      this.mUSBToolStripLabel = new System.Windows.Forms.ToolStripLabel();
      this.mBellelorToolStripLabel = new System.Windows.Forms.ToolStripLabel();
      this.mMainSplitContainer = new System.Windows.Forms.SplitContainer();
      this.mMainToolStrip.SuspendLayout();
      this.mTabControl.SuspendLayout();
      this.mStatusStrip.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mMainSplitContainer)).BeginInit();
      this.mMainSplitContainer.Panel1.SuspendLayout();
      this.mMainSplitContainer.SuspendLayout();
      this.SuspendLayout();
      // 
      // mMainToolStrip
      // 
      this.mMainToolStrip.BackColor = System.Drawing.SystemColors.Control;
      this.mMainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.mMainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mLoginToolStripButton,
            this.mUserToolStripLabel,
            this.mToolsToolStripDropDownButton,
            this.mLanguageToolStripDropDownButton});
      this.mMainToolStrip.Location = new System.Drawing.Point(0, 0);
      this.mMainToolStrip.Name = "mMainToolStrip";
      this.mMainToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.mMainToolStrip.Size = new System.Drawing.Size(967, 25);
      this.mMainToolStrip.TabIndex = 4;
      this.mMainToolStrip.Text = "toolStrip1";
      // 
      // mLoginToolStripButton
      // 
      this.mLoginToolStripButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mLoginToolStripButton.ForeColor = System.Drawing.Color.Black;
      this.mLoginToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("mLoginToolStripButton.Image")));
      this.mLoginToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.mLoginToolStripButton.Name = "mLoginToolStripButton";
      this.mLoginToolStripButton.Size = new System.Drawing.Size(63, 22);
      this.mLoginToolStripButton.Text = "Sign In";
      this.mLoginToolStripButton.Click += new System.EventHandler(this.mLoginToolStripButton_Click);
      // 
      // mUserToolStripLabel
      // 
      this.mUserToolStripLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(156)))), ((int)(((byte)(53)))));
      this.mUserToolStripLabel.IsLink = true;
      this.mUserToolStripLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.mUserToolStripLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(156)))), ((int)(((byte)(53)))));
      this.mUserToolStripLabel.Name = "mUserToolStripLabel";
      this.mUserToolStripLabel.Size = new System.Drawing.Size(16, 22);
      this.mUserToolStripLabel.Text = "...";
      this.mUserToolStripLabel.Click += new System.EventHandler(this.mUserToolStripLabel_Click);
      // 
      // mToolsToolStripDropDownButton
      // 
      this.mToolsToolStripDropDownButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.mToolsToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.mToolsToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mOptionsToolStripMenuItem,
            this.mKmlOptionsToolStripMenuItem,
            this.mCheckForUpdatesToolStripMenuItem,
            this.toolStripSeparator1,
            this.mSetCurrentLanguageToolStripMenuItem,
            this.mToolStripSeparator3,
            this.mOperationManualToolStripMenuItem,
            this.mAboutValtaVanToolStripMenuItem});
      this.mToolsToolStripDropDownButton.Image = global::ValtaVan.Properties.Resources.Tools;
      this.mToolsToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.mToolsToolStripDropDownButton.Name = "mToolsToolStripDropDownButton";
      this.mToolsToolStripDropDownButton.Size = new System.Drawing.Size(29, 22);
      this.mToolsToolStripDropDownButton.Text = "toolStripDropDownButton1";
      // 
      // mOptionsToolStripMenuItem
      // 
      this.mOptionsToolStripMenuItem.Name = "mOptionsToolStripMenuItem";
      this.mOptionsToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
      this.mOptionsToolStripMenuItem.Text = "Options ...";
      this.mOptionsToolStripMenuItem.Click += new System.EventHandler(this.mOptionsToolStripMenuItem_Click);
      // 
      // mKmlOptionsToolStripMenuItem
      // 
      this.mKmlOptionsToolStripMenuItem.Image = global::ValtaVan.Properties.Resources.KML;
      this.mKmlOptionsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.mKmlOptionsToolStripMenuItem.Name = "mKmlOptionsToolStripMenuItem";
      this.mKmlOptionsToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
      this.mKmlOptionsToolStripMenuItem.Text = "KML Options ...";
      this.mKmlOptionsToolStripMenuItem.Click += new System.EventHandler(this.mKmlOptionsToolStripMenuItem_Click);
      // 
      // mCheckForUpdatesToolStripMenuItem
      // 
      this.mCheckForUpdatesToolStripMenuItem.Name = "mCheckForUpdatesToolStripMenuItem";
      this.mCheckForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
      this.mCheckForUpdatesToolStripMenuItem.Text = "Check For Updates";
      this.mCheckForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.mCheckForUpdatesToolStripMenuItem_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(199, 6);
      // 
      // mSetCurrentLanguageToolStripMenuItem
      // 
      this.mSetCurrentLanguageToolStripMenuItem.Name = "mSetCurrentLanguageToolStripMenuItem";
      this.mSetCurrentLanguageToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
      this.mSetCurrentLanguageToolStripMenuItem.Text = "Set Current Language";
      // 
      // mToolStripSeparator3
      // 
      this.mToolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.mToolStripSeparator3.Name = "mToolStripSeparator3";
      this.mToolStripSeparator3.Size = new System.Drawing.Size(199, 6);
      // 
      // mOperationManualToolStripMenuItem
      // 
      this.mOperationManualToolStripMenuItem.Image = global::ValtaVan.Properties.Resources.Manual;
      this.mOperationManualToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.mOperationManualToolStripMenuItem.Name = "mOperationManualToolStripMenuItem";
      this.mOperationManualToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
      this.mOperationManualToolStripMenuItem.Text = "Operation Manual";
      this.mOperationManualToolStripMenuItem.Click += new System.EventHandler(this.mOperationManualToolStripMenuItem_Click);
      // 
      // mAboutValtaVanToolStripMenuItem
      // 
      this.mAboutValtaVanToolStripMenuItem.Name = "mAboutValtaVanToolStripMenuItem";
      this.mAboutValtaVanToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
      this.mAboutValtaVanToolStripMenuItem.Text = "About SYVERIO Manager ...";
      this.mAboutValtaVanToolStripMenuItem.Click += new System.EventHandler(this.mAboutValtaVanToolStripMenuItem_Click);
      // 
      // mLanguageToolStripDropDownButton
      // 
      this.mLanguageToolStripDropDownButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.mLanguageToolStripDropDownButton.AutoToolTip = false;
      this.mLanguageToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.mLanguageToolStripDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("mLanguageToolStripDropDownButton.Image")));
      this.mLanguageToolStripDropDownButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mLanguageToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mLanguageToolStripDropDownButton.Name = "mLanguageToolStripDropDownButton";
      this.mLanguageToolStripDropDownButton.Size = new System.Drawing.Size(29, 22);
      this.mLanguageToolStripDropDownButton.Text = "toolStripDropDownButton1";
      this.mLanguageToolStripDropDownButton.Visible = false;
      // 
      // mTabControl
      // 
      this.mTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.mTabControl.Controls.Add(this.mMenuEditorTabPage);
      this.mTabControl.Controls.Add(this.mSurveyMeasurementsTabPage);
      this.mTabControl.Controls.Add(this.mDataLoggingTabPage);
      this.mTabControl.Controls.Add(this.mLocatorUpdateTabPage);
      this.mTabControl.Controls.Add(this.mCalibrationTabPage);
      this.mTabControl.Controls.Add(this.mAccountTabPage);
      this.mTabControl.Controls.Add(this.mSetupTabPage);
      this.mTabControl.Location = new System.Drawing.Point(8, 3);
      this.mTabControl.Name = "mTabControl";
      this.mTabControl.SelectedIndex = 0;
      this.mTabControl.Size = new System.Drawing.Size(700, 523);
      this.mTabControl.TabIndex = 6;
      this.mTabControl.SelectedIndexChanged += new System.EventHandler(this.mTabControl_SelectedIndexChanged);
      // 
      // mMenuEditorTabPage
      // 
      this.mMenuEditorTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
      this.mMenuEditorTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.mMenuEditorTabPage.Location = new System.Drawing.Point(4, 22);
      this.mMenuEditorTabPage.Name = "mMenuEditorTabPage";
      this.mMenuEditorTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.mMenuEditorTabPage.Size = new System.Drawing.Size(692, 497);
      this.mMenuEditorTabPage.TabIndex = 2;
      this.mMenuEditorTabPage.Text = "Setup";
      // 
      // mSurveyMeasurementsTabPage
      // 
      this.mSurveyMeasurementsTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
      this.mSurveyMeasurementsTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.mSurveyMeasurementsTabPage.Location = new System.Drawing.Point(4, 22);
      this.mSurveyMeasurementsTabPage.Name = "mSurveyMeasurementsTabPage";
      this.mSurveyMeasurementsTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.mSurveyMeasurementsTabPage.Size = new System.Drawing.Size(692, 497);
      this.mSurveyMeasurementsTabPage.TabIndex = 6;
      this.mSurveyMeasurementsTabPage.Text = "Survey Measurements";
      // 
      // mDataLoggingTabPage
      // 
      this.mDataLoggingTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
      this.mDataLoggingTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.mDataLoggingTabPage.Location = new System.Drawing.Point(4, 22);
      this.mDataLoggingTabPage.Name = "mDataLoggingTabPage";
      this.mDataLoggingTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.mDataLoggingTabPage.Size = new System.Drawing.Size(692, 497);
      this.mDataLoggingTabPage.TabIndex = 3;
      this.mDataLoggingTabPage.Text = "Usage-Logging";
      // 
      // mLocatorUpdateTabPage
      // 
      this.mLocatorUpdateTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
      this.mLocatorUpdateTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.mLocatorUpdateTabPage.Location = new System.Drawing.Point(4, 22);
      this.mLocatorUpdateTabPage.Name = "mLocatorUpdateTabPage";
      this.mLocatorUpdateTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.mLocatorUpdateTabPage.Size = new System.Drawing.Size(692, 497);
      this.mLocatorUpdateTabPage.TabIndex = 5;
      this.mLocatorUpdateTabPage.Text = "Software Update";
      // 
      // mCalibrationTabPage
      // 
      this.mCalibrationTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
      this.mCalibrationTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.mCalibrationTabPage.Location = new System.Drawing.Point(4, 22);
      this.mCalibrationTabPage.Name = "mCalibrationTabPage";
      this.mCalibrationTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.mCalibrationTabPage.Size = new System.Drawing.Size(692, 497);
      this.mCalibrationTabPage.TabIndex = 4;
      this.mCalibrationTabPage.Text = "Calibration";
      // 
      // mAccountTabPage
      // 
      this.mAccountTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
      this.mAccountTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.mAccountTabPage.Location = new System.Drawing.Point(4, 22);
      this.mAccountTabPage.Name = "mAccountTabPage";
      this.mAccountTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.mAccountTabPage.Size = new System.Drawing.Size(692, 497);
      this.mAccountTabPage.TabIndex = 1;
      this.mAccountTabPage.Text = "Account";
      // 
      // mSetupTabPage
      // 
      this.mSetupTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
      this.mSetupTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.mSetupTabPage.Location = new System.Drawing.Point(4, 22);
      this.mSetupTabPage.Name = "mSetupTabPage";
      this.mSetupTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.mSetupTabPage.Size = new System.Drawing.Size(692, 497);
      this.mSetupTabPage.TabIndex = 0;
      this.mSetupTabPage.Text = "Advanced Setup";
      // 
      // mSerialNumberToolStripStatusLabel
      // 
      this.mSerialNumberToolStripStatusLabel.BackColor = System.Drawing.Color.LemonChiffon;
      this.mSerialNumberToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
      this.mSerialNumberToolStripStatusLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mSerialNumberToolStripStatusLabel.ForeColor = System.Drawing.Color.Black;
      this.mSerialNumberToolStripStatusLabel.IsLink = true;
      this.mSerialNumberToolStripStatusLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.mSerialNumberToolStripStatusLabel.LinkColor = System.Drawing.Color.RoyalBlue;
      this.mSerialNumberToolStripStatusLabel.Name = "mSerialNumberToolStripStatusLabel";
      this.mSerialNumberToolStripStatusLabel.Size = new System.Drawing.Size(4, 23);
      this.mSerialNumberToolStripStatusLabel.Click += new System.EventHandler(this.mSerialNumberToolStripStatusLabel_Click);
      // 
      // mFillerToolStripStatusLabel
      // 
      this.mFillerToolStripStatusLabel.Name = "mFillerToolStripStatusLabel";
      this.mFillerToolStripStatusLabel.Size = new System.Drawing.Size(787, 23);
      this.mFillerToolStripStatusLabel.Spring = true;
      // 
      // mStatusStrip
      // 
      this.mStatusStrip.BackColor = System.Drawing.SystemColors.Control;
      this.mStatusStrip.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mWebToolStripLabel,
            this.mUSBToolStripLabel,
            this.mSerialNumberToolStripStatusLabel,
            this.mFillerToolStripStatusLabel,
            this.mBellelorToolStripLabel});
      this.mStatusStrip.Location = new System.Drawing.Point(0, 554);
      this.mStatusStrip.Name = "mStatusStrip";
      this.mStatusStrip.ShowItemToolTips = true;
      this.mStatusStrip.Size = new System.Drawing.Size(967, 28);
      this.mStatusStrip.SizingGrip = false;
      this.mStatusStrip.TabIndex = 5;
      this.mStatusStrip.Text = "statusStrip1";
      // 
      // mWebToolStripLabel
      // 
      this.mWebToolStripLabel.ForeColor = System.Drawing.Color.Black;
      this.mWebToolStripLabel.Image = global::ValtaVan.Properties.Resources.WebConnected;
      this.mWebToolStripLabel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mWebToolStripLabel.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.mWebToolStripLabel.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
      this.mWebToolStripLabel.Name = "mWebToolStripLabel";
      this.mWebToolStripLabel.Size = new System.Drawing.Size(37, 24);
      this.mWebToolStripLabel.Text = "www";
      this.mWebToolStripLabel.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
      // 
      // mUSBToolStripLabel
      // 
      this.mUSBToolStripLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mUSBToolStripLabel.ForeColor = System.Drawing.Color.Black;
      this.mUSBToolStripLabel.Image = global::ValtaVan.Properties.Resources.USBConnected;
      this.mUSBToolStripLabel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mUSBToolStripLabel.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.mUSBToolStripLabel.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
      this.mUSBToolStripLabel.Name = "mUSBToolStripLabel";
      this.mUSBToolStripLabel.Size = new System.Drawing.Size(48, 24);
      this.mUSBToolStripLabel.Text = "usb";
      this.mUSBToolStripLabel.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
      // 
      // mBellelorToolStripLabel
      // 
      this.mBellelorToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.mBellelorToolStripLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mBellelorToolStripLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.mBellelorToolStripLabel.Image = global::ValtaVan.Properties.Resources.Bitmap1;
      this.mBellelorToolStripLabel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mBellelorToolStripLabel.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.mBellelorToolStripLabel.Margin = new System.Windows.Forms.Padding(0, 2, 0, 1);
      this.mBellelorToolStripLabel.Name = "mBellelorToolStripLabel";
      this.mBellelorToolStripLabel.Size = new System.Drawing.Size(76, 25);
      this.mBellelorToolStripLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // mMainSplitContainer
      // 
      this.mMainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mMainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
      this.mMainSplitContainer.IsSplitterFixed = true;
      this.mMainSplitContainer.Location = new System.Drawing.Point(0, 25);
      this.mMainSplitContainer.Name = "mMainSplitContainer";
      // 
      // mMainSplitContainer.Panel1
      // 
      this.mMainSplitContainer.Panel1.Controls.Add(this.mTabControl);
      this.mMainSplitContainer.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.mMainSplitContainer.Size = new System.Drawing.Size(967, 529);
      this.mMainSplitContainer.SplitterDistance = 711;
      this.mMainSplitContainer.TabIndex = 7;
      // 
      // ValtaVanForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
      this.ClientSize = new System.Drawing.Size(967, 582);
      this.Controls.Add(this.mMainSplitContainer);
      this.Controls.Add(this.mStatusStrip);
      this.Controls.Add(this.mMainToolStrip);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(880, 620);
      this.Name = "ValtaVanForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "SYVERIO Manager";
      this.Load += new System.EventHandler(this.ValtaVanForm_Load);
      this.Shown += new System.EventHandler(this.ValtaVanForm_Shown);
      this.mMainToolStrip.ResumeLayout(false);
      this.mMainToolStrip.PerformLayout();
      this.mTabControl.ResumeLayout(false);
      this.mStatusStrip.ResumeLayout(false);
      this.mStatusStrip.PerformLayout();
      this.mMainSplitContainer.Panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mMainSplitContainer)).EndInit();
      this.mMainSplitContainer.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion Designer generated code

    /// <summary>
    /// The first panel holds the tab control and the second holds the message control added in the
    /// constructor. The second panel keeps its size when the window is resized.
    /// </summary>
    private System.Windows.Forms.SplitContainer mMainSplitContainer;
    /// <summary>
    /// Hidden in the designer, so languages are chosen through the Tools menu item instead.
    /// </summary>
    private System.Windows.Forms.ToolStripDropDownButton mLanguageToolStripDropDownButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    /// <summary>
    /// Holds one checkable item per language, created by CreateLanguageWidgets and kept to a single
    /// check by LanguageEvent.
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem mSetCurrentLanguageToolStripMenuItem;
  }

  #endregion Class ValtaVanForm
}
