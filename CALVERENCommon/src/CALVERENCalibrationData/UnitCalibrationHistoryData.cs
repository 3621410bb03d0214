/*
 * Groups the calibration and validation records kept for one unit under its serial number.
 * Serialization is written by hand in the same way as UnitCalibrationData: GetObjectData writes
 * three named values, the matching constructor reads them back, and each nested record is
 * serialized in turn. Clear empties each child record before emptying the lists, and every method
 * logs and swallows its exceptions.
 */
namespace CALVERENCommon.CALVERENCalibrationData
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    public class UnitCalibrationHistoryData : ISerializable
    {
        /// <summary>
        /// Creates empty lists, so records can be added straight away through the list properties
        /// and Clear works on a fresh instance.
        /// </summary>
        public UnitCalibrationHistoryData()
        {
            try
            {
                this.mszSerialNumber = string.Empty;
                this.mUnitCalibrationData = new List<UnitCalibrationData>();
                this.mUnitValidationData = new List<UnitValidationData>();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UnitCalibrationHistoryData.UnitCalibrationHistoryData", ex);
            }
        }

        /// <summary>
        /// The serial number is stored as given, with no check for null or empty.
        /// </summary>
        public UnitCalibrationHistoryData(string szSerialNumber)
        {
            try
            {
                //Set the values
                this.mszSerialNumber = szSerialNumber;
                this.mUnitCalibrationData = new List<UnitCalibrationData>();
                this.mUnitValidationData = new List<UnitValidationData>();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UnitCalibrationHistoryData.UnitCalibrationHistoryData", ex);
            }
        }

        /// <summary>
        /// The keys must match those in GetObjectData. If one is missing, GetValue throws and the
        /// fields after it stay null, so a missing "UnitCalibrationData" also leaves the validation
        /// list null.
        /// </summary>
        public UnitCalibrationHistoryData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                //Get the values from info.
                this.mszSerialNumber = (string)info.GetValue("SerialNumber", typeof(string));
                this.mUnitCalibrationData = (List<UnitCalibrationData>)info.GetValue("UnitCalibrationData", typeof(List<UnitCalibrationData>));
                this.mUnitValidationData = (List<UnitValidationData>)info.GetValue("UnitValidationData", typeof(List<UnitValidationData>));
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UnitCalibrationHistoryData.UnitCalibrationHistoryData", ex);
            }
        }

        /// <summary>
        /// Clears each record first and then empties the list, so any record still referenced
        /// elsewhere is left empty as well. A null list throws, and the handler logs it and skips
        /// the remaining steps.
        /// </summary>
        public void Clear()
        {
            try
            {
                this.mszSerialNumber = string.Empty;
                foreach (UnitCalibrationData temp in this.mUnitCalibrationData)
                {
                    temp.Clear();

                }
                this.mUnitCalibrationData.Clear();

                foreach (UnitValidationData temp in this.mUnitValidationData)
                {
                    temp.Clear();
                }
                this.mUnitValidationData.Clear();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UnitCalibrationHistoryData.Clear", ex);
            }
        }

        /// <summary>
        /// These three keys are the stored format; the calibration records inside the list are
        /// written through UnitCalibrationData.GetObjectData.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("SerialNumber", this.mszSerialNumber);
                info.AddValue("UnitCalibrationData", this.mUnitCalibrationData);
                info.AddValue("UnitValidationData", this.mUnitValidationData);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UnitCalibrationHistoryData.GetObjectData", ex);
            }
        }

        public string SerialNumber
        {
            get { return this.mszSerialNumber; }
            set { this.mszSerialNumber = value; }
        }

        /// <summary>
        /// The setter replaces the list instance, so a null assigned here makes Clear stop inside
        /// its handler.
        /// </summary>
        public List<UnitCalibrationData> UnitCalibrationData
        {
            get { return this.mUnitCalibrationData; }
            set { this.mUnitCalibrationData = value; }
        }

        public List<UnitValidationData> UnitValidationData
        {
            get { return this.mUnitValidationData; }
            set { this.mUnitValidationData = value; }
        }

        private string mszSerialNumber;
        private List<UnitCalibrationData> mUnitCalibrationData;
        private List<UnitValidationData> mUnitValidationData;
    }
}
