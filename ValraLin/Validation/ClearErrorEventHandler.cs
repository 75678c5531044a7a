/*
 * Signature for handlers asked to clear a validation error, with ClearErrorEventArgs.
 */
namespace ValraLin.Validation
{
    public delegate void ClearErrorEventHandler(object sender, ClearErrorEventArgs e);
}
