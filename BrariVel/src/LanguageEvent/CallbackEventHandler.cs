/*
 * Handler signature for a callback taking a sender and plain EventArgs.
 */
using System;
namespace BrariVel.LanguageEvent
{
    public delegate void CallbackEventHandler(object source,EventArgs e);
}
