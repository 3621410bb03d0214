namespace CALVERENDataCollector.Event
{
    /// <summary>
    /// Output Event Handler
    /// </summary>
    public delegate void OutputEventHandler(object source, OutputEventArgs e);
}
