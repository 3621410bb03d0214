using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using System;
using System.IO;

namespace CALVERENCommon.ExceptionLog
{
    /// <summary>
    /// Singleton that appends to one log file in the working folder. Write never throws to its
    /// caller.
    /// </summary>
    public class ExceptionLog
    {
        private static ExceptionLog mInstance;
        private string mszFile;

        //Singleton class
        //Public instance handler
        public static ExceptionLog Instance
        {
            // Created on first use.
            get { return mInstance ?? (mInstance = new ExceptionLog()); }
        }

        //Default constructor
        private ExceptionLog()
        {
            mszFile =
                ApplicationFileManagement.GetFolderPath(FolderType.Working);
            if (!Directory.Exists(mszFile))
            {
                try
                {
                    Directory.CreateDirectory(mszFile);
                }
                catch
                {
                    return;
                }
            }

            mszFile += "\\RDManagerException.Log";
            if (!File.Exists(mszFile))
            {
                try
                {
                    // File.Create returns an open stream. Closing it at once releases the handle
                    // so later appends can open the file.
                    File.Create(mszFile).Close();
                }
                catch
                {
                    //Not able to write to file
                }
            }
        }

        //General logging function
        //Used when throwing an exception and passing a string only
        public void Write(string szException)
        {
            // Each entry is a time-and-date line followed by the text. AppendText creates the file
            // if it is missing, and any failure is swallowed.
            try
            {
                //Open file for writing and append to the end
                StreamWriter sw = File.AppendText(mszFile);
                //Write the current time
                sw.WriteLine("{0} {1}", DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString());
                //Write the exception string
                sw.WriteLine(szException);
                //Flush and close the stream
                sw.Flush();
                sw.Close();
            }
            catch
            {
                //Not much can be done
            }
        }

        //General logging function
        //Used when throwing a .Net Framework
        public void Write(string szModule, Exception ex)
        {
            try
            {
                //Open file for writing and append to the end
                StreamWriter sw = File.AppendText(mszFile);

                void WriteException(Exception exception)
                {
                    sw.WriteLine("Msg: " + exception.Message);
                    sw.WriteLine("Tgt: " + exception.TargetSite?.ToString());
                    sw.WriteLine("Src: " + exception.Source);
                    sw.WriteLine("Stk: " + exception.StackTrace);

                    // AggregateException lists every inner exception; the else branch follows the
                    // single InnerException chain. Checking the aggregate first keeps its first
                    // inner exception from being written twice.
                    if (exception is AggregateException aggregateException)
                    {
                        sw.WriteLine("Inner Exceptions:");
                        foreach (Exception innerException in aggregateException.InnerExceptions)
                        {
                            WriteException(innerException);
                        }
                    }
                    else if (exception.InnerException != null)
                    {
                        sw.WriteLine("Inner Exception:");
                        WriteException(exception.InnerException);
                    }
                }

                try
                {
                    //Write the current time
                    sw.WriteLine("{0} {1}", DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString());
                    //Write the module string
                    sw.WriteLine(szModule);

                    //Write exeption and inner exception
                    WriteException(ex);

                    //Flush and close the stream
                    sw.Flush();
                    sw.Close();
                }

                finally
                {
                    // Dispose after Close is harmless, and it still releases the writer if a write
                    // above threw.
                    if (sw != null)
                    {
                        ((IDisposable) sw).Dispose();
                    }
                }
            }
            catch
            {
                //Not much can be done
            }
        }
    }
}
