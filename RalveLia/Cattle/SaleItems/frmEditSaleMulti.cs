/*
 * Applies one set of values to a batch of Sale records in a two-column dialog, with one tick box
 * per field. The constructor compares every sale with the first one to decide which ticks stay on
 * and which editors are preloaded. Validation runs five field checks, and the same checks also run
 * from each control's Validating event. Save first changes every Sale in memory. It then opens one
 * connection, updates each sale, resyncs each sold animal and each distinct dam and sire, and
 * commits. The departure date rules exist twice, once in Save and once in Departure_Validation,
 * and the two copies must stay in step.
 */
namespace RalveLia.Cattle.SaleItems
{
    using Common.Controls;
    using Data.Cattle;
    using RalveLia.Data.Db;
    using RalveLia.Data.SequenceManagers;
    using RalveLia.Data.Stock;
    using ValraLin.Controls.Buttons;
    using ValraLin.Controls.DropDowns;
    using ValraLin.Data;
    using ValraLin.Forms;
    using ValraLin.Logging;
    using ValraLin.Training;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using ValraLin.Controls;

    /// <summary>
    /// This dialog edits several sales at once. Each field has a tick box, and only ticked fields
    /// are written, with the same value for every sale.
    /// </summary>
    public class frmEditSaleMulti : EditForm
    {
        /// <summary>
        /// These are the caller's own Sale objects. Save changes them in place before writing them
        /// to the database.
        /// </summary>
        public List<Sale> Sales { get; }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel panel3;
        private Infragistics.Win.Misc.UltraPanel pnlLeft;
        private System.Windows.Forms.Panel panel4;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        /// <summary>
        /// Each CheckboxEnabler is linked to one editor through its Sibling property in the
        /// designer. Its Checked state decides whether the constructor preloads that editor and
        /// whether Save writes the field to every sale.
        /// </summary>
        private RalveLia.Common.Controls.CheckboxEnabler chkPurchaser;
        private RalveLia.Common.Controls.CheckboxEnabler chkPrice;
        private RalveLia.Common.Controls.CheckboxEnabler chkSaleRef;
        private RalveLia.Common.Controls.CheckboxEnabler chkHaulageCost;
        private RalveLia.Common.Controls.CheckboxEnabler chkRegNo;
        private RalveLia.Common.Controls.CheckboxEnabler chkHaulier;
        private RalveLia.Common.Controls.CheckboxEnabler chkMovedTo;
        private RalveLia.Common.Controls.CheckboxEnabler chkMovedFrom;
        private RalveLia.Common.Controls.CheckboxEnabler chkDepartureDate;
        private RalveLia.Common.Controls.CheckboxEnabler chkSaleDate;
        private RalveLia.Common.Controls.CheckboxEnabler chkSlaughter;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        /// <summary>
        /// This is the value box itself, not a tick. chkSlaughter decides whether it is written,
        /// and this box supplies the DirectToSlaughter value that is written.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDirectToSlaughter;
        /// <summary>
        /// Restricted to hauliers in the designer. A blank selection is rejected only while
        /// chkHaulier is ticked.
        /// </summary>
        private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
        /// <summary>
        /// The designer limits this list to the Temporary location category. A blank selection is
        /// rejected only while chkMovedFrom is ticked.
        /// </summary>
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
        /// <summary>
        /// Supplies the new EventDate. Save and Departure_Validation both read it, but only while
        /// chkSaleDate is ticked.
        /// </summary>
        private ValraLin.Controls.Editors.DateEditor dtpSale;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSaleReference;
        private ValraLin.Controls.NumberEditors.PaddedEditor numHaulageCost;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
        /// <summary>
        /// Whether this editor is empty matters. A ticked but blank departure with the sale date
        /// unticked means each sale departs on its own sale date.
        /// </summary>
        private ValraLin.Controls.Editors.DateEditor dtpDeparture;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddPurchaser;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPrice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel lblSaleReference;
        private Infragistics.Win.Misc.UltraLabel lblHaulageCost;
        private Infragistics.Win.Misc.UltraLabel lblHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel lblSaleDate;
        private Infragistics.Win.Misc.UltraLabel lblDepartureDate;
        private Infragistics.Win.Misc.UltraLabel lblPurchaser;
        private Infragistics.Win.Misc.UltraLabel lblPrice;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedFrom;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLotNumber;
        private RalveLia.Common.Controls.CheckboxEnabler chkLotNumber;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel pnlRight;
        private System.Windows.Forms.Panel panel1;
        private RalveLia.Common.Controls.CheckboxEnabler chkSide2Weight;
        private RalveLia.Common.Controls.CheckboxEnabler chkSide1Weight;
        private RalveLia.Common.Controls.CheckboxEnabler chkSlaughterDestination;
        private RalveLia.Common.Controls.CheckboxEnabler chkGradersComment;
        private RalveLia.Common.Controls.CheckboxEnabler chkMeatGrade;
        private RalveLia.Common.Controls.CheckboxEnabler chkDeadWeight;
        private RalveLia.Common.Controls.CheckboxEnabler chkKillDate;
        private RalveLia.Common.Controls.CheckboxEnabler chkKillNumber;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel lblCentre;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private RalveLia.Common.Controls.CheckboxEnabler chkMarbleScore;
        /// <summary>
        /// The designer limits this to one decimal place. Its Maximum is built as new
        /// decimal(99999, 0, 0, 65536), and the 65536 sets a scale of 1, which gives 9999.9.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numMarbleScore;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSlaughterDestination;
        private ValraLin.Controls.NumberEditors.PaddedEditor numSide2Weight;
        private ValraLin.Controls.NumberEditors.PaddedEditor numSide1Weight;
        private ValraLin.Controls.NumberEditors.PaddedEditor numDeadWeight;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGradersComment;
        private ValraLin.Controls.Editors.DateEditor dtpKillDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMeatGrade;
        private FindButton btnFindMlcGrade;
        /// <summary>
        /// Unlike the PaddedEditors, which are read with AsDecimal, this editor is read with
        /// AsInteger when KillNumber is saved.
        /// </summary>
        private ValraLin.Controls.NumberEditors.NumberEditor numKillNumber;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private RalveLia.Common.Controls.CheckboxEnabler chkWeight;

        /// <summary>
        /// Fields where all the sales agree are ticked and preloaded with the shared value. Fields
        /// that differ are left unticked and empty.
        /// </summary>
        public frmEditSaleMulti(List<Sale> sales)
        {
            // Must come first. It creates every editor and sets every tick to Checked, and the
            // comparison loop below can only untick controls that already exist.
            this.InitializeComponent();

            this.Sales = sales;
            // The subtitle shows the batch size, so a list of four sales shows "4 sales".
            this.SetHeader("Edit Multiple Sales", $"{this.Sales.Count} sales");

            // The list must hold at least one sale, because First() throws on an empty list. Every
            // other sale is compared with this one.
            var firstSale = this.Sales.First();

            // Every field starts ticked in the designer. A field is unticked as soon as any sale
            // differs from the first, so only values shared by all sales are loaded. Unticked
            // fields are never written in Save.
            foreach (var sale in this.Sales)
            {
                // EventDate is compared in full. Save stores it with the time removed.
                if (sale.EventDate != firstSale.EventDate)
                {
                    // The first sale is compared with itself, which never unticks anything. A list
                    // holding a single sale therefore opens with every field ticked and preloaded.
                    this.chkSaleDate.Checked = false;
                }

                // Only the date part is compared, because Save can store 6 hours on the movement
                // date of direct-to-slaughter sales. Otherwise two sales departing on the same day
                // could look different.
                if (sale.MovementDate.Date != firstSale.MovementDate.Date)
                {
                    // A direct-to-slaughter sale stored at 06:00 and a normal sale stored at 00:00
                    // on the same day still match here.
                    this.chkDepartureDate.Checked = false;
                }

                if (sale.MovedFrom != firstSale.MovedFrom)
                {
                    this.chkMovedFrom.Checked = false;
                }

                if (sale.MovedTo != firstSale.MovedTo)
                {
                    this.chkMovedTo.Checked = false;
                }

                if (sale.Haulier != firstSale.Haulier)
                {
                    this.chkHaulier.Checked = false;
                }

                if (sale.HaulierRegNo != firstSale.HaulierRegNo)
                {
                    this.chkRegNo.Checked = false;
                }

                if (sale.HaulageCost != firstSale.HaulageCost)
                {
                    this.chkHaulageCost.Checked = false;
                }

                if (sale.SaleReference != firstSale.SaleReference)
                {
                    // Text fields are compared with string inequality, so case matters and null
                    // differs from an empty string. A null reference on one sale and "" on another
                    // untick this field.
                    this.chkSaleRef.Checked = false;
                }

                if (sale.DirectToSlaughter != firstSale.DirectToSlaughter)
                {
                    this.chkSlaughter.Checked = false;
                }

                if (sale.Price != firstSale.Price)
                {
                    this.chkPrice.Checked = false;
                }

                if (sale.Weight != firstSale.Weight)
                {
                    this.chkWeight.Checked = false;
                }

                if (sale.Purchaser != firstSale.Purchaser)
                {
                    this.chkPurchaser.Checked = false;
                }

                if (sale.LotNo != firstSale.LotNo)
                {
                    this.chkLotNumber.Checked = false;
                }

                if (sale.KillNumber != firstSale.KillNumber)
                {
                    this.chkKillNumber.Checked = false;
                }

                // KillDate is compared in full, time included, unlike MovementDate above. Two kill
                // dates on the same day with different times untick this field.
                if (sale.KillDate != firstSale.KillDate)
                {
                    this.chkKillDate.Checked = false;
                }

                if (sale.DeadWeight != firstSale.DeadWeight)
                {
                    this.chkDeadWeight.Checked = false;
                }

                if (sale.BeefGrade != firstSale.BeefGrade)
                {
                    this.chkMeatGrade.Checked = false;
                }

                if (sale.GradersComment != firstSale.GradersComment)
                {
                    this.chkGradersComment.Checked = false;
                }

                if (sale.SlaughterDestination != firstSale.SlaughterDestination)
                {
                    this.chkSlaughterDestination.Checked = false;
                }

                if (sale.Side1Weight != firstSale.Side1Weight)
                {
                    this.chkSide1Weight.Checked = false;
                }

                if (sale.Side2Weight != firstSale.Side2Weight)
                {
                    this.chkSide2Weight.Checked = false;
                }

                if (sale.MarbleScore != firstSale.MarbleScore)
                {
                    this.chkMarbleScore.Checked = false;
                }
            }

            // Unticked date editors are cleared so they do not show a value that belongs to only
            // some of the sales.
            if (this.chkSaleDate.Checked)
            {
                // All sales share this EventDate, so the editor shows the exact stored value, time
                // included. Save later removes the time.
                this.dtpSale.Value = firstSale.EventDate;
            }
            else
            {
                // Leaves the sale date blank. An unticked blank is not an error in
                // SaleDate_Validation.
                this.dtpSale.Clear();
            }

            if (this.chkDepartureDate.Checked)
            {
                // When every sale departs on its own sale date, departure is shown as blank, and
                // the "(sale date)" label stands for it. Leaving the field blank on save then
                // keeps departure tied to the sale date.
                this.dtpDeparture.Value = this.Sales.All(item => item.EventDate == item.MovementDate)
                    ? Constants.BLANK_DATE
                    : firstSale.MovementDate;
            }
            else
            {
                // Blank here, but unticked, so Save leaves every sale's departure alone unless the
                // sale date rule in Save moves it.
                this.dtpDeparture.Clear();
            }

            if (this.chkMovedFrom.Checked)
            {
                // The dropdowns, text boxes and number editors are not cleared when unticked. They
                // keep their designer state, which Save ignores for unticked fields.
                this.ddMovedFrom.LocationId = firstSale.MovedFrom;
            }

            if (this.chkMovedTo.Checked)
            {
                this.ddMovedTo.LocationId = firstSale.MovedTo;
            }

            if (this.chkHaulier.Checked)
            {
                this.ddHaulier.ContactId = firstSale.Haulier;
            }

            if (this.chkRegNo.Checked)
            {
                this.ddHaulierRegNo.Text = firstSale.HaulierRegNo;
            }

            if (this.chkHaulageCost.Checked)
            {
                this.numHaulageCost.Value = firstSale.HaulageCost;
            }

            if (this.chkSaleRef.Checked)
            {
                this.txtSaleReference.Text = firstSale.SaleReference;
            }

            if (this.chkSlaughter.Checked)
            {
                // If this field is unticked, the box stays unchecked. Ticking the field later
                // without checking the box writes false to every sale.
                this.chkDirectToSlaughter.Checked = firstSale.DirectToSlaughter;
            }

            if (this.chkPrice.Checked)
            {
                this.numPrice.Value = firstSale.Price;
            }

            if (this.chkWeight.Checked)
            {
                this.numWeight.Value = firstSale.Weight;
            }

            if (this.chkPurchaser.Checked)
            {
                this.ddPurchaser.ContactId = firstSale.Purchaser;
            }

            if (this.chkLotNumber.Checked)
            {
                this.txtLotNumber.Text = firstSale.LotNo;
            }

            if (this.chkKillNumber.Checked)
            {
                // Loads the shared kill number. Save reads it back with AsInteger.
                this.numKillNumber.Value = firstSale.KillNumber;
            }

            if (this.chkKillDate.Checked)
            {
                this.dtpKillDate.Value = firstSale.KillDate;
            }

            if (this.chkDeadWeight.Checked)
            {
                this.numDeadWeight.Value = firstSale.DeadWeight;
            }

            if (this.chkMeatGrade.Checked)
            {
                this.txtMeatGrade.Text = firstSale.BeefGrade;
            }

            if (this.chkGradersComment.Checked)
            {
                this.txtGradersComment.Text = firstSale.GradersComment;
            }

            if (this.chkSlaughterDestination.Checked)
            {
                this.txtSlaughterDestination.Text = firstSale.SlaughterDestination;
            }

            if (this.chkSide1Weight.Checked)
            {
                this.numSide1Weight.Value = firstSale.Side1Weight;
            }

            if (this.chkSide2Weight.Checked)
            {
                this.numSide2Weight.Value = firstSale.Side2Weight;
            }

            if (this.chkMarbleScore.Checked)
            {
                this.numMarbleScore.Value = firstSale.MarbleScore;
            }

            // Focus starts on the first tick box. Setting ActiveControl in code works even though
            // the designer sets TabStop to false on every tick box.
            this.ActiveControl = this.chkSaleDate;
        }

        /// <summary>
        /// Check for validation errors
        /// </summary>
        /// <returns>True if validation checksout</returns>
        protected override bool Validation()
        {
            // Clear all errors
            this.ClearAllErrors();

            // Can't use standard validation routines because otherwise they will pick this dialog up, rather than
            // being passed in directly
            SaleDate_Validation();

            // Covers both date fields, because this check reads both the sale date tick and the
            // departure tick.
            Departure_Validation();

            // Each of these three checks only adds an error when its field is ticked and blank.
            MovedFrom_Validation();

            MovedTo_Validation();

            Haulier_Validation();

            // Check the data
            return this.CheckAllValidation();
        }

        /// <summary>
        /// Save the data
        /// </summary>
        protected override void Save()
        {
            // Every sale is changed in memory first, and the database is written afterwards in one
            // pass.
            this.Status = "Preparing Save";

            // Every sale is changed here before any database work. If the database step later
            // throws, these caller-owned objects still hold the new values.
            foreach (var sale in this.Sales)
            {
                // Departure is resolved before the sale date is overwritten, because the second
                // branch compares each sale's old EventDate with its MovementDate. Departure
                // ticked but empty, with the sale date unticked, means each sale departs on its
                // own sale date. For example, sales on the 3rd and the 5th get departures on the
                // 3rd and the 5th.
                if (this.chkDepartureDate.Checked && this.dtpDeparture.Empty && !this.chkSaleDate.Checked)
                {
                    // Sales on the 3rd and the 5th get departures on the 3rd and the 5th. The
                    // departure date comes from each sale's own unchanged EventDate.
                    sale.MovementDate = sale.EventDate;
                }
                else if (!this.chkDepartureDate.Checked && this.chkSaleDate.Checked && sale.EventDate == sale.MovementDate)
                {
                    // A sale that departed on its old sale date follows the new one. With the 3rd
                    // as both old dates and the 7th as the new sale date, departure becomes the
                    // 7th. A sale that departed on the 2nd keeps the 2nd. This takes the full
                    // editor value, and the rounding after the field writes removes any time.
                    sale.MovementDate = this.dtpSale.Value;
                }
                else if (this.chkDepartureDate.Checked)
                {
                    // Reached when departure is ticked and either holds a date or the sale date is
                    // also ticked. Every sale gets this same departure. When none of the three
                    // branches match, MovementDate is left as stored before the rounding below.
                    sale.MovementDate = this.dtpDeparture.Value;
                }

                // This must stay after the movement date block above, or the EventDate ==
                // MovementDate test there would see the new sale date.
                if (this.chkSaleDate.Checked)
                {
                    // The time part is dropped, so sale dates are stored as dates only.
                    sale.EventDate = this.dtpSale.Value.Date;
                }

                // This and each field write below change the sale only when the matching tick is
                // on. An unticked field keeps each sale's own value.
                if (this.chkMovedFrom.Checked)
                {
                    sale.MovedFrom = this.ddMovedFrom.LocationId;
                }

                if (this.chkMovedTo.Checked)
                {
                    sale.MovedTo = this.ddMovedTo.LocationId;
                }

                if (this.chkHaulier.Checked)
                {
                    sale.Haulier = this.ddHaulier.ContactId;
                }

                if (this.chkRegNo.Checked)
                {
                    sale.HaulierRegNo = this.ddHaulierRegNo.Text;
                }

                if (this.chkHaulageCost.Checked)
                {
                    sale.HaulageCost = this.numHaulageCost.Value;
                }

                if (this.chkSaleRef.Checked)
                {
                    sale.SaleReference = this.txtSaleReference.Text;
                }

                if (this.chkSlaughter.Checked)
                {
                    // The flag written here decides, a few lines below, whether the movement date
                    // gets 6 hours or none.
                    sale.DirectToSlaughter = this.chkDirectToSlaughter.Checked;
                }

                if (this.chkPrice.Checked)
                {
                    // Prices, weights and the marble score are all read through AsDecimal on their
                    // PaddedEditors.
                    sale.Price = this.numPrice.AsDecimal;
                }

                if (this.chkWeight.Checked)
                {
                    sale.Weight = this.numWeight.AsDecimal;
                }

                if (this.chkPurchaser.Checked)
                {
                    sale.Purchaser = this.ddPurchaser.ContactId;
                }

                if (this.chkLotNumber.Checked)
                {
                    sale.LotNo = this.txtLotNumber.Text;
                }

                if (this.chkKillNumber.Checked)
                {
                    sale.KillNumber = this.numKillNumber.AsInteger;
                }

                if (this.chkKillDate.Checked)
                {
                    // KillDate is written with the editor's full value, time included. This
                    // differs from EventDate and MovementDate, which have their times reset.
                    sale.KillDate = this.dtpKillDate.Value;
                }

                if (this.chkDeadWeight.Checked)
                {
                    sale.DeadWeight = this.numDeadWeight.AsDecimal;
                }

                if (this.chkMeatGrade.Checked)
                {
                    sale.BeefGrade = this.txtMeatGrade.Text;
                }

                if (this.chkGradersComment.Checked)
                {
                    sale.GradersComment = this.txtGradersComment.Text;
                }

                if (this.chkSlaughterDestination.Checked)
                {
                    sale.SlaughterDestination = this.txtSlaughterDestination.Text;
                }

                if (this.chkSide1Weight.Checked)
                {
                    sale.Side1Weight = this.numSide1Weight.AsDecimal;
                }

                if (this.chkSide2Weight.Checked)
                {
                    sale.Side2Weight = this.numSide2Weight.AsDecimal;
                }

                if (this.chkMarbleScore.Checked)
                {
                    sale.MarbleScore = this.numMarbleScore.AsDecimal;
                }

                // The movement should be dateonly, but for direct to slaughter add 6 hours to ensure its later than the morning's records
                sale.MovementDate = sale.MovementDate.Date.AddHours(sale.DirectToSlaughter ? 6 : 0);
            }

            // These are the dams and sires of the sold animals, leaving out any that are empty.
            // They are resynced as well, because their own cached data can depend on this sale.
            var genesToInvalidate = this.Sales.Where(item => !ValraLin.Data.Extensions.Empty(item.GeneticDam)).Select(item => item.GeneticDam).Union(this.Sales.Where(item => !ValraLin.Data.Extensions.Empty(item.Sire)).Select(item => item.Sire));

            // Union already removes repeats, and the set makes sure each parent is loaded and
            // resynced only once.
            var cachedAnimalsToInvalidate = new HashSet<string>(genesToInvalidate);

            // The using block disposes the connection on every path. The commit at its end is the
            // only commit in this method.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                // Every update below runs on this connection. Commit is reached only if every sale
                // and every parent has been processed, so an exception leaves the using block
                // without committing.
                connection.Open(true);

                // Status and progress only report the database phase. The in-memory changes above
                // are already done by this point.
                this.Status = "Updating Sales";
                // The progress total is one step per sale plus one per distinct parent. For
                // example, 3 sales sharing one dam and one sire give 3 + 2 = 5 steps.
                base.ProgressStart(this.Sales.Count + cachedAnimalsToInvalidate.Count);

                // Each sale is written and then resynced in turn. All of this runs on the open
                // connection and is part of the same commit.
                foreach (var sale in this.Sales)
                {
                    // Update the item
                    sale.Update();

                    // Reset Animal's Cached Item
                    sale.Animal.ReSync();

                    // One progress step per sale, matching the Sales.Count part of the total given
                    // to ProgressStart.
                    base.ProgressOne();
                }

                foreach (var animalId in cachedAnimalsToInvalidate)
                {
                    // Reset Animal's Cached Item
                    var animal = AnimalFactory.Load(animalId);
                    // The load can return null, so a parent that cannot be loaded is skipped but
                    // still counts towards progress.
                    animal?.ReSync();
                    // One progress step per parent, even when the load returned null. The progress
                    // count therefore still reaches the total passed to ProgressStart.
                    base.ProgressOne();
                }

                // Commit the transaction if we got here
                connection.Commit();
            }
        }

        /// <summary>
        /// Wired to CheckedChanged in the designer. The designer starts the label as "(sale date)"
        /// because the tick starts on.
        /// </summary>
        private void chkDepartureDate_CheckedChanged(object sender, EventArgs e)
        {
            // An empty departure only means "use the sale date" while departure is ticked, so the
            // hint is hidden when it is unticked.
            this.dtpDeparture.NullDateLabel = this.chkDepartureDate.Checked ? "(sale date)" : string.Empty;
        }

        /// <summary>
        /// This and the other four Validating handlers rerun only their own check when the user
        /// leaves that control. None of them sets e.Cancel, so focus is never held on a control
        /// that has an error.
        /// </summary>
        private void dtpSale_Validating(object sender, CancelEventArgs e)
        {
            this.SaleDate_Validation();
        }

        private void dtpDeparture_Validating(object sender, CancelEventArgs e)
        {
            this.Departure_Validation();
        }

        private void ddMovedFrom_Validating(object sender, CancelEventArgs e)
        {
            this.MovedFrom_Validation();
        }

        private void ddMovedTo_Validating(object sender, CancelEventArgs e)
        {
            this.MovedTo_Validation();
        }

        private void ddHaulier_Validating(object sender, CancelEventArgs e)
        {
            this.Haulier_Validation();
        }

        /// <summary>
        /// Only checks for a blank value. Whether the date fits with departure is left to
        /// Departure_Validation.
        /// </summary>
        private void SaleDate_Validation()
        {
            // Each check clears its own error first, because it runs both from the control's
            // Validating event and from Validation(). Without the clear, errors would stack up.
            this.ClearError(-1, this.dtpSale);

            // An empty sale date is only an error when it is ticked. When unticked, each sale
            // keeps its own date.
            if (this.chkSaleDate.Checked && this.dtpSale.Empty)
            {
                this.AddError(-1, ValraLin.Validation.ValidationMessage.MissingEnter("Sale date"), this.dtpSale, this.lblSaleDate);
            }
        }

        /// <summary>
        /// Can raise up to two errors, both attached to the departure editor. Sales that fail in
        /// each direction are counted separately.
        /// </summary>
        private void Departure_Validation()
        {
            this.ClearError(-1, this.dtpDeparture);

            // Neither date is being changed, so every sale keeps its stored dates and there is
            // nothing to check.
            if (!this.chkDepartureDate.Checked && !this.chkSaleDate.Checked)
            {
                // With both ticks off, Save cannot change any date.
                return;
            }

            // Errors are counted across all sales and reported once per kind, so one message
            // covers many animals.
            var errorsInFuture = 0;
            // Counts sales whose effective departure falls before the window of the sale date and
            // the two days before it.
            var errorsTooFarBack = 0;

            foreach (var sale in this.Sales)
            {
                // This works out each sale's effective dates with the same rules Save uses, so the
                // check sees what will actually be written. Any change to the branches in Save
                // must be copied here.
                var realSaleDate = this.chkSaleDate.Checked ? this.dtpSale.Value : sale.EventDate;
                // Three cases, in order. If departure is ticked and blank with the sale date
                // unticked, departure is the sale's own EventDate. If departure is ticked
                // otherwise, it is the editor value. If departure is unticked, it is the stored
                // MovementDate.
                var realDepartureDate = this.chkDepartureDate.Checked && !this.chkSaleDate.Checked && this.dtpDeparture.Empty ? sale.EventDate : this.chkDepartureDate.Checked ? this.dtpDeparture.Value : sale.MovementDate;

                // This mirrors the second branch in Save: a departure that matched the old sale
                // date follows the new one.
                if (!this.chkDepartureDate.Checked && this.chkSaleDate.Checked && sale.EventDate == sale.MovementDate)
                {
                    // Checked after the line above, just as Save checks this case second. Only the
                    // unticked-departure case can reach here, so it overrides the stored
                    // MovementDate.
                    realDepartureDate = this.dtpSale.Value;
                }

                // Dates are compared without their time, so the 6 hours added for
                // direct-to-slaughter sales never counts as departing after the sale. The allowed
                // window is the sale date and the two days before it. For a sale on the 10th,
                // departures on the 8th to the 10th pass, the 7th is too far back and the 11th is
                // in the future.
                if (realDepartureDate.Date > realSaleDate.Date)
                {
                    // A sale on the 10th departing on the 11th lands here.
                    errorsInFuture++;
                }
                else if (realDepartureDate.Date < realSaleDate.Date.AddDays(-2))
                {
                    // A sale on the 10th departing on the 7th lands here, because the 7th is
                    // before the 8th, which is the 10th minus two days.
                    errorsTooFarBack++;
                }
            }

            if (errorsInFuture > 0)
            {
                // The message carries the count, so three failing sales read "3 animals departed
                // after the sale date".
                this.AddError(-1, new ValraLin.Validation.ValidationItem($"{errorsInFuture} animals departed after the sale date", 1), this.dtpDeparture, this.lblDepartureDate);
            }

            if (errorsTooFarBack > 0)
            {
                // Can appear alongside the message above when some sales fail in each direction.
                this.AddError(-1, new ValraLin.Validation.ValidationItem($"{errorsTooFarBack} animals departed more than two days before the sale date", 1), this.dtpDeparture, this.lblDepartureDate);
            }
        }

        /// <summary>
        /// Clears the previous error before rechecking, just as SaleDate_Validation does.
        /// </summary>
        private void MovedFrom_Validation()
        {
            this.ClearError(-1, this.ddMovedFrom);

            // An empty location is only an error when the field is ticked, because a ticked field
            // is written to every sale.
            if (this.chkMovedFrom.Checked && this.ddMovedFrom.Empty)
            {
                this.AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Location moved from "), this.ddMovedFrom, this.lblMovedFrom);
            }
        }

        /// <summary>
        /// Same rule as for the moved-from location: a ticked field with nothing selected fails.
        /// </summary>
        private void MovedTo_Validation()
        {
            this.ClearError(-1, this.ddMovedTo);

            if (this.chkMovedTo.Checked && this.ddMovedTo.Empty)
            {
                this.AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Location moved to"), this.ddMovedTo, this.lblMovedTo);
            }
        }

        private void Haulier_Validation()
        {
            // Clear any existing errors
            this.ClearError(-1, this.ddHaulier);

            // Only flag an error when the field is ticked and nothing is selected
            if (this.chkHaulier.Checked && this.ddHaulier.Empty)
            {
                this.AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Haulier"), this.ddHaulier, this.lblHaulier);
            }
        }

        /// <summary>
        /// Every editor and tick box sends KeyUp here in the designer. The event is passed on
        /// unchanged to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container only on an explicit dispose. The base form then
            // cleans up its own controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("MLC Classification Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.panel3 = new Infragistics.Win.Misc.UltraPanel();
            this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkWeight = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLotNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkLotNumber = new RalveLia.Common.Controls.CheckboxEnabler();
            this.lblPurchaser = new Infragistics.Win.Misc.UltraLabel();
            this.lblPrice = new Infragistics.Win.Misc.UltraLabel();
            this.ddPurchaser = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.numPrice = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.chkPurchaser = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkPrice = new RalveLia.Common.Controls.CheckboxEnabler();
            this.pnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSaleReference = new Infragistics.Win.Misc.UltraLabel();
            this.lblHaulageCost = new Infragistics.Win.Misc.UltraLabel();
            this.lblHaulierRegNo = new Infragistics.Win.Misc.UltraLabel();
            this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblDepartureDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.chkDirectToSlaughter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dtpSale = new ValraLin.Controls.Editors.DateEditor();
            this.txtSaleReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numHaulageCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.dtpDeparture = new ValraLin.Controls.Editors.DateEditor();
            this.chkSlaughter = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkSaleRef = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkHaulageCost = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkRegNo = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkHaulier = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkMovedTo = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkMovedFrom = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkDepartureDate = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkSaleDate = new RalveLia.Common.Controls.CheckboxEnabler();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlRight = new Infragistics.Win.Misc.UltraPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkMarbleScore = new RalveLia.Common.Controls.CheckboxEnabler();
            this.numMarbleScore = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.txtSlaughterDestination = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numSide2Weight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numSide1Weight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numDeadWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.txtGradersComment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtpKillDate = new ValraLin.Controls.Editors.DateEditor();
            this.txtMeatGrade = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnFindMlcGrade = new ValraLin.Controls.Buttons.FindButton();
            this.numKillNumber = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSide2Weight = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkSide1Weight = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkSlaughterDestination = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkGradersComment = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkMeatGrade = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkDeadWeight = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkKillDate = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkKillNumber = new RalveLia.Common.Controls.CheckboxEnabler();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.lblCentre = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.SuspendLayout();
            this.panel3.ClientArea.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLotNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLotNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPurchaser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrice)).BeginInit();
            this.pnlLeft.ClientArea.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirectToSlaughter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeparture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlaughter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaleRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaulageCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaulier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMovedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMovedFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDepartureDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaleDate)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlRight.ClientArea.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarbleScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlaughterDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGradersComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpKillDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeatGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKillNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSide2Weight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSide1Weight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlaughterDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGradersComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMeatGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeadWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKillDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKillNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(784, 48);
            // 
            // panel3.ClientArea
            // 
            this.panel3.ClientArea.Controls.Add(this.numWeight);
            this.panel3.ClientArea.Controls.Add(this.ultraLabel6);
            this.panel3.ClientArea.Controls.Add(this.chkWeight);
            this.panel3.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel3.ClientArea.Controls.Add(this.txtLotNumber);
            this.panel3.ClientArea.Controls.Add(this.chkLotNumber);
            this.panel3.ClientArea.Controls.Add(this.lblPurchaser);
            this.panel3.ClientArea.Controls.Add(this.ddPurchaser);
            this.panel3.ClientArea.Controls.Add(this.chkPurchaser);
            this.panel3.ClientArea.Controls.Add(this.lblPrice);
            this.panel3.ClientArea.Controls.Add(this.numPrice);
            this.panel3.ClientArea.Controls.Add(this.chkPrice);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 280);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(392, 112);
            this.panel3.TabIndex = 2;
            // 
            // numWeight
            // 
            this.numWeight.Location = new System.Drawing.Point(152, 32);
            this.numWeight.Name = "numWeight";
            this.numWeight.RightText = "kg";
            this.numWeight.Size = new System.Drawing.Size(200, 23);
            this.numWeight.TabIndex = 4;
            this.numWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 725;
            this.ultraLabel6.Text = "Live Weight:";
            // 
            // chkWeight
            // 
            this.chkWeight.Checked = true;
            this.chkWeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeight.Location = new System.Drawing.Point(128, 32);
            this.chkWeight.Name = "chkWeight";
            this.chkWeight.Sibling = this.numWeight;
            this.chkWeight.Size = new System.Drawing.Size(16, 23);
            this.chkWeight.TabIndex = 3;
            this.chkWeight.TabStop = false;
            this.chkWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 723;
            this.ultraLabel1.Text = "Lot Number:";
            // 
            // txtLotNumber
            // 
            this.txtLotNumber.AutoSize = false;
            this.txtLotNumber.Location = new System.Drawing.Point(152, 80);
            this.txtLotNumber.MaxLength = 10;
            this.txtLotNumber.Name = "txtLotNumber";
            this.txtLotNumber.Size = new System.Drawing.Size(200, 23);
            this.txtLotNumber.TabIndex = 8;
            this.txtLotNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkLotNumber
            // 
            this.chkLotNumber.Checked = true;
            this.chkLotNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLotNumber.Location = new System.Drawing.Point(128, 80);
            this.chkLotNumber.Name = "chkLotNumber";
            this.chkLotNumber.Sibling = this.txtLotNumber;
            this.chkLotNumber.Size = new System.Drawing.Size(16, 23);
            this.chkLotNumber.TabIndex = 7;
            this.chkLotNumber.TabStop = false;
            this.chkLotNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblPurchaser
            // 
            this.lblPurchaser.Location = new System.Drawing.Point(8, 56);
            this.lblPurchaser.Name = "lblPurchaser";
            this.lblPurchaser.Size = new System.Drawing.Size(112, 23);
            this.lblPurchaser.StyleSetName = "OptionalLabel";
            this.lblPurchaser.TabIndex = 720;
            this.lblPurchaser.Text = "Purchaser:";
            // 
            // lblPrice
            // 
            this.lblPrice.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblPrice.Location = new System.Drawing.Point(72, 8);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(48, 23);
            this.lblPrice.StyleSetName = "OptionalLabel";
            this.lblPrice.TabIndex = 719;
            this.lblPrice.Text = "Price:";
            // 
            // ddPurchaser
            // 
            this.ddPurchaser.Location = new System.Drawing.Point(152, 56);
            this.ddPurchaser.Name = "ddPurchaser";
            this.ddPurchaser.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.All;
            this.ddPurchaser.Size = new System.Drawing.Size(232, 23);
            this.ddPurchaser.TabIndex = 6;
            this.ddPurchaser.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numPrice
            // 
            this.numPrice.Location = new System.Drawing.Point(152, 8);
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(200, 23);
            this.numPrice.TabIndex = 2;
            this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkPurchaser
            // 
            this.chkPurchaser.Checked = true;
            this.chkPurchaser.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPurchaser.Location = new System.Drawing.Point(128, 56);
            this.chkPurchaser.Name = "chkPurchaser";
            this.chkPurchaser.Sibling = this.ddPurchaser;
            this.chkPurchaser.Size = new System.Drawing.Size(16, 23);
            this.chkPurchaser.TabIndex = 5;
            this.chkPurchaser.TabStop = false;
            this.chkPurchaser.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkPrice
            // 
            this.chkPrice.Checked = true;
            this.chkPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrice.Location = new System.Drawing.Point(128, 8);
            this.chkPrice.Name = "chkPrice";
            this.chkPrice.Sibling = this.numPrice;
            this.chkPrice.Size = new System.Drawing.Size(16, 23);
            this.chkPrice.TabIndex = 1;
            this.chkPrice.TabStop = false;
            this.chkPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlLeft.ClientArea
            // 
            this.pnlLeft.ClientArea.Controls.Add(this.panel3);
            this.pnlLeft.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlLeft.ClientArea.Controls.Add(this.panel4);
            this.pnlLeft.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(392, 415);
            this.pnlLeft.StyleSetName = "DialogPanel";
            this.pnlLeft.TabIndex = 1;
            this.pnlLeft.Tag = "";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 256);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(392, 24);
            this.dialogSectionHeader2.TabIndex = 625;
            this.dialogSectionHeader2.Title = "Individual details";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblMovedTo);
            this.panel4.Controls.Add(this.lblMovedFrom);
            this.panel4.Controls.Add(this.lblHaulier);
            this.panel4.Controls.Add(this.ultraLabel8);
            this.panel4.Controls.Add(this.lblSaleReference);
            this.panel4.Controls.Add(this.lblHaulageCost);
            this.panel4.Controls.Add(this.lblHaulierRegNo);
            this.panel4.Controls.Add(this.lblSaleDate);
            this.panel4.Controls.Add(this.lblDepartureDate);
            this.panel4.Controls.Add(this.ultraLabel12);
            this.panel4.Controls.Add(this.chkDirectToSlaughter);
            this.panel4.Controls.Add(this.ddHaulier);
            this.panel4.Controls.Add(this.ddMovedTo);
            this.panel4.Controls.Add(this.ddMovedFrom);
            this.panel4.Controls.Add(this.dtpSale);
            this.panel4.Controls.Add(this.txtSaleReference);
            this.panel4.Controls.Add(this.numHaulageCost);
            this.panel4.Controls.Add(this.ddHaulierRegNo);
            this.panel4.Controls.Add(this.dtpDeparture);
            this.panel4.Controls.Add(this.chkSlaughter);
            this.panel4.Controls.Add(this.chkSaleRef);
            this.panel4.Controls.Add(this.chkHaulageCost);
            this.panel4.Controls.Add(this.chkRegNo);
            this.panel4.Controls.Add(this.chkHaulier);
            this.panel4.Controls.Add(this.chkMovedTo);
            this.panel4.Controls.Add(this.chkMovedFrom);
            this.panel4.Controls.Add(this.chkDepartureDate);
            this.panel4.Controls.Add(this.chkSaleDate);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(392, 232);
            this.panel4.TabIndex = 1;
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(8, 80);
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 716;
            this.lblMovedTo.Text = "Moved To:";
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.Location = new System.Drawing.Point(152, 80);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.TabIndex = 8;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 56);
            this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "MandatoryLabel";
            this.lblMovedFrom.TabIndex = 715;
            this.lblMovedFrom.Text = "Moved From:";
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Temporary;
            this.ddMovedFrom.Location = new System.Drawing.Point(152, 56);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
            this.ddMovedFrom.TabIndex = 6;
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 104);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "MandatoryLabel";
            this.lblHaulier.TabIndex = 714;
            this.lblHaulier.Text = "Haulier:";
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(152, 104);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Hauliers;
            this.ddHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddHaulier.TabIndex = 10;
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulier_Validating);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(8, 200);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 713;
            this.ultraLabel8.Text = "Slaughter:";
            // 
            // lblSaleReference
            // 
            this.lblSaleReference.Location = new System.Drawing.Point(8, 176);
            this.lblSaleReference.Name = "lblSaleReference";
            this.lblSaleReference.Size = new System.Drawing.Size(112, 23);
            this.lblSaleReference.StyleSetName = "OptionalLabel";
            this.lblSaleReference.TabIndex = 712;
            this.lblSaleReference.Text = "Sale Reference:";
            // 
            // lblHaulageCost
            // 
            this.lblHaulageCost.Location = new System.Drawing.Point(8, 152);
            this.lblHaulageCost.Name = "lblHaulageCost";
            this.lblHaulageCost.Size = new System.Drawing.Size(112, 23);
            this.lblHaulageCost.StyleSetName = "OptionalLabel";
            this.lblHaulageCost.TabIndex = 711;
            this.lblHaulageCost.Text = "Haulage Cost:";
            // 
            // lblHaulierRegNo
            // 
            this.lblHaulierRegNo.Location = new System.Drawing.Point(16, 128);
            this.lblHaulierRegNo.Name = "lblHaulierRegNo";
            this.lblHaulierRegNo.Size = new System.Drawing.Size(104, 23);
            this.lblHaulierRegNo.StyleSetName = "OptionalLabel";
            this.lblHaulierRegNo.TabIndex = 709;
            this.lblHaulierRegNo.Text = "Reg No:";
            // 
            // lblSaleDate
            // 
            this.lblSaleDate.Location = new System.Drawing.Point(0, 8);
            this.lblSaleDate.Name = "lblSaleDate";
            this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
            this.lblSaleDate.StyleSetName = "MandatoryLabel";
            this.lblSaleDate.TabIndex = 705;
            this.lblSaleDate.Text = "Sale Date:";
            // 
            // lblDepartureDate
            // 
            this.lblDepartureDate.Location = new System.Drawing.Point(16, 32);
            this.lblDepartureDate.Name = "lblDepartureDate";
            this.lblDepartureDate.Size = new System.Drawing.Size(104, 23);
            this.lblDepartureDate.StyleSetName = "OptionalLabel";
            this.lblDepartureDate.TabIndex = 706;
            this.lblDepartureDate.Text = "Departure Date:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(168, 200);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel12.StyleSetName = "GrayNoteLabel";
            this.ultraLabel12.TabIndex = 704;
            this.ultraLabel12.Text = "(Direct to slaughter)";
            // 
            // chkDirectToSlaughter
            // 
            this.chkDirectToSlaughter.Location = new System.Drawing.Point(152, 200);
            this.chkDirectToSlaughter.Name = "chkDirectToSlaughter";
            this.chkDirectToSlaughter.Size = new System.Drawing.Size(16, 23);
            this.chkDirectToSlaughter.TabIndex = 18;
            this.chkDirectToSlaughter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpSale
            // 
            this.dtpSale.AutoSize = false;
            this.dtpSale.DateButtons.Add(dateButton1);
            this.dtpSale.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpSale.Location = new System.Drawing.Point(152, 8);
            this.dtpSale.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpSale.Name = "dtpSale";
            this.dtpSale.NonAutoSizeHeight = 23;
            this.dtpSale.Size = new System.Drawing.Size(200, 23);
            this.dtpSale.TabIndex = 2;
            this.dtpSale.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpSale.Validating += new System.ComponentModel.CancelEventHandler(this.dtpSale_Validating);
            // 
            // txtSaleReference
            // 
            this.txtSaleReference.AutoSize = false;
            this.txtSaleReference.Location = new System.Drawing.Point(152, 176);
            this.txtSaleReference.MaxLength = 30;
            this.txtSaleReference.Name = "txtSaleReference";
            this.txtSaleReference.Size = new System.Drawing.Size(200, 23);
            this.txtSaleReference.TabIndex = 16;
            this.txtSaleReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numHaulageCost
            // 
            this.numHaulageCost.Location = new System.Drawing.Point(152, 152);
            this.numHaulageCost.Name = "numHaulageCost";
            this.numHaulageCost.RightText = "each";
            this.numHaulageCost.Size = new System.Drawing.Size(200, 23);
            this.numHaulageCost.TabIndex = 14;
            this.numHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddHaulierRegNo
            // 
            this.ddHaulierRegNo.AutoSize = false;
            this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
            this.ddHaulierRegNo.Location = new System.Drawing.Point(152, 128);
            this.ddHaulierRegNo.MaxLength = 20;
            this.ddHaulierRegNo.Name = "ddHaulierRegNo";
            this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierRegNo.TabIndex = 12;
            this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpDeparture
            // 
            this.dtpDeparture.AutoSize = false;
            this.dtpDeparture.DateButtons.Add(dateButton2);
            this.dtpDeparture.EmptyUse = this.dtpSale;
            this.dtpDeparture.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDeparture.Location = new System.Drawing.Point(152, 32);
            this.dtpDeparture.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpDeparture.Name = "dtpDeparture";
            this.dtpDeparture.NonAutoSizeHeight = 23;
            this.dtpDeparture.NullDateLabel = "(sale date)";
            this.dtpDeparture.Size = new System.Drawing.Size(200, 23);
            this.dtpDeparture.TabIndex = 4;
            this.dtpDeparture.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpDeparture.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDeparture_Validating);
            // 
            // chkSlaughter
            // 
            this.chkSlaughter.Checked = true;
            this.chkSlaughter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSlaughter.Location = new System.Drawing.Point(128, 200);
            this.chkSlaughter.Name = "chkSlaughter";
            this.chkSlaughter.Sibling = this.chkDirectToSlaughter;
            this.chkSlaughter.Size = new System.Drawing.Size(16, 23);
            this.chkSlaughter.TabIndex = 17;
            this.chkSlaughter.TabStop = false;
            this.chkSlaughter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkSaleRef
            // 
            this.chkSaleRef.Checked = true;
            this.chkSaleRef.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaleRef.Location = new System.Drawing.Point(128, 176);
            this.chkSaleRef.Name = "chkSaleRef";
            this.chkSaleRef.Sibling = this.txtSaleReference;
            this.chkSaleRef.Size = new System.Drawing.Size(16, 23);
            this.chkSaleRef.TabIndex = 15;
            this.chkSaleRef.TabStop = false;
            this.chkSaleRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkHaulageCost
            // 
            this.chkHaulageCost.Checked = true;
            this.chkHaulageCost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHaulageCost.Location = new System.Drawing.Point(128, 152);
            this.chkHaulageCost.Name = "chkHaulageCost";
            this.chkHaulageCost.Sibling = this.numHaulageCost;
            this.chkHaulageCost.Size = new System.Drawing.Size(16, 23);
            this.chkHaulageCost.TabIndex = 13;
            this.chkHaulageCost.TabStop = false;
            this.chkHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkRegNo
            // 
            this.chkRegNo.Checked = true;
            this.chkRegNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRegNo.Location = new System.Drawing.Point(128, 128);
            this.chkRegNo.Name = "chkRegNo";
            this.chkRegNo.Sibling = this.ddHaulierRegNo;
            this.chkRegNo.Size = new System.Drawing.Size(16, 23);
            this.chkRegNo.TabIndex = 11;
            this.chkRegNo.TabStop = false;
            this.chkRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkHaulier
            // 
            this.chkHaulier.Checked = true;
            this.chkHaulier.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHaulier.Location = new System.Drawing.Point(128, 104);
            this.chkHaulier.Name = "chkHaulier";
            this.chkHaulier.Sibling = this.ddHaulier;
            this.chkHaulier.Size = new System.Drawing.Size(16, 23);
            this.chkHaulier.TabIndex = 9;
            this.chkHaulier.TabStop = false;
            this.chkHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkMovedTo
            // 
            this.chkMovedTo.Checked = true;
            this.chkMovedTo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMovedTo.Location = new System.Drawing.Point(128, 80);
            this.chkMovedTo.Name = "chkMovedTo";
            this.chkMovedTo.Sibling = this.ddMovedTo;
            this.chkMovedTo.Size = new System.Drawing.Size(16, 23);
            this.chkMovedTo.TabIndex = 7;
            this.chkMovedTo.TabStop = false;
            this.chkMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkMovedFrom
            // 
            this.chkMovedFrom.Checked = true;
            this.chkMovedFrom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMovedFrom.Location = new System.Drawing.Point(128, 56);
            this.chkMovedFrom.Name = "chkMovedFrom";
            this.chkMovedFrom.Sibling = this.ddMovedFrom;
            this.chkMovedFrom.Size = new System.Drawing.Size(16, 23);
            this.chkMovedFrom.TabIndex = 5;
            this.chkMovedFrom.TabStop = false;
            this.chkMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkDepartureDate
            // 
            this.chkDepartureDate.Checked = true;
            this.chkDepartureDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDepartureDate.Location = new System.Drawing.Point(128, 32);
            this.chkDepartureDate.Name = "chkDepartureDate";
            this.chkDepartureDate.Sibling = this.dtpDeparture;
            this.chkDepartureDate.Size = new System.Drawing.Size(16, 23);
            this.chkDepartureDate.TabIndex = 3;
            this.chkDepartureDate.TabStop = false;
            this.chkDepartureDate.CheckedChanged += new System.EventHandler(this.chkDepartureDate_CheckedChanged);
            this.chkDepartureDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkSaleDate
            // 
            this.chkSaleDate.Checked = true;
            this.chkSaleDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaleDate.Location = new System.Drawing.Point(128, 8);
            this.chkSaleDate.Name = "chkSaleDate";
            this.chkSaleDate.Sibling = this.dtpSale;
            this.chkSaleDate.Size = new System.Drawing.Size(16, 23);
            this.chkSaleDate.TabIndex = 1;
            this.chkSaleDate.TabStop = false;
            this.chkSaleDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(392, 24);
            this.hdrPedigree.TabIndex = 622;
            this.hdrPedigree.Title = "Sale details";
            this.hdrPedigree.TopLine = false;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlRight);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblCentre);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlLeft);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(784, 415);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 675;
            this.ultraPanel1.Tag = "1";
            // 
            // pnlRight.ClientArea
            // 
            this.pnlRight.ClientArea.Controls.Add(this.panel1);
            this.pnlRight.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(393, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(391, 415);
            this.pnlRight.StyleSetName = "DialogPanel";
            this.pnlRight.TabIndex = 2;
            this.pnlRight.Tag = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkMarbleScore);
            this.panel1.Controls.Add(this.numMarbleScore);
            this.panel1.Controls.Add(this.txtSlaughterDestination);
            this.panel1.Controls.Add(this.numSide2Weight);
            this.panel1.Controls.Add(this.numSide1Weight);
            this.panel1.Controls.Add(this.numDeadWeight);
            this.panel1.Controls.Add(this.txtGradersComment);
            this.panel1.Controls.Add(this.dtpKillDate);
            this.panel1.Controls.Add(this.txtMeatGrade);
            this.panel1.Controls.Add(this.btnFindMlcGrade);
            this.panel1.Controls.Add(this.numKillNumber);
            this.panel1.Controls.Add(this.ultraLabel17);
            this.panel1.Controls.Add(this.ultraLabel9);
            this.panel1.Controls.Add(this.ultraLabel14);
            this.panel1.Controls.Add(this.ultraLabel10);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.chkSide2Weight);
            this.panel1.Controls.Add(this.chkSide1Weight);
            this.panel1.Controls.Add(this.chkSlaughterDestination);
            this.panel1.Controls.Add(this.chkGradersComment);
            this.panel1.Controls.Add(this.chkMeatGrade);
            this.panel1.Controls.Add(this.chkDeadWeight);
            this.panel1.Controls.Add(this.chkKillDate);
            this.panel1.Controls.Add(this.chkKillNumber);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(391, 256);
            this.panel1.TabIndex = 3;
            // 
            // chkMarbleScore
            // 
            this.chkMarbleScore.Checked = true;
            this.chkMarbleScore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMarbleScore.Location = new System.Drawing.Point(128, 200);
            this.chkMarbleScore.Name = "chkMarbleScore";
            this.chkMarbleScore.Sibling = this.numMarbleScore;
            this.chkMarbleScore.Size = new System.Drawing.Size(16, 23);
            this.chkMarbleScore.TabIndex = 17;
            this.chkMarbleScore.TabStop = false;
            this.chkMarbleScore.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numMarbleScore
            // 
            this.numMarbleScore.DecimalLength = 1;
            this.numMarbleScore.Location = new System.Drawing.Point(152, 200);
            this.numMarbleScore.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            65536});
            this.numMarbleScore.Name = "numMarbleScore";
            this.numMarbleScore.Size = new System.Drawing.Size(200, 23);
            this.numMarbleScore.TabIndex = 18;
            this.numMarbleScore.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtSlaughterDestination
            // 
            this.txtSlaughterDestination.AutoSize = false;
            this.txtSlaughterDestination.Location = new System.Drawing.Point(152, 128);
            this.txtSlaughterDestination.MaxLength = 30;
            this.txtSlaughterDestination.Name = "txtSlaughterDestination";
            this.txtSlaughterDestination.Size = new System.Drawing.Size(200, 23);
            this.txtSlaughterDestination.TabIndex = 12;
            this.txtSlaughterDestination.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numSide2Weight
            // 
            this.numSide2Weight.Location = new System.Drawing.Point(152, 176);
            this.numSide2Weight.Name = "numSide2Weight";
            this.numSide2Weight.RightText = "kg";
            this.numSide2Weight.Size = new System.Drawing.Size(200, 23);
            this.numSide2Weight.TabIndex = 16;
            this.numSide2Weight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numSide1Weight
            // 
            this.numSide1Weight.Location = new System.Drawing.Point(152, 152);
            this.numSide1Weight.Name = "numSide1Weight";
            this.numSide1Weight.RightText = "kg";
            this.numSide1Weight.Size = new System.Drawing.Size(200, 23);
            this.numSide1Weight.TabIndex = 14;
            this.numSide1Weight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numDeadWeight
            // 
            this.numDeadWeight.Location = new System.Drawing.Point(152, 56);
            this.numDeadWeight.Name = "numDeadWeight";
            this.numDeadWeight.RightText = "kg";
            this.numDeadWeight.Size = new System.Drawing.Size(200, 23);
            this.numDeadWeight.TabIndex = 6;
            this.numDeadWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtGradersComment
            // 
            this.txtGradersComment.AutoSize = false;
            this.txtGradersComment.Location = new System.Drawing.Point(152, 104);
            this.txtGradersComment.MaxLength = 100;
            this.txtGradersComment.Name = "txtGradersComment";
            this.txtGradersComment.Size = new System.Drawing.Size(200, 23);
            this.txtGradersComment.TabIndex = 10;
            this.txtGradersComment.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpKillDate
            // 
            this.dtpKillDate.AutoSize = false;
            this.dtpKillDate.DateButtons.Add(dateButton3);
            this.dtpKillDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpKillDate.Location = new System.Drawing.Point(152, 32);
            this.dtpKillDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpKillDate.Name = "dtpKillDate";
            this.dtpKillDate.NonAutoSizeHeight = 23;
            this.dtpKillDate.NullDateLabel = "(N/A)";
            this.dtpKillDate.Size = new System.Drawing.Size(200, 23);
            this.dtpKillDate.TabIndex = 4;
            this.dtpKillDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtMeatGrade
            // 
            this.txtMeatGrade.AutoSize = false;
            this.txtMeatGrade.Location = new System.Drawing.Point(152, 80);
            this.txtMeatGrade.MaxLength = 10;
            this.txtMeatGrade.Name = "txtMeatGrade";
            this.txtMeatGrade.Size = new System.Drawing.Size(200, 23);
            this.txtMeatGrade.TabIndex = 8;
            this.txtMeatGrade.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // btnFindMlcGrade
            // 
            this.btnFindMlcGrade.Location = new System.Drawing.Point(360, 80);
            this.btnFindMlcGrade.Name = "btnFindMlcGrade";
            this.btnFindMlcGrade.Size = new System.Drawing.Size(23, 23);
            this.btnFindMlcGrade.TabIndex = 692;
            ultraToolTipInfo1.ToolTipText = "MLC Classification Grid";
            ToolTipController.SetUltraToolTip(this.btnFindMlcGrade, ultraToolTipInfo1);
            // 
            // numKillNumber
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numKillNumber.Appearance = appearance1;
            this.numKillNumber.AutoSize = false;
            this.numKillNumber.Location = new System.Drawing.Point(152, 8);
            this.numKillNumber.Name = "numKillNumber";
            this.numKillNumber.Size = new System.Drawing.Size(200, 23);
            this.numKillNumber.TabIndex = 2;
            this.numKillNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(8, 200);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.TabIndex = 682;
            this.ultraLabel17.Text = "Marble Score:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(24, 128);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 681;
            this.ultraLabel9.Text = "Destination:";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(8, 176);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 677;
            this.ultraLabel14.Text = "Side 2 Weight:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 678;
            this.ultraLabel10.Text = "Side 1 Weight:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 679;
            this.ultraLabel5.Text = "Dead Weight:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 104);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 676;
            this.ultraLabel4.Text = "Grader Comment:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 674;
            this.ultraLabel2.Text = "Kill Date:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 673;
            this.ultraLabel3.Text = "Beef Grade:";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 675;
            this.ultraLabel7.Text = "Kill Number:";
            // 
            // chkSide2Weight
            // 
            this.chkSide2Weight.Checked = true;
            this.chkSide2Weight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSide2Weight.Location = new System.Drawing.Point(128, 176);
            this.chkSide2Weight.Name = "chkSide2Weight";
            this.chkSide2Weight.Sibling = this.numSide2Weight;
            this.chkSide2Weight.Size = new System.Drawing.Size(16, 23);
            this.chkSide2Weight.TabIndex = 15;
            this.chkSide2Weight.TabStop = false;
            this.chkSide2Weight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkSide1Weight
            // 
            this.chkSide1Weight.Checked = true;
            this.chkSide1Weight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSide1Weight.Location = new System.Drawing.Point(128, 152);
            this.chkSide1Weight.Name = "chkSide1Weight";
            this.chkSide1Weight.Sibling = this.numSide1Weight;
            this.chkSide1Weight.Size = new System.Drawing.Size(16, 23);
            this.chkSide1Weight.TabIndex = 13;
            this.chkSide1Weight.TabStop = false;
            this.chkSide1Weight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkSlaughterDestination
            // 
            this.chkSlaughterDestination.Checked = true;
            this.chkSlaughterDestination.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSlaughterDestination.Location = new System.Drawing.Point(128, 128);
            this.chkSlaughterDestination.Name = "chkSlaughterDestination";
            this.chkSlaughterDestination.Sibling = this.txtSlaughterDestination;
            this.chkSlaughterDestination.Size = new System.Drawing.Size(16, 23);
            this.chkSlaughterDestination.TabIndex = 11;
            this.chkSlaughterDestination.TabStop = false;
            this.chkSlaughterDestination.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkGradersComment
            // 
            this.chkGradersComment.Checked = true;
            this.chkGradersComment.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGradersComment.Location = new System.Drawing.Point(128, 104);
            this.chkGradersComment.Name = "chkGradersComment";
            this.chkGradersComment.Sibling = this.txtGradersComment;
            this.chkGradersComment.Size = new System.Drawing.Size(16, 23);
            this.chkGradersComment.TabIndex = 9;
            this.chkGradersComment.TabStop = false;
            this.chkGradersComment.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkMeatGrade
            // 
            this.chkMeatGrade.Checked = true;
            this.chkMeatGrade.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMeatGrade.Location = new System.Drawing.Point(128, 80);
            this.chkMeatGrade.Name = "chkMeatGrade";
            this.chkMeatGrade.Sibling = this.txtMeatGrade;
            this.chkMeatGrade.Size = new System.Drawing.Size(16, 23);
            this.chkMeatGrade.TabIndex = 7;
            this.chkMeatGrade.TabStop = false;
            this.chkMeatGrade.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkDeadWeight
            // 
            this.chkDeadWeight.Checked = true;
            this.chkDeadWeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeadWeight.Location = new System.Drawing.Point(128, 56);
            this.chkDeadWeight.Name = "chkDeadWeight";
            this.chkDeadWeight.Sibling = this.numDeadWeight;
            this.chkDeadWeight.Size = new System.Drawing.Size(16, 23);
            this.chkDeadWeight.TabIndex = 5;
            this.chkDeadWeight.TabStop = false;
            this.chkDeadWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkKillDate
            // 
            this.chkKillDate.Checked = true;
            this.chkKillDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKillDate.Location = new System.Drawing.Point(128, 32);
            this.chkKillDate.Name = "chkKillDate";
            this.chkKillDate.Sibling = this.dtpKillDate;
            this.chkKillDate.Size = new System.Drawing.Size(16, 23);
            this.chkKillDate.TabIndex = 3;
            this.chkKillDate.TabStop = false;
            this.chkKillDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkKillNumber
            // 
            this.chkKillNumber.Checked = true;
            this.chkKillNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKillNumber.Location = new System.Drawing.Point(128, 8);
            this.chkKillNumber.Name = "chkKillNumber";
            this.chkKillNumber.Sibling = this.numKillNumber;
            this.chkKillNumber.Size = new System.Drawing.Size(16, 23);
            this.chkKillNumber.TabIndex = 1;
            this.chkKillNumber.TabStop = false;
            this.chkKillNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(391, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Slaughter details";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // lblCentre
            // 
            this.lblCentre.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCentre.Location = new System.Drawing.Point(392, 0);
            this.lblCentre.Name = "lblCentre";
            this.lblCentre.Size = new System.Drawing.Size(1, 415);
            this.lblCentre.StyleSetName = "CustomControlDivider";
            this.lblCentre.TabIndex = 712;
            // 
            // frmEditSaleMulti
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 510);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmEditSaleMulti";
            this.Text = "Edit Multiple Sales";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.panel3.ClientArea.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLotNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLotNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPurchaser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrice)).EndInit();
            this.pnlLeft.ClientArea.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDirectToSlaughter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeparture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlaughter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaleRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaulageCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaulier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMovedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMovedFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDepartureDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaleDate)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlRight.ClientArea.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMarbleScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlaughterDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGradersComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpKillDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeatGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKillNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSide2Weight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSide1Weight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlaughterDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGradersComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMeatGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeadWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKillDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKillNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }


}
