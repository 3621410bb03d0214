/*
 * Fills the survey form's measurements grid on a worker thread, then writes a completion message
 * and invokes the form's populate-finished delegate.
 */
using System;
using System.Threading;
using ValtaVan.CALVERENData;
using CALVERENCommon.CommonData;
using ValtaVan.CALVERENMessage;
using ValtaVan.UserData;
using CALVERENCommon.USBInterface;
using CALVERENCommon.FileManagement;

namespace ValtaVan.CALVERENThread
{
    public class SurveyPopulateThread
    {
        private ManualResetEvent mEventStop;
        private ManualResetEvent mEventStopped;
        private ValtaVan.SurveyForm.SurveyForm mForm;

        public SurveyPopulateThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, ValtaVan.SurveyForm.SurveyForm form)
        {
            // Event used to stop processing
            this.mEventStop = eventStop;
            this.mEventStopped = eventStopped;
            this.mForm = form;
        }

        // thread run method
        public void Run()
        {
            try
            {
                // PopulateSurveyMeasurementsGrid is called directly on this worker thread, not
                // through Invoke; a null mForm makes this line throw, the catch logs it, and
                // finally then skips the callback.
                mForm.PopulateSurveyMeasurementsGrid();
            }
            catch (Exception exc)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SurveyPopulateThread.Run", exc);
            }
            finally
            {
                // The completion message is written on every exit path, including after a logged
                // exception.
                string sString = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.SurveyPopulateThread.PopulatingSurveysComplete", "Populating Survey Data Complete");
                SystemMessageData.SytemMessageData.Instance.Text(sString, SystemMessageData.SytemMessageData.Message.Information);
                SystemMessageData.SytemMessageData.Instance.Divider(SystemMessageData.SytemMessageData.Message.Information);

                if (mForm != null && mForm.IsHandleCreated)
                {
                    // Invoke runs the finished delegate on the form's UI thread and blocks this
                    // thread until it returns.
                    mForm.Invoke(mForm.mPopulateSurveyThreadFinished, new object[] { });
                }
            }
        }

        /// <summary>
        /// Polls the stop event without blocking and acknowledges through mEventStopped when it is
        /// set; exceptions count as not cancelled.
        /// </summary>
        private bool IsThreadCancelled()
        {
            try
            {
                if (mEventStop.WaitOne(0, true))
                {
                    mEventStopped.Set();
                    return true;
                }

                return false;
            }
            catch (Exception exc)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SurveyPopulateThread.IsThreadCancelled", exc);
                return false;
            }
        }
    }
}
