/*
 * Keeps the logging state the UI shows in one shared LoggingData object, reached through Instance.
 * It holds a status flag, a cancel flag, a display serial number and a DataLog. DataLog carries a
 * transfer mode, a list of strings and a list of unit logging records. LoggingData.Clear resets
 * both flags and empties the DataLog in place, but keeps the same DataLog object and leaves
 * DisplaySerialNumber as it is. ClearLog reads the serial number from the ConnectionManager
 * singleton on every access, not from DisplaySerialNumber.
 */
using System;

using ExceptionLog = CALVERENCommon.ExceptionLog;

namespace ValtaVan.CALVERENData
{
    /// <summary>
    /// This class contains all the logging data that the UI is required to present
    /// </summary>
    public class LoggingData
    {
        #region Data Members
        /// <summary>
        /// Backing field for Instance; it stays null until the first access creates the single
        /// object.
        /// </summary>
        private static LoggingData mInstance;
        private bool mStatus;
        private bool mCancel;
        private DataLog mDataLog;
        private string mDisplaySerialNumber;
        #endregion

        #region Constructor / Destructor
        /// <summary>
        /// Private, so Instance is the only way to obtain a LoggingData.
        /// </summary>
        private LoggingData()
        {
            mStatus = false;
            mCancel = false;
            mDataLog = new DataLog();
            mDisplaySerialNumber = String.Empty;
        }
        #endregion

        #region Public Functions
        public static LoggingData Instance
        {
            get
            {
                // Lazy creation: the first caller builds the object and every later caller gets
                // that same one.
                if (mInstance == null)
                {
                    mInstance = new LoggingData();
                }
                return mInstance;
            }
        }
        /// <summary>
        /// DisplaySerialNumber is deliberately untouched here. The DataLog is emptied rather than
        /// replaced, so code still holding its lists sees them emptied.
        /// </summary>
        public void Clear()
        {
            try
            {
                mStatus = false;
                mCancel = false;
                mDataLog.Clear();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("LoggingData.Clear", ex);
            }
        }
        #endregion

        #region Public Properties
        public bool Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

        public bool Cancel
        {
            get { return mCancel; }
            set { mCancel = value; }
        }

        /// <summary>
        /// Replacing the DataLog makes later Clear calls act on the new object; the old one is left
        /// as it was.
        /// </summary>
        public DataLog DataLog
        {
            get { return mDataLog; }
            set { mDataLog = value; }
        }

        /// <summary>
        /// Built on each read, for example "Data Clear 12345" when the connected unit's header
        /// reports serial number 12345.
        /// </summary>
        public String ClearLog
        {
            get { return String.Format("Data Clear {0}", ConnectionManager.ConnectionManager.Instance.UnitHeader.SerialNumber); }
        }

        public String DisplaySerialNumber
        {
            get { return mDisplaySerialNumber; }
            set { mDisplaySerialNumber = value; }
        }
        #endregion

    }

    /// <summary>
    /// Per-session transfer data: a transfer mode plus two lists that Clear empties but never
    /// replaces.
    /// </summary>
    public class DataLog
    {
        #region Data Members
        private TransferMode mTransferMode;
        private System.Collections.Generic.List<string> mCALVERENDragAndDropList;
        private System.Collections.Generic.List<CALVERENCommon.CALVERENLoggingData.UnitLoggingData> mCALVERENUnitLoggingDataList;
        #endregion

        #region Constructors/Destructor
        public DataLog()
        {
            try
            {
                // All is the starting mode, and Clear returns the object to it.
                mTransferMode = TransferMode.All;
                mCALVERENDragAndDropList = new System.Collections.Generic.List<string>();
                mCALVERENUnitLoggingDataList = new System.Collections.Generic.List<CALVERENCommon.CALVERENLoggingData.UnitLoggingData>();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("DataLog.DataLog", ex);
            }
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Lists are emptied in place, so references obtained earlier through the properties still
        /// point at the now-empty lists.
        /// </summary>
        public void Clear()
        {
            try
            {
                mTransferMode = TransferMode.All;
                mCALVERENDragAndDropList.Clear();
                mCALVERENUnitLoggingDataList.Clear();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("DataLog.Clear", ex);
            }
        }
        #endregion

        #region Public Properties
        public TransferMode TransferMode
        {
            get { return mTransferMode; }
            set { mTransferMode = value; }
        }
        /// <summary>
        /// The setter swaps the whole list; Clear afterwards empties whichever list is current.
        /// </summary>
        public System.Collections.Generic.List<string> CALVERENDragAndDropList
        {
            get { return mCALVERENDragAndDropList; }
            set { mCALVERENDragAndDropList = value; }
        }

        public System.Collections.Generic.List<CALVERENCommon.CALVERENLoggingData.UnitLoggingData> CALVERENUnitLoggingDataList
        {
            get { return mCALVERENUnitLoggingDataList; }
            set { mCALVERENUnitLoggingDataList = value; }
        }
        #endregion
    }
}
