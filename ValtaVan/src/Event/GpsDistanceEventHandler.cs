namespace ValtaVan.Event
{
    /// <summary>
    /// GPS offset changed Event Handler.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="e">The <see cref="GpsDistanceEventArgs"/> instance containing the event data.</param>
    public delegate void GpsDistanceEventHandler(object source, GpsDistanceEventArgs e);
}
