/*
 * Keeps a single status flag in a shared object reached through Instance, and builds a setup log
 * line from data held by the ConnectionManager singleton. Log reads the unit serial number and the
 * CalSafe date fresh on each access.
 */
using System;
using ValtaVan.ConnectionManager;

using ExceptionLog = CALVERENCommon.ExceptionLog;

namespace ValtaVan.CALVERENData
{
    public class SetupData
    {
        #region Data Members
        private static SetupData mInstance;
        private bool mStatus;
        #endregion

        #region Constructors
        private SetupData()
        {
            try
            {
                mStatus = false;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("SetupData.SetupData", ex);
            }
        }
        #endregion

        #region Properties
        
        public static SetupData Instance
        {
            get
            {
                // Creates the object on first access; every later call returns it.
                if (mInstance == null)
                {
                    mInstance = new SetupData();
                }
                return mInstance;
            }
        }
        public void Clear()
        {
            mStatus = false;
        }

        #endregion

        #region Public Properties
        public bool Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

        public String Log
        {
            get
            {
                // The result reads like "Setup Update 12345 ; CALSafe <date> ; ", with the date
                // formatted by the current culture's DateTime.ToString.
                String szSetupLog = String.Format("Setup Update {0} ; ", ConnectionManager.ConnectionManager.Instance.UnitHeader.SerialNumber);
                var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                DateTime Date = new DateTime();
                // CalSafeDate is treated as a count of seconds from the Unix epoch; for example,
                // 86400 gives the day after the epoch.
                Date = epoch.Date.AddSeconds(ConnectionManager.ConnectionManager.Instance.EcertData.CalSafeDate);
                // Date.Date drops the time of day, so the text shows midnight of that day.
                szSetupLog += String.Format("CALSafe {0} ; ", Date.Date.ToString());
                return szSetupLog;
            }
        }
        #endregion
    }
}
