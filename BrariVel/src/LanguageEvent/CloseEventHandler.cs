/*
 * Handler signature that FindForm raises when its Close button is pressed.
 */
using System;
namespace BrariVel.LanguageEvent
{
    public delegate void CloseEventHandler(object source, EventArgs e);
}
