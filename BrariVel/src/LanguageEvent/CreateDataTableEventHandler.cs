/*
 * Handler signature carrying only a sender and plain EventArgs.
 */
using System;
namespace BrariVel.LanguageEvent
{
    public delegate void CreateDataTableEventHandler(object source, EventArgs e);
}
