/*
 * The four text alignments for Word output: left, center, right and justified.
 */
namespace ValraLin.Microsoft.Word
{
    public enum WordTextAlign
    {
        Left,
        Center,
        Right,
        Justified
    }
}
