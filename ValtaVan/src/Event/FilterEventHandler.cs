namespace ValtaVan.Event
{
    /// <summary>
    /// Filter Event Handler.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="e">The <see cref="FilterEventArgs"/> instance containing the event data.</param>
    public delegate void FilterEventHandler(object source, FilterEventArgs e);
}
