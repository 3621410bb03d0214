/*
 * Handler signature that FindForm raises with its search options packed into FindEventArgs.
 */
namespace BrariVel.LanguageEvent
{
    public delegate void FindEventHandler(object source, FindEventArgs e);
}
