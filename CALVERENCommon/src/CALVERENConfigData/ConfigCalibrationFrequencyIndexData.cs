/*
 * Represents one row pairing an integer ID with a name and an integer value, and can be serialized
 * through ISerializable. GetObjectData writes the keys "ID", "Name" and "Value", and the
 * SerializationInfo constructor reads them back by the same names. The default constructor and
 * Clear give the same empty state, with zeros and String.Empty.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CALVERENCommon.CALVERENConfigData
{
    #region ConfigCalibrationFrequencyIndexData Class

    [Serializable]
    public class ConfigCalibrationFrequencyIndexData : ISerializable
    {
        #region Member Variables (Table Columns)

            private Int32 mID;
            private String mszName;
            private Int32 mValue;

        #endregion

        #region Constructors

            public ConfigCalibrationFrequencyIndexData()
            {
                mID = 0;
                
                mszName = String.Empty;
                
                mValue = 0;
            }

            /// <summary>
            /// Keeps the arguments unchanged. There is no range or null check, so a null name is
            /// stored as null.
            /// </summary>
            public ConfigCalibrationFrequencyIndexData(Int32 nID, String szName, Int32 nValue)
            {
                mID = nID;
                
                mszName = szName;
                
                mValue = nValue;
            }

            /// <summary>
            /// Deserialization entry point used by the formatter. Lookups are by key name, and a
            /// missing "ID", "Name" or "Value" entry causes the corresponding Get call to throw.
            /// </summary>
            public ConfigCalibrationFrequencyIndexData(SerializationInfo info, StreamingContext ctxt)
            {
                mID = (Int32)info.GetInt32("ID");

                mszName = (String)info.GetString("Name");

                mValue = (Int32)info.GetInt32("Value");
            }

        #endregion

        #region Public Methods

            /// <summary>
            /// Puts every field back to its default-constructor value so the instance can be
            /// refilled.
            /// </summary>
            public void Clear()
            {
                mID = 0;
                
                mszName = String.Empty;
                
                mValue = 0;
            }

        #endregion

        #region ISerializable Implementation

            /// <summary>
            /// Adds the three values under fixed key names. An exception here goes to the shared
            /// exception log tagged with this method's name and is not passed on.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
            {
                try
                {
                    info.AddValue("ID", mID);

                    info.AddValue("Name", mszName);

                    info.AddValue("Value", mValue);
                }
                catch (Exception ex)
                {
                    CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ConfigCalibrationFrequencyIndexData.GetObjectData", ex);
                }
            }

        #endregion

        #region Public Properties (Accessors/Mutators)

            public Int32 ID
            {
                get { return mID; }

                set { mID = value; }
            }

            public String Name
            {
                get { return mszName; }

                set { mszName = value; }
            }

            public Int32 Value
            {
                get { return mValue; }

                set { mValue = value; }
            }

        #endregion
    }

    #endregion
}
