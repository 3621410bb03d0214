using System;
namespace CALVERENDataCollector.Event
{
	/// <summary>
	/// Display Event Handler
	/// </summary>
	public delegate void DisplayEventHandler(object source, EventArgs e);
}
