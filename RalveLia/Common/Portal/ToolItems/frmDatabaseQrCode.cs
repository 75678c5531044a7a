/*
 * Dialog that shows the current profile's database id as a QR code with the id in text beneath it,
 * plus zoom and print buttons. The zoom step is read from application settings when the form is
 * built. The zoom buttons change it one step at a time, stopping at 15 and 1, and each change
 * resizes the square form. On close the step is written back and saved. Printing renders the QR
 * panel to a bitmap and sends it to the default printer.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Controls.Buttons;

using static RalveLia.Data.Settings;

using ValraLin.Forms;

using Application = RalveLia.Data.SettingsProvider.Common.Application;

namespace RalveLia.Common.Portal.ToolItems
{
    public class frmDatabaseQrCode : ValraLin.Forms.EditForm
    {
        #region Private Members

        /// <summary>
        /// Each zoom step adds 44 pixels to the form's width and height. Step 5 gives 440 pixels
        /// square, step 15 gives 880 and step 1 gives 264.
        /// </summary>
        private int zoomScale;

        #endregion

        #region Constructors

        public frmDatabaseQrCode()
        {
            InitializeComponent();

            SetHeader("QR Code");

            // Get our zoom scale
            zoomScale = Data.Settings.Application.DatabaseQrCodeScale;

            //// Load our images
            btnZoomIn.LoadImages(Images.Size24x24.Normal.ZoomIn, Images.Size24x24.Hot.ZoomIn);
            btnZoomOut.LoadImages(Images.Size24x24.Normal.ZoomOut, Images.Size24x24.Hot.ZoomOut);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);

            //// Store our database Id in the QR code
            qrDatabaseId.Data = Data.Globals.Profile.Id;

            //// Store our database id in the label
            lblDatabaseId.Text = Data.Globals.Profile.Id;

            //// Set the width and height based on our default zoom
            Width = Height = 440 + ((zoomScale - 5) * 44);
        }

        #endregion

        #region Overridden methods

        /// <summary>
        /// Save our zoom scale when the form closes
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Allow our base class to handle any initial setup work
            base.OnFormClosing(e);

            // Save any changes to our settings
            Data.Settings.Application.DatabaseQrCodeScale = zoomScale;
            // Saving here lets the next dialog open at the same zoom; the value is written even
            // when it has not changed.
            Data.Settings.Application.Save();
        }

        #endregion

        #region Events

        /// <summary>
        /// Zoom in (make larger)
        /// </summary>
        private void btnZoomIn_Click(object sender, System.EventArgs e)
        {
            // Exit if maxed out
            if (zoomScale == 15) return;

            // Ramp up the zoom scale
            zoomScale += 1;

            // Adjust our sizes
            Width = Height = 440 + ((zoomScale - 5) * 44);
        }

        /// <summary>
        /// Zoom out (make smaller)
        /// </summary>
        private void btnZoomOut_Click(object sender, System.EventArgs e)
        {
            // Exit if at the minimum
            if (zoomScale == 1) return;

            // Ramp down the zoom scale
            zoomScale -= 1;

            // Adjust our sizes
            Width = Height = 440 + ((zoomScale - 5) * 44);
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // Create a bitmap of our QR codee
            Bitmap img = new Bitmap(pnlQrCode.Width, pnlQrCode.Height);
            // The capture covers both the QR code and the id label docked beneath it at their
            // current on-screen size, so zooming changes the printed size.
            pnlQrCode.DrawToBitmap(img, new Rectangle(0, 0, pnlQrCode.Width, pnlQrCode.Height));

            // Create our print document
            PrintDocument doc = new PrintDocument();
            // The handler draws one image and leaves HasMorePages at its default of false, so
            // exactly one page prints.
            doc.PrintPage += (sn, ev) =>
            {
                // Printer graphics default to hundredths of an inch, so the image lands about one
                // inch in from the top and left.
                ev.Graphics.DrawImage(img, 100, 100);
            };

            // Print the document
            doc.Print();
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        /// <summary>
        /// The constructor replaces Data with the profile id, so the designer value is seen only at
        /// design time.
        /// </summary>
        private Infragistics.Win.DataVisualization.UltraQRCodeBarcode qrDatabaseId;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnZoomOut;
        private ValraLin.Controls.Buttons.ImageButton btnZoomIn;
        private Infragistics.Win.Misc.UltraLabel lblToolbarBottom;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private Infragistics.Win.Misc.UltraPanel pnlQrCode;
        private Infragistics.Win.Misc.UltraLabel lblDatabaseId;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlButtons and ToolTipController come from the EditForm base class; this method only
        /// repositions, restyles and uses them.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Zoom Out", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Zoom In", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlQrCode = new Infragistics.Win.Misc.UltraPanel();
            this.qrDatabaseId = new Infragistics.Win.DataVisualization.UltraQRCodeBarcode();
            this.lblDatabaseId = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnZoomOut = new ValraLin.Controls.Buttons.ImageButton();
            this.btnZoomIn = new ValraLin.Controls.Buttons.ImageButton();
            this.lblToolbarBottom = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlQrCode.ClientArea.SuspendLayout();
            this.pnlQrCode.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 353);
            this.pnlButtons.Size = new System.Drawing.Size(424, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlQrCode);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(424, 305);
            this.pnlBasicDetails.TabIndex = 677;
            // 
            // pnlQrCode
            // 
            this.pnlQrCode.ClientArea.Controls.Add(this.qrDatabaseId);
            this.pnlQrCode.ClientArea.Controls.Add(this.lblDatabaseId);
            this.pnlQrCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQrCode.Location = new System.Drawing.Point(0, 33);
            this.pnlQrCode.Name = "pnlQrCode";
            this.pnlQrCode.Size = new System.Drawing.Size(424, 272);
            this.pnlQrCode.TabIndex = 657;
            // 
            // qrDatabaseId
            // 
            this.qrDatabaseId.Data = "12111231313131313131313131313131313131313";
            this.qrDatabaseId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qrDatabaseId.ErrorMessageText = "Invalid value! Reference the documentation for the valid barcode Data property value structure.";
            this.qrDatabaseId.Location = new System.Drawing.Point(0, 0);
            this.qrDatabaseId.Name = "qrDatabaseId";
            this.qrDatabaseId.Size = new System.Drawing.Size(424, 240);
            this.qrDatabaseId.TabIndex = 0;
            this.qrDatabaseId.XDimension = 0.7;
            // 
            // lblDatabaseId
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblDatabaseId.Appearance = appearance1;
            this.lblDatabaseId.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblDatabaseId.Location = new System.Drawing.Point(0, 240);
            this.lblDatabaseId.Name = "lblDatabaseId";
            this.lblDatabaseId.Size = new System.Drawing.Size(424, 32);
            this.lblDatabaseId.StyleSetName = "Custom";
            this.lblDatabaseId.TabIndex = 2;
            this.lblDatabaseId.Text = "Custom";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnZoomOut);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnZoomIn);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblToolbarBottom);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(424, 33);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 656;
            // 
            // btnPrint
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance2;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(64, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 665;
            ultraToolTipInfo1.ToolTipText = "Print";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo1);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnZoomOut
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnZoomOut.Appearance = appearance3;
            this.btnZoomOut.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnZoomOut.ImageSize = new System.Drawing.Size(24, 24);
            this.btnZoomOut.Location = new System.Drawing.Point(32, 0);
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.RightLine = true;
            this.btnZoomOut.Size = new System.Drawing.Size(32, 32);
            this.btnZoomOut.StyleSetName = "Toolbar";
            this.btnZoomOut.TabIndex = 1;
            ultraToolTipInfo2.ToolTipText = "Zoom Out";
            this.ToolTipController.SetUltraToolTip(this.btnZoomOut, ultraToolTipInfo2);
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoomIn
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnZoomIn.Appearance = appearance4;
            this.btnZoomIn.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnZoomIn.ImageSize = new System.Drawing.Size(24, 24);
            this.btnZoomIn.Location = new System.Drawing.Point(0, 0);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.RightLine = true;
            this.btnZoomIn.Size = new System.Drawing.Size(32, 32);
            this.btnZoomIn.StyleSetName = "Toolbar";
            this.btnZoomIn.TabIndex = 0;
            ultraToolTipInfo3.ToolTipText = "Zoom In";
            this.ToolTipController.SetUltraToolTip(this.btnZoomIn, ultraToolTipInfo3);
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // lblToolbarBottom
            // 
            this.lblToolbarBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblToolbarBottom.Location = new System.Drawing.Point(0, 32);
            this.lblToolbarBottom.Name = "lblToolbarBottom";
            this.lblToolbarBottom.Size = new System.Drawing.Size(424, 1);
            this.lblToolbarBottom.StyleSetName = "CustomControlDivider";
            this.lblToolbarBottom.TabIndex = 670;
            // 
            // frmDatabaseQrCode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(424, 401);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Information;
            this.Name = "frmDatabaseQrCode";
            this.SaveText = "";
            this.Text = "Database QR Code";
            this.Theme = ValraLin.Data.Enums.Theme.Portal;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlQrCode.ClientArea.ResumeLayout(false);
            this.pnlQrCode.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
