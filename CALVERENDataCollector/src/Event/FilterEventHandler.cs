using System;
namespace CALVERENDataCollector.Event
{
	/// <summary>
	/// Filter Event Handler
	/// </summary>
	public delegate void FilterEventHandler(object source, EventArgs e);
}
