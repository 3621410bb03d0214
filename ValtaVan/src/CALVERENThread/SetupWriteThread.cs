/*
 * Writes the connection's EcertData to the unit's eCert sector from a worker thread. Run checks
 * the USB connection and the battery, reads the CFI and only then writes the sector. It reports
 * the result as system messages and adds SetupData's log text on success. Every path, including
 * early returns and exceptions, ends by invoking the form's setup-finished delegate on the form's
 * thread.
 */
using System;
using System.Threading;

using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.USBInterface;

using ValtaVan.CALVERENData;
using ValtaVan.CALVERENMessage;
using ValtaVan.SystemMessageData;

namespace ValtaVan.CALVERENThread
{
    /// <summary>
    /// Writes the Advanced Setup dates (the connection's EcertData) to the unit's eCert sector.
    /// SetupData.Instance.Status is set true at the start and false on a USB, battery or write failure.
    /// </summary>
    public class SetupWriteThread
    {
        private ManualResetEvent mEventStop;
        private ManualResetEvent mEventStopped;
        /// <summary>
        /// The form whose mWriteSetupThreadFinished delegate is invoked when Run ends.
        /// </summary>
        private SetupForm.SetupForm mForm;

        public SetupWriteThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, SetupForm.SetupForm form)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;
            mForm = form;
        }

        public void Run()
        {
            try
            {
                // Set first so that each failure path below only has to clear it.
                SetupData.Instance.Status = true;
                int iResult = 0;

                // Returning here still runs the finally, so the form learns that the write ended.
                if (ConnectionManager.ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.ConnectionManager.USBConnectionStatus.Disconnected)
                {
                    SytemMessageData.Instance.Text(LanguageData.Instance.GetTagFromName("ValtaVan.SetupForm.USBConnectionFailed", "USB Connection Failed"), SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Text(LanguageData.Instance.GetTagFromName("ValtaVan.SetupForm.PleaseReconnect", "Please Reconnect and Try Again"), SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Warning);
                    SetupData.Instance.Status = false;
                    return;
                }

                // BatteryTest writes through ref iResult, but ReadCFI's result overwrites that
                // value below.
                if (USBMessage.BatteryTest(false, ref iResult) == false)
                {
                    SytemMessageData.Instance.Text(LanguageData.Instance.GetTagFromName("ValtaVan.SetupForm.BatteryLevelLow", "Battery Level Low"), SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Text(LanguageData.Instance.GetTagFromName("ValtaVan.SetupForm.PleaseReplaceBatteries", "Please Replace Batteries and Try Again"), SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Warning);
                    SetupData.Instance.Status = false;
                    return;
                }

                EcertMessage ecertMessage = new EcertMessage();
                // The sector is written only if ReadCFI returned RETURN_CODE_OK. A failed read
                // skips the write and falls into the error branch with its own code.
                iResult = ecertMessage.ReadCFI();
                if (iResult == USBMessage.RETURN_CODE_OK)
                    iResult = ecertMessage.WriteSector(SectorMessage.Sector.Ecert, ConnectionManager.ConnectionManager.Instance.EcertData);
                // One message covers both a failed CFI read and a failed sector write.
                if (iResult != USBMessage.RETURN_CODE_OK)
                {
                    SytemMessageData.Instance.Text(LanguageData.Instance.GetTagFromName("ValtaVan.SetupForm.ErrorWritingSetup", "Error Writing Setup Information"), SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
                    SetupData.Instance.Status = false;
                    return;
                }

                // SetupData's log text comes before the completion line and the divider.
                SytemMessageData.Instance.Text(SetupData.Instance.Log, SytemMessageData.Message.Information);
                SytemMessageData.Instance.Text(LanguageData.Instance.GetTagFromName("ValtaVan.SetupForm.WriteSetupComplete", "Write Setup Information Complete"), SytemMessageData.Message.Information);
                SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);
            }
            catch (Exception ex)
            {
                // An exception is only logged: the user sees no message, but Status is cleared.
                SetupData.Instance.Status = false;
                ExceptionLog.Instance.Write("SetupWriteThread.Run", ex);
            }
            finally
            {
                // Invoke waits until the form's handler has run on the form's thread. With no
                // handle the form is not told.
                if (mForm != null && mForm.IsHandleCreated)
                {
                    mForm.Invoke(mForm.mWriteSetupThreadFinished);
                }
            }
        }
    }
}
