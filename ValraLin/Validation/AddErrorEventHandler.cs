/*
 * Signature for handlers asked to add a validation error, with AddErrorEventArgs.
 */
namespace ValraLin.Validation
{
    public delegate void AddErrorEventHandler(object sender, AddErrorEventArgs e);
}
