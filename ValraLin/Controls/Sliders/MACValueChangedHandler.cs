/*
 * Declares ValueChangedHandler, which takes the value as a decimal rather than an event-args
 * object.
 */
namespace ValraLin.Controls.Sliders
{
    public delegate void ValueChangedHandler(object sender, decimal value);
}
