/*
 * Appends timestamped messages to a SystemMessage.Log file in the folder that the application's
 * file management returns for system messages. The private constructor, run on the first read of
 * Instance, creates that folder and an empty log file if either is missing. It reports any failure
 * there through the ExceptionLog and the SytemMessageData pad. Write opens the file for appending
 * on each call, so nothing is held open between messages. Because SytemMessageData.Text calls
 * Write and Write's error path calls Text, the two classes call each other, and
 * mbReportingWriteError bounds that loop.
 */
namespace ValtaVan.SystemMessageLog 
{
    public class SystemMessageLog
    {
        private static SystemMessageLog mInstance = null;
        /// <summary>
        /// Holds the folder path until the constructor appends the file name, and afterwards the
        /// full log path used by every Write.
        /// </summary>
        private string mszFile = "";
        /// <summary>
        /// True only while Write is reporting one of its own failures through the pad.
        /// </summary>
        private bool mbReportingWriteError = false;
        /// <summary>
        /// The singleton accessor for the System Message Log.
        /// </summary>
        public static SystemMessageLog Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new SystemMessageLog();
                }

                return mInstance;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        private SystemMessageLog()
        {
            mInstance = this;
            mszFile = CALVERENCommon.ApplicationFileManagement.GetFolderPath(Rentadex.Bellelor.Managers.Desktop.FileManagement.FolderType.SystemMessage);

            //Check Directory
            if (System.IO.Directory.Exists(mszFile) == false)
            {
                try
                {
                    // If this fails, the error goes through SytemMessageData, whose Text calls
                    // back into Instance. mInstance is already set to this object, so no second
                    // instance is built.
                    System.IO.Directory.CreateDirectory(mszFile);
                }
                catch (System.Exception eCreateFolder)
                {
                    CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SystemMessageLog.SystemMessageLog", eCreateFolder);

                    string szDefault = "Error Creating System Message Folder";
                    string szError = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.SystemMessageLog.CreateFolderError", szDefault);
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Text(szError, ValtaVan.SystemMessageData.SytemMessageData.Message.Error);
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Divider(ValtaVan.SystemMessageData.SytemMessageData.Message.Error);
                }
            }

            //Full Path for SystemMessage.Log File
            mszFile = mszFile + "\\SystemMessage.Log";

            // Check if file SystemMessage.Log exist otherwise create it
            if (System.IO.File.Exists(mszFile) == false)
            {
                try
                {
                    // Close releases the stream that File.Create returns, so later AppendText
                    // calls can open the file.
                    System.IO.File.Create(mszFile).Close();
                }
                catch (System.Exception eCreateSMLog)
                {
                    CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SystemMessageLog.SystemMessageLog2", eCreateSMLog);

                    string szDefault = "Error Creating System Message Log";
                    string szError = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.SystemMessageLog.CreateLogError", szDefault);
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Text(szError, ValtaVan.SystemMessageData.SytemMessageData.Message.Error);
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Divider(ValtaVan.SystemMessageData.SytemMessageData.Message.Error);
                }
            }
        }

        /// <summary>
        /// Each call adds a line with the local long time and long date, then the message on its
        /// own line, so a message "Ready" adds a stamp line followed by a "Ready" line.
        /// </summary>
        public void Write(string szSystemMessage)
        {
            try
            {
                System.IO.StreamWriter _sysMessageLog = System.IO.File.AppendText(mszFile);
                // DateTime.Now is read once for the time and once for the date.
                _sysMessageLog.WriteLine("{0} {1}", System.DateTime.Now.ToLongTimeString(), System.DateTime.Now.ToLongDateString());
                _sysMessageLog.WriteLine(szSystemMessage);
                _sysMessageLog.Flush();
                _sysMessageLog.Close();
            }
            catch (System.Exception eWrite)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SystemMessageLog.Write", eWrite);

                string szDefault = "Error Writing to System Message Log";
                string szError = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.SystemMessageLog.WriteError", szDefault);
                // A write failure is shown on the pad through Text, which calls Write again. A
                // failure while already reporting one is not reported again.
                if (mbReportingWriteError == false)
                {
                    mbReportingWriteError = true;
                    try
                    {
                        // Trace: Write fails, sets the flag and calls Text, which calls Write
                        // again; if that nested Write also fails, it finds the flag set, logs only
                        // to the ExceptionLog and returns, and the outer call then clears the
                        // flag.
                        ValtaVan.SystemMessageData.SytemMessageData.Instance.Text(szError, ValtaVan.SystemMessageData.SytemMessageData.Message.Error);
                        ValtaVan.SystemMessageData.SytemMessageData.Instance.Divider(ValtaVan.SystemMessageData.SytemMessageData.Message.Error);
                    }
                    finally
                    {
                        // Cleared in finally so that an exception inside Text or Divider cannot
                        // leave the guard set and silence later reports.
                        mbReportingWriteError = false;
                    }
                }
            }
        }
    }
}
