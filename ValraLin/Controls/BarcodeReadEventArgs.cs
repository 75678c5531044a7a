namespace ValraLin.Controls
{
	/// <summary>
	/// This object contains the barcode read by the BarcodeReader control
	/// </summary>
	public class BarcodeReadEventArgs
	{
		/// <summary>
		/// Create an instance of this object
		/// </summary>
		public BarcodeReadEventArgs()
		{
            // Starts as an empty string rather than null, so a handler can read Barcode before any
            // scan.
            this.Barcode = "";
		}
        /// <summary>
        /// Create an instance of this object and set the barcode
        /// </summary>
        public BarcodeReadEventArgs(string barcode)
        {
            this.Barcode = barcode;
        }
		/// <summary>
		/// Barcode that was scanned
		/// </summary>
		public string Barcode { get; set; }
	}
}
