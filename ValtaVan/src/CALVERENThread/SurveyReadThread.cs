/*
 * Reads survey logs from a connected locator's EEPROM over USB into the shared SurveyData
 * singleton. Run checks the USB link and the battery, then reads the two-byte log count at the
 * file-index address. If there are logs, it shows the survey details dialog, whose event handler
 * copies the description, the delete flag and the date into SurveyData. DownloadSurveyDirectory
 * then reads each record through EepromReadLog, which gets its bytes from EepromReadBytes.
 * Progress and errors go to SytemMessageData, and the owning form is signalled on its UI thread
 * when Run ends.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using CALVERENCommon;
using CALVERENCommon.CommonData;
using CALVERENCommon.CALVERENSurveyData;
using CALVERENCommon.USBInterface;
using ValtaVan.ConnectionManager;
using ValtaVan.EditSurveyDetailsForm;
using ValtaVan.Event;
using ValtaVan.CALVERENData;
using ValtaVan.SurveyForm;
using ValtaVan.SystemMessageData;
using ExceptionLog = CALVERENCommon.ExceptionLog;
using LanguageData = CALVERENCommon.LanguageData;
using Utilities = CALVERENCommon.Utilities;


namespace ValtaVan.CALVERENThread
{
    /// <summary>
    /// Runs one survey upload on a worker thread and reports back to the SurveyForm passed to the
    /// constructor.
    /// </summary>
    public class SurveyReadThread
    {

        public const int EEPROM_MAX_ADDRESS = 127;
        public const int EEPROM_MAX_BYTES = 128;
        public const int EEPROM_MAX_PAGE_BYTES = 16;
        public const int EEPROM_MAX_BLOCK_BYTES = 4;
        /// <summary>
        /// Negative codes report EEPROM failures; in the shown code only
        /// ERROR_EEPROM_READ_BLOCK_BYTES is returned, by EepromReadBytes when it catches an
        /// exception.
        /// </summary>
        public const int ERROR_EEPROM_MAX_ADDRESS = (-1);
        public const int ERROR_EEPROM_NULL_POINTER = (-2);
        public const int ERROR_EEPROM_READ_BLOCK_BYTES = (-3);
        public const int ERROR_EEPROM_WRITE_BLOCK_BYTES = (-4);
        public const int ERROR_EEPROM_READ_TIMEOUT = (-5);
        public const int ERROR_EEPROM_WRITE_ENABLE_LATCH = (-6);
        public const int ERROR_EEPROM_WRITE_FAIL = (-7);

        /// <summary>
        /// 131071 is 2^17 - 1, the last byte of a 128 Kbyte EEPROM, and is the bound checked in
        /// EepromReadBytes.
        /// </summary>
        public const int EE_MAX_ADDRESS = 131071;
        public const int EE_PAGE_SIZE_BYTES = 256;
        /// <summary>
        /// Address of the survey file index, whose first two bytes hold the number of stored logs;
        /// ClearSurveyDirectory writes zero here to empty the directory.
        /// </summary>
        public const int EE_ADR_DATAFILEIDX = 512;
        public const int EE_MAX_FILE_INDEX = 1000;
        /// <summary>
        /// Log area bases: CALVEREN units start at 4096 and all other products at 32768 (see
        /// EepromReadLog).
        /// </summary>
        public const int EE_ADR_DATALOG = 4096;
        public const int EE_ADR_DATALOG_BLACKBIRD = 32768;
        public const int EE_MAX_LOG_DATA_SIZE_U32 = 36;
        /// <summary>
        /// 144 bytes is 36 dwords of 4 bytes each, matching the U32 sizes.
        /// </summary>
        public const int EE_MAX_LOG_DATA_SIZE_BYTES = 144;
        public const int EE_LOG_DATA_SIZE_U32 = 36;
        public const int EE_LOG_DATA_SIZE_BYTES = 144;

        /// <summary>
        /// Stop request and stop acknowledgement events, used only by IsThreadCancelled.
        /// </summary>
        private ManualResetEvent mEventStop;
        private ManualResetEvent mEventStopped;
        /// <summary>
        /// May be null; Run's finally block checks it before signalling the form.
        /// </summary>
        private SurveyForm.SurveyForm mForm;

        public SurveyReadThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, SurveyForm.SurveyForm form)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;
            mForm = form;
        }


        /// <summary>
        /// Sets SurveyData.Instance.Status to true at the start and back to false on each early
        /// return (disconnected, low battery, no logs, dialog cancelled, download error), so
        /// callers can tell whether records were imported.
        /// </summary>
        public void Run(LocatorProductClassification selectedProduct)
        {
            try
            {
                string message = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.SurveyReadThread.ReadingSurveyData", "Reading Survey data");
                SytemMessageData.Instance.Text(message, SytemMessageData.Message.Information);

                // Clears earlier records first, because EepromReadLog only appends to
                // SurveyData.Instance.UnitSurveyData.
                SurveyData.Instance.Clear();
                SurveyData.Instance.Status = true;

                int errorCode = 0;

                if (ConnectionManager.ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.ConnectionManager.USBConnectionStatus.Disconnected)
                {

                    string messageUSBCommFail = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.USBConnectionFailed", "USB Connection Failed");
                    string message2 = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.PleaseReconnect", "Please Reconnect and Try Again");
                    SytemMessageData.Instance.Text(messageUSBCommFail, SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Text(message2, SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Warning);
                    SurveyData.Instance.Status = false;
                    return;
                }

                message = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.SurveyReadThread.USBConnected", "USB Connected");
                SytemMessageData.Instance.Text(message, SytemMessageData.Message.Information);

                // errorCode is passed by reference, but only the boolean result decides whether
                // the read continues.
                if (!USBMessage.BatteryTest(false, ref errorCode))
                {
                    string messageBatteryLevelLow = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.BatteryLevelLow", "Battery Level Low");
                    string message3 = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.PleaseReplaceBatteries", "Please Replace Batteries and Try Again");
                    SytemMessageData.Instance.Text(messageBatteryLevelLow, SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Text(message3, SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Warning);
                    SurveyData.Instance.Status = false;
                    return;
                }

                // first check is there are any log entries
                byte[] u8Data = new byte[4];
                // Two bytes round up to one 4-byte block in EepromReadBytes. The return code is
                // not tested here: if the read fails, u8Data keeps its four zero bytes, indexLag
                // becomes 0 and the no-measurements branch is taken.
                errorCode = EepromReadBytes(ref u8Data, EE_ADR_DATAFILEIDX, 2);
                ushort indexLag = BitConverter.ToUInt16(u8Data, 0);

                // A count of 0 means no logs. A count of 1000 or more is treated the same way, so
                // 999 is the largest count that gets downloaded.
                if ((indexLag == 0) || (indexLag >= EE_MAX_FILE_INDEX))
                {
                    string message1 = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.NoSurveyMeasurements", "No Survey Measurements Available");
                    SytemMessageData.Instance.Text(message1, SytemMessageData.Message.Warning);
                    SurveyData.Instance.Status = false;
                    return;
                }

                // Taken from the connected unit's header and passed to the dialog.
                bool rtcEnabled = ConnectionManager.ConnectionManager.Instance.UnitHeader.MmcsdRtcEnabled;

                // Launch the form
                EditSurveyDetailsForm.EditSurveyDetailsForm f = new EditSurveyDetailsForm.EditSurveyDetailsForm();
                // UpdateTextEvent is the handler that stores the dialog's description, delete flag
                // and date, so SurveyData.Instance.DeleteData is only set after the dialog has
                // run.
                f.Initialise(rtcEnabled, UpdateTextEvent);
                // Any result other than OK cancels the import before anything is downloaded.
                if ((f.ShowDialog() != DialogResult.OK))
                {
                    SurveyData.Instance.Status = false;
                    return;
                }

                // Reads the count again and fetches every log; a non-zero code means the index
                // read or at least one log read failed.
                errorCode = DownloadSurveyDirectory(selectedProduct);
                if (errorCode != 0)
                {
                    string message1 = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.ErrorUploadingSurveyData", "Error Uploading Survey Data");
                    string message2 = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.PleaseReconnect", "Please Reconnect and Try Again");
                    SytemMessageData.Instance.Text(message1, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Text(message2, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
                    SurveyData.Instance.Status = false;
                    return;
                }

                // "Delete Survey Data on Locator After Import" empties the unit's survey directory.
                if (SurveyData.Instance.DeleteData)
                {
                    // Only reached after a download with no errors. Its return code is ignored, so
                    // a failed clear still ends with the normal completion message.
                    ClearSurveyDirectory();
                }
            }
            catch (Exception error)
            {
                // An exception is logged and Run goes on to finally; Status keeps whatever value
                // it had at that point.
                ExceptionLog.ExceptionLog.Instance.Write("SurveyReadThread.Run", error);
            }
            finally
            {
                // The finally block runs on every path, early returns included, so the complete
                // message and divider follow the warnings too.
                string message1 = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.SurveyReadThread.ReadingSurveysComplete",
                    "Reading Survey Data Complete");
                SytemMessageData.Instance.Text(message1, SytemMessageData.Message.Information);
                SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);

                if (mForm != null)
                {
                    // Invoke marshals the finished callback onto the form's UI thread. It is
                    // skipped when the form's window handle does not exist yet, because Invoke
                    // needs one.
                    if (mForm.IsHandleCreated)
                    {
                        mForm.Invoke(mForm.mReadSurveyThreadFinished, null);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the log count again and then reads logs 1 through that count. The returned code is
        /// the result of the index read, or the last failing log read.
        /// </summary>
        private int DownloadSurveyDirectory(LocatorProductClassification selectedProduct)
        {
            // Stays 0 when the count read succeeds and every log read succeeds.
            int errorCode = 0;
            try
            {
                byte[] u8Data = new byte[4];
                errorCode = EepromReadBytes(ref u8Data, EE_ADR_DATAFILEIDX, 2);

                // Same decoding as in Run: the count is taken from the first two bytes returned.
                ushort indexLag = BitConverter.ToUInt16(u8Data, 0);
                string message = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.SurveyReadThread.NumberOfSurveyLogs",
                    "Number Of Survey Logs");
                SytemMessageData.Instance.Text(message + " : " + indexLag.ToString(), SytemMessageData.Message.Information);
                Console.WriteLine("File Index {0}", indexLag);
                // This returns the index read's code, which may be 0, so the caller sees success
                // with no records added.
                if (indexLag >= EE_MAX_FILE_INDEX)
                {
                    return errorCode;
                }

                // One UTC timestamp is taken before the loop, so every log read in this pass gets
                // the same date and time.
                System.DateTime utcTime = System.DateTime.UtcNow;
                Date date = new Date((Byte)utcTime.Day, (Byte)utcTime.Month, (Int16)utcTime.Year);
                Time time = new Time((Byte)utcTime.Hour, (Byte)utcTime.Minute, (Byte)utcTime.Second);

                for (ushort logIndex = 1; logIndex <= indexLag; logIndex++)                  // remember the log index is 1 based not 0 based
                {
                    // For a count of 3 this reads logs 1, 2 and 3 in order, so the list order
                    // follows the log index.
                    int logErrorCode = EepromReadLog(date, time, logIndex, selectedProduct);
                    if (logErrorCode != 0)
                    {
                        // A failed read does not stop the loop. The remaining logs are still read,
                        // and only the last failing code is returned.
                        errorCode = logErrorCode;
                    }
                }

            }
            catch (Exception error)
            {
                ExceptionLog.ExceptionLog.Instance.Write("SurveyReadThread.UploadSurveyDirectory", error);
            }
            return errorCode;
        }

        /// <summary>
        /// Writing zero to the file index makes the next Run read a count of 0 and report no
        /// measurements. The stored log records themselves are not overwritten.
        /// </summary>
        private int ClearSurveyDirectory()
        {
            int errorCode = 0;
            try
            {
                errorCode = CALVERENMessage.EepromMessage.Write(EE_ADR_DATAFILEIDX, 0);
                if (errorCode == 0)
                {
                    // for testing
                    UInt32 logIndex = 0;
                    // Reads the index back only to print it on the console; a failed read-back
                    // replaces the write's success code.
                    errorCode = CALVERENMessage.EepromMessage.Read(EE_ADR_DATAFILEIDX, ref logIndex);
                    Console.WriteLine("File Index {0}", logIndex);
                }
            }
            catch (Exception error)
            {
                ExceptionLog.ExceptionLog.Instance.Write("SurveyReadThread.ClearSurveyDirectory", error);
            }
            return errorCode;
        }

        /// <summary>
        /// Sends one EEPROM read command and returns the data as bytes. On success u8Data is
        /// replaced with the converted response array rather than filled in place, so the caller's
        /// preallocated buffer is only kept if the read fails.
        /// </summary>
        private int EepromReadBytes(ref byte[] u8Data, UInt32 u32StartAddress, UInt32 u32NoBytes)
        {
            int errorCode = 0;
            try
            {
                // message data needs to be massaged to order the bytes correctly
                // we also need to return a byte array
                Console.WriteLine("Eeprom Address =  0x{0}, ", u32StartAddress.ToString("X8"));
                // The address and size checks only print to the console; the command is still sent
                // with the requested values.
                if (u32StartAddress > EE_MAX_ADDRESS)
                {
                    Console.WriteLine("Error Maximum Eeprom Address 0x{0} exceeded for 128 Kbyte Eeprom\n", EE_MAX_ADDRESS.ToString("X8"));
                }

                Console.WriteLine("Number of Bytes = {0}", u32NoBytes);
                if (u32NoBytes > EE_PAGE_SIZE_BYTES)
                {
                    Console.WriteLine("Error Number of bytes greater than an Eeprom page size = {0}\n", EE_PAGE_SIZE_BYTES);
                }

                // Resets and reinitialises both message buffers so that each command starts from
                // freshly initialised buffers.
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                // The device returns whole dwords, so the byte count rounds up: 2 bytes gives 1
                // block, 5 bytes gives 2, and 144 bytes gives 36.
                UInt32 u32Blocks = u32NoBytes / sizeof(UInt32);
                if ((u32NoBytes % sizeof(UInt32)) != 0)
                {
                    u32Blocks++;  // if there are extra bytes to be written then increment the number of blocks
                }

                // The response is 5 dwords plus one per block, so reading a 144-byte log expects
                // 41 dwords; the command itself is always 5 dwords.
                UInt32 responseSizeU32 = 5 + u32Blocks;
                UInt32 commandSizeU32 = 5;

                USBInterface.SetCommandMessage((int)REQ_MSG_STRUCT.REQ_MSG_SIZE_NUM_U32, commandSizeU32);
                USBInterface.SetCommandMessage((int)REQ_MSG_STRUCT.REQ_MSG_RESP_NUM_DWORDS, responseSizeU32);
                USBInterface.SetCommandMessage((int)REQ_MSG_STRUCT.REQ_MSG_CMD, (UInt32)MMGR_LIBUSB_CR.MMGR_LIBUSB_CR_EEPROM_READ);
                // The byte count goes in the DATA_OFFSET field and the start address in the
                // DATA_VALUE field.
                USBInterface.SetCommandMessage((int)REQ_MSG_STRUCT.REQ_MSG_DATA_OFFSET, u32NoBytes);
                USBInterface.SetCommandMessage((int)REQ_MSG_STRUCT.REQ_MSG_DATA_VALUE, u32StartAddress);

                errorCode = USBInterface.SendCommand();
                if (errorCode == 0)
                {
                    UInt32[] response = new UInt32[u32Blocks];

                    for (int i = 0; i < u32Blocks; i++)
                    {
                        // The payload starts at RESP_MSG_DATA_VALUE, one dword per block.
                        response[i] = USBInterface.GetResponseMessage((int)RESP_MSG_STRUCT.RESP_MSG_DATA_VALUE + i);
                    }
                    u8Data = Utilities.Utilities.ConvertFromUintArray(response);
                }
            }
            catch (Exception error)
            {
                ExceptionLog.ExceptionLog.Instance.Write("SurveyReadThread.EepromReadBytes", error);
                // Exceptions are logged and turned into a negative EEPROM error code, so callers
                // see a failure rather than 0.
                errorCode = ERROR_EEPROM_READ_BLOCK_BYTES;
            }
            return errorCode;
        }


        /// <summary>
        /// Reads one log record, parses it and appends it to SurveyData. It returns the
        /// EepromReadBytes code, or 0 when the index is out of range or an exception is caught.
        /// </summary>
        private int EepromReadLog(Date date, Time time, UInt32 u32LogIndex, LocatorProductClassification selectedProduct)
        {
            int errorCode = 0;
            try
            {
                // The record size comes from the upload parser; the worked address below assumes
                // 144 bytes, the size of the local buffer.
                UInt32 u32LogDataSize = (UInt32)CALVERENCommon.SurveyDataUploadParser.UNIT_SURVEY_QRY_UPLOAD_STRUCT_SIZEOF;

                // Log indexes are valid from 1 to 1000; DownloadSurveyDirectory only passes 1 up
                // to 999.
                if ((u32LogIndex >= 1) && (u32LogIndex <= EE_MAX_FILE_INDEX))
                {
                    // CALVEREN logs and all other products use different base addresses in the EEPROM.
                    UInt32 StartAddress = (selectedProduct == LocatorProductClassification.EightThousandOneHundredCalveren) ? (UInt32)EE_ADR_DATALOG : (UInt32)EE_ADR_DATALOG_BLACKBIRD;
                    // With a record size of 144, log 3 on an CALVEREN starts at 4096 + 2 * 144 = 4384.
                    StartAddress += ((u32LogIndex - 1) * u32LogDataSize);           // remember the log index is 1 based not 0 based
                    // Only used if the read fails, because a successful EepromReadBytes replaces
                    // the array.
                    byte[] u8Data = new byte[EE_MAX_LOG_DATA_SIZE_BYTES];

                    errorCode = EepromReadBytes(ref u8Data, StartAddress, u32LogDataSize);
                    if (errorCode == 0)
                    {
                        // create a survey data record for subsequent upload to the database
                        UnitSurveyData unitSurveyData = new UnitSurveyData();

                        UnitSurveyReadData unitSurveyReadData = new UnitSurveyReadData();
                        // Parses the record from offset 0 of the returned bytes.
                        UnitSurveyReadData.ConvertToRecord(u8Data, 0, ref unitSurveyReadData);
                        
                        // User data starts as an empty string. The description entered in the
                        // dialog is held in SurveyData.Instance.SurveyDescription instead.
                        unitSurveyData.UserData = new UnitSurveyUserData(string.Empty);
                        unitSurveyData.LocatorData = unitSurveyReadData.LocatorData;
                        unitSurveyData.CalverenData = unitSurveyReadData.CalverenData;
                        unitSurveyData.GpsData = unitSurveyReadData.GpsData;
                        unitSurveyData.RtcData = unitSurveyReadData.RtcData;
                        unitSurveyData.Checksum = unitSurveyReadData.Checksum;
                    
                        CALVERENData.SurveyData.Instance.UnitSurveyData.Add(unitSurveyData);
                    }
                    else
                    {
                        // The non-zero code is still returned, so DownloadSurveyDirectory records
                        // it.
                        Console.WriteLine("Error reading Log record\n");
                    }
                }
                else
                {
                    // Nothing is added, and errorCode is still 0 here, so the caller does not see
                    // this case as a failure.
                    Console.WriteLine("Invalid Log Index (1 to 1000)\n");
                }
            }
            catch (Exception error)
            {
                ExceptionLog.ExceptionLog.Instance.Write("SurveyReadThread.EepromReadLog", error);
            }
            return errorCode;
        }


        /// <summary>
        /// Handler given to EditSurveyDetailsForm.Initialise; it copies the entered description,
        /// the delete-after-import flag and the date-time into SurveyData.
        /// </summary>
        private void UpdateTextEvent(object sender, SurveyDetailsEventArgs e)
        {
            try
            {
                SurveyData.Instance.SurveyDescription = e.mszText;
                SurveyData.Instance.DeleteData = e.mbDeleteData;
                SurveyData.Instance.DateTime = e.mDateTime;

            }
            catch (Exception error)
            {
                ExceptionLog.ExceptionLog.Instance.Write("SurveyReadThread.UpdateTextEvent", error);
            }
        }

        private bool IsThreadCancelled()
        {
            try
            {
                // A timeout of 0 polls the stop event without blocking. When a stop is requested,
                // mEventStopped is set to acknowledge it before returning true.
                if (mEventStop.WaitOne(0, true))
                {
                    mEventStopped.Set();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception error)
            {
                ExceptionLog.ExceptionLog.Instance.Write("SurveyReadThread.IsThreadCancelled", error);
                // An exception while checking is logged and treated as not cancelled.
                return false;
            }
        }
    }
}
