/*
 * Holds the single shared object through which the form and the polling threads exchange
 * connection state and the unit data read from the device. The first read of Instance creates it,
 * and the constructor gives every data field a new, empty object and sets all three statuses to
 * their offline or disconnected value. The Internet, USB and web service threads each read a
 * status from here, compare it with a fresh result and write it back only when it differs. Clear
 * empties the data objects but leaves the three statuses unchanged. The data properties have
 * public setters, so callers can replace whole objects, not just their contents.
 */
using CALVERENCommon.CommonData;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.CALVERENLoggingData;
using ValtaVan.CALVERENData;
using ValtaVan.CALVERENMessage;
using System;
using System.Collections.Generic;

/// Represents the Connection Manager

namespace ValtaVan.ConnectionManager
{
	#region Main Class
	class ConnectionManager
	{
		#region Variables

		/// <summary>
		/// Backing field for Instance; it stays null until the first read of that property.
		/// </summary>
		private static ConnectionManager mInstance;

		/// <summary>
		/// The three statuses start as Offline, Disconnected and Disconnected in the constructor,
		/// so a thread's first successful test counts as a change and triggers one UI update.
		/// </summary>
		private WebServiceConnectionStatus						mWebServiceConnectionStatus;
		private InternetConnectionStatus						mInternetConnectionStatus;
		private USBConnectionStatus								mUSBConnectionStatus;

		private UnitHeader										mUnitHeader;
		private TimeDate										mRealTimeClock;
		private EcertData										mEcertData;
		private FirmwareVersion									mCALVERENFirmwareVersion;
		private FirmwareVersion									mPCFirmwareVersion;
		/// <summary>
		/// Created as an empty list in the constructor, so code reading it never sees null unless
		/// something assigns null through the setter.
		/// </summary>
		private List<CALVERENLoggingControlData>						mCALVERENLoggingControlDataList;
		private LocatorSettingData								mLocatorSettingData;

		#endregion Variables

		#region Properties

		public WebServiceConnectionStatus MyWebServiceConnectionStatus
		{ 
			get { return mWebServiceConnectionStatus;  }
			set { mWebServiceConnectionStatus=value; }
		}
		public InternetConnectionStatus MyInternetConnectionStatus
		{ 
			get { return mInternetConnectionStatus;  }
			set { mInternetConnectionStatus=value; }
		}
		public USBConnectionStatus MyUSBConnectionStatus
		{ 
			get { return mUSBConnectionStatus;  }
			set { mUSBConnectionStatus=value; }
		}

		public UnitHeader UnitHeader
		{ 
			get { return mUnitHeader;  }
			set { mUnitHeader=value; }
		}
		public TimeDate RealTimeClock
		{ 
			get { return mRealTimeClock;  }
			set { mRealTimeClock=value; }
		}
		public EcertData EcertData
		{ 
			get { return mEcertData;  }
			set { mEcertData=value; }
		}
		public FirmwareVersion CALVERENFirmwareVersion
		{ 
			get { return mCALVERENFirmwareVersion;  }
			set { mCALVERENFirmwareVersion=value; }
		}
		public FirmwareVersion PCFirmwareVersion
		{ 
			get { return mPCFirmwareVersion;  }
			set { mPCFirmwareVersion=value; }
		}
		public List<CALVERENLoggingControlData> CALVERENLoggingControlDataList
		{ 
			get { return mCALVERENLoggingControlDataList;  }
			set { mCALVERENLoggingControlDataList=value; }
		}
		public LocatorSettingData LocatorSettingData
		{ 
			get { return mLocatorSettingData;  }
			set { mLocatorSettingData=value; }
		}

		#endregion Properties

		#region Public Methods

		/// <summary>
		/// Builds the object on the first read and returns that same object on every later read;
		/// the private constructor means no other instance can be made.
		/// </summary>
		public static ConnectionManager Instance
		{
			get
			{
				if (mInstance==null)
				{
					mInstance=new ConnectionManager();
				}

				return mInstance;
			}
		}
		/// <summary>
		/// Each data object is emptied in turn; if one Clear call throws, the ones after it are not
		/// cleared and the exception is only logged.
		/// </summary>
		public void Clear()
		{
			try
			{
				// Goes through the property rather than the field, so an object assigned through
				// the UnitHeader setter is the one that gets cleared.
				UnitHeader.Clear();
				mRealTimeClock.Clear();
				mEcertData.Clear();
				mPCFirmwareVersion.Clear();
				mCALVERENFirmwareVersion.Clear();
				mCALVERENLoggingControlDataList.Clear();
				mLocatorSettingData.Clear();
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("ConnectionManager.Clear", ex);
			}
		}
		#endregion Public Methods

		#region Private Methods

		#region Construction

		/// <summary>
		/// Private so that the Instance property is the only way to obtain the object.
		/// </summary>
		private ConnectionManager() 
		{
			mUnitHeader=new UnitHeader();
			mRealTimeClock=new TimeDate();
			mEcertData=new EcertData();
			mCALVERENFirmwareVersion=new FirmwareVersion();
			mPCFirmwareVersion=new FirmwareVersion();
			mCALVERENLoggingControlDataList=new List<CALVERENLoggingControlData>();
			mLocatorSettingData=new LocatorSettingData();
			
			mWebServiceConnectionStatus=WebServiceConnectionStatus.Offline;
			mInternetConnectionStatus=InternetConnectionStatus.Disconnected;
			mUSBConnectionStatus=USBConnectionStatus.Disconnected;
		}

		#endregion Construction

		#endregion Private Methods

		#region Enums

		public enum WebServiceConnectionStatus	{ Online, Offline };
		public enum InternetConnectionStatus	{ Connected, Disconnected };
		public enum USBConnectionStatus			{ Connected, Disconnected };
		/// <summary>
		/// This enum is not referenced by any of the classes here.
		/// </summary>
		public enum USBMessageStatus			{ Busy, Idle };

		#endregion Enums
	}
	#endregion Main Class
}
