namespace ValtaVan.Event
{
    /// <summary>
    /// Message Text Event Handler.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="e">The <see cref="MessageTextEventArgs"/> instance containing the event data.</param>
	public delegate void MessageTextEventHandler (object source, MessageTextEventArgs e);
}
