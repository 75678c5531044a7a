/*
 * Signature for menu item click handlers, receiving the sender and ItemClickArgs.
 */
namespace ValraLin.Controls.MenuStrip
{
    public delegate void ItemClickHandler(object sender, ItemClickArgs e);
}
