/*
 * A row with the same layout as the ewes row, but with a free-text editor capped at 50 characters.
 * LotNumber returns whatever text the editor holds, and this class does no trimming or validation.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using RalveLia.Common;

namespace RalveLia.Sheep.EartagItems.AdditionalControls
{
    public class LotNumberPanel : UserControl
    {
        private IContainer components;
        private UltraLabel lblLotNumber;
        private UltraTextEditor txtLotNumber;

        public LotNumberPanel()
            : base()
        {
            InitializeComponent();

            this.BackColor = ColourCache.C1Background;
        }

        public string LotNumber
        {
            get
            {
                // The text is returned as typed, so callers must handle an empty string when the
                // box is left blank.
                return txtLotNumber.Text;
            }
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
            this.lblLotNumber = new UltraLabel();
            this.txtLotNumber = new UltraTextEditor();
            ((ISupportInitialize)(this.txtLotNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLotNumber
            // 
            this.lblLotNumber.Location = new Point(8, 0);
            this.lblLotNumber.Name = "lblLotNumber";
            this.lblLotNumber.Size = new Size(112, 23);
            this.lblLotNumber.StyleSetName = "OptionalLabel";
            this.lblLotNumber.TabIndex = 655;
            this.lblLotNumber.Text = "Lot Number:";
            // 
            // txtLotNumber
            // 
            this.txtLotNumber.AutoSize = false;
            this.txtLotNumber.Location = new Point(128, 0);
            this.txtLotNumber.MaxLength = 50;
            this.txtLotNumber.Name = "txtLotNumber";
            this.txtLotNumber.Size = new Size(200, 23);
            this.txtLotNumber.TabIndex = 657;
            // 
            // LotNumberPanel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.lblLotNumber);
            this.Controls.Add(this.txtLotNumber);
            this.Name = "LotNumberPanel";
            this.Size = new Size(368, 24);
            ((ISupportInitialize)(this.txtLotNumber)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
