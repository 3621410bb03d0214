/*
 * Holds four calibration-related DateTime values (despatch, CalSafe, valid-to and expiry) with
 * plain get/set access and no checks between them. The constructor leaves every field at the
 * default DateTime, while Clear sets every field to the Unix epoch in UTC. A newly built object
 * and a cleared one therefore hold different "blank" values, and callers comparing against an
 * empty date must allow for both.
 */
using System;

using ExceptionLog = CALVERENCommon.ExceptionLog;

namespace ValtaVan.CALVERENData
{
    public class CalSafeData
    {
        #region Data Members
        private DateTime mDespatchDate;
        private DateTime mCalSafeDate;
        private DateTime mCalibrationValidToDate;
        private DateTime mCalibrationExpiryDate;
        #endregion

        #region Constructors
        public CalSafeData()
        {
            try
            {
                // new DateTime() is DateTime.MinValue with Kind Unspecified, not the epoch used by
                // Clear.
                mDespatchDate = new DateTime();
                mCalSafeDate = new DateTime();
                mCalibrationValidToDate = new DateTime();
                mCalibrationExpiryDate = new DateTime();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CalSafeData.CalSafeData", ex);
            }
        }
        #endregion

        #region Public Functions
        public void Clear()
        {
            try
            {
                // Clear uses the Unix epoch with Kind Utc, so a cleared date compares unequal to a
                // freshly constructed one.
                DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                mDespatchDate = UnixEpoch;
                mCalSafeDate = UnixEpoch;
                mCalibrationValidToDate = UnixEpoch;
                mCalibrationExpiryDate = UnixEpoch;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CalSafeData.Clear", ex);
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Setters store the value as given: nothing enforces an order such as valid-to before
        /// expiry, or a particular DateTimeKind.
        /// </summary>
        public DateTime DespatchDate
        {
            get
            {
                return mDespatchDate;
            }
            set
            {
                mDespatchDate = value;
            }
        }
        public DateTime CalSafeDate
        {
            get
            {
                return mCalSafeDate;
            }
            set
            {
                mCalSafeDate = value;
            }
        }
        public DateTime CalibrationValidToDate
        {
            get
            {
                return mCalibrationValidToDate;
            }
            set
            {
                mCalibrationValidToDate = value;
            }
        }
        public DateTime CalibrationExpiryDate
        {
            get
            {
                return mCalibrationExpiryDate;
            }
            set
            {
                mCalibrationExpiryDate = value;
            }
        }
        #endregion
    }
}
