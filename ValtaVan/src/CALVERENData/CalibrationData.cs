using System;
using CALVERENCommon.CALVERENCalibrationData;

using ExceptionLog = CALVERENCommon.ExceptionLog;

namespace ValtaVan.CALVERENData
{
    /// <summary>
    /// Single shared holder for the calibration and validation data read from a unit by
    /// CalibrationThread and ValidationThread, with the status and error text of the last run.
    /// </summary>
    public class CalibrationData
    {
        #region Data Members
        private static CalibrationData mInstance;
        private bool mStatus;
        private string mszErrorMessage;
        private UnitCalibrationData mUnitCalibrationData;
        private UnitValidationData mUnitValidationData;
        #endregion

        #region Constructors
        private CalibrationData()
        {
            try
            {
                mStatus = false;
                mszErrorMessage = string.Empty;
                mUnitCalibrationData = new UnitCalibrationData();
                mUnitValidationData = new UnitValidationData();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CalibrationData.CalibrationData", ex);
            }
        }
        #endregion

        #region Properties
        public static CalibrationData Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new CalibrationData();
                }
                return mInstance;
            }
        }

        /// <summary>
        /// New objects rather than cleared ones, so a record already handed to the calibration
        /// history keeps its values.
        /// </summary>
        public void Clear()
        {
            mStatus = false;
            mszErrorMessage = string.Empty;
            mUnitCalibrationData = new UnitCalibrationData();
            mUnitValidationData = new UnitValidationData();
        }

        public bool Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

        public string ErrorMessage
        {
            get { return mszErrorMessage; }
            set { mszErrorMessage = value; }
        }

        public UnitCalibrationData UnitCalibrationData
        {
            get { return mUnitCalibrationData; }
        }

        public UnitValidationData UnitValidationData
        {
            get { return mUnitValidationData; }
        }
        #endregion
    }
}
