namespace ValtaVan.Event
{
    /// <summary>
    /// Register Event Handler. 
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="e">The <see cref="RegisterEventArgs"/> instance containing the event data.</param>
	public delegate void RegisterEventHandler(object source, RegisterEventArgs e);
}
