namespace ValtaVan.Event
{
    /// <summary>
    /// Survey Import Event Handler.
    /// </summary>
    /// <param name="source">The source</param>
    /// <param name="e">The <see cref="SurveyImportEventArgs"/> instance containing the event data.</param>
    public delegate void SurveyImportEventHandler(object source, SurveyImportEventArgs e);
}
