/*
 * Fetches all extended warranty records from the web service on a worker thread and keeps those
 * belonging to the user read from the registry in the shared ExtendedWarrantyListData list. Run
 * wraps ReadExtendedWarrantyList with start and complete messages, and its finally block notifies
 * the owning form through Invoke. IsThreadCancelled polls the stop event and sets the stopped
 * event when a stop was requested.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Data;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.WebServiceInterface;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.CommonData;
using ValtaVan.CALVERENData;
using ValtaVan.SystemMessageData;
using ValtaVan.UserAccountForm;

namespace ValtaVan.CALVERENThread
{
    public class ExtendedWarrantyListReadThread
    {
        #region Private Members
        //
        // Private Members
        //
        private ManualResetEvent mEventStop;
        private ManualResetEvent mEventStopped;
        /// <summary>
        /// Notified through its mReadExtendedWarrantyListThreadFinished delegate when Run ends;
        /// when null, no notification is sent.
        /// </summary>
        private UserAccountForm.UserAccountForm mForm;
        #endregion

        #region Constructors
        //
        // Constructors
        //
        public ExtendedWarrantyListReadThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, UserAccountForm.UserAccountForm form)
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
                string messageString = LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.ExtendedWarrantyListReadStarted", "Extended Warranty List Read Started");
                SytemMessageData.Instance.Text(messageString, SytemMessageData.Message.Information);
                
                // Do the work
                ReadExtendedWarrantyList();
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ExtendedWarrantyListReadThread.Run", e);
            }
            finally
            {
                // Log Message
                string messageString = LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.ExtendedWarrantyListReadComplete", "Extended Warranty List Read Complete");
                SytemMessageData.Instance.Text(messageString, SytemMessageData.Message.Information);
                SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);
                
                // Inform the Manager Form that this thread has finished
                if (mForm != null && mForm.IsHandleCreated)
                {
                    object[] args = null;
                    // Invoke runs the delegate on the form's UI thread and waits for it, and is
                    // skipped when the form has no handle yet.
                    mForm.Invoke(mForm.mReadExtendedWarrantyListThreadFinished, args);
                }
            }
        }

        /// <summary>
        /// Clears the shared list first, so after any failure it holds only the records added
        /// before the error.
        /// </summary>
        private void ReadExtendedWarrantyList()
        {
            try
            {
                // Clear the current list
                ExtendedWarrantyListData.Instance.Clear();                

                // Get the current user
                User currentUser = new User();
                currentUser.ReadFromRegistry();

                // Get All Extended Warranty Records
                string strRetCode = string.Empty;

                DataTable extendedWarrantyTable = new DataTable();
                extendedWarrantyTable.TableName = "T_EXTENDED_WARRANTY";

                // Every user's records are fetched and filtered below by comparing column 1 with
                // the user name, ignoring case; strRetCode is not checked.
                WebServiceInterface.Instance.GetAllExtendedWarrantyRecords(ref extendedWarrantyTable, ref strRetCode);

                // Get Date Format
                DateFormat format = CALVERENRegistry.Instance.GetDateFormat();
                
                foreach (DataRow theRow in extendedWarrantyTable.Rows)
                {
                    if (string.Compare(theRow[1].ToString(), currentUser.UserName, true) == 0)
                    {
                        // Create a New Record
                        ExtendedWarrantyListRecord record = new ExtendedWarrantyListRecord();
                        
                        // Matching user
                        record.ID = Convert.ToInt32(theRow[0].ToString());
                        record.User = theRow[1].ToString();
                        record.SerialNumber = theRow[2].ToString();
                        // Both dates must match dd/MM/yyyy exactly; a row that fails to parse
                        // throws, which ends the loop in the catch below and keeps the rows added
                        // before it.
                        record.PurchaseDate = DateTime.ParseExact(theRow[3].ToString(), "dd/MM/yyyy", null);
                        record.RegistrationDate = DateTime.ParseExact(theRow[4].ToString(), "dd/MM/yyyy", null);
                        
                        ExtendedWarrantyListData.Instance.ExtendedWarrantyList.Add(record);
                    }
                }

                // Removes the rows once the matching records have been copied into the shared
                // list.
                extendedWarrantyTable.Clear();
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ExtendedWarrantyListReadThread.ReadExtendedWarrantyList", e);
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
                ExceptionLog.Instance.Write("ExtendedWarrantyListReadThread.IsThreadCancelled", e);
                return false;
            }
        }
        #endregion
    }
}
