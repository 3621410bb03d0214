/*
 * Runs web service work on a worker thread and reports completion to the form.
 * WebServiceConnection acts as a toggle: if the shared status is Online it simply sets Offline,
 * and otherwise it pings the service, makes sure a registered user exists, shows the login dialog
 * if needed, and then sets Online or Offline. RunConnect toggles first and starts the update work
 * only if the result is Online. RunDelete toggles first and, if the result is Offline, removes the
 * user's server records and blanks the stored credentials. Every entry point calls a form delegate
 * in its finally block so the form is told even after an exception.
 */
using CALVERENCommon;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.WebServiceInterface;
using System;
using System.Threading;
using System.Windows.Forms;

namespace ValtaVan.ConnectionManager
{
#region Main Class

	public class WebServiceConnectionThread
	{
		#region Variables

		private ManualResetEvent	mEventStop;
		private ManualResetEvent	mEventStopped;
		private ValtaVanForm		mForm;

		#endregion Variables

		#region Public Methods

		public WebServiceConnectionThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, ValtaVanForm form)
		{
			mEventStop=eventStop;
			mEventStopped=eventStopped;
			mForm=form;
		}

		/// <summary>
		/// Because of the toggle, a call while Online drops to Offline with no network traffic and
		/// then deletes; a call while Offline pings and logs in, and if that gives Online, nothing
		/// is deleted.
		/// </summary>
		public void RunDelete()
		{
			try
			{
				WebServiceConnection();
				
				if (ConnectionManager.Instance.MyWebServiceConnectionStatus==ConnectionManager.WebServiceConnectionStatus.Offline)
				{
					CALVERENCommon.CommonData.User user=new CALVERENCommon.CommonData.User();
					// The user name and password are read from the registry before that registry
					// is blanked further down, so the delete calls still have credentials to send.
					user.ReadFromRegistry();

					string ErrorString=String.Empty;
					// Both calls share the same error string, and their return values are not
					// examined, so the credentials below are cleared whatever the calls report.
					WebServiceInterface.Instance.DeleteAllMessageToRecordsForUser(user.UserName, ref ErrorString);
					WebServiceInterface.Instance.DeleteUserRecord2(user.UserName, user.Password, ref ErrorString);
					ErrorString=String.Empty;
				
					CALVERENRegistry.Instance.SetUsername(String.Empty);
					CALVERENRegistry.Instance.SetPassword(String.Empty);
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("WebServiceConnectionThread.RunDelete", ex);
			}
			finally
			{
				// Skipped when the form is gone or has no handle, because Invoke needs a window
				// handle; when it does run, it blocks until the form's completion handler returns.
				if (mForm!=null && mForm.IsHandleCreated)
				{
					mForm.Invoke(mForm.mWebServiceConnectionThreadFinished, null);
				}
			}
		}

		public void RunConnect(LocatorProductClassification locatorProductClassification)
		{
			try
			{
				WebServiceConnection();

				// Starting this while already Online toggles the status to Offline, so the update
				// is skipped and the call acts as a disconnect.
				if (ConnectionManager.Instance.MyWebServiceConnectionStatus==ConnectionManager.WebServiceConnectionStatus.Online)
				{
					UpdateWorker.RunUpdate(locatorProductClassification);
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("WebServiceConnectionThread.RunConnect", ex);
			}
			finally
			{
				if (mForm!=null && mForm.IsHandleCreated)
				{
					mForm.Invoke(mForm.mWebServiceConnectionThreadFinished, null);
				}
			}
		}

		public void RunRefresh()
		{
			try
			{
			}
			finally
			{
				if (mForm!=null && mForm.IsHandleCreated)
				{
					// Signals through a separate delegate from the one the connect and delete
					// paths use, so the form can tell the two kinds of completion apart.
					mForm.Invoke(mForm.mWebServiceRefreshConnectionThreadFinished, null);
				}
			}
		}

		#endregion Public Methods

		#region Private Methods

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
				ExceptionLog.Instance.Write("WebServiceConnectionThread.IsThreadCancelled", ex);
				return false;
			}
		}

		private void WebServiceConnection()
		{
			try
			{
				string ErrorString=String.Empty;

				// This is the toggle: Online always becomes Offline here with no call to the
				// service.
				if (ConnectionManager.Instance.MyWebServiceConnectionStatus==ConnectionManager.WebServiceConnectionStatus.Online)
				{
					ConnectionManager.Instance.MyWebServiceConnectionStatus=ConnectionManager.WebServiceConnectionStatus.Offline;
				}
				else
				{
					DateTime UtcTime=new DateTime();
					// If the ping fails, the status stays Offline and a localised error line,
					// defaulting to the English text given, is written to the system messages,
					// followed by a divider.
					if (!WebServiceInterface.Instance.Ping(ref UtcTime, ref ErrorString))
					{
						ConnectionManager.Instance.MyWebServiceConnectionStatus=ConnectionManager.WebServiceConnectionStatus.Offline;
						
						string Message=LanguageData.Instance.GetTagFromName("ValtaVan.ConnectionManager.UnableToConnect", "Unable To Connect To Web");
						SystemMessageData.SytemMessageData.Instance.Text(Message, SystemMessageData.SytemMessageData.Message.Error);
						SystemMessageData.SytemMessageData.Instance.Divider(SystemMessageData.SytemMessageData.Message.Error);
					}
					else
					{
						bool RegisteredUserExists=WebServiceInterface.Instance.RegisteredUserExists();
						
						if (RegisteredUserExists==true)
						{
							ConnectionManager.Instance.MyWebServiceConnectionStatus=ConnectionManager.WebServiceConnectionStatus.Online;
						}
						else
						{
							// ShowDialog is modal on the UI thread and Invoke waits for it, so
							// this worker thread pauses until the user closes the login dialog.
							mForm.Invoke(new MethodInvoker(()=>
							{
								LoginForm.LoginForm LoginDialog=new LoginForm.LoginForm();
								LoginDialog.ShowDialog();
							}
							));
							
							// The check is repeated after the dialog closes, so Online is set only
							// if the dialog left a registered user behind; cancelling leaves the
							// status Offline.
							if (WebServiceInterface.Instance.RegisteredUserExists()==true)
							{
								ConnectionManager.Instance.MyWebServiceConnectionStatus=ConnectionManager.WebServiceConnectionStatus.Online;
							}
							else
							{
								ConnectionManager.Instance.MyWebServiceConnectionStatus=ConnectionManager.WebServiceConnectionStatus.Offline;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// An exception leaves the status at whatever value was last assigned; for example,
				// a failure inside RegisteredUserExists leaves it Offline, as it was before the
				// ping.
				ExceptionLog.Instance.Write("WebServiceConnectionThread.WebServiceConnection", ex);
			}
		}

		#endregion Private Methods
	}
#endregion Main Class
}
