/*
 * A dialog that writes one disposal cost and one weight into every death record in a list the
 * caller passes in. The constructor blanks both number editors and focuses the cost field. Save,
 * an override of the base form's save step, copies each filled-in value onto all records. The
 * calculator button can fill the cost editor from a Calculator dialog, and key-ups on either
 * editor go to the base form's navigation helper.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Common;
using Infragistics.Win;
using ValraLin;
using ValraLin.Data.Enums;
using ValraLin.Dialogs;
using static ValraLin.Extensions;
using ValraLin.Formatters;
using ValraLin.Forms;
using ValraLin.Services;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.DeathItems
{
    public class frmPopulateDeath : EditForm
    {
        private readonly BindingList<DeathExtension> deaths;

        public frmPopulateDeath(BindingList<DeathExtension> deaths)
        {
            InitializeComponent();

            // The caller's list is kept by reference, and Save edits its items in place.
            this.deaths = deaths;

            SetHeader("Populate Death");

            // Both editors start blank so Save applies only the fields the user fills in.
            numDisposalCost.Clear();
            numWeight.Clear();
            btnPriceCalculator.LoadImages(Images.Size20x20.Normal.Calculator, Images.Size20x20.Hot.Calculator);

            ActiveControl = numDisposalCost;
        }

        protected override void Save()
        {
            // Status is set before any record changes.
            Status = "Updating";

            // A blank editor means leave as is, so existing costs stay untouched. A filled value
            // overwrites every record, and an empty list changes nothing.
            if (!numDisposalCost.Empty)
                foreach (var d in deaths)
                {
                    // Each record gets the full value, not a share of it. Entering 25 with three
                    // records gives each one 25, which matches the editor's "each" suffix.
                    d.DisposalCost = numDisposalCost.AsDecimal;
                }

            // Weight is applied independently of cost, so either can be set alone.
            if (!numWeight.Empty)
                foreach (var d in deaths)
                {
                    // One weight in kilograms goes to every record.
                    d.Weight = numWeight.AsDecimal;
                }
        }

        private void btnPriceCalculator_Click(object sender, EventArgs e)
        {
            // Only an OK result replaces the cost. Cancelling keeps what was typed.
            using (var o = new Calculator())
                if (o.ShowDialog() == DialogResult.OK)
                {
                    // The calculator's decimal result replaces the editor's value, and Save later
                    // reads it through AsDecimal.
                    numDisposalCost.Value = o.DecValue;
                }
        }

        /// <summary>
        /// Both editors' KeyUp events are wired here, so field-to-field keyboard movement is
        /// handled by the base form.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) =>
            NavigateControl(sender, e);

        #region Designer

        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Calculator", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPriceCalculator = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numDisposalCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 279);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnPriceCalculator);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel31);
            this.ultraPanel1.ClientArea.Controls.Add(this.numWeight);
            this.ultraPanel1.ClientArea.Controls.Add(this.numDisposalCost);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 232);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 1;
            // 
            // btnPriceCalculator
            // 
            this.btnPriceCalculator.Location = new System.Drawing.Point(336, 32);
            this.btnPriceCalculator.Name = "btnPriceCalculator";
            this.btnPriceCalculator.Size = new System.Drawing.Size(23, 23);
            this.btnPriceCalculator.TabIndex = 684;
            this.btnPriceCalculator.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Calculator";
            this.ToolTipController.SetUltraToolTip(this.btnPriceCalculator, ultraToolTipInfo1);
            this.btnPriceCalculator.Click += new System.EventHandler(this.btnPriceCalculator_Click);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel5.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 663;
            this.ultraLabel5.Text = "Weight:";
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel31.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel31.StyleSetName = "OptionalLabel";
            this.ultraLabel31.TabIndex = 661;
            this.ultraLabel31.Text = "Disposal Cost:";
            // 
            // numWeight
            // 
            this.numWeight.AllowNull = true;
            this.numWeight.Location = new System.Drawing.Point(128, 56);
            this.numWeight.Name = "numWeight";
            this.numWeight.RightText = "kg";
            this.numWeight.Size = new System.Drawing.Size(200, 23);
            this.numWeight.TabIndex = 2;
            this.numWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numDisposalCost
            // 
            this.numDisposalCost.AllowNull = true;
            this.numDisposalCost.Location = new System.Drawing.Point(128, 32);
            this.numDisposalCost.Name = "numDisposalCost";
            this.numDisposalCost.RightText = "each";
            this.numDisposalCost.Size = new System.Drawing.Size(200, 23);
            this.numDisposalCost.TabIndex = 1;
            this.numDisposalCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 655;
            this.hdrPedigree.Title = "Fill values";
            // 
            // frmPopulateDeath
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 327);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Blue;
            this.Name = "frmPopulateDeath";
            this.SaveText = "OK";
            this.Text = "Populate Deaths";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        /// <summary>
        /// AllowNull lets this editor stay blank, which Save reads as leaving the field unchanged.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numDisposalCost;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private ValraLin.Controls.Buttons.ImageButton btnPriceCalculator;
    }
}
