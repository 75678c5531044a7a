/*
 * Signature for delayed text-change handlers, receiving DelayedTextChangedEventArgs.
 */
namespace ValraLin.Controls.Editors
{
    public delegate void DelayedTextChangedEventHandler(object sender, DelayedTextChangedEventArgs e);
}
