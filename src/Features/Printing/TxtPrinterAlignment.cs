/*
 * Names the left, center and right alignments for printed text.
 */
namespace DraraRel.Features.Printing
{
    public enum TxtPrinterAlignment
    {
        Left,
        Center,
        Right
    }
}
