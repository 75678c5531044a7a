/*
 * Links an EID or ear tag and an alias to an alert id.
 */
namespace ValraLin.Data.Hardware.TruTest.Xrs;

public class XrsTag
{
    public int AlertId { get; set; }

    public string EidEartag { get; set; } = string.Empty;

    public string Alias { get; set; } = string.Empty;
}
