/*
 * Builds the current user's message list from the web service on a worker thread into the shared
 * MessageListData. ReadMessageList fetches the user's message-to rows, then makes one more call
 * per row to get that message's sender, subject, body and creation time, adding one record per
 * row. Rows with status CLOSED only set the FilesToRecover flag. Run wraps the read with start and
 * complete messages and notifies the owning form through Invoke in its finally block.
 */
using System;
using System.Threading;
using System.Data;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.WebServiceInterface;
using CALVERENCommon.CommonData;
using CALVERENCommon.CALVERENRegistry;
using ValtaVan.CALVERENData;
using ValtaVan.SystemMessageData;
using ValtaVan.UserAccountForm;

namespace ValtaVan.CALVERENThread
{
    public class MessageListReadThread
    {
        #region Private Members
        //
        // Private Members
        //
        private ManualResetEvent mEventStop;
        private ManualResetEvent mEventStopped;
        /// <summary>
        /// Notified through its mReadMessageListThreadFinished delegate when Run ends; when null,
        /// no notification is sent.
        /// </summary>
        private UserAccountForm.UserAccountForm mForm;
        #endregion

        #region Constructors
        //
        // Constructors
        //
        public MessageListReadThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, UserAccountForm.UserAccountForm form)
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
                // Log Message
                string messageString = LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.MessageListReadStarted", "MessageList Read Started");
                SytemMessageData.Instance.Text(messageString, SytemMessageData.Message.Information);
                
                // Do the work
                ReadMessageList();
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("MessageListReadThread.Run", e);
            }
            finally
            {
                // Log Message
                string messageString = LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.MessageListReadComplete", "MessageList Read Complete");
                SytemMessageData.Instance.Text(messageString, SytemMessageData.Message.Information);
                SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);
                
                // Inform the Manager Form that this thread has finished
                if (mForm != null && mForm.IsHandleCreated)
                {
                    object[] args = null;
                    mForm.Invoke(mForm.mReadMessageListThreadFinished, args);
                } 
            }
        }

        /// <summary>
        /// Clears the list and resets FilesToRecover before the fetch, so both reflect only this
        /// read; an exception keeps whatever was added before it.
        /// </summary>
        private void ReadMessageList()
        {
            try
            {
                // Clear the current list
                MessageListData.Instance.Clear();

                // Get the current user
                User currentUser = new User();
                currentUser.ReadFromRegistry();

                // Get All the MessageTo records
                MessageListData.Instance.FilesToRecover = false;

                string strRetCode = string.Empty;

                DataTable messageToTable = new DataTable();
                messageToTable.TableName = "T_MESSAGETO";

                WebServiceInterface.Instance.GetAllMessageToRecordsForUser(currentUser.UserName, ref messageToTable, ref strRetCode);
                
                // Get Date Format
                DateFormat format = CALVERENRegistry.Instance.GetDateFormat();

                foreach (DataRow theRow in messageToTable.Rows)
                {
                    // Was there a System Crash while Recovering Files from Device
                    if (string.Compare(theRow[3].ToString(), "CLOSED") == 0)
                    {
                        MessageListData.Instance.FilesToRecover = true;
                        continue;
                    }

                    // ID
                    int messageId = Convert.ToInt32(theRow[1]);

                    // Create a New Record
                    MessageListRecord record = new MessageListRecord();

                    // Get the Message details
                    string strMessageDateCreated = string.Empty, strMessageFrom = string.Empty;
                    int u8MessageDateCreatedDay = 0, u8MessageDateCreatedMonth = 0, u8MessageDateCreatedYear = 0, u8MessageTimeCreatedHour = 0, u8MessageTimeCreatedMinute = 0, u8MessageTimeCreatedSecond = 0;
                    string strMessageSubject = string.Empty, strMessageBody = string.Empty;

                    // One web service call per row; strRetCode is overwritten each time and not
                    // checked, so a failed lookup still adds a record with whatever values came
                    // back.
                    WebServiceInterface.Instance.GetMessageRecordForID(messageId, ref strMessageDateCreated, ref strMessageFrom, 
                                                                      ref u8MessageDateCreatedDay, ref u8MessageDateCreatedMonth, ref u8MessageDateCreatedYear, 
                                                                      ref u8MessageTimeCreatedHour, ref u8MessageTimeCreatedMinute, ref u8MessageTimeCreatedSecond, 
                                                                      ref strMessageSubject, 
                                                                      ref strMessageBody, ref strRetCode);

                    // From
                    record.From = strMessageFrom;

                    // Subject
                    record.Subject = strMessageSubject;

                    // Date/Time Stamp
                    string strDate = new Date((byte)u8MessageDateCreatedDay, (byte)u8MessageDateCreatedMonth, (short)u8MessageDateCreatedYear).ConvertDateToString(format);

                    // Each time part is zero-padded to two digits, so 9, 5 and 7 give 09:05:07.
                    string strTime = string.Format("{0}:{1}:{2}",
                                                   u8MessageTimeCreatedHour.ToString("D2"), u8MessageTimeCreatedMinute.ToString("D2"), u8MessageTimeCreatedSecond.ToString("D2"));

                    // The stamp is the date in the registry date format, a space, then the padded
                    // time.
                    record.DateTimeStamp = strDate + " " + strTime;

                    // Status
                    record.Status = theRow[3].ToString();

                    // ID
                    record.ID = Convert.ToInt32(theRow[0]);

                    // MessageID
                    record.MessageID = messageId;

                    // Message
                    record.Body = strMessageBody;

                    // Save it
                    MessageListData.Instance.MessageList.Add(record);
                }

                // Removes the rows once every record has been built.
                messageToTable.Clear();
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ValtaVanForm.PopulateMessageList", e);
            }
        }

        /// <summary>
        /// Non-blocking check of mEventStop; when set, it signals mEventStopped and returns true,
        /// and an exception is logged and counts as not cancelled.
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
                ExceptionLog.Instance.Write("MessageListReadThread.IsThreadCancelled", e);
                return false;
            }
        }
        #endregion
    }
}
