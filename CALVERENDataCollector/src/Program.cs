using System;
using System.Windows.Forms;

namespace CALVERENDataCollector
{
    static class Program
    {
        /// <summary>
        /// Started by ValtaVan's Usage-Logging View with "1" for Blackbird logs, otherwise "0".
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new CALVERENDataForm(args.Length > 0 && args[0] == "1"));
        }
    }
}
