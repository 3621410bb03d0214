using System;
using System.Threading;
using System.Windows.Forms;
using CALVERENCommon.ExceptionLog;
namespace CALVERENSoftwareManager.InstallSoftware
{
	/// <summary>
	/// Runs the downloads of the form on a worker thread, then hands completion back to the UI
	/// thread.
	/// </summary>
	internal class InstallSoftwareThread
	{
		internal InstallSoftwareThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, UpdateManagerForm form)
		{
			mEventStop = eventStop;
			mEventStopped = eventStopped;
			mForm = form;
		}

		public void Run()
		{
			try
			{
				mForm.PerformUpdate();
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("InstallSoftwareThread.Run", exception);
			}
			finally
			{
				// BeginInvoke does not wait, so an abort from Exit cannot hang on the closing form.
				if (mForm.IsHandleCreated && !mForm.IsDisposed)
				{
					mForm.BeginInvoke(new MethodInvoker(mForm.FileDownloadingComplete));
				}
			}
		}

		private readonly ManualResetEvent mEventStop;
		private readonly ManualResetEvent mEventStopped;
		private readonly UpdateManagerForm mForm;
	}
}
