using System;

namespace ValtaVan.Event
{
    /// <summary>
    ///  Refresh Log Event Handler
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    public delegate void RefreshLogEventHandler(object source, EventArgs e);
}
