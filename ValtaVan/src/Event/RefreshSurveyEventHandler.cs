using System;

namespace ValtaVan.Event
{
    /// <summary>
    /// Refresh Survey Event Handler.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    public delegate void RefreshSurveyEventHandler(object source, EventArgs e);
}
