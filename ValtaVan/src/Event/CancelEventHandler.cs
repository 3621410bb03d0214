using System;

namespace ValtaVan.Event
{
    /// <summary>
    /// Cancel event handle
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    public delegate void CancelEventHandler(object source, EventArgs e);
}
