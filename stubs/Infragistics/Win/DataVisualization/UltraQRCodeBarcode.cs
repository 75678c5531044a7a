// Stand-in for Infragistics.Win.DataVisualization.UltraQRCodeBarcode: draws its Data as a QR code
// (encoded by ZXing.Net), or ErrorMessageText when the data cannot be encoded.
using System;
using System.Drawing;
using System.Windows.Forms;
using ZXing;
using ZXing.QrCode;

namespace Infragistics.Win.DataVisualization
{
    public class UltraQRCodeBarcode : Control
    {
        private string data;
        private ZXing.Common.BitMatrix matrix;
        private bool failed;

        public UltraQRCodeBarcode()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public string Data
        {
            get { return data; }
            set
            {
                data = value;
                matrix = null;
                failed = false;
                if (!string.IsNullOrEmpty(value))
                    try { matrix = new QRCodeWriter().encode(value, BarcodeFormat.QR_CODE, 0, 0); }
                    catch (Exception) { failed = true; }
                Invalidate();
            }
        }

        public string ErrorMessageText { get; set; }
        /// <summary>The width of one module, in millimetres.</summary>
        public double XDimension { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (failed) { TextRenderer.DrawText(e.Graphics, ErrorMessageText, Font, ClientRectangle, Color.Red, TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter); return; }
            if (matrix == null) return;
            int wanted = XDimension > 0 ? (int)Math.Round(XDimension / 25.4 * e.Graphics.DpiX) : 1;
            int module = Math.Max(1, Math.Min(wanted, Math.Min(Width / matrix.Width, Height / matrix.Height)));
            int x0 = (Width - module * matrix.Width) / 2, y0 = (Height - module * matrix.Height) / 2;
            for (int y = 0; y < matrix.Height; y++)
                for (int x = 0; x < matrix.Width; x++)
                    if (matrix[x, y]) e.Graphics.FillRectangle(Brushes.Black, x0 + x * module, y0 + y * module, module, module);
        }
    }
}
