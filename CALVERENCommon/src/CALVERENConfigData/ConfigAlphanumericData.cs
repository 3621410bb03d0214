/*
 * Holds one row of three values, an integer ID, a text label and an integer value, and lets it be
 * written out and rebuilt through .NET's ISerializable mechanism. GetObjectData stores the fields
 * under the keys "ID", "Alphanumeric" and "Value", and the SerializationInfo constructor reads
 * those same keys back. A key renamed on one side must therefore be renamed on the other. Clear
 * and the parameterless constructor produce the same zero and empty-string state.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CALVERENCommon.CALVERENConfigData
{
    #region ConfigAlphanumericData Class

    [Serializable]
    public class ConfigAlphanumericData : ISerializable
    {
        #region Member Variables (Table Columns)

            private Int32 mID;
            private String mszAlphanumeric;
            private Int32 mValue;

        #endregion

        #region Constructors

            public ConfigAlphanumericData()
            {
                mID = 0;
                
                mszAlphanumeric = String.Empty;
                
                mValue = 0;
            }

            /// <summary>
            /// Stores the arguments exactly as given, with no checks, so a null label stays null
            /// rather than becoming String.Empty.
            /// </summary>
            public ConfigAlphanumericData(Int32 nID, String szAlphanumeric, Int32 nValue)
            {
                mID = nID;
                
                mszAlphanumeric = szAlphanumeric;
                
                mValue = nValue;
            }

            /// <summary>
            /// The formatter calls this during deserialization. SerializationInfo looks entries up
            /// by name, so a stream that lacks any of the three keys makes the matching Get call
            /// throw.
            /// </summary>
            public ConfigAlphanumericData(SerializationInfo info, StreamingContext ctxt)
            {
                mID = (Int32)info.GetInt32("ID");

                mszAlphanumeric = (String)info.GetString("Alphanumeric");

                mValue = (Int32)info.GetInt32("Value");
            }

        #endregion

        #region Public Methods

            /// <summary>
            /// Resets the object to the state the parameterless constructor creates, so a reused
            /// instance cannot be told apart from a new one.
            /// </summary>
            public void Clear()
            {
                mID = 0;
                
                mszAlphanumeric = String.Empty;
                
                mValue = 0;
            }

        #endregion

        #region ISerializable Implementation

            /// <summary>
            /// Any exception raised while adding values is written to the shared exception log
            /// under this method's name and is not rethrown to the formatter.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
            {
                try
                {
                    info.AddValue("ID", mID);

                    info.AddValue("Alphanumeric", mszAlphanumeric);

                    info.AddValue("Value", mValue);
                }
                catch (Exception ex)
                {
                    CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ConfigAlphanumericData.GetObjectData", ex);
                }
            }

        #endregion

        #region Public Properties (Accessors/Mutators)

            public Int32 ID
            {
                get { return mID; }

                set { mID = value; }
            }

            public String Alphanumeric
            {
                get { return mszAlphanumeric; }

                set { mszAlphanumeric = value; }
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
