/*
 * Starts the Windows Forms application and routes library messages and dialog requests to its main
 * form. Main clears old "Quick View" log files, then turns on one of two logs: a verbose debug
 * log, chosen by a DebugMode.txt file in the working directory or a debug command-line argument,
 * or a severe-errors-only log. It then builds the main form and subscribes to MessageManager
 * events only while Application.Run is active. Event handlers move work onto the form's UI thread
 * with Invoke when needed. CloseDebugLog turns the shared log off at exit.
 */
global using PleaseWaitForm = CALVERENCommon.PleaseWaitForm;
using Rentadex.Bellelor.Managers.Forms;

namespace ValtaVan
{
    using CALVERENCommon.CALVERENRegistry;
    using CALVERENCommon.WebServiceInterface;
    using Desktop.RD8000;
    using EnumsNET;
    using ValtaVan.Properties;
    using Rentadex.Bellelor.EventArguments;
    using Rentadex.Bellelor.LogManagement;
    using Rentadex.Bellelor.MessagingManagement;
    using Rentadex.Bellelor.MruFileManagement;
    using Rentadex.Bellelor.SoftwareManagement;
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// Backing field for MainForm. It stays null until Main creates the form, and every handler
        /// below returns early or logs instead of using it while it is null.
        /// </summary>
        static ValtaVanForm _MainForm = null;

        [STAThread]
        static void Main()
        {
            // This runs before any log exists, so its failures are shown in a message box rather
            // than logged.
            Program.LoadExistingLogFiles();
            try
            {
                // The path comes from the process working directory, which need not be the
                // executable's folder.
                string strFileExists = $"{Directory.GetCurrentDirectory()}\\DebugMode.txt";
                string[] args = System.Environment.GetCommandLineArgs() as string[];
                string strArgs = string.Empty;
                // GetCommandLineArgs puts the executable path at index 0, so only the first user
                // argument is compared. With no argument, strArgs stays empty.
                if (args.Length > 1)
                    strArgs = args[1];

                if (File.Exists(strFileExists) || strArgs.Equals(Rentadex.Bellelor.SoftwareManagement.Commands.CommandStrings.DebugCliStr))
                {
                    // The timestamp gives each run its own file, with an underscore-separated
                    // date, a double underscore, then the time.
                    string str = $"NEDebug_{DateTime.Now:yyyy_MM_dd__HH_mm_ss}.txt";
                    Log? log = new Log(iSeverityLevel: 3, strLogDirectory: "debug-logs", strLogFileName: str);
                    log.SevereOnly = false;
                    log.TurnOn();
                    log.LogMessage("Turning-on NE logging...");
                    // The log is stored globally. Any code that reads CollectMessagesLog uses it,
                    // and CloseDebugLog turns it off at exit.
                    Rentadex.Bellelor.LogManagement.LogManager.CollectMessagesLog = log;
                }
                else 
                {
                    string str2 = $"NEErrors_{DateTime.Now:yyyy_MM_dd__HH_mm_ss}.txt";
                    Log? log2 = new Log(iSeverityLevel: 1, strLogDirectory: "errors-logs", strLogFileName: str2);
                    log2.SevereOnly = true;
                    log2.TurnOn();
                    log2.LogMessage("Turning-on NE Severe-Errors-Only logging...");
                    Rentadex.Bellelor.LogManagement.LogManager.CollectMessagesLog = log2;
                }
            }
            catch (Exception ex)
            {
                // A failure here only prints the stack trace and startup continues, possibly
                // without a log. That is why later uses of CollectMessagesLog check for null.
                Console.WriteLine(ex.StackTrace);
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Brings the data folder up to the installation's copy (languages, icon list, firmware packages) before anything reads it.
            CALVERENCommon.ApplicationFileManagement.SynchronizeDestinationDataDirectoriesToSource();
            // The form is created before the handlers are subscribed, so events raised after this
            // point find a non-null MainForm.
            Program.MainForm = new ValtaVanForm(CALVERENRegistry.Instance, WebServiceInterface.Instance);
            Rentadex.Bellelor.LogManagement.LogManager.CollectMessagesLog?.LogMessage("Running NE...");
            Rentadex.Bellelor.MessagingManagement.MessageManager.MessageOut += HandleMessageOut;
            Rentadex.Bellelor.MessagingManagement.MessageManager.DialogStart += HandleDialogStart;
            Application.Run(Program.MainForm);
            // Unsubscribing after Run returns stops later messages from reaching the closed form.
            Rentadex.Bellelor.MessagingManagement.MessageManager.MessageOut -= HandleMessageOut;
            Rentadex.Bellelor.MessagingManagement.MessageManager.DialogStart -= HandleDialogStart;
            CloseDebugLog();
        }

        public static ValtaVanForm MainForm { get => Program._MainForm; set => Program._MainForm = value; }

        public static string Name => Assembly.GetExecutingAssembly().GetName().Name;

        static void LoadExistingLogFiles()
        {
            try
            {

                // The log folder sits under an app-data path derived from the assembly name.
                string str = AppInfo.FileUtils.CalculateAppDataPathNameParent(Name);
                string logDirectory_ = Path.Combine(str, "logs").Trim();
                if (Directory.Exists(logDirectory_))
                {
                    string[] files = Directory.GetFiles(logDirectory_);
                    string[] array = files;
                    foreach (string text in array)
                    {
                        // Only files whose names start with the assembly name plus " Quick View"
                        // are deleted. Other log files are kept.
                        if (Path.GetFileName(text).StartsWith(Name + " Quick View"))
                        {
                            File.Delete(text);
                        }
                    }
                }
                else
                {
                    Directory.CreateDirectory(logDirectory_);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Delivers a plain message to the form. From a worker thread, Control.Invoke runs FormOut
        /// on the UI thread and blocks until it finishes.
        /// </summary>
        public static void InvokeFormOut(object objSender, StringEventArgs strEventArgs)
        {
            if (Program.MainForm != null)
            {
                if (Program.MainForm.InvokeRequired)
                {
                    MessageManager.MessageOutHandler messageOutHandler = FormOut;
                    // Invoke passes the extra arguments positionally to the delegate, so their
                    // order must match FormOut's parameters.
                    Program.MainForm.Invoke(messageOutHandler, objSender, strEventArgs);
                }
                else
                {
                    FormOut(objSender, strEventArgs);
                }
            }
        }

        public static void InvokeFormOut(object objSender, StringEventArgs strEventArgs, int iField, int iSection, int iTimer)
        {
            if (Program.MainForm != null)
            {
                if (Program.MainForm.InvokeRequired)
                {
                    // The delegate wraps the five-argument FormOut so Invoke can pass field,
                    // section and timer through unchanged.
                    MessageManager.MessageOutWithTimingHandler messageOutWithTimingHandler = delegate (object sender, StringEventArgs eventArgs, int field, int section, int timer)
                    {
                        FormOut(sender, eventArgs, field, section, timer);
                    };
                    Program.MainForm.Invoke(messageOutWithTimingHandler, objSender, strEventArgs, iField, iSection, iTimer);
                }
                else
                {
                    FormOut(objSender, strEventArgs, iField, iSection, iTimer);
                }
            }
        }

        static void HandleMessageOut(object objSender, StringEventArgs strEventArgs, int iField, int iSection, int iTimer)
        {
            // Fields 8 and 9 drop section and timer and use the one-text MsgOut overload. Every
            // other field value keeps the timing arguments.
            if(iField == 8 || iField == 9)
            {
                if (Program.MainForm == null)
                {
                    return;
                }

                // InvokeFormOut repeats the InvokeRequired check before it marshals, so this
                // branch and the direct call give the same result.
                if (Program.MainForm.InvokeRequired)
                {
                    InvokeFormOut(objSender, strEventArgs);
                }
                else
                {
                    FormOut(objSender, strEventArgs);
                }
            }
            else
            {
                if (Program.MainForm == null)
                {
                    return;
                }

                if (Program.MainForm.InvokeRequired)
                {
                    InvokeFormOut(objSender, strEventArgs, iField, iSection, iTimer);
                }
                else
                {
                    FormOut(objSender, strEventArgs, iField, iSection, iTimer);
                }
            }
        }

        /// <summary>
        /// Shows the requested dialog modally, owned by the main form, and returns the result as a
        /// string. It returns an empty string, after logging, when there is no main form.
        /// </summary>
        static string HandleDialogStart(object objSender, DialogStartEventArgs dialogStartEventArgs)
        {
            if (Program.MainForm == null)
            {
                Log log_ = Rentadex.Bellelor.LogManagement.LogManager.CollectMessagesLog;
                log_?.LogMessage("MainForm is null");

                return string.Empty;
            }

            // The variable is captured by the lambda and assigned inside it, so it needs an
            // initial value. The result is read after InvokeIfRequired returns.
            MyDialogResult dialogResult = 0;
            Program.MainForm.InvokeIfRequired(() =>
            {
                dialogResult = dialogStartEventArgs.Dialog.ShowDialog(Program.MainForm);
            });

            // EnumsNET's AsString turns the result into its enum name.
            return dialogResult.AsString();
        }

        static void FormOut(object sender, StringEventArgs eventArgs)
        {
            // There is no null check here. Each caller has already confirmed that MainForm is not
            // null.
            Program.MainForm.MsgOut(eventArgs.StrOut);
        }

        static void FormOut(object sender, StringEventArgs eventArgs, int field, int section, int timer)
        {
            Program.MainForm.MsgOut(eventArgs.StrOut, field, section, timer);
        }

        /// <summary>
        /// Acts on CollectMessagesLog and does nothing when that log is null or already off.
        /// </summary>
        public static void CloseDebugLog()
        {
            Log log_ = Rentadex.Bellelor.LogManagement.LogManager.CollectMessagesLog;
            if (log_ == null || !log_.IsOn)
            {
                return;
            }

            // The closing message is written before TurnOff so that it still reaches the file.
            log_.LogMessage("Turning-off logging...");
            log_.TurnOff();
        }
    }
}
