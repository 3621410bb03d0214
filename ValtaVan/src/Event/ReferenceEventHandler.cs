namespace ValtaVan.Event
{
    /// <summary>
    /// Reference Event Handler.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="e">The <see cref="ReferenceEventArgs"/> instance containing the event data.</param>
    public delegate void ReferenceEventHandler(object source, ReferenceEventArgs e);
}
