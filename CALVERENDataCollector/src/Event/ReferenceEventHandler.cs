namespace CALVERENDataCollector.Event
{
    /// <summary>
    /// Reference Event Handler
    /// </summary>
	public delegate void ReferenceEventHandler(object source, ReferenceEventArgs e);
}
