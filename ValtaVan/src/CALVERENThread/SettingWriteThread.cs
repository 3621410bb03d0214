/*
 * Writes the Setup tab's settings to the connected unit from a worker thread. Run first checks the
 * USB connection and the battery. It then copies the form's choices into the connection's
 * LocatorSettingData and writes the antenna, mode, marker, global mode and custom frequency blocks
 * to EEPROM, reporting the outcome as system messages. Whatever path it takes, including early
 * returns and exceptions, it ends by calling the form's write-finished delegate on the form's
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using CALVERENCommon;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.USBInterface;

using ValtaVan.CALVERENData;
using ValtaVan.CALVERENMessage;
using ValtaVan.SystemMessageData;

namespace ValtaVan.CALVERENThread
{
    /// <summary>
    /// Writes the settings chosen on the Setup tab to the unit's EEPROM. MenuEditorData.Instance.Status
    /// is set true at the start and false on a USB, battery or write failure.
    /// </summary>
    public class SettingWriteThread
    {
        // Global mode block (no address constant in EepromMessage for it)
        public const UInt32 EE_ADR_GLOBAL_MODE = 0x000;

        private ManualResetEvent mEventStop;
        private ManualResetEvent mEventStopped;
        /// <summary>
        /// The form whose mWriteSettingThreadFinished delegate is invoked when Run ends.
        /// </summary>
        private MenuForm.MenuForm mForm;

        public SettingWriteThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, MenuForm.MenuForm form)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;
            mForm = form;
        }

        public void Run(LocatorProductClassification selectedProduct)
        {
            try
            {
                // Set before any check, so each failure path below only has to clear it.
                MenuEditorData.Instance.Status = true;
                // Starts at 0 and is handed by ref to BatteryTest. Each EEPROM write then ORs its
                // code into it, so any nonzero code leaves it nonzero.
                int iResult = 0;

                // A return here still runs the finally, so the form is told that the write ended.
                if (ConnectionManager.ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.ConnectionManager.USBConnectionStatus.Disconnected)
                {
                    SytemMessageData.Instance.Text(LanguageData.Instance.GetTagFromName("ValtaVan.MenuForm.USBConnectionFailed", "USB Connection Failed"), SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Text(LanguageData.Instance.GetTagFromName("ValtaVan.MenuForm.PleaseReconnect", "Please Reconnect and Try Again"), SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Warning);
                    MenuEditorData.Instance.Status = false;
                    return;
                }

                if (USBMessage.BatteryTest(false, ref iResult) == false)
                {
                    SytemMessageData.Instance.Text(LanguageData.Instance.GetTagFromName("ValtaVan.MenuForm.BatteryLevelLow", "Battery Level Low"), SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Text(LanguageData.Instance.GetTagFromName("ValtaVan.MenuForm.PleaseReplaceBatteries", "Please Replace Batteries and Try Again"), SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Warning);
                    MenuEditorData.Instance.Status = false;
                    return;
                }

                // Copy the values shown on the form into the locator setting data
                MenuConfiguration menuConfiguration = MenuEditorData.Instance.MenuConfiguration.Find(
                    cfg => cfg.RDMDisplay == MenuEditorData.Instance.MenuConfigurationValue.RDMDisplay);
                // Passed by ref, so WriteLocatorSettings may replace the matched configuration
                // held in the local.
                MenuEditorData.Instance.WriteLocatorSettings(ref menuConfiguration, selectedProduct);

                LocatorSettingData data = ConnectionManager.ConnectionManager.Instance.LocatorSettingData;
                GlobalModeData g = data.GlobalModeData;

                // The writes are ORed rather than chained, so every one of them is attempted even
                // after one fails.
                iResult |= EepromMessage.Write(EepromMessage.EE_ADR_AERIAL_EN, data.AntennaEnabledFlags);
                iResult |= EepromMessage.Write(EepromMessage.EE_ADR_ENABLEMENT, data.ModeEnabledFlags);
                // Both marker tables use the same nine-value order from MarkerList.
                iResult |= EepromMessage.Write(EepromMessage.EE_ADR_MARKER_EN, MarkerList(data.MarkerEnabledData));
                iResult |= EepromMessage.Write(EepromMessage.EE_ADR_MARKER_EN_EN, MarkerList(data.MarkerEnabledEnabledData));
                // Global mode block at address 0. Its 21 values are written in this order, so
                // reordering the list changes which value lands in which position.
                iResult |= EepromMessage.Write(EE_ADR_GLOBAL_MODE, new List<UInt32> { g.Mode, g.Volume, g.PowerFrequency, g.ActiveType, g.Measure,
                    g.DepthUnits, g.BatteryType, g.Gain, g.HardwareGain, g.StrikeAlert, g.Compass, g.GpsMode, g.MenuMarkerSelected, g.MenuLoopState,
                    g.GpsChecksum1, g.GpsChecksum3, g.ResetState, g.OffTimer, g.BatteryLevel, g.Language, g.PeakPlusArrowType });

                // Five custom frequencies of 8 bytes: frequency, enabled, CD enabled, 2 spare
                byte[] u8Frequencies = new byte[40];
                // At most five entries are written. With fewer, the remaining slots stay zero, and
                // entries past the fifth are dropped. For i = 2 the frequency starts at byte 16,
                // enabled is byte 20 and CD enabled is byte 21.
                for (int i = 0; i < data.CustomFrequencies.Count && i < 5; i++)
                {
                    BitConverter.GetBytes(data.CustomFrequencies[i].frequency).CopyTo(u8Frequencies, i * 8);
                    u8Frequencies[i * 8 + 4] = (byte)(data.CustomFrequencies[i].enabled ? 1 : 0);
                    u8Frequencies[i * 8 + 5] = (byte)(data.CustomFrequencies[i].cd_enabled ? 1 : 0);
                }
                // All 40 bytes are written, including the unused slots.
                iResult |= EepromMessage.Write(EepromMessage.EE_ADR_CUSTOM_FREQ, u8Frequencies, (UInt32)u8Frequencies.Length);

                if (iResult != 0)
                {
                    SytemMessageData.Instance.Text(LanguageData.Instance.GetTagFromName("ValtaVan.MenuForm.ErrorWritingUnitSettings", "Error Writing Unit Settings"), SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
                    MenuEditorData.Instance.Status = false;
                    return;
                }

                SytemMessageData.Instance.Text(LanguageData.Instance.GetTagFromName("ValtaVan.MenuForm.WriteUnitSettingsComplete", "Write Unit Settings Complete"), SytemMessageData.Message.Information);
                SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);
            }
            catch (Exception ex)
            {
                // An exception gets no user message, only the log entry and a cleared status.
                MenuEditorData.Instance.Status = false;
                ExceptionLog.Instance.Write("SettingWriteThread.Run", ex);
            }
            finally
            {
                // Invoke blocks this thread until the form's handler has run on the UI thread.
                // Without a handle the form is not told.
                if (mForm != null && mForm.IsHandleCreated)
                {
                    mForm.Invoke(mForm.mWriteSettingThreadFinished);
                }
            }
        }

        private static List<UInt32> MarkerList(MarkerData m)
        {
            return new List<UInt32> { m.Power, m.Water, m.PDEPower, m.Sanitary, m.Telephone, m.Gas, m.Catv, m.NonPotable, m.PFRPower };
        }
    }
}
