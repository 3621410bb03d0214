namespace ValtaVan.Event
{
    /// <summary>
    /// Survey Details Event Handler
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="e">The <see cref="SurveyDetailsEventArgs"/> instance containing the event data.</param>
    public delegate void SurveyDetailsEventHandler(object source, SurveyDetailsEventArgs e);
}
