/*
 * Screen-update callback whose ref coordinates let the handler change the caller's x and y.
 */
namespace ValraLin.Drawing.FloodFill
{
    public delegate void UpdateScreenDelegate(ref int x, ref int y);
}
