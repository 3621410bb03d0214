using System;

namespace ValtaVan.Event
{
    /// <summary>
    /// To handle the Cancel Thread Event Handler
    /// </summary>
    /// <param name="source">
    /// The source.
    /// </param>
    /// <param name="e">
    /// The e.
    /// </param>
    public delegate void CancelThreadEventHandler(object source, EventArgs e);
}
