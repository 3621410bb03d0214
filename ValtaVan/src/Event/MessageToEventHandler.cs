namespace ValtaVan.Event
{
    /// <summary>
    /// Message To Event Handler.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="e">The <see cref="MessageToEventArgs"/> instance containing the event data.</param>
	public delegate void MessageToEventHandler (object source, MessageToEventArgs e);
}
