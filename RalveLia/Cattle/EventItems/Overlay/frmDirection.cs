/*
 * Shows a small dialog for the two movement-direction colours of an overlay. The constructor
 * copies the on and off colours from the OverlayEvent into two colour pickers. The Save override
 * writes the picked colours back to that object and then calls its Save. The button panel,
 * SetHeader and the save flow come from the EditForm base class.
 */
using ValraLin;
using ValraLin.Forms;
using RalveLia.Common.Forms;
using Infragistics.Win.Misc;
using ValraLin.Controls;
using ValraLin.Data.Business.SearchBuilder.SelectedValues;

namespace RalveLia.Cattle.EventItems.Overlay
{
    public class frmDirection : EditForm
    {
        private readonly OverlayEvent settings;

        private System.ComponentModel.IContainer components;
        private UltraPanel pnlBasicDetails;
        private UltraPanel panel4;
        private UltraLabel lblColour;
        private DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrOn;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrOff;
        private UltraLabel ultraLabel1;

        public frmDirection(OverlayEvent settings)
        {
            // Must run first: it creates the pickers and sets both to White, so the stored colours
            // are assigned after it.
            InitializeComponent();

            this.settings = settings;

            SetHeader("Movement Direction");

            clrOn.Color = settings.DirectionOnColour;
            clrOff.Color = settings.DirectionOffColour;

            // Keyboard focus starts on the On Colour picker.
            ActiveControl = clrOn;
        }

        protected override void Save()
        {
            // Both colours are written to settings before Save persists them.
            settings.DirectionOnColour = clrOn.Color;
            settings.DirectionOffColour = clrOff.Color;

            settings.Save();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and is skipped.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both rows share one layout: the label sits at x 0 and the picker at x 128, with the On
        /// row at y 8 and the Off row at y 32.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel4 = new Infragistics.Win.Misc.UltraPanel();
            this.clrOff = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.clrOn = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblColour = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel4.ClientArea.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clrOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrOn)).BeginInit();
            this.SuspendLayout();
            // pnlButtons
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.StyleSetName = "Configuration";
            // pnlBasicDetails.ClientArea
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 248);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 130;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // panel4.ClientArea
            this.panel4.ClientArea.Controls.Add(this.clrOff);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel4.ClientArea.Controls.Add(this.clrOn);
            this.panel4.ClientArea.Controls.Add(this.lblColour);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(368, 64);
            this.panel4.TabIndex = 1;
            this.panel4.TabStop = false;
            // clrOff
            this.clrOff.AutoSize = false;
            this.clrOff.Color = System.Drawing.Color.White;
            this.clrOff.DefaultColor = System.Drawing.Color.White;
            this.clrOff.Location = new System.Drawing.Point(128, 32);
            this.clrOff.Name = "clrOff";
            this.clrOff.Size = new System.Drawing.Size(200, 23);
            this.clrOff.TabIndex = 591;
            this.clrOff.Text = "Control";
            // ultraLabel1
            this.ultraLabel1.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 590;
            this.ultraLabel1.Text = "Off Colour:";
            // clrOn
            this.clrOn.AutoSize = false;
            this.clrOn.Color = System.Drawing.Color.White;
            this.clrOn.DefaultColor = System.Drawing.Color.White;
            this.clrOn.Location = new System.Drawing.Point(128, 8);
            this.clrOn.Name = "clrOn";
            this.clrOn.Size = new System.Drawing.Size(200, 23);
            this.clrOn.TabIndex = 589;
            this.clrOn.Text = "Control";
            // lblColour
            this.lblColour.Location = new System.Drawing.Point(0, 8);
            this.lblColour.Name = "lblColour";
            this.lblColour.Size = new System.Drawing.Size(120, 23);
            this.lblColour.StyleSetName = "MandatoryLabel";
            this.lblColour.TabIndex = 588;
            this.lblColour.Text = "On Colour:";
            // dialogSectionHeader3
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Appearance settings";
            // frmDirection
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmDirection";
            this.SaveText = "OK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Overlay Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Family;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel4.ClientArea.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clrOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrOn)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
