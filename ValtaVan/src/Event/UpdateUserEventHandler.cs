namespace ValtaVan.Event
{
    /// <summary>
    /// Update User Event Handler.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="e">The <see cref="UserEventArgs"/> instance containing the event data.</param>
    public delegate void UpdateUserEventHandler(object source, UserEventArgs e);
}
