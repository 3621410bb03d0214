namespace ValtaVan.Event
{
    /// <summary>
    /// Date Time change event Handler.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="e">The <see cref="DateTimeEventArgs"/> instance containing the event data.</param>
	public delegate void DateTimeEventHandler (object source, DateTimeEventArgs e);
}
