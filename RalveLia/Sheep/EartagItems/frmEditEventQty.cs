/*
 * Edits one EventQty record in a dialog: the constructor copies its quantity, price, price share,
 * lot number and breeders into editors, and the event type decides which rows are visible. Save
 * writes every editor back into the same stored object, hidden rows included. HideQty can remove
 * the quantity row before the dialog is shown.
 */
#pragma warning disable IDE1006

using System.Windows.Forms;
using RalveLia.Data.Sheep;
using ValraLin.Data.Enums;

namespace RalveLia.Sheep.EartagItems
{
    public class frmEditEventQty : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Kept from the constructor so that Save writes into the same object it was loaded from.
        /// </summary>
        private readonly EventQty qtyEvent;

        public frmEditEventQty(EventQty eventQty, int eventType)
        {
            InitializeComponent();
            qtyEvent = eventQty;
            SetHeader("Edit Details");

            // Both items must exist before PriceShare is assigned to the dropdown's Value below. 1
            // stands for a total price and 0 for a per-animal price.
            ddPriceShare.Items.Add(1, "total");
            ddPriceShare.Items.Add(0, "per animal");

            numQty.Value = qtyEvent.AnimalQty;
            numPrice.Value = qtyEvent.Price;
            ddPriceShare.Value = qtyEvent.PriceShare;
            txtLotNumber.Text = qtyEvent.LotNumber;
            numBreeders.Value = qtyEvent.Breeders;

            // Event types 110 and 130 show the price and lot number rows. Any other type leaves
            // only the quantity row. The breeders row is hidden in every branch.
            switch (eventType)
            {
                case 110:
                    pnlPrice.Visible = true;
                    pnlLotNumber.Visible = true;
                    pnlBreeders.Visible = false;
                    break;
                case 130:
                    pnlPrice.Visible = true;
                    pnlLotNumber.Visible = true;
                    pnlBreeders.Visible = false;
                    break;
                default:
                    pnlPrice.Visible = false;
                    pnlLotNumber.Visible = false;
                    pnlBreeders.Visible = false;
                    break;
            }

            this.ActiveControl = numQty;
        }

        /// <summary>
        /// Hidden rows are still written back. Their editors hold the values loaded in the
        /// constructor, so those fields keep their values unless edited.
        /// </summary>
        protected override void Save()
        {
            qtyEvent.AnimalQty = numQty.AsInteger;
            qtyEvent.Price = numPrice.AsDecimal;
            qtyEvent.PriceShare = ddPriceShare.Value;
            qtyEvent.LotNumber = txtLotNumber.Text;
            qtyEvent.Breeders = numBreeders.AsInteger;
        }

        public void HideQty()
        {
            pnlQty.Visible = false;
        }
        
        /// <summary>
        /// Shared KeyUp handler for the editors. It passes the key to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #region [ Windows Form Designer generated code ]
        protected override void Dispose( bool disposing )
        {
            // Nothing in InitializeComponent assigns components, so it stays null and the check
            // keeps Dispose from throwing.
            if (disposing) if (components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The rows are docked to the top, and the last control added ends up highest. Hiding a row
        /// therefore closes its gap instead of leaving a blank space.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraPanel1 = new global::Infragistics.Win.Misc.UltraPanel();
            this.pnlBreeders = new global::Infragistics.Win.Misc.UltraPanel();
            this.numBreeders = new global::ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel2 = new global::Infragistics.Win.Misc.UltraLabel();
            this.pnlLotNumber = new global::Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel33 = new global::Infragistics.Win.Misc.UltraLabel();
            this.txtLotNumber = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlPrice = new global::Infragistics.Win.Misc.UltraPanel();
            this.numPrice = new global::ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel1 = new global::Infragistics.Win.Misc.UltraLabel();
            this.pnlQty = new global::Infragistics.Win.Misc.UltraPanel();
            this.numQty = new global::ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel43 = new global::Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new global::Infragistics.Win.Misc.UltraPanel();
            this.hdrPedigree = new global::ValraLin.Controls.DialogSectionHeader();
            this.ddPriceShare = new global::ValraLin.Controls.DropDowns.MiniDropDown();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlBreeders.ClientArea.SuspendLayout();
            this.pnlBreeders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBreeders)).BeginInit();
            this.pnlLotNumber.ClientArea.SuspendLayout();
            this.pnlLotNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLotNumber)).BeginInit();
            this.pnlPrice.ClientArea.SuspendLayout();
            this.pnlPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            this.pnlQty.ClientArea.SuspendLayout();
            this.pnlQty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            this.ultraPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 343);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlBreeders);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlLotNumber);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlPrice);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlQty);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 296);
            this.ultraPanel1.TabIndex = 677;
            // 
            // pnlBreeders.ClientArea
            // 
            this.pnlBreeders.ClientArea.Controls.Add(this.numBreeders);
            this.pnlBreeders.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlBreeders.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBreeders.Location = new System.Drawing.Point(0, 104);
            this.pnlBreeders.Name = "pnlBreeders";
            this.pnlBreeders.Size = new System.Drawing.Size(368, 24);
            this.pnlBreeders.TabIndex = 4;
            // 
            // numBreeders
            // 
            {
                var appearance1 = new Infragistics.Win.Appearance();
                appearance1.TextHAlignAsString = "Right";
                this.numBreeders.Appearance = appearance1;
            }
            this.numBreeders.AutoSize = false;
            this.numBreeders.Location = new System.Drawing.Point(128, 0);
            this.numBreeders.Name = "numBreeders";
            this.numBreeders.Size = new System.Drawing.Size(200, 23);
            this.numBreeders.TabIndex = 1;
            this.numBreeders.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 650;
            this.ultraLabel2.Text = "Breeders";
            // 
            // pnlLotNumber.ClientArea
            // 
            this.pnlLotNumber.ClientArea.Controls.Add(this.ultraLabel33);
            this.pnlLotNumber.ClientArea.Controls.Add(this.txtLotNumber);
            this.pnlLotNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLotNumber.Location = new System.Drawing.Point(0, 80);
            this.pnlLotNumber.Name = "pnlLotNumber";
            this.pnlLotNumber.Size = new System.Drawing.Size(368, 24);
            this.pnlLotNumber.TabIndex = 3;
            // 
            // ultraLabel33
            // 
            this.ultraLabel33.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel33.StyleSetName = "OptionalLabel";
            this.ultraLabel33.TabIndex = 643;
            this.ultraLabel33.Text = "Lot Number:";
            // 
            // txtLotNumber
            // 
            this.txtLotNumber.AutoSize = false;
            this.txtLotNumber.MaxLength = 50;
            this.txtLotNumber.Location = new System.Drawing.Point(128, 0);
            this.txtLotNumber.Name = "txtLotNumber";
            this.txtLotNumber.Size = new System.Drawing.Size(200, 23);
            this.txtLotNumber.TabIndex = 1;
            this.txtLotNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlPrice.ClientArea
            // 
            this.pnlPrice.ClientArea.Controls.Add(this.ddPriceShare);
            this.pnlPrice.ClientArea.Controls.Add(this.numPrice);
            this.pnlPrice.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPrice.Location = new System.Drawing.Point(0, 56);
            this.pnlPrice.Name = "pnlPrice";
            this.pnlPrice.Size = new System.Drawing.Size(368, 24);
            this.pnlPrice.TabIndex = 2;
            // 
            // numPrice
            // 
            {
                var appearance2 = new Infragistics.Win.Appearance();
                appearance2.TextHAlignAsString = "Right";
                this.numPrice.Appearance = appearance2;
            }
            this.numPrice.AutoSize = false;
            this.numPrice.DecimalLength = 2;
            this.numPrice.Location = new System.Drawing.Point(128, 0);
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(137, 23);
            this.numPrice.TabIndex = 1;
            this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 650;
            this.ultraLabel1.Text = "Price:";
            // 
            // pnlQty.ClientArea
            // 
            this.pnlQty.ClientArea.Controls.Add(this.numQty);
            this.pnlQty.ClientArea.Controls.Add(this.ultraLabel43);
            this.pnlQty.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQty.Location = new System.Drawing.Point(0, 32);
            this.pnlQty.Name = "pnlQty";
            this.pnlQty.Size = new System.Drawing.Size(368, 24);
            this.pnlQty.TabIndex = 1;
            // 
            // numQty
            // 
            {
                var appearance3 = new Infragistics.Win.Appearance();
                appearance3.TextHAlignAsString = "Right";
                this.numQty.Appearance = appearance3;
            }
            this.numQty.AutoSize = false;
            this.numQty.Location = new System.Drawing.Point(128, 0);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 1;
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel43.StyleSetName = "OptionalLabel";
            this.ultraLabel43.TabIndex = 650;
            this.ultraLabel43.Text = "Quantity:";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 8);
            this.ultraPanel3.TabIndex = 649;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Details";
            // 
            // ddPriceShare
            // 
            this.ddPriceShare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            this.ddPriceShare.Location = new System.Drawing.Point(264, 0);
            this.ddPriceShare.Name = "ddPriceShare";
            this.ddPriceShare.Size = new System.Drawing.Size(64, 23);
            this.ddPriceShare.TabIndex = 653;
            // 
            // frmEditEventQty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 391);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.RalveLiaWindows;
            this.Name = "frmEditEventQty";
            this.SaveText = "OK";
            this.Text = "Edit";
            this.Theme = ValraLin.Data.Enums.Theme.Sheep;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlBreeders.ClientArea.ResumeLayout(false);
            this.pnlBreeders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numBreeders)).EndInit();
            this.pnlLotNumber.ClientArea.ResumeLayout(false);
            this.pnlLotNumber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLotNumber)).EndInit();
            this.pnlPrice.ClientArea.ResumeLayout(false);
            this.pnlPrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            this.pnlQty.ClientArea.ResumeLayout(false);
            this.pnlQty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            this.ultraPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private global::Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private global::ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private global::Infragistics.Win.Misc.UltraPanel pnlLotNumber;
        private global::Infragistics.Win.Misc.UltraPanel pnlPrice;
        private global::Infragistics.Win.Misc.UltraPanel pnlQty;
        private global::Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private global::Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private global::Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLotNumber;
        private global::Infragistics.Win.Misc.UltraPanel pnlBreeders;
        private global::Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private global::ValraLin.Controls.NumberEditors.NumberEditor numPrice;
        private global::ValraLin.Controls.NumberEditors.NumberEditor numBreeders;
        private global::ValraLin.Controls.NumberEditors.NumberEditor numQty;
        #endregion

        private global::Infragistics.Win.Misc.UltraPanel ultraPanel3;
        /// <summary>
        /// Placed inside pnlPrice, so it shows and hides together with the price row.
        /// </summary>
        private ValraLin.Controls.DropDowns.MiniDropDown ddPriceShare;
    }
}
