/*
 * A dialog that applies one set of entered values to every sale in a list passed in. The
 * constructor blanks all inputs. Validation rejects the entry when more than one of the three
 * price inputs is filled. Save then writes each filled field to every sale in a fixed order:
 * price, live weight, dead weight, purchaser, and last the per-kg prices worked out from each
 * sale's weights. The calculator buttons open a modal dialog whose OK value is copied into the
 * matching editor.
 */
namespace RalveLia.Cattle.SaleItems
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Common;
    using Data;
    using RalveLia.Contacts.PersonItems;
    using ValraLin.Dialogs;
    using ValraLin.Forms;
    using ValraLin.Validation;
    using ValraLin;
    using Images = RalveLia.Common.Images;

    /// -------------------------------------------------------------------------
    /// <summary>
    ///   Fills sale values for several sales at once.
    /// </summary>
    /// -------------------------------------------------------------------------
    public class frmPopulateSale : EditForm
    {
        #region Constructors

        /// <summary>
        /// Edits every sale in the given list; with an empty list Save changes nothing.
        /// </summary>
        public frmPopulateSale(List<ISaleExtension> sales)
        {
            InitializeComponent();
            // The caller's list itself is kept, not a copy, so Save changes the same sale objects
            // the caller holds.
            this.sales = sales;

            SetHeader("Populate Sale");

            // Start every input blank, because a blank field is what tells Save to leave that
            // value alone.
            numPrice.Clear();
            numLiveWeight.Clear();
            numDeadWeight.Clear();
            ddPurchaser.ContactId = -1;

            numPricePerLiveKg.Clear();
            numPricePerDeadKg.Clear();

            btnPriceCalculator.LoadImages(Images.Size20x20.Normal.Calculator, Images.Size20x20.Hot.Calculator);
            btnPricePerLiveKgCalculator.LoadImages(Images.Size20x20.Normal.Calculator, Images.Size20x20.Hot.Calculator);
            btnPricePerDeadKgCalculator.LoadImages(Images.Size20x20.Normal.Calculator, Images.Size20x20.Hot.Calculator);

            // Focus starts in the price editor, which is also first in tab order (TabIndex 1).
            ActiveControl = numPrice;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Only the three price inputs are checked against each other; weights and purchaser may be
        /// filled together with any one price. For example, price 500 plus 2.25 £/kg live gives a
        /// count of 2 and an error.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            // Each of the three price inputs would write sale.Price, so with more than one filled
            // the last loop in Save would win. Count them and reject more than one.
            int count = (!numPrice.Empty ? 1 : 0) + (!numPricePerLiveKg.Empty ? 1 : 0) + (!numPricePerDeadKg.Empty ? 1 : 0);
            if (count > 1)
            {
                AddError(-1, new ValidationItem("Price and Price per Kg conflict, please select only one price entry", ValidationItem.Severities.Error));
            }

            // The result covers every error collected, including the conflict added above.
            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Updating";

            // Each field is written only when filled; an empty field leaves that value unchanged
            // on every sale.
            if (!numPrice.Empty)
            {
                foreach (ISaleExtension sale in sales)
                {
                    sale.Price = numPrice.AsDecimal;
                }
            }

            // Weights are written before the per-kg loops below, which read them back from each
            // sale.
            if (!numLiveWeight.Empty)
            {
                foreach (ISaleExtension sale in sales)
                {
                    sale.LiveWeight = numLiveWeight.AsDecimal;
                }
            }

            if (!numDeadWeight.Empty)
            {
                foreach (ISaleExtension sale in sales)
                {
                    sale.DeadWeight = numDeadWeight.AsDecimal;
                }
            }

            // Every sale gets the same purchaser contact id.
            if (!ddPurchaser.Empty)
            {
                foreach (ISaleExtension sale in sales)
                {
                    sale.Purchaser = ddPurchaser.ContactId;
                }
            }

            // This runs after the weight loops on purpose, so a live weight entered in this dialog
            // is used, and otherwise each sale's existing live weight. For example, 2.25 £/kg ×
            // 410.5 kg = 923.625, which rounds away from zero to 923.63.
            if (!numPricePerLiveKg.Empty)
            {
                foreach (ISaleExtension sale in sales)
                {
                    // A sale whose live weight is 0 ends up with price 0.
                    sale.Price = Math.Round(numPricePerLiveKg.AsDecimal * sale.LiveWeight, 2, MidpointRounding.AwayFromZero);
                }
            }

            // MidpointRounding.AwayFromZero matters at exact midpoints. For example, 1.50 £/kg ×
            // 10.03 kg = 15.045 gives 15.05, where the default to-even rounding would give 15.04.
            if (!numPricePerDeadKg.Empty)
            {
                foreach (ISaleExtension sale in sales)
                {
                    // Same as the live-weight calculation, but using dead weight. Validation
                    // allows only one of the three price inputs, so this never overwrites a price
                    // set above in the same save.
                    sale.Price = Math.Round(numPricePerDeadKg.AsDecimal * sale.DeadWeight, 2, MidpointRounding.AwayFromZero);
                }
            }
        }

        /// <summary>
        /// Each of the three calculator handlers follows the same pattern, each feeding its own
        /// editor.
        /// </summary>
        private void btnPriceCalculator_Click(object sender, EventArgs e)
        {
            using (Calculator dlg = new Calculator())
            {
                // Only an OK result copies the calculator value; cancelling leaves the editor as
                // it was.
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) numPrice.Value = dlg.DecValue;
            }
        }

        private void btnPricePerLiveKgCalculator_Click(object sender, EventArgs e)
        {
            using (Calculator dlg = new Calculator())
            {
                // A cancelled calculator leaves the live-kg price editor unchanged.
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) numPricePerLiveKg.Value = dlg.DecValue;
            }
        }

        private void btnPricePerDeadKgCalculator_Click(object sender, EventArgs e)
        {
            using (Calculator dlg = new Calculator())
            {
                // A cancelled calculator leaves the dead-kg price editor unchanged.
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) numPricePerDeadKg.Value = dlg.DecValue;
            }
        }

        /// <summary>
        /// Wired to KeyUp on every number editor and the purchaser box, so key handling is shared
        /// in the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
        #endregion

        #region Disposal

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose and only if one was
            // created; the base form then disposes the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Fields
        /// <summary>
        /// Held from construction; Save loops over it once per filled field.
        /// </summary>
        private readonly List<ISaleExtension> sales;

        /// <summary>
        /// Stays null unless the designer adds components, hence the null check in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        /// <summary>
        /// All five number editors have AllowNull set, which lets them be cleared and so report
        /// Empty.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numPrice;
        private ValraLin.Controls.NumberEditors.PaddedEditor numLiveWeight;
        private ValraLin.Controls.NumberEditors.PaddedEditor numDeadWeight;
        private PersonDropDown ddPurchaser;
        private ValraLin.Controls.Buttons.ImageButton btnPriceCalculator;
        /// <summary>
        /// Holds both sections: ultraPanel1 with the direct values under the "Fill values" header,
        /// then ultraPanel3 with the per-kg prices under "Calculations".
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.Buttons.ImageButton btnPricePerLiveKgCalculator;
        /// <summary>
        /// Its value is multiplied by each sale's live weight in Save, not written directly.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numPricePerLiveKg;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.Buttons.ImageButton btnPricePerDeadKgCalculator;
        /// <summary>
        /// Its value is multiplied by each sale's dead weight in Save, not written directly.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numPricePerDeadKg;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        #endregion

        #region Windows Forms Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo priceToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Calculator", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo pricePerDeadKgToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Calculator", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo pricePerLiveKgToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Calculator", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPriceCalculator = new ValraLin.Controls.Buttons.ImageButton();
            this.ddPurchaser = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.numDeadWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numLiveWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numPrice = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPricePerDeadKgCalculator = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPricePerLiveKgCalculator = new ValraLin.Controls.Buttons.ImageButton();
            this.numPricePerDeadKg = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numPricePerLiveKg = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 319);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnPriceCalculator);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddPurchaser);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel32);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel31);
            this.ultraPanel1.ClientArea.Controls.Add(this.numDeadWeight);
            this.ultraPanel1.ClientArea.Controls.Add(this.numLiveWeight);
            this.ultraPanel1.ClientArea.Controls.Add(this.numPrice);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 136);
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
            priceToolTip.ToolTipText = "Calculator";
            this.ToolTipController.SetUltraToolTip(this.btnPriceCalculator, priceToolTip);
            this.btnPriceCalculator.Click += new System.EventHandler(this.btnPriceCalculator_Click);
            // 
            // ddPurchaser
            // 
            this.ddPurchaser.Location = new System.Drawing.Point(128, 104);
            this.ddPurchaser.Name = "ddPurchaser";
            this.ddPurchaser.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Purchaser;
            this.ddPurchaser.Size = new System.Drawing.Size(232, 23);
            this.ddPurchaser.TabIndex = 4;
            this.ddPurchaser.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel7.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 664;
            this.ultraLabel7.Text = "Dead Weight:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel5.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 663;
            this.ultraLabel5.Text = "Live Weight:";
            // 
            // ultraLabel32
            // 
            this.ultraLabel32.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel32.StyleSetName = "OptionalLabel";
            this.ultraLabel32.TabIndex = 662;
            this.ultraLabel32.Text = "Purchaser:";
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel31.Location = new System.Drawing.Point(72, 32);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel31.StyleSetName = "OptionalLabel";
            this.ultraLabel31.TabIndex = 661;
            this.ultraLabel31.Text = "Price:";
            // 
            // numDeadWeight
            // 
            this.numDeadWeight.AllowNull = true;
            this.numDeadWeight.Location = new System.Drawing.Point(128, 80);
            this.numDeadWeight.Name = "numDeadWeight";
            this.numDeadWeight.RightText = "kg";
            this.numDeadWeight.Size = new System.Drawing.Size(200, 23);
            this.numDeadWeight.TabIndex = 3;
            this.numDeadWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numLiveWeight
            // 
            this.numLiveWeight.AllowNull = true;
            this.numLiveWeight.Location = new System.Drawing.Point(128, 56);
            this.numLiveWeight.Name = "numLiveWeight";
            this.numLiveWeight.RightText = "kg";
            this.numLiveWeight.Size = new System.Drawing.Size(200, 23);
            this.numLiveWeight.TabIndex = 2;
            this.numLiveWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numPrice
            // 
            this.numPrice.AllowNull = true;
            this.numPrice.Location = new System.Drawing.Point(128, 32);
            this.numPrice.Name = "numPrice";
            this.numPrice.RightText = "each";
            this.numPrice.Size = new System.Drawing.Size(200, 23);
            this.numPrice.TabIndex = 1;
            this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 272);
            this.pnlBasicDetails.TabIndex = 687;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.btnPricePerDeadKgCalculator);
            this.ultraPanel3.ClientArea.Controls.Add(this.btnPricePerLiveKgCalculator);
            this.ultraPanel3.ClientArea.Controls.Add(this.numPricePerDeadKg);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel3.ClientArea.Controls.Add(this.numPricePerLiveKg);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 160);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel3.TabIndex = 2;
            // 
            // btnPricePerDeadKgCalculator
            // 
            this.btnPricePerDeadKgCalculator.Location = new System.Drawing.Point(336, 32);
            this.btnPricePerDeadKgCalculator.Name = "btnPricePerDeadKgCalculator";
            this.btnPricePerDeadKgCalculator.Size = new System.Drawing.Size(23, 23);
            this.btnPricePerDeadKgCalculator.TabIndex = 684;
            this.btnPricePerDeadKgCalculator.TabStop = false;
            pricePerDeadKgToolTip.ToolTipText = "Calculator";
            this.ToolTipController.SetUltraToolTip(this.btnPricePerDeadKgCalculator, pricePerDeadKgToolTip);
            this.btnPricePerDeadKgCalculator.Click += new System.EventHandler(this.btnPricePerDeadKgCalculator_Click);
            // 
            // btnPricePerLiveKgCalculator
            // 
            this.btnPricePerLiveKgCalculator.Location = new System.Drawing.Point(336, 8);
            this.btnPricePerLiveKgCalculator.Name = "btnPricePerLiveKgCalculator";
            this.btnPricePerLiveKgCalculator.Size = new System.Drawing.Size(23, 23);
            this.btnPricePerLiveKgCalculator.TabIndex = 683;
            this.btnPricePerLiveKgCalculator.TabStop = false;
            pricePerLiveKgToolTip.ToolTipText = "Calculator";
            this.ToolTipController.SetUltraToolTip(this.btnPricePerLiveKgCalculator, pricePerLiveKgToolTip);
            this.btnPricePerLiveKgCalculator.Click += new System.EventHandler(this.btnPricePerLiveKgCalculator_Click);
            // 
            // numPricePerDeadKg
            // 
            this.numPricePerDeadKg.AllowNull = true;
            this.numPricePerDeadKg.Location = new System.Drawing.Point(128, 32);
            this.numPricePerDeadKg.Name = "numPricePerDeadKg";
            this.numPricePerDeadKg.RightText = "£/kg";
            this.numPricePerDeadKg.Size = new System.Drawing.Size(200, 23);
            this.numPricePerDeadKg.TabIndex = 2;
            this.numPricePerDeadKg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel1.Location = new System.Drawing.Point(-8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 661;
            this.ultraLabel1.Text = "Price per Dead Kg:";
            this.ultraLabel1.WrapText = false;
            // 
            // numPricePerLiveKg
            // 
            this.numPricePerLiveKg.AllowNull = true;
            this.numPricePerLiveKg.Location = new System.Drawing.Point(128, 8);
            this.numPricePerLiveKg.Name = "numPricePerLiveKg";
            this.numPricePerLiveKg.RightText = "£/kg";
            this.numPricePerLiveKg.Size = new System.Drawing.Size(200, 23);
            this.numPricePerLiveKg.TabIndex = 1;
            this.numPricePerLiveKg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 661;
            this.ultraLabel4.Text = "Price per Live Kg:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 687;
            this.dialogSectionHeader1.Title = "Calculations";
            // 
            // frmPopulateSale
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 367);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Print;
            this.Name = "frmPopulateSale";
            this.SaveText = "OK";
            this.Text = "Populate Sales";
            this.Theme = ValraLin.Data.Enums.Theme.cyvirenGreen;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
