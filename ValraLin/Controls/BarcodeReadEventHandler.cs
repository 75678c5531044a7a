/*
 * Signature for handlers notified of a barcode read, with BarcodeReadEventArgs.
 */
namespace ValraLin.Controls
{
    public delegate void BarcodeReadEventHandler(object sender, BarcodeReadEventArgs e);
}
