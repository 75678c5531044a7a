/*
 * Builds a clickable tile with a printer picture above a centred text label and a one-pixel
 * divider on its right edge. Clicks on the picture or label are re-raised as the tile's own
 * MouseClick.
 */
using ValraLin.Images.Size32x32;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Nvz.CheckupItems
{
    public class PrintBox : UserControl
    {
        public PrintBox()
        {
            InitializeComponent();

            // In the designer the constructor stops here, so the printer image is assigned only at
            // run time.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            picPrint.Image = Normal.Printer;
        }

        [DefaultValue("Text here")]
        public string DisplayText
        {
            get
            {
                return lblText.Text;
            }

            set
            {
                lblText.Text = value;
            }
        }

        private void Control_MouseClick(object sender, MouseEventArgs e)
        {
            // The child's event args are passed on unchanged, so the coordinates are relative to
            // the picture or label, not to the tile.
            this.OnMouseClick(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.lblText = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picPrint = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblRightDivider = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.FontData.SizeInPoints = 9F;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblText.Appearance = appearance1;
            this.lblText.Location = new System.Drawing.Point(6, 56);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(124, 40);
            this.lblText.TabIndex = 7;
            this.lblText.TabStop = true;
            this.lblText.UseAppStyling = false;
            this.lblText.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblText.Value = "Text here";
            this.lblText.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            // 
            // picPrint
            // 
            this.picPrint.BorderShadowColor = System.Drawing.Color.Empty;
            this.picPrint.Location = new System.Drawing.Point(44, 8);
            this.picPrint.Name = "picPrint";
            this.picPrint.Size = new System.Drawing.Size(48, 48);
            this.picPrint.StyleSetName = "Borderless";
            this.picPrint.TabIndex = 8;
            this.picPrint.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            // 
            // lblRightDivider
            // 
            this.lblRightDivider.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRightDivider.Location = new System.Drawing.Point(135, 0);
            this.lblRightDivider.Name = "lblRightDivider";
            this.lblRightDivider.Size = new System.Drawing.Size(1, 96);
            this.lblRightDivider.StyleSetName = "CustomControlDivider";
            this.lblRightDivider.TabIndex = 5;
            // 
            // PrintBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.Controls.Add(this.lblRightDivider);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.picPrint);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "PrintBox";
            this.Size = new System.Drawing.Size(136, 96);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblText;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picPrint;
        private Infragistics.Win.Misc.UltraLabel lblRightDivider;
    }
}
