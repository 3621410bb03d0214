/*
 * Runs an endless loop that tests Internet access every five seconds through the web service
 * interface. After each test it compares the result with the status stored in ConnectionManager
 * and, only when they differ, writes the new status and refreshes the form's display on the UI
 * thread. Run blocks whatever thread calls it and returns only after an exception, which is logged
 * and ends the polling.
 */
using CALVERENCommon;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.WebServiceInterface;
using System;
using System.Threading;
using System.Windows.Forms;

namespace ValtaVan.ConnectionManager
{
#region Main Class
	public class InternetConnectionThread
	{
		#region Variables
		
		private ManualResetEvent						mEventStop;
		private ManualResetEvent						mEventStopped;
		private ValtaVanForm							mForm;
		/// <summary>
		/// Holds the result of the most recent test; it is compared with the cached shared value to
		/// spot a change.
		/// </summary>
		private ConnectionManager.InternetConnectionStatus			mInternetConnectionStatus;

		#endregion Variables

		#region Public Methods

		public InternetConnectionThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, ValtaVanForm form)
		{
			mEventStop=eventStop;
			mEventStopped=eventStopped;
			mForm=form;
			mInternetConnectionStatus=ConnectionManager.InternetConnectionStatus.Disconnected;
		}

		public void Run()
		{
			try
			{
				while (true)
				{
					string ErrorString=String.Empty;
					
					// The shared status is read before the test so the comparison is against the
					// value the form was last told about.
					ConnectionManager.InternetConnectionStatus CachedInternetConnectionStatus=ConnectionManager.Instance.MyInternetConnectionStatus;
					
					if (WebServiceInterface.Instance.TestInternetConnection(ref ErrorString))
					{
						mInternetConnectionStatus=ConnectionManager.InternetConnectionStatus.Connected;
						
						// Only a change causes a write and a UI call; for example, with
						// Disconnected cached and a passing test, the status becomes Connected and
						// the form refreshes once, while the next passing test finds both values
						// Connected and does nothing.
						if (CachedInternetConnectionStatus!=mInternetConnectionStatus)
						{
							ConnectionManager.Instance.MyInternetConnectionStatus=ConnectionManager.InternetConnectionStatus.Connected;
							// Invoke runs the refresh on the form's thread and blocks this thread
							// until it finishes; if the form has no window handle, Invoke throws,
							// the catch below logs it and the loop stops.
							mForm.Invoke(new MethodInvoker(()=>{mForm.UpdateInternetConnectionStatus(); }));
						}
					}
					else
					{
						mInternetConnectionStatus=ConnectionManager.InternetConnectionStatus.Disconnected;
						
						if (CachedInternetConnectionStatus!=mInternetConnectionStatus)
						{
							ConnectionManager.Instance.MyInternetConnectionStatus=ConnectionManager.InternetConnectionStatus.Disconnected;
							mForm.Invoke(new MethodInvoker(()=>{	mForm.UpdateInternetConnectionStatus(); }));
						}
					}
					
					// The next test starts five seconds after this one ends, so the real period is
					// five seconds plus the time the test takes.
					Thread.Sleep(5000);
				}		
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("InternetConnectionThread.Run", ex);
			}
		}

		#endregion Public Methods

		#region Private Methods

		#region Utilities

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
				ExceptionLog.Instance.Write("InternetConnectionThread.IsThreadCancelled", ex);
				return false;
			}
		}

		#endregion Utilities

		#region Event methods

		private void OnInternetConnected()
		{
			mForm.UpdateInternetConnectionStatus();
		}
		
		private void OnInternetDisconnected()
		{
			mForm.UpdateInternetConnectionStatus();
		}

		#endregion Event methods

		#endregion Private Methods
	}
#endregion Main Class
}
