using System;

namespace ValtaVan.Event
{
    /// <summary>
    /// Refresh Configuration Event Handler
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    public delegate void RefreshConfigurationEventHandler(object source, EventArgs e);
}
