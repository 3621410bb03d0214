using System;
using System.Windows.Forms;
namespace BrariVel
{
    static class Program
    {
        /// <summary>
        /// Starts the language editor; an "Application.Form" argument preselects the filters.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new LanguageForm.LanguageForm(args));
        }
    }
}
