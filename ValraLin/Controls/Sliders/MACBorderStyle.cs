/*
 * Sixteen border styles for sliders; None comes first, so default(MACBorderStyle) means no border.
 */
namespace ValraLin.Controls.Sliders
{
    public enum MACBorderStyle
    {
        None,
        Dashed,
        Dotted,
        Inset,
        Outset,
        Solid,
        Adjust,
        Bump,
        Etched,
        Flat,
        Raised,
        RaisedInner,
        RaisedOuter,
        Sunken,
        SunkenInner,
        SunkenOuter
    }
}
