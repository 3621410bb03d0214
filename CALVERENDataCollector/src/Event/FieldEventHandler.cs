using System;
namespace CALVERENDataCollector.Event
{
	/// <summary>
	/// Field Event Handler
	/// </summary>
	public delegate void FieldEventHandler(object source, EventArgs e);
}
