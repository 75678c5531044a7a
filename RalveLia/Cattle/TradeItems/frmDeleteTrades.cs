/*
 * Asks the user to confirm deleting a list of trades, then deletes them inside one database
 * connection. The constructor keeps the caller's trade list, fills in the confirmation text and
 * clears the quantity box. Validation requires a yes or no answer on deleting animals, a passing
 * PIN check and a typed quantity equal to the number of trades. Save then handles each trade in
 * one of two ways and commits once at the end: it either undoes the animal's events and deletes
 * both the trade and the animal, or it deletes only the trade and resyncs the animal it keeps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using RalveLia.Data.Db;

using RalveLia.Data.Cattle;
using ValraLin.Data;
using ValraLin.Errors;
using ValraLin.Validation;
using ValraLin;
using ValraLin.Actions;
using RalveLia.Data;
using RalveLia.Common.Validation;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.TradeItems
{
    /// <summary>
    /// Confirms and removes the given trades in one transaction, optionally deleting their animals
    /// as well.
    /// </summary>
    public class frmDeleteTrades : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Held as the caller passed it. Its Count is the number the typed quantity must match, and
        /// Save works through its items.
        /// </summary>
        readonly List<Trade> trades;
        public frmDeleteTrades(List<Trade> trades)
        {
            InitializeComponent();
            this.trades = trades;

            SetHeader("Delete Trade Movements");

            // Replaces the 1234 placeholder in the label text with the PIN editor's code.
            this.lblConfirmationMessage.Replace("1234", this.txtPinCode.PinCode);

            // Starts empty so the quantity has to be typed.
            this.numQty.Clear();
        }
        /// <summary>
        /// Lets the caller read the yes or no choice after the dialog closes.
        /// </summary>
        public bool DeleteAnimals => this.chkDeleteAnimals.Value;
      
        protected override bool Validation()
        {
            ClearAllErrors();
            // Every error raised in this method is added under the same key, -1.
            var Item = (-1);

            // No default is assumed, so the user must pick yes or no.
            if (this.chkDeleteAnimals.IsEmpty) 
                AddError(Item, new ValidationItem("Please select whether to delete the animals" ));

            // The PIN editor supplies its own list of errors, and they are added alongside the
            // other checks.
            AddErrorRange(Item, this.txtPinCode.Validation());

            if (this.numQty.Empty)
                AddError(Item, new ValidationItem("Please confirm the quantity to delete"));
            else
            {
                // The typed count must equal the selection, for example 3 selected trades need 3.
                if (this.numQty.AsInteger != this.trades.Count)
                    AddError(Item, new ValidationItem("The quantity entered does not match the selected trades"));
            }

            return CheckAllValidation();
        }

        protected override void Save()
        {

            Status = "Preparing";

            // The using block disposes the connection when Save ends, whether or not the commit
            // was reached.
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                Status = "Deleting Purchases";

                
                if (chkDeleteAnimals.Value)
                {
                    // Each animal's events are undone before its trade and the animal itself are
                    // deleted. ToList copies the trades and the events first, so undoing or
                    // deleting cannot disturb the enumeration.
                    foreach (var t in trades.ToList())
                    {
                        EventFactory.LoadAnimal(t.AnimalId).ToList().ForEach(EventFactory.UndoEvent);
                        t.DeleteAndUpdate();
                        // The animal is removed only after its events have been undone and its
                        // trade deleted.
                        t.Animal.DeleteAndUpdate();
                    }
                } else
                {
                    foreach (var t in trades.ToList())
                    {
                        t.DeleteAndUpdate();
                        // The animal is kept, so it is resynced once its trade is gone.
                        t.Animal.ReSync();
                    }
                }

                // Commit runs only after every trade has been handled, so an exception part way
                // through skips it.
                connection.Commit();
            }


        }

        #region Designer
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBusiness;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        /// <summary>
        /// Its text is loaded from the form resources in InitializeComponent, and the constructor
        /// then swaps the placeholder in it.
        /// </summary>
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmationMessage;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        /// <summary>
        /// Set to allow null, so the constructor's Clear leaves it blank and shows the prompt text
        /// until a number is typed.
        /// </summary>
        private ValraLin.Controls.NumberEditors.NumberEditor numQty;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.Editors.YesNoRadio chkDeleteAnimals;
        private ValraLin.Controls.Editors.PinEditor txtPinCode;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only when disposing is true and the container exists,
            // but the base form is disposed in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeleteTrades));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.pnlBusiness = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.chkDeleteAnimals = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.txtPinCode = new ValraLin.Controls.Editors.PinEditor();
            this.pnlButtons.SuspendLayout();
            this.pnlBusiness.ClientArea.SuspendLayout();
            this.pnlBusiness.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteAnimals)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(367, 48);
            // 
            // pnlBusiness.ClientArea
            // 
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBusiness.Location = new System.Drawing.Point(0, 47);
            this.pnlBusiness.Name = "pnlBusiness";
            this.pnlBusiness.Size = new System.Drawing.Size(367, 416);
            this.pnlBusiness.StyleSetName = "DialogPanel";
            this.pnlBusiness.TabIndex = 678;
            this.pnlBusiness.TabStop = false;
            this.pnlBusiness.Tag = "1";
            // 
            // ultraPanel3
            // 
            appearance2.BackColor = System.Drawing.Color.Yellow;
            this.ultraPanel3.Appearance = appearance2;
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.chkDeleteAnimals);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 328);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(367, 88);
            this.ultraPanel3.StyleSetName = "Custom";
            this.ultraPanel3.TabIndex = 1;
            // 
            // chkDeleteAnimals
            // 
            appearance4.BackColor = System.Drawing.Color.Yellow;
            this.chkDeleteAnimals.Appearance = appearance4;
            this.chkDeleteAnimals.BackColor = System.Drawing.Color.Yellow;
            this.chkDeleteAnimals.Location = new System.Drawing.Point(144, 48);
            this.chkDeleteAnimals.Name = "chkDeleteAnimals";
            this.chkDeleteAnimals.Size = new System.Drawing.Size(96, 24);
            this.chkDeleteAnimals.StyleSetName = "Custom";
            this.chkDeleteAnimals.TabIndex = 1;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Yellow;
            appearance3.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.ItalicAsString = "False";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 9.75F;
            appearance3.FontData.StrikeoutAsString = "False";
            appearance3.FontData.UnderlineAsString = "False";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance3;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(7, 8);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(352, 32);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 665;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.UseAppStyling = false;
            this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 304);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader2.TabIndex = 680;
            this.dialogSectionHeader2.Title = "Delete Animals";
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.numQty);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtPinCode);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 184);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(367, 120);
            this.ultraPanel2.TabIndex = 2;
            // 
            // numQty
            // 
            this.numQty.AllowNull = true;
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.SizeInPoints = 20F;
            appearance5.ForeColor = System.Drawing.Color.Navy;
            appearance5.TextHAlignAsString = "Center";
            this.numQty.Appearance = appearance5;
            this.numQty.AutoSize = false;
            this.numQty.Location = new System.Drawing.Point(93, 64);
            this.numQty.MaxLength = 10;
            this.numQty.Name = "numQty";
            this.numQty.NullText = "Enter quantity here";
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.SizeInPoints = 10F;
            appearance1.ForeColor = System.Drawing.Color.Gray;
            this.numQty.NullTextAppearance = appearance1;
            this.numQty.Size = new System.Drawing.Size(181, 48);
            this.numQty.StyleSetName = "Custom";
            this.numQty.TabIndex = 7;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 160);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader1.TabIndex = 679;
            this.dialogSectionHeader1.Title = "Security checks";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblConfirmationMessage);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(367, 136);
            this.ultraPanel1.TabIndex = 677;
            // 
            // lblConfirmationMessage
            // 
            appearance6.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.ItalicAsString = "False";
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 9.75F;
            appearance6.FontData.StrikeoutAsString = "False";
            appearance6.FontData.UnderlineAsString = "False";
            appearance6.TextVAlignAsString = "Middle";
            this.lblConfirmationMessage.Appearance = appearance6;
            this.lblConfirmationMessage.Location = new System.Drawing.Point(0, 8);
            this.lblConfirmationMessage.Name = "lblConfirmationMessage";
            this.lblConfirmationMessage.Size = new System.Drawing.Size(368, 120);
            this.lblConfirmationMessage.StyleSetName = "ChoiceLabel";
            this.lblConfirmationMessage.TabIndex = 664;
            this.lblConfirmationMessage.TabStop = true;
            this.lblConfirmationMessage.UseAppStyling = false;
            this.lblConfirmationMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblConfirmationMessage.Value = resources.GetString("lblConfirmationMessage.Value");
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader3.TabIndex = 663;
            this.dialogSectionHeader3.Title = "Confirmation";
            // 
            // txtPinCode
            // 
            this.txtPinCode.Location = new System.Drawing.Point(93, 8);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(181, 48);
            this.txtPinCode.TabIndex = 685;
            // 
            // frmDeleteTrades
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(367, 510);
            this.Controls.Add(this.pnlBusiness);
            this.Name = "frmDeleteTrades";
            this.SaveText = "Delete";
            this.Text = "Delete Trades";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBusiness, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBusiness.ClientArea.ResumeLayout(false);
            this.pnlBusiness.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteAnimals)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion



    }

}
