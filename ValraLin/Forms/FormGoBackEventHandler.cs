/*
 * Signature for a form's go-back handlers, receiving FormGoBackArgs.
 */
namespace ValraLin.Forms
{
    public delegate void FormGoBackEventHandler(object sender, FormGoBackArgs e);
}
