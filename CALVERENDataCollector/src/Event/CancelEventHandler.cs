using System;
namespace CALVERENDataCollector.Event
{
	/// <summary>
    /// Cancel Event Handler
	/// </summary>
	public delegate void CancelEventHandler(object source, EventArgs e);
}
