/*
 * A fixed-size row that pairs an "Ewes:" label with a right-aligned number editor. The entered
 * count is exposed only as a read-only integer through Ewes. Nothing in this class writes the
 * value, so a host reads it after the user has typed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.Misc;

using ValraLin.Controls.NumberEditors;

using RalveLia.Common;

namespace RalveLia.Sheep.EartagItems.AdditionalControls
{
    public class EwesPanel : UserControl
    {
        private IContainer components;
        private UltraLabel lblEwes;
        private NumberEditor numBreeders;

        public EwesPanel()
            : base()
        {
            InitializeComponent();

            this.BackColor = ColourCache.C1Background;
        }

        public int Ewes
        {
            get
            {
                // This reads the editor each time it is asked, so it returns the current entry
                // rather than a stored copy.
                return numBreeders.AsInteger;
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
            Infragistics.Win.Appearance breedersAppearance = new Infragistics.Win.Appearance();
            this.lblEwes = new UltraLabel();
            this.numBreeders = new NumberEditor();
            ((ISupportInitialize)(this.numBreeders)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEwes
            // 
            this.lblEwes.Location = new Point(8, 0);
            this.lblEwes.Name = "lblEwes";
            this.lblEwes.Size = new Size(112, 23);
            this.lblEwes.StyleSetName = "OptionalLabel";
            this.lblEwes.TabIndex = 655;
            this.lblEwes.Text = "Ewes:";
            // 
            // numBreeders
            // 
            breedersAppearance.TextHAlignAsString = "Right";
            this.numBreeders.Appearance = breedersAppearance;
            this.numBreeders.AutoSize = false;
            this.numBreeders.Location = new Point(128, 0);
            this.numBreeders.Name = "numBreeders";
            this.numBreeders.Size = new Size(200, 23);
            this.numBreeders.TabIndex = 657;
            // 
            // EwesPanel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.lblEwes);
            this.Controls.Add(this.numBreeders);
            this.Name = "EwesPanel";
            this.Size = new Size(368, 24);
            ((ISupportInitialize)(this.numBreeders)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
