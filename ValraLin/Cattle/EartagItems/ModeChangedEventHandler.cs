/*
 * Signature for mode-change handlers, receiving the sender and ModeChangedEventArgs.
 */
using ValraLin.Cattle;

namespace ValraLin.Cattle.EartagItems
{
    public delegate void ModeChangedEventHandler(object sender, ModeChangedEventArgs e);
}
