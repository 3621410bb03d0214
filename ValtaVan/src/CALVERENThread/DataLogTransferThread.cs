/*
 * Downloads logging data from the connected unit over USB on a worker thread and merges it into
 * that unit's saved log and index files. Run checks the connection and battery, then
 * TransferDataLog walks the unit's logging control list and calls UploadDataLogRecord for each
 * selected entry. Each upload sends a read command, reads the sectors, verifies a checksum and
 * parses records into the shared LoggingData upload list. When TransferDataLog returns zero, Run
 * loads the existing files for the serial number, appends the new records and writes both back,
 * then notifies the owning form through Invoke.
 */
using System;
using System.Threading;
using ValtaVan.CALVERENData;
using ValtaVan.SystemMessageData;
using ValtaVan.ConnectionManager;
using ValtaVan.DataLogForm;
using CALVERENCommon.LanguageData;
using CALVERENCommon.CommonData;
using CALVERENCommon.USBInterface;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.CALVERENLoggingData;
using CALVERENCommon.ExceptionLog;

namespace ValtaVan.CALVERENThread
{
    /// <summary>
    /// Run takes no arguments and returns void, so it fits a ThreadStart delegate; all of its state
    /// comes from the constructor.
    /// </summary>
    public class DataLogTransferThread
    {
        #region Private Members
        //
        // Private Members
        //
        private ManualResetEvent mEventStop;
        /// <summary>
        /// Set by IsThreadCancelled once it sees mEventStop signalled, so whoever set the stop
        /// event can wait on this one.
        /// </summary>
        private ManualResetEvent mEventStopped;

        /// <summary>
        /// Notified in Run's finally block through its mTransferDataLogThreadFinished delegate;
        /// when null, no notification is sent.
        /// </summary>
        private DataLogForm.DataLogForm mForm;
        #endregion
        
        #region Constructors
        //
        // Constructors
        //
        public DataLogTransferThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, DataLogForm.DataLogForm form)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;

            mForm = form;
        }
        #endregion

        #region Methods
        //
        // Methods
        //
        public void Run()
        {
            // NOTE: If there is an exception detected, then we exit the thread with an error

            try
            {
                // Transferring Data Logs
                string messageString = LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.TransferingDataLogDirectory", "Transferring Data Logs");
                SytemMessageData.Instance.Text(messageString, SytemMessageData.Message.Information);

                // Cleared before any check, so an early exit leaves no records from an earlier
                // transfer in the shared list.
                LoggingData.Instance.DataLog.CALVERENUnitLoggingDataList.Clear();

                // Within Run, Status is set false only by the disconnected and low-battery exits
                // below; a failed transfer leaves it true.
                LoggingData.Instance.Status = true;

                // Passed by ref to BatteryTest and later reused for TransferDataLog's result,
                // where zero means success.
                int nRetCode = 0;
                // Check the USB Connection
                if (ConnectionManager.ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.ConnectionManager.USBConnectionStatus.Disconnected)
                {
                    string tagString1 = LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.USBConnectionFailed", "USB Connection Failed");
                    string tagString2 = LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.PleaseReconnect", "Please Reconnect and Try Again");

                    SytemMessageData.Instance.Text(tagString1, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Text(tagString2, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);

                    LoggingData.Instance.Status = false;

                    // Returning here still runs the finally block, so the complete message and the
                    // form notification are sent on this exit too.
                    return;
                }
                // USB Connected
                messageString = LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.USBConnected", "USB Connected");
                SytemMessageData.Instance.Text(messageString, SytemMessageData.Message.Information);

                // Check the Battery Status
                if (USBMessage.BatteryTest(false, ref nRetCode) == false)
                {
                    string tagString1 = LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.BatteryLevelLow", "Battery Level Low");
                    string tagString2 = LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.PleaseReplaceBatteries", "Please Replace Batteries and Try Again");

                    SytemMessageData.Instance.Text(tagString1, SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Text(tagString2, SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Warning);

                    LoggingData.Instance.Status = false;

                    return;
                }
                // Transfer the data log
                nRetCode = TransferDataLog();
                // TransferDataLog returns the code of the last upload it attempted, or zero when
                // none was attempted, so the files are also rewritten when no entry was selected
                // and nothing new is appended.
                if (nRetCode == 0)
                {
                    // Check that the Logging File Exists
                    CALVERENCommon.CALVERENData.CALVERENData.Instance.LogFileCheck(ConnectionManager.ConnectionManager.Instance.UnitHeader.SerialNumber);

                    // Save the New File
                    string strLogFile = CALVERENLoggingData.FileName(ConnectionManager.ConnectionManager.Instance.UnitHeader.SerialNumber);
                    // Both names come from the unit serial number, so each unit keeps its own log
                    // and index pair.
                    string strIndexFile = CALVERENLoggingIndexData.FileName(ConnectionManager.ConnectionManager.Instance.UnitHeader.SerialNumber);

                    // Read Current Files
                    CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadLoggingFile(strLogFile);
                    // LoggingData and LoggingIndexData are loaded from these files here, and the
                    // loop below adds the new records to what was loaded.
                    CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadLoggingIndexFile(strIndexFile);

                    // Append the Data Log Upload
                    foreach (UnitLoggingData unitLoggingData in LoggingData.Instance.DataLog.CALVERENUnitLoggingDataList)
                    {
                        // Each record is added to the log and its RTC date to the index, one index
                        // entry per record, which keeps the two lists the same length.
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.LoggingData.Add(unitLoggingData);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.LoggingIndexData.Add(unitLoggingData.RtcData.Date);
                    }
                    // Write Result Files
                    CALVERENCommon.CALVERENData.CALVERENData.Instance.LoggingData.Write(strLogFile);
                    // Written only after every record is appended; an exception earlier skips both
                    // writes and is logged below.
                    CALVERENCommon.CALVERENData.CALVERENData.Instance.LoggingIndexData.Write(strIndexFile);
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and not rethrown, so the thread ends normally and the
                // finally block still notifies the form.
                ExceptionLog.Instance.Write("DataLogTransferThread.Run", e);
            }
            finally
            {
                // Transfer Data Logs Complete
                string messageString = LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.TransferingDataLogsComplete", "Transferring Data Logs Complete");
                SytemMessageData.Instance.Text(messageString, SytemMessageData.Message.Information);
                SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);
                // Inform the Manager Form that this thread has finished
                if (mForm != null && mForm.IsHandleCreated)
                {
                    object[] args = null;
                    // Invoke runs the form's delegate on its UI thread and blocks until it
                    // returns; the IsHandleCreated check keeps Invoke from being called on a form
                    // that has no window handle, where it would throw.
                    mForm.Invoke(mForm.mTransferDataLogThreadFinished, args);
                }
            }
        }

        /// <summary>
        /// Uploads each selected entry of the unit's logging control list and returns the result of
        /// the last upload attempted, or zero if the list is empty or nothing was selected.
        /// </summary>
        private int TransferDataLog()
        {
            int nRetCode = 0;
            
            try
            {
                // Get the current schema
                Schema logCheckSchema = new Schema((ushort)1);

                // Date Format
                DateFormat dateFormat = CALVERENRegistry.Instance.GetDateFormat();

                // An empty control list returns zero at once, leaving the upload list as Run
                // cleared it.
                if (ConnectionManager.ConnectionManager.Instance.CALVERENLoggingControlDataList.Count == 0)
                {
                    return nRetCode;
                }

                // Cleared again so the uploads below are the only records in the list.
                CALVERENData.LoggingData.Instance.DataLog.CALVERENUnitLoggingDataList.Clear();

                foreach (CALVERENLoggingControlData dataLogControl in ConnectionManager.ConnectionManager.Instance.CALVERENLoggingControlDataList)
                {
                    // Invalid entries are never uploaded; they only add a message naming their
                    // date.
                    if (dataLogControl.IsValid())
                    {
                        // An entry is selected when the mode is All, or when its date, formatted
                        // with the registry date format, matches a drag-and-drop list string under
                        // a case-sensitive string.Compare.
                        if (CALVERENData.LoggingData.Instance.DataLog.TransferMode == TransferMode.All || CALVERENData.LoggingData.Instance.DataLog.CALVERENDragAndDropList.Exists(f => string.Compare(f, dataLogControl.DateRTC.ConvertDateToString(dateFormat)) == 0))
                        {
                            // Each upload overwrites nRetCode and the loop carries on after a
                            // failure, so an earlier failure is lost if a later upload succeeds.
                            // The sector count adds one for the inclusive range and one more:
                            // SectorStart 10 and SectorEnd 12 request 12 - 10 + 1 + 1 = 4 sectors.
                            System.Console.WriteLine("Ctrl:" + dataLogControl.DateRTC.Day.ToString() + "/" + dataLogControl.DateRTC.Month.ToString() + "/" + dataLogControl.DateRTC.Year.ToString());

                            // Upload the DataLog
                            nRetCode = UploadDataLogRecord(dataLogControl.DateRTC, (uint)dataLogControl.SectorStart, (uint)(dataLogControl.SectorEnd - dataLogControl.SectorStart + 1 + 1));
                        }
                    }
                    else
                    {
                        // Error Uploading Data Logs
                        string tagString = LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.ErrorUploadingDataLog", "Error Uploading Data Log") + " - " + dataLogControl.DateRTC.ConvertDateToString(dateFormat);

                        // Reported at Information level and leaves nRetCode unchanged.
                        SytemMessageData.Instance.Text(tagString, SytemMessageData.Message.Information);
                    }
                }  
            }
            catch (Exception e)
            {
                // An exception ends the loop, and the code from the last upload before it is
                // returned.
                ExceptionLog.Instance.Write("DataLogTransferThread.TransferDataLog", e);
            }

            return nRetCode;
        }

        /// <summary>
        /// Sends one read command for u32NoSectors sectors from u32StartSector, reads them into a
        /// buffer, checks the checksum and parses records into the shared upload list. Returns zero
        /// on success, -5 on a checksum mismatch, otherwise the failing USB code or the last record
        /// conversion's code.
        /// </summary>
        private int UploadDataLogRecord(Date date, uint u32StartSector, uint u32NoSectors)
        {
            int nRetCode = 0;

            try
            {
                uint u32ReadLength = 512;
                // Size of the whole read: 4 sectors give 4 * 512 = 2048 bytes.
                uint u32TotalBufferLength = u32NoSectors * 512;

                // Reset the message buffers
                USBInterface.ResetMessageBuffers();

                // Init Command Message
                USBInterface.InitCommandMessage();

                // Init Response Message
                USBInterface.InitResponseMessage();

                uint countCommandMessagesToCheckSum = 5; // First 5 32-bit message entries
                uint countCommandParameter = 3;          // Three parameters
                
                // Entry 0 holds how many entries the checksum covers and entry 1 the parameter
                // count; entries 2 to 4 carry the parameters.
                USBInterface.SetCommandMessage(0, countCommandMessagesToCheckSum);
                USBInterface.SetCommandMessage(1, countCommandParameter);

                // Message type (read logging data), start sector and sector count
                USBInterface.SetCommandMessage(2, 304u);
                USBInterface.SetCommandMessage(3, u32StartSector);
                USBInterface.SetCommandMessage(4, u32NoSectors);

                // Calculate the CheckSum
                uint u32Value = 0;
                // The checksum is the plain uint sum of entries 0 to 4, stored in entry 5 right
                // after the entries it covers.
                for (uint i = 0; i < (countCommandMessagesToCheckSum); i++)
                {
                    u32Value += USBInterface.GetCommandMessage((int)i);
                }
                USBInterface.SetCommandMessage((int)countCommandMessagesToCheckSum, u32Value);

                // Start Time
                DateTime dateTimeStart = new DateTime();
                // Start time for the transfer rate printed at the end; it includes writing the
                // command.
                dateTimeStart = System.DateTime.Now;

                // Send the command
                if (nRetCode == 0)
                {
                    // nRetCode is still zero here, so the command is always written; a nonzero
                    // write result skips the read loop and everything after it.
                    nRetCode = USBInterface.WriteMessage();
                }

                // Read the sectors one at a time
                byte[] arrBuffer = new byte[(int)u32TotalBufferLength];
                uint u32BufferOffset = 0;
                uint u32SectorsRead = 0;
                // Reads one 512-byte sector per call with a timeout of 3000 and stops at the first
                // nonzero result, so u32SectorsRead counts only successful reads.
                while (nRetCode == 0 && u32SectorsRead < u32NoSectors)
                {
                    byte[] arrSector = new byte[(int)u32ReadLength];
                    nRetCode = USBInterface.ReadBytes(ref arrSector, u32ReadLength, 3000);

                    int nIndex = 0;
                    foreach (byte sectorByte in arrSector)
                    {
                        // Copies the sector into the buffer at the current offset; the offset
                        // moves on only after a successful read.
                        arrBuffer[(int)u32BufferOffset + nIndex] = sectorByte;
                        nIndex++;
                    }

                    if (nRetCode == 0)
                    {
                        u32SectorsRead++;
                        u32BufferOffset += u32ReadLength;
                    }
                }

                // The checksum check and parsing run only when every sector was read.
                if (nRetCode == 0)
                {
                    // End Time
                    DateTime dateTimeEnd = new DateTime();
                    dateTimeEnd = DateTime.Now;

                    TimeSpan dateTimeDifference = dateTimeEnd.Subtract(dateTimeStart);

                    // Calculate the CheckSum
                    uint count32BitMessages = (((u32NoSectors - 1) * u32ReadLength) / (4)); // 32-bit message count - NOTE: The last sector does not include a checksum
                    uint u32CheckSum = USBMessage.ConvertToUint32(arrBuffer, (count32BitMessages * 4));
                    uint u32ChecksumSum = 0;
                    // Reads a word at each 4-byte offset from 0 up to, but not including, the
                    // checksum's offset.
                    for (uint i = 0; i < (count32BitMessages) * 4; i += 4)
                    {
                        uint u32ByteCheck = USBMessage.ConvertToUint32(arrBuffer, i);

                        u32ChecksumSum += u32ByteCheck;
                    }
                    if (u32CheckSum != u32ChecksumSum)
                    {
                        // A mismatch returns -5 without parsing the buffer.
                        nRetCode = -5;
                        return nRetCode;
                    }

                    Date serverLogDate = date;
                    DateFormat dateFormat = CALVERENRegistry.Instance.GetDateFormat();
                    string strServerLogDate = serverLogDate.ConvertDateToString(dateFormat);
                    
                    // The gap test starts from midnight of the control entry's date, so the first
                    // valid record more than one second after 00:00:00 becomes record #1.
                    DateTime dateTime = new DateTime((int)serverLogDate.Year, 
                                                     (int)serverLogDate.Month,
                                                     (int)serverLogDate.Day,
                                                     0, 
                                                     0, 
                                                     0);
                    
                    int recordCount = 0;

                    string sessionIdentify = string.Empty;
                    CALVERENRegistry.Instance.GetSessionIdentify(ref sessionIdentify);
                    
                    bool bOnlyCopyValidLogs = false;
                    // Descriptions are filled in only when the registry session value equals
                    // bool.TrueString ("True"), ignoring case.
                    if (string.Compare(sessionIdentify, bool.TrueString, true) == 0)
                    {
                        bOnlyCopyValidLogs = true; 
                    }

                    // Parse the buffer one record at a time
                    for (int i = 0; i < ((4 * count32BitMessages)); i += UnitLoggingReadData.Length)
                    {
                        // Convert back into original record
                        UnitLoggingReadData unitLoggingReadData = new UnitLoggingReadData();

                        // Records are read at fixed UnitLoggingReadData.Length steps through the
                        // summed part of the buffer; a nonzero result skips that record but the
                        // loop goes on, so the method returns the last record's result.
                        nRetCode = UnitLoggingReadData.ConvertToRecord(arrBuffer, i, ref unitLoggingReadData);
                        if (nRetCode == 0)
                        {
                            // Add to the data log list
                            UnitLoggingData unitLoggingData = new UnitLoggingData();

                            System.Console.Write("Read:" + unitLoggingReadData.RtcData.Date.Day.ToString() + "/" + unitLoggingReadData.RtcData.Date.Month.ToString() + "/" + unitLoggingReadData.RtcData.Date.Year.ToString());

                            // Records whose RTC date is not valid are neither counted nor added
                            // and do not move dateTime.
                            if (unitLoggingReadData.RtcData.Date.IsValid())
                            {
                                System.Console.WriteLine(" - " + unitLoggingReadData.RtcData.Time.Hour.ToString() + ":" + unitLoggingReadData.RtcData.Time.Minute.ToString() + ":" + unitLoggingReadData.RtcData.Time.Second.ToString());

                                DateTime recordDateTime = new DateTime((int)unitLoggingReadData.RtcData.Date.Year,
                                                                       (int)unitLoggingReadData.RtcData.Date.Month,
                                                                       (int)unitLoggingReadData.RtcData.Date.Day,
                                                                       (int)unitLoggingReadData.RtcData.Time.Hour,
                                                                       (int)unitLoggingReadData.RtcData.Time.Minute,
                                                                       (int)unitLoggingReadData.RtcData.Time.Second);

                                // A new record starts when the time moves on
                                if ((recordDateTime - dateTime).TotalSeconds > 1)
                                {
                                    // Records no more than one second apart share a number: for
                                    // 09:00:00, 09:00:01 and 09:05:00 the counts are 1, 1 and 2. A
                                    // time earlier than the previous one also keeps the number.
                                    recordCount++;
                                }

                                unitLoggingData.LocatorData = unitLoggingReadData.LocatorData;
                                unitLoggingData.CalverenData = unitLoggingReadData.CalverenData;
                                unitLoggingData.RtcData = unitLoggingReadData.RtcData;
                                unitLoggingData.GpsData = unitLoggingReadData.GpsData;
                                unitLoggingData.Schema = unitLoggingReadData.Schema;

                                if (bOnlyCopyValidLogs)
                                {
                                    unitLoggingData.UserData.Description = strServerLogDate + " #" + recordCount.ToString();
                                }

                                CALVERENData.LoggingData.Instance.DataLog.CALVERENUnitLoggingDataList.Add(unitLoggingData);

                                // Each record is compared with the previous valid record, not the
                                // first of its group, so a run of samples one second apart stays
                                // under one number.
                                dateTime = recordDateTime;
                            }
                        }
                    }
                    // Display the transfer rate
                    double fKBytes = (u32TotalBufferLength / (1024));
                    // The division into fKBytes is integer division before conversion to double,
                    // so 1536 bytes give 1 KB, not 1.5.
                    double fMBytes = fKBytes / 1024;

                    Console.WriteLine("nRetCode = {0}", nRetCode);
                    Console.WriteLine("Number of KBytes uploaded = {0}", fKBytes);
                    Console.WriteLine("Elapsed Time = {0}", dateTimeDifference.ToString());
                    // Double division, so a zero elapsed time gives Infinity or NaN in the output
                    // instead of throwing.
                    Console.WriteLine("Transfer rate (KiloBytes per second) = {0}", (double)((double)fKBytes / dateTimeDifference.TotalSeconds));
                    Console.WriteLine("Transfer rate (MegaBytes per second) = {0}", (double)((double)fMBytes / dateTimeDifference.TotalSeconds));
                }
            }
            catch (Exception e)
            {
                // Exceptions, including a DateTime built from out-of-range date parts, are logged;
                // records added before the exception stay in the list and the current nRetCode is
                // returned.
                ExceptionLog.Instance.Write("DataLogTransferThread.UploadDataLogRecord", e);
            }

            return nRetCode;
        }

        /// <summary>
        /// Polls mEventStop without blocking; when set, it signals mEventStopped and returns true.
        /// Any exception is logged and treated as not cancelled.
        /// </summary>
        private bool IsThreadCancelled()
        {
            try
            {
                if (mEventStop.WaitOne(0, true) == true)
                {
                    mEventStopped.Set();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("DataLogTransferThread.IsThreadCancelled", e);
                return false;
            }
        }
        #endregion
    }
}
