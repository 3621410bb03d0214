/*
 * Delegate signature for events that carry a MessageEventArgs.
 */
namespace CALVERENCommon.Event
{
    public delegate void MessageEventHandler(object sender, MessageEventArgs e);
}
