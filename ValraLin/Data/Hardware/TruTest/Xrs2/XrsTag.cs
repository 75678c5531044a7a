/*
 * Holds an EID or ear tag with its alias and alert text.
 */
namespace ValraLin.Data.Hardware.TruTest.Xrs2;

public class XrsTag
{
    public string EidEartag { get; set; } = string.Empty;

    public string Alias { get; set; } = string.Empty;

    public string Alert { get; set; } = string.Empty;
}
