namespace ValtaVan.Event
{
    /// <summary>
    /// Output Event Handler.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="e">The <see cref="OutputEventArgs"/> instance containing the event data.</param>
    public delegate void OutputEventHandler(object source, OutputEventArgs e);
}
