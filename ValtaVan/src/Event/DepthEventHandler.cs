namespace ValtaVan.Event
{
    /// <summary>
    /// Depth Event Handler.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="e">The <see cref="DepthEventArgs"/> instance containing the event data.</param>
    public delegate void DepthEventHandler(object source, DepthEventArgs e);
}
