/*
 * A 32×32 button control that captures input from a keyboard-style barcode scanner. Clicking the
 * button moves focus into txtReader, which clears it and turns the icon green. Keystrokes then
 * collect in txtReader until Return raises BarcodeRead with the trimmed text and clears the box.
 * Clicking again while the reader is focused moves focus to txtIgnore, and the Leave handler
 * restores the normal icon. The button is docked to fill and added first, so it sits in front of
 * the two small editors.
 */
using Infragistics.Win.Misc;
using ValraLin.Images;
using Size24x24 = ValraLin.Images.Size24x24;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Controls
{
	public class BarcodeReader : System.Windows.Forms.UserControl 
	{


		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// The BarCodeReader.BarcodeRead event handler is a custom event raised by the 
		/// users control when a bar code has been successfully scanned with the users bar code scanner
		/// </summary>
		public event BarcodeReadEventHandler BarcodeRead;

        /// <summary>
        /// The Barcode.Keyup event handler is a custom event raised by the 
        /// users control whenever a key is released in the reader
        /// </summary>
        public new event KeyEventHandler KeyUp;

        /// <summary>
        /// The images can only be loaded after InitializeComponent has created btnBarcode. The
        /// normal icon set here matches the one txtReader_Leave restores.
        /// </summary>
        public BarcodeReader()
        {

            InitializeComponent();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            btnBarcode.LoadImages(Size24x24.Normal.Barcode, Size24x24.Hot.Barcode);
        }

        [DefaultValue("ListingHeader")]
        public string StyleSetName
        {

            get{ return this.btnBarcode.StyleSetName; }
            set{ this.btnBarcode.StyleSetName = value; }
        }
        
        /// <summary>
        /// The getter reports whether a line exists. Setting the same value twice does nothing, and
        /// setting false disposes the 1-pixel docked label and drops it.
        /// </summary>
        private UltraLabel left;
        [DefaultValue(false)]
        public bool LeftLine
        {
            get { return left != null; }
            set { 
                if (value == true && left == null)
                {
                    left = new UltraLabel();
                    this.left.StyleSetName = "LightLine";
                    this.left.Size = new Size(1, 1);
                    this.Controls.Add(this.left);
                    this.left.Dock = DockStyle.Left;
                }
                else if (value == false && left != null)
                {
                    left.Dispose();
                    left = null;
                }
            }
        }

        /// <summary>
        /// Mirrors LeftLine but docks the 1-pixel label to the right edge.
        /// </summary>
        private UltraLabel right;
        [DefaultValue(false)]
        public bool RightLine
        {
            get { return right != null; }
            set
            {
                if (value == true && right == null)
                {
                    right = new UltraLabel();
                    right.StyleSetName = "LightLine";
                    right.Size = new Size(1, 1);
                    this.Controls.Add(right);
                    right.Dock = DockStyle.Right;
                }
                else if (value == false && right != null)
                {
                    right.Dispose();
                    right = null;
                }
            }
        }

        /// <summary>
        /// Focus alternates between the two editors, so the Enter and Leave handlers below switch
        /// the icon colour.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            if (txtReader.Focused == true)
            {
                txtIgnore.Focus();
            }
            else
            {
                txtReader.Focus();
            }
        }
        /// <summary>
        /// Any leftover text is cleared so that each scan starts from an empty box.
        /// </summary>
        private void txtReader_Enter(object sender, EventArgs e)
        {
            txtReader.Clear();
            btnBarcode.LoadImages(Size24x24.Normal.BarcodeGreen, Size24x24.Hot.BarcodeGreen);
        }

        private void txtReader_Leave(object sender, EventArgs e)
        {
            btnBarcode.LoadImages(Size24x24.Normal.Barcode, Size24x24.Hot.Barcode);
        }

        /// <summary>
        /// For example, text " 123 " followed by Return raises BarcodeRead with "123". An empty box
        /// still raises the event with an empty string. KeyUp is forwarded for every key, Return
        /// included, after BarcodeRead, with this control as sender.
        /// </summary>
        private void txtReader_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (BarcodeRead != null) BarcodeRead(this, new BarcodeReadEventArgs(txtReader.Text.Trim()));
                txtReader.Clear();
            }

            if(KeyUp != null) KeyUp(this, e);
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.btnBarcode = new Infragistics.Win.Misc.UltraButton();
            this.txtReader = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtIgnore = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txtReader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIgnore)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBarcode
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBarcode.Appearance = appearance1;
            this.btnBarcode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBarcode.ImageSize = new System.Drawing.Size(24, 24);
            this.btnBarcode.Location = new System.Drawing.Point(0, 0);
            this.btnBarcode.Name = "btnBarcode";
            this.btnBarcode.ShowFocusRect = false;
            this.btnBarcode.ShowOutline = false;
            this.btnBarcode.Size = new System.Drawing.Size(32, 32);
            this.btnBarcode.StyleSetName = "ListingHeader";
            this.btnBarcode.TabIndex = 0;
            this.btnBarcode.TabStop = false;
            this.btnBarcode.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            // 
            // txtReader
            // 
            this.txtReader.AutoSize = false;
            this.txtReader.Location = new System.Drawing.Point(0, 0);
            this.txtReader.Name = "txtReader";
            this.txtReader.Size = new System.Drawing.Size(10, 11);
            this.txtReader.TabIndex = 2;
            this.txtReader.Enter += new System.EventHandler(this.txtReader_Enter);
            this.txtReader.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtReader_KeyUp);
            this.txtReader.Leave += new System.EventHandler(this.txtReader_Leave);
            // 
            // txtIgnore
            // 
            this.txtIgnore.AutoSize = false;
            this.txtIgnore.Location = new System.Drawing.Point(11, 11);
            this.txtIgnore.Name = "txtIgnore";
            this.txtIgnore.Size = new System.Drawing.Size(10, 11);
            this.txtIgnore.TabIndex = 3;
            // 
            // BarcodeReader
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnBarcode);
            this.Controls.Add(this.txtReader);
            this.Controls.Add(this.txtIgnore);
            this.Name = "BarcodeReader";
            this.Size = new System.Drawing.Size(32, 32);
            ((System.ComponentModel.ISupportInitialize)(this.txtReader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIgnore)).EndInit();
            this.ResumeLayout(false);
        }


        private Infragistics.Win.Misc.UltraButton btnBarcode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReader;

        #endregion

        /// <summary>
        /// Has no handlers and serves only as a place to send focus when leaving txtReader.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIgnore;
    }
}
