/*
 * Holds a free-text description string and serializes it under the single key "Description". The
 * default constructor and Clear both leave it as an empty string, while the other constructors
 * take whatever text they are given.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using CALVERENCommon.CommonData;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENSurveyData
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class UnitSurveyUserData : ISerializable
    {
        #region Data

        private String mszDescription;

        #endregion

        #region Methods
        public UnitSurveyUserData()
        {
            try
            {
                this.mszDescription = string.Empty;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyUserData.UnitSurveyUserData", ex);
            }
        }

        /// <summary>
        /// Stores the argument as given, so a null description is kept as null, unlike the default
        /// constructor and Clear, which use an empty string.
        /// </summary>
        public UnitSurveyUserData(String szDescription)
        {
            try
            {
                this.mszDescription = szDescription;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyUserData.UnitSurveyUserData", ex);
            }
        }

        /// <summary>
        /// Reads the text back under the same key GetObjectData writes; a missing key is logged and
        /// leaves the description null.
        /// </summary>
        public UnitSurveyUserData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                this.mszDescription = info.GetString("Description");
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyUserData.UnitSurveyUserData", ex);
            }
        }

        public void Clear()
        {
            try
            {
                this.mszDescription = string.Empty;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyUserData.Clear", ex);
            }
        }

        /// <summary>
        /// A null description is written as null and read back as null by the deserialization
        /// constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("Description", this.mszDescription);

            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyUserData.GetObjectData", ex);
            }
        }
        #endregion

        #region Properties

        public String Description
        {
            get
            {
                return this.mszDescription;
            }
            set
            {
                this.mszDescription = value;
            }
        }

        #endregion
    }
}
