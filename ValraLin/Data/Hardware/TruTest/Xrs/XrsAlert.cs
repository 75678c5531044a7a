/*
 * Pairs a numeric alert id with its alert text.
 */
namespace ValraLin.Data.Hardware.TruTest.Xrs;

public class XrsAlert
{
    public int AlertId { get; set; }

    public string AlertString { get; set; } = string.Empty;
}
