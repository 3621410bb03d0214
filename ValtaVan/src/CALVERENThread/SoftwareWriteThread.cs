/*
 * Writes firmware to a connected unit on a worker thread and reports each step as system messages.
 * Run checks the USB connection and battery, picks one of three firmware variants from the unit's
 * serial number, writes it, and then copies the firmware versions read back from the unit into
 * ConnectionManager. SoftwareData.Instance.Status is set true at the start and set false on each
 * failure path. Whatever the outcome, the finally block calls back into the form on its UI thread.
 * The stop and stopped events let another thread ask for a stop and get an acknowledgement.
 */
using System;
using System.Threading;

using CALVERENCommon.ExceptionLog;
using CALVERENCommon.USBInterface;
using CALVERENCommon.LanguageData;

using ValtaVan.ConnectionManager;
using ValtaVan.CALVERENData;
using ValtaVan.CALVERENMessage;
using ValtaVan.SoftwareForm;
using ValtaVan.SystemMessageData;

namespace ValtaVan.CALVERENThread
{
    using ConnectionManager = ValtaVan.ConnectionManager.ConnectionManager;
	public class SoftwareWriteThread
	{
		/// <summary>
		/// Signalled by another thread to ask this one to stop; IsThreadCancelled polls it without
		/// blocking.
		/// </summary>
		private ManualResetEvent		mEventStop;
		/// <summary>
		/// Set by this class to acknowledge that a stop request was seen.
		/// </summary>
		private ManualResetEvent		mEventStopped;

        /// <summary>
        /// Receives the completion callback when Run ends; it may be null, in which case no
        /// callback is made.
        /// </summary>
        private SoftwareForm.SoftwareForm		            mForm;

        /// <summary>
        /// Only stores the references; the events and the form are created and owned by the caller.
        /// </summary>
        public SoftwareWriteThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, SoftwareForm.SoftwareForm form)
        {
            mEventStop    = eventStop;
            mEventStopped = eventStopped;

            mForm = form;
        }
        //*****************************************************************************
        public void    Run()
        {
            // Every return inside this try still passes through the finally block, so the form is
            // notified on early exits as well.
            try
            {
                // The software data status will set if the software is to be written
                SoftwareData.Instance.Status = true;

                // BatteryTest fills this by ref and WriteFirmware then overwrites it, so only the
                // write result reaches the check after the branches.
                int         iResult = 0;

                string	    szMessage = string.Empty;

                // Test the connection
                if (ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.USBConnectionStatus.Disconnected)
                {
                    string szHeader  = LanguageData.Instance.GetTagFromName("ValtaVan.SoftwareForm.USBConnectionFailed", "USB Connection Failed");
                    string szMessage1 = LanguageData.Instance.GetTagFromName("ValtaVan.SoftwareForm.PleaseReconnect", "Please Reconnect and Try Again");

                    // Each failure report is a header line, an instruction line, and then a
                    // divider that closes the block.
                    SytemMessageData.Instance.Text(szHeader, SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Text(szMessage1, SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Warning);

                    // Status is cleared before returning; the form is still notified by the
                    // finally block.
                    SoftwareData.Instance.Status = false;
                    return;
                }
               
                // Reached for any connection status other than Disconnected.
                szMessage = LanguageData.Instance.GetTagFromName("ValtaVan.SoftwareForm.SoftwareWriteThread.USBConnected", "USB Connected");
                SytemMessageData.Instance.Text(szMessage, SytemMessageData.Message.Information);

                // Do the battery check
                if (USBMessage.BatteryTest(false, ref iResult) == false)
                {
                    // Same reporting pattern as the connection failure, with battery texts.
                    string szHeader  = LanguageData.Instance.GetTagFromName("ValtaVan.SoftwareForm.BatteryLevelLow", "Battery Level Low");
                    string szMessage1 = LanguageData.Instance.GetTagFromName("ValtaVan.SoftwareForm.PleaseReplaceBatteries", "Please Replace Batteries and Try Again");

                    SytemMessageData.Instance.Text(szHeader, SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Text(szMessage1, SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Warning);

                    SoftwareData.Instance.Status = false;
                    return;
                }

                // The "/81M" and "/71M" checks must come before "/81" and "/71", because any
                // serial containing "/81M" also contains "/81" and would otherwise get the non-CALVEREN
                // firmware. Serials matching none of the four fall through to the last variant.
                if ((ConnectionManager.Instance.UnitHeader.SerialNumber.Contains("/81M") == true) || (ConnectionManager.Instance.UnitHeader.SerialNumber.Contains("/71M") == true))
                {
                    // Example: serial "AB/81M12" takes this branch, "AB/8112" takes the next one,
                    // and "AB/9112" takes the last one.
                    iResult = FirmwareMessage.WriteFirmware(ConnectionManager.Instance.PCFirmwareVersion, FirmwareMessage.FirmwareType.SevenOrEightThousandOneHundredCalveren);
                    // The result of WriteFirmware is kept and checked before the completion
                    // message below is shown. The product
                    // string passed in is not used by ReadCALVERENFirmwareVersion.
                    this.ReadCALVERENFirmwareVersion("SYVERIO-7K18K1CALVEREN");
                }
                else if ((ConnectionManager.Instance.UnitHeader.SerialNumber.Contains("/81") == true) || (ConnectionManager.Instance.UnitHeader.SerialNumber.Contains("/71") == true))
                {
                    iResult = FirmwareMessage.WriteFirmware(ConnectionManager.Instance.PCFirmwareVersion, FirmwareMessage.FirmwareType.SevenOrEightThousandOneHundred);
                    this.ReadCALVERENFirmwareVersion("SYVERIO-71K81K");
                }
                else
                {
                    iResult = FirmwareMessage.WriteFirmware(ConnectionManager.Instance.PCFirmwareVersion, FirmwareMessage.FirmwareType.SevenOrEightThousandCalveren);
                    this.ReadCALVERENFirmwareVersion("M-LOCATOR");
                }

                // Zero means success; any other value is reported as a failure. The version
                // read-back above has already run either way.
                if (iResult != 0)
                {
                    szMessage = LanguageData.Instance.GetTagFromName("ValtaVan.SoftwareForm.SoftwareWriteThread.SoftwareWriteFailed", "Software Write Failed");
                    SytemMessageData.Instance.Text(szMessage, SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Warning);

                    SoftwareData.Instance.Status = false;
                    return;
                }

                // On success Status is left true.
                szMessage = LanguageData.Instance.GetTagFromName("ValtaVan.SoftwareForm.SoftwareWriteThread.SoftwareWriteComplete", "Software Write Complete");
                SytemMessageData.Instance.Text(szMessage, SytemMessageData.Message.Information);
                SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);
            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown, so the caller learns that Run has
                // ended only through the callback in the finally block.
                ExceptionLog.Instance.Write("SoftwareWriteThread.Run", e);
            }

            finally
            {
                // Control.Invoke needs a window handle, so a form whose handle does not exist is
                // not called.
                if (mForm != null && mForm.IsHandleCreated == true)
                {
                    // Invoke blocks this worker thread until the delegate has run on the form's UI
                    // thread.
                    mForm.Invoke(mForm.mWriteSoftwareThreadFinished);
                }
            }
		}
        //*****************************************************************************
        private int ReadCALVERENFirmwareVersion(string szProduct)
        {
            // Nothing in this method changes this value, so it returns 0 on every path.
            int iResult = 0;

            try
            {
                // Starts from a new object that ReadFirmwareVersion fills in through the ref
                // parameter.
                FirmwareVersion firmwareVersion = new FirmwareVersion();

                FirmwareMessage.ReadFirmwareVersion(ref firmwareVersion);

                // The fields are copied one by one into the shared ConnectionManager object, so
                // other code reading it sees the versions reported after the write.
                ConnectionManager.Instance.CALVERENFirmwareVersion.OverallVersion  = firmwareVersion.OverallVersion;
                ConnectionManager.Instance.CALVERENFirmwareVersion.CALVERENVersion       = firmwareVersion.CALVERENVersion;
                ConnectionManager.Instance.CALVERENFirmwareVersion.USB1Version     = firmwareVersion.USB1Version;
                ConnectionManager.Instance.CALVERENFirmwareVersion.USB2Version     = firmwareVersion.USB2Version;
                ConnectionManager.Instance.CALVERENFirmwareVersion.BootloaderVersion = firmwareVersion.BootloaderVersion;
                ConnectionManager.Instance.CALVERENFirmwareVersion.ReservedVersion  = firmwareVersion.ReservedVersion;
                ConnectionManager.Instance.CALVERENFirmwareVersion.C6742Version    = firmwareVersion.C6742Version;
            }
            catch (Exception ex)
            {
                // The error is only logged; fields already copied keep their new values.
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SoftwareWriteThread.ReadCALVERENFirmwareVersion", ex);
            }

            return iResult;
        }
        //*****************************************************************************
		private bool	IsThreadCancelled()
        {
            try
            {
                // A zero timeout polls the event without waiting; true exits the synchronization
                // context before the wait.
                if (mEventStop.WaitOne(0, true) == true)
                {
                    // Indicate that the thread has been stopped
                    mEventStopped.Set();
                    // True tells the caller to stop its work; the stopped event has already been
                    // set for the waiting thread.
                    return true;
                }

                return false;
			}
			catch (Exception e)
			{
				ExceptionLog.Instance.Write("SoftwareWriteThread.IsThreadCancelled", e);
				// An exception here is reported as not cancelled, so the work carries on.
				return false;
			}
		}
	}

}
