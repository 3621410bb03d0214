/*
 * Holds a four-integer link row made of its own ID, a config ID, a menu option ID and a default
 * value, and serializes it through ISerializable. GetObjectData writes the keys "ID", "ConfigID",
 * "MenuOptionID" and "Default", and the SerializationInfo constructor reads them back by the same
 * names. The parameterless constructor delegates to Clear, so the zero defaults live in one place.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CALVERENCommon.CALVERENConfigData
{
	#region ConfigFeatureLinkData Class

    [Serializable]
    public class ConfigFeatureLinkData : ISerializable
    {
		#region Member Variables (Table Columns)
		
			private Int32 mID;
			private Int32 mConfigID;
            private Int32 mMenuOptionID;
            private Int32 mDefault;

			#endregion

		#region Constructors

			public ConfigFeatureLinkData()
			{
				// Delegates to Clear, so every field starts at zero.
				Clear();
			} 

			/// <summary>
			/// Stores the four integers as given. Nothing checks that the config ID or the menu
			/// option ID refer to existing rows.
			/// </summary>
			public ConfigFeatureLinkData(Int32 nID, Int32 nConfigID, Int32 nMenuOptionID, Int32 nDefault)
			{
				mID = nID;
				
				mConfigID = nConfigID;
				
				mMenuOptionID = nMenuOptionID;
                
                mDefault = nDefault;
			}

            /// <summary>
            /// Called by the formatter. A stream missing any of the four keys causes the matching
            /// GetInt32 call to throw.
            /// </summary>
            public ConfigFeatureLinkData(SerializationInfo info, StreamingContext ctxt)
            {
                mID = (Int32)info.GetInt32("ID");

                mConfigID = (Int32)info.GetInt32("ConfigID");

                mMenuOptionID = (Int32)info.GetInt32("MenuOptionID");

                mDefault = (Int32)info.GetInt32("Default");
            }

			#endregion

			#region Public Methods

			/// <summary>
			/// Sets all four integers to zero. The parameterless constructor relies on this method
			/// for its initial state.
			/// </summary>
			public void Clear()
            {
				mID = 0;
				
				mConfigID = 0;
				
				mMenuOptionID = 0;

                mDefault = 0;
			}

		#endregion

        #region ISerializable Implementation

            /// <summary>
            /// An exception while adding values goes to the shared exception log under this
            /// method's name and is not rethrown.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
            {
                try
                {
                    info.AddValue("ID", mID);

                    info.AddValue("ConfigID", mConfigID);

                    info.AddValue("MenuOptionID", mMenuOptionID);

                    info.AddValue("Default", mDefault);
                }
                catch (Exception ex)
                {
                    CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ConfigFeatureLinkData.GetObjectData", ex);
                }
            }

        #endregion

				#region Public Properties (Accessors/Mutators)
				
				public Int32 ID {
					get { return mID; }
					
					set { mID = value; }
				}
				
				public Int32 ConfigID {
					get { return mConfigID; }
					
					set { mConfigID = value; }
				}
				
				public Int32 MenuOptionID {
					get { return mMenuOptionID; }
					
					set { mMenuOptionID = value; }
				}

                public Int32 Default {
					get { return mDefault; }
					
                    set { mDefault = value; }
				}
			#endregion
	}
	#endregion
}
