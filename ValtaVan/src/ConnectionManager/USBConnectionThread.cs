/*
 * Loads and initialises the native USB interface once and then checks every second whether the
 * device is connected. A change from the state stored in ConnectionManager updates the shared
 * status and calls the form on its UI thread with the new connected flag. Run blocks its thread in
 * an endless loop and returns only when an exception is logged. If loading or initialising the
 * library throws, no polling takes place.
 */
using CALVERENCommon;
using CALVERENCommon.DeviceInstallation;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.USBInterface;
using System;
using System.Management;
using System.Threading;

namespace ValtaVan.ConnectionManager
{
	#region Main Class
	public class USBConnectionThread
	{
		#region Variables
		private ManualResetEvent mEventStop;
		private ManualResetEvent mEventStopped;
		private ValtaVanForm mForm;
		/// <summary>
		/// Holds the result of the latest check, which is compared with the shared cached status to
		/// detect a change.
		/// </summary>
		private ConnectionManager.USBConnectionStatus mUSBStatus; 
		#endregion Variables

		#region Public Methods

		public USBConnectionThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, ValtaVanForm form)
		{
			mEventStop=eventStop;
			mEventStopped=eventStopped;
			mForm=form;

			mUSBStatus=ConnectionManager.USBConnectionStatus.Disconnected;
		}

		public void Run()
		{
			try
			{
				// Create contact with the USB inteface
				USBInterface.New("CalverenUsbInterfaceDll.dll");
				// Initialise runs after New has been given the library file name and before the
				// first GetConnected call in the loop.
				USBInterface.Initialise();
				
				while (true)
				{
					// The device is read first and the shared status second, so a change is
					// measured against the value the form last showed.
					bool Connected=USBInterface.GetConnected();
					ConnectionManager.USBConnectionStatus CachedUSBConnectionStatus=ConnectionManager.Instance.MyUSBConnectionStatus;

					if (Connected)
					{
						mUSBStatus=ConnectionManager.USBConnectionStatus.Connected;

						// For example, if the cached status is Disconnected and the device now
						// reports connected, the status becomes Connected and the form is told
						// once; later passes with the same state make no UI call.
						if (CachedUSBConnectionStatus!=mUSBStatus)
						{
							ConnectionManager.Instance.MyUSBConnectionStatus=ConnectionManager.USBConnectionStatus.Connected;
							// Passes the new state directly, so the form does not need to read the
							// shared status again; Invoke blocks here until the form's method
							// returns.
							mForm.Invoke(new Action(()=> { mForm.UpdateUSBConnectionStatus(true); }));
						}
					}
					else
					{
						mUSBStatus=ConnectionManager.USBConnectionStatus.Disconnected;

						if (CachedUSBConnectionStatus!=mUSBStatus)
						{
							ConnectionManager.Instance.MyUSBConnectionStatus=ConnectionManager.USBConnectionStatus.Disconnected;
							mForm.Invoke(new Action(()=> { mForm.UpdateUSBConnectionStatus(false); }));
						}
					}

					// The device is checked about once a second, five times as often as the
					// Internet thread tests its connection.
					Thread.Sleep(1000);
				}		
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("USBConnectionThread.Run", ex);
			}
		}
		#endregion Public Methods

		#region Private Methods

		#region Utilities

		private bool IsConnected(string szGuid)
		{
			try
			{
				using (DeviceDriverList Card = new DeviceDriverList(new Guid(szGuid), "USB", IntPtr.Zero, Digcf.Present | Digcf.AllClasses))
				{
					foreach (DeviceInfoData Driver in Card.EnumDeviceInfo())
					{
						if (string.Compare(Driver.SetupClass.ToString(), szGuid, true) == 0)
						{
							return true;
						}
					}
					
					return false;
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("USBConnectionThread.IsConnected", ex);
				return false;
			}
		}

		private bool IsCat4DriverInstalled()
		{
			try
			{
				ManagementObjectSearcher CalverenDriverSearcher=new ManagementObjectSearcher("SELECT * FROM Win32_PnPSignedDriver WHERE Description like \"CAT4 USB Device\" ");
				return CalverenDriverSearcher.Get().Count>0;
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("USBConnectionThread.IsCat4DriverInstalled", ex);
				return false;
			}
		}

		private bool IsThreadCancelled()
		{
			try
			{
				if (mEventStop.WaitOne(0,true))
				{
					mEventStopped.Set();
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("USBConnectionThread.IsThreadCancelled", ex);
				return false;
			}
		}

		#endregion Utilities

		#endregion Private Methods
	}
	#endregion Main Class
}
