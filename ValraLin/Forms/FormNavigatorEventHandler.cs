/*
 * Navigation handler signature that passes the FormNavigationItem itself as the event argument.
 */
namespace ValraLin.Forms
{
    public delegate void FormNavigatorEventHandler(object sender, FormNavigationItem e);
}
