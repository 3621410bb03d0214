using System;
using System.Windows.Forms;

namespace Rentadex.Bellelor.Managers.Forms
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Runs the action on the control's thread, waiting for it to finish.
        /// </summary>
        public static void InvokeIfRequired(this Control control, Action action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }
    }
}
