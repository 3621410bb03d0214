namespace ValtaVan.Event
{
    /// <summary>
    /// Open settings Event Handler.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="e">The <see cref="SettingEventArgs"/> instance containing the event data.</param>
    public delegate void OpenSettingEventHandler(object source, SettingEventArgs e);
}
