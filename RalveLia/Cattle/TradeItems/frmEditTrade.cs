/*
 * Edits one trade movement for an animal, with a Notes tab beside the movement fields. The
 * constructor copies the Trade's values into the editors. Validation clears old errors, runs three
 * field checks (the date is not before the animal's birth, and both locations are selected) and
 * returns the combined result. The same checks run from each control's Validating event, so errors
 * show as focus leaves a field. Save copies the editor values back into the Trade, then writes it
 * and re-syncs its animal on one connection that commits at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using ValraLin.Validation;
using ValraLin.Controls.Editors;
using Infragistics.Win;
using RalveLia.Common;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Cattle;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle.Bases;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.TradeItems
{
    /// <summary>
    /// Dialog that edits one Trade in place. Save writes the control values back into that same
    /// object, then persists it and re-syncs its animal.
    /// </summary>
    public class frmEditTrade : ValraLin.Forms.EditTabForm
    {

        #region Constructor

        /// <summary>
        /// The trade must have a non-null Animal, since the header, the date check and Save all
        /// read it.
        /// </summary>
        public frmEditTrade(Trade trade)
        {
            // This must come first, because it creates the editors that the following lines assign
            // to; without it they would be null.
            InitializeComponent();
            Trade = trade;

            SetHeader("View/Edit Trade Movement", trade.Animal.DialogTitle);

            dtpMovement.Value = trade.MovementDate;
            ddMovedFrom.LocationId = trade.MovedFrom;
            ddMovedTo.LocationId = trade.MovedTo;
            ddHaulier.ContactId = trade.Haulier;
            ddHaulierRegNo.Text = trade.HaulierRegNo;
            txtTradeReference.Text = trade.TradeReference;
            // The editor shows only the magnitude, and Save gives it back the stored sign. A
            // stored price of -250 shows as 250 and is saved back as -250.
            numTradePrice.Value = Math.Abs(trade.TradePrice);

            pnlNotes.Notes = trade.TradeNotes;
            // InitializeComponent adds only the "Notes" tab, so the "Basic" key must already exist
            // in tbcTabs for this lookup to succeed.
            tbcTabs.Tabs["Basic"].Text = "Movement";
            // The date editor gets first focus, matching its TabIndex of 1.
            ActiveControl = dtpMovement;

        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// This is the same instance passed to the constructor, so after Save the caller's object
        /// holds the edited values.
        /// </summary>
        public Trade Trade { get; }

        #endregion Properties

        #region Base Overrides

        protected override bool Validation()
        {
            // Errors from earlier attempts are cleared first, so CheckAllValidation sees only the
            // result of this pass.
            ClearAllErrors();

            MovementDate_Validation();
            MovedFrom_Validation();
            MovedTo_Validation();

            // The result reflects only the three checks above, because ClearAllErrors ran first.
            return CheckAllValidation();
        }

        protected override void Save()
        {
            this.Status = "Preparing Save";

            // These assignments run before the connection opens. If the save then throws, the
            // Trade object still holds the edited values.
            Trade.MovementDate = dtpMovement.Value;
            Trade.MovedFrom = ddMovedFrom.LocationId;
            Trade.MovedTo = ddMovedTo.LocationId;
            Trade.Haulier = ddHaulier.ContactId;
            Trade.HaulierRegNo = ddHaulierRegNo.Text;
            Trade.TradeReference = txtTradeReference.Text;
            // The sign comes from the stored price, read before this line overwrites it. Stored
            // -250 with 300 typed saves -300. Stored 0 or 120 with 300 typed saves 300, so a price
            // stored as zero or above cannot become negative here.
            Trade.TradePrice = Trade.TradePrice < 0 ? -numTradePrice.Value : numTradePrice.Value;
            Trade.TradeNotes = pnlNotes.Notes;;

            // Commit is reached only when both Update and ReSync return without throwing.
            using (var dbConnection = Farm.Connection.DbConnection)
            {
                dbConnection.Open(true);

                Status = "Updating Purchase";
                Trade.Update();
                // The animal is re-synced after the trade update and on the same open connection,
                // so both run before the single Commit.
                Trade.Animal.ReSync();

                dbConnection.Commit();
            }
        }

        #endregion Base Overrides


        #region Control Validation Routines

        /// <summary>
        /// These handlers never set e.Cancel, so focus can leave a field that has an error. The
        /// error is only flagged here and blocks saving through Validation.
        /// </summary>
        private void dtpMovement_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MovementDate_Validation();
        }

        private void ddMovedFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MovedFrom_Validation();
        }

        private void ddMovedTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MovedTo_Validation();
        }

        private void MovementDate_Validation()
        {
            // Clearing first lets a corrected value remove its earlier error.
            ClearError(dtpMovement);

            // Only the date part of the movement value is compared, so a movement on the day of
            // birth passes.
            if (Trade.Animal.DateOfBirth > dtpMovement.Value.Date)
            {
                AddError(ValidationMessage.DateAfter(
                    "Arrival date",
                    "Date of birth"),
                    dtpMovement,
                    lblMovementDate);
            }
        }

        private void MovedFrom_Validation()
        {
            ClearError(ddMovedFrom);

            // This checks only that some location is selected; it does not compare it with Moved
            // To.
            if (ddMovedFrom.Empty)
            {
                AddError(ValidationMessage.MissingSelect("Location moved from "),
                    ddMovedFrom,
                    lblMovedFrom);
            }
        }

        private void MovedTo_Validation()
        {
            ClearError(ddMovedTo);

            if (ddMovedTo.Empty)
            {
                AddError(ValidationMessage.MissingSelect("Location moved to"),
                    ddMovedTo,
                    lblMovedTo);
            }
        }


        #endregion Control Validation Routines

        /// <summary>
        /// Wired to the KeyUp event of each movement editor and passes the key to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #region Inherited Designer Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The TabIndex values put focus in the order date, moved from, moved to,
        /// haulier, reg no, reference, price. Moved To is filtered to the Internal location
        /// category, while Moved From has no filter set. Reference is limited to 30 characters and
        /// reg no to 20.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab tabGeneral;
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton DateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.numTradePrice = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblPrice = new Infragistics.Win.Misc.UltraLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.dtpMovement = new ValraLin.Controls.Editors.DateEditor();
            this.lblSaleReference = new Infragistics.Win.Misc.UltraLabel();
            this.txtTradeReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblHaulierRegNo = new Infragistics.Win.Misc.UltraLabel();
            this.lblMovementDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            tabGeneral = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panel8);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            tabGeneral.Key = "Notes";
            tabGeneral.TabPage = this.ultraTabPageControl3;
            tabGeneral.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            tabGeneral});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(362, 387);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(362, 387);
            this.pnlNotes.TabIndex = 115;
            this.pnlNotes.TopVisible = false;
            // 
            // numTradePrice
            // 
            this.numTradePrice.Location = new System.Drawing.Point(128, 152);
            this.numTradePrice.Name = "numTradePrice";
            this.numTradePrice.Size = new System.Drawing.Size(200, 23);
            this.numTradePrice.TabIndex = 8;
            this.numTradePrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblPrice
            // 
            this.lblPrice.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblPrice.Location = new System.Drawing.Point(32, 152);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(88, 23);
            this.lblPrice.StyleSetName = "OptionalLabel";
            this.lblPrice.TabIndex = 633;
            this.lblPrice.Text = "Trade Price:";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblMovedTo);
            this.panel8.Controls.Add(this.lblMovedFrom);
            this.panel8.Controls.Add(this.lblHaulier);
            this.panel8.Controls.Add(this.ddHaulier);
            this.panel8.Controls.Add(this.ddMovedTo);
            this.panel8.Controls.Add(this.ddMovedFrom);
            this.panel8.Controls.Add(this.dtpMovement);
            this.panel8.Controls.Add(this.lblSaleReference);
            this.panel8.Controls.Add(this.txtTradeReference);
            this.panel8.Controls.Add(this.numTradePrice);
            this.panel8.Controls.Add(this.lblPrice);
            this.panel8.Controls.Add(this.ddHaulierRegNo);
            this.panel8.Controls.Add(this.lblHaulierRegNo);
            this.panel8.Controls.Add(this.lblMovementDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(362, 208);
            this.panel8.TabIndex = 647;
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 80);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Hauliers;
            this.ddHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddHaulier.TabIndex = 4;
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Internal;
            this.ddMovedTo.Location = new System.Drawing.Point(128, 56);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.TabIndex = 3;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.Location = new System.Drawing.Point(128, 32);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
            this.ddMovedFrom.TabIndex = 2;
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
            // 
            // dtpMovement
            // 
            this.dtpMovement.AutoSize = false;
            this.dtpMovement.DateButtons.Add(DateButton1);
            this.dtpMovement.Font = new System.Drawing.Font("Arial", 9.75F);
            this.dtpMovement.Location = new System.Drawing.Point(128, 8);
            this.dtpMovement.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpMovement.Name = "dtpMovement";
            this.dtpMovement.NonAutoSizeHeight = 23;
            this.dtpMovement.Size = new System.Drawing.Size(200, 23);
            this.dtpMovement.TabIndex = 1;
            this.dtpMovement.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpMovement.Validating += new System.ComponentModel.CancelEventHandler(this.dtpMovement_Validating);
            // 
            // lblSaleReference
            // 
            this.lblSaleReference.Location = new System.Drawing.Point(0, 128);
            this.lblSaleReference.Name = "lblSaleReference";
            this.lblSaleReference.Size = new System.Drawing.Size(120, 23);
            this.lblSaleReference.StyleSetName = "OptionalLabel";
            this.lblSaleReference.TabIndex = 641;
            this.lblSaleReference.Text = "Trade Reference:";
            // 
            // txtTradeReference
            // 
            this.txtTradeReference.AutoSize = false;
            this.txtTradeReference.Location = new System.Drawing.Point(128, 128);
            this.txtTradeReference.MaxLength = 30;
            this.txtTradeReference.Name = "txtTradeReference";
            this.txtTradeReference.Size = new System.Drawing.Size(200, 23);
            this.txtTradeReference.TabIndex = 7;
            this.txtTradeReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddHaulierRegNo
            // 
            this.ddHaulierRegNo.AutoSize = false;
            this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
            this.ddHaulierRegNo.Location = new System.Drawing.Point(128, 104);
            this.ddHaulierRegNo.MaxLength = 20;
            this.ddHaulierRegNo.Name = "ddHaulierRegNo";
            this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierRegNo.TabIndex = 5;
            this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblHaulierRegNo
            // 
            this.lblHaulierRegNo.Location = new System.Drawing.Point(16, 104);
            this.lblHaulierRegNo.Name = "lblHaulierRegNo";
            this.lblHaulierRegNo.Size = new System.Drawing.Size(104, 23);
            this.lblHaulierRegNo.StyleSetName = "OptionalLabel";
            this.lblHaulierRegNo.TabIndex = 608;
            this.lblHaulierRegNo.Text = "Reg No:";
            // 
            // lblMovementDate
            // 
            this.lblMovementDate.Location = new System.Drawing.Point(0, 8);
            this.lblMovementDate.Name = "lblMovementDate";
            this.lblMovementDate.Size = new System.Drawing.Size(120, 23);
            this.lblMovementDate.StyleSetName = "MandatoryLabel";
            this.lblMovementDate.TabIndex = 587;
            this.lblMovementDate.Text = "Movement Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
            this.hdrPedigree.TabIndex = 650;
            this.hdrPedigree.Title = "Movement details";
            this.hdrPedigree.TopLine = false;
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Location = new System.Drawing.Point(8, 56);
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 674;
            this.lblMovedTo.Text = "Moved To:";
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 32);
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "MandatoryLabel";
            this.lblMovedFrom.TabIndex = 673;
            this.lblMovedFrom.Text = "Moved From:";
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 80);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "MandatoryLabel";
            this.lblHaulier.TabIndex = 672;
            this.lblHaulier.Text = "Haulier:";
            // 
            // frmEditTrade
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Name = "frmEditTrade";
            this.Text = "View/Edit Trade Movement";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTradePrice;
        private Infragistics.Win.Misc.UltraLabel lblPrice;
        private System.Windows.Forms.Panel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpMovement;
        private Infragistics.Win.Misc.UltraLabel lblSaleReference;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTradeReference;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel lblHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel lblMovementDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
        private ValraLin.Panels.NotesSingle pnlNotes;
        /// <summary>
        /// Each prompt label is linked to its drop-down through LocationDropDown or PersonDropDown
        /// in InitializeComponent.
        /// </summary>
        private LocationPrompt lblMovedTo;
        private LocationPrompt lblMovedFrom;
        private HaulierPrompt lblHaulier;

        #endregion Inherited Designer Code
    }
}
