/*
 * Holds a five-integer link row made of its own ID, a config ID, a marker ID, and Available and
 * Enabled values, and serializes it through ISerializable. GetObjectData writes one key per field,
 * and the SerializationInfo constructor reads the same names back. The parameterless constructor
 * calls Clear, so the all-zero default is defined only there.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CALVERENCommon.CALVERENConfigData
{
    #region ConfigMarkerLinkData Class

    [Serializable]
    public class ConfigMarkerLinkData : ISerializable
    {
        #region Member Variables (Table Columns)

            private Int32 mID;
            private Int32 mConfigID;
            private Int32 mMarkerID;
            /// <summary>
            /// Available and Enabled are stored as Int32 rather than Boolean. Nothing here limits
            /// them to 0 or 1, so any integer is kept and serialized.
            /// </summary>
            private Int32 mAvailable;
            private Int32 mEnabled;

        #endregion

        #region Constructors

            public ConfigMarkerLinkData()
            {
                // Relies on Clear for its initial state, so every field starts at zero.
                Clear();
            }

            /// <summary>
            /// Assigns the five integers as given. No check ties the config ID or the marker ID to
            /// existing records, and Enabled is not constrained by Available.
            /// </summary>
            public ConfigMarkerLinkData(Int32 nID, Int32 nConfigID, Int32 nMarkerID, Int32 nAvailable, Int32 nEnabled)
            {
                mID = nID;

                mConfigID = nConfigID;

                mMarkerID = nMarkerID;

                mAvailable = nAvailable;

                mEnabled = nEnabled;
            }

            /// <summary>
            /// The formatter calls this with the entries written by GetObjectData. A stream lacking
            /// any of the five keys makes that GetInt32 call throw.
            /// </summary>
            public ConfigMarkerLinkData(SerializationInfo info, StreamingContext ctxt)
            {
                mID = (Int32)info.GetInt32("ID");

                mConfigID = (Int32)info.GetInt32("ConfigID");

                mMarkerID = (Int32)info.GetInt32("MarkerID");

                mAvailable = (Int32)info.GetInt32("Available");

                mEnabled = (Int32)info.GetInt32("Enabled");
            }

        #endregion

        #region Public Methods

            /// <summary>
            /// Sets all five integers to zero. Because the parameterless constructor calls this
            /// method, any change to these defaults also changes new instances.
            /// </summary>
            public void Clear()
            {
                mID = 0;

                mConfigID = 0;

                mMarkerID = 0;

                mAvailable = 0;

                mEnabled = 0;
            }

        #endregion

        #region ISerializable Implementation

            /// <summary>
            /// Adds the five values by key name. An exception is recorded in the shared exception
            /// log under this method's name and is not rethrown, so the caller gets no error.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
            {
                try
                {
                    info.AddValue("ID", mID);

                    info.AddValue("ConfigID", mConfigID);

                    info.AddValue("MarkerID", mMarkerID);

                    info.AddValue("Available", mAvailable);

                    info.AddValue("Enabled", mEnabled);
                }
                catch (Exception ex)
                {
                    CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ConfigMarkerLinkData.GetObjectData", ex);
                }
            }

        #endregion

        #region Public Properties (Accessors/Mutators)

            public Int32 ID
            {
                get { return mID; }

                set { mID = value; }
            }

            public Int32 ConfigID
            {
                get { return mConfigID; }

                set { mConfigID = value; }
            }

            public Int32 MarkerID
            {
                get { return mMarkerID; }

                set { mMarkerID = value; }
            }

            /// <summary>
            /// Returns the raw integer. Callers that treat it as a flag must decide for themselves
            /// which values count as set.
            /// </summary>
            public Int32 Available
            {
                get { return mAvailable; }

                set { mAvailable = value; }
            }

            public Int32 Enabled
            {
                get { return mEnabled; }

                set { mEnabled = value; }
            }

        #endregion
    }

    #endregion
}
