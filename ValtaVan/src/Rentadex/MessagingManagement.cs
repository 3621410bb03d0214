using System;
using System.Windows.Forms;

namespace Rentadex.Bellelor.MessagingManagement
{
    /// <summary>
    /// A text message for the user.
    /// </summary>
    public class StringEventArgs : EventArgs
    {
        public StringEventArgs(string strOut)
        {
            StrOut = strOut;
        }

        public string StrOut { get; }
    }

    public enum MyDialogResult { None, OK, Cancel, Abort, Retry, Ignore, Yes, No }

    /// <summary>
    /// A dialog a manager asks the program to show.
    /// </summary>
    public interface IMyDialog
    {
        MyDialogResult ShowDialog(IWin32Window owner);
    }

    public class DialogStartEventArgs : EventArgs
    {
        public DialogStartEventArgs(IMyDialog dialog)
        {
            Dialog = dialog;
        }

        public IMyDialog Dialog { get; }
    }

    /// <summary>
    /// Routes the managers' messages (with the status field, section and timer they are meant for) and
    /// dialog requests to whoever shows them.
    /// </summary>
    public static class MessageManager
    {
        public delegate void MessageOutHandler(object objSender, StringEventArgs strEventArgs);

        public delegate void MessageOutWithTimingHandler(object objSender, StringEventArgs strEventArgs, int iField, int iSection, int iTimer);

        public delegate string DialogStartHandler(object objSender, DialogStartEventArgs dialogStartEventArgs);

        public static event MessageOutWithTimingHandler MessageOut;

        public static event DialogStartHandler DialogStart;
    }
}
