/*
 * Event data that carries only whether an operation succeeded.
 */
using System;

namespace CALVERENCommon.Event
{
    public class MessageEventArgs : EventArgs
    {
        public bool mbSuccess;

        public MessageEventArgs(bool bSuccess)
        {
            mbSuccess = bSuccess;
        }
    }
}
