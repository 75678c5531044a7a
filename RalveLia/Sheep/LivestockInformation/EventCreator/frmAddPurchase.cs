/*
 * A dialog that turns a Livestock Information review into saved purchase records and their tag
 * data. The constructor fills the controls from the review and from the sheep settings. Validation
 * checks each field, and for a mixed sheep type it also checks that the typed counts add up to the
 * review's animal total. Save builds one Purchase per quantity row with a positive count, gives
 * them all a new GroupId, and writes them and the review's tag bundle between opening a connection
 * with a transaction and committing it. The sheep type choice decides whether one price and lot
 * apply to all animals or the per-type quantity grid is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Contacts;
using Globals = RalveLia.Data.Globals;
using Settings = RalveLia.Data.Settings;
using Db = RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
using RalveLia.Sheep.PurchaseItems;
using RalveLia.Sheep.SheepTypeItems;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Validation;

namespace RalveLia.Sheep.LivestockInformation.EventCreator
    {
    /// <summary>
    /// Overrides the EditForm hooks Validation, Save, OnClickSettings and OnLoad and keeps the
    /// GroupId of the last save.
    /// </summary>
    public class frmAddPurchase : ValraLin.Forms.EditForm
        {
        /// <summary>
        /// Source of the defaults, the expected animal total, the date range for arrival and the
        /// tags to save; AnimalTotal is also the divisor when haulage cost is split between rows.
        /// </summary>
        private readonly LiReview review;

        public frmAddPurchase(LiReview review)
            {
            InitializeComponent();

            this.review = review;
            this.SetHeader("Add Purchase");
            ddSheepType.Preparation(Globals.SheepTypes);

            // The quantity grid is prepared with the review's animal total.
            pnlQty.Preparation(review.AnimalTotal, 1, 110);

            // Only the date part is kept, and ArrivalDate_Validation treats this day as the
            // earliest allowed arrival.
            dtpArrivalDate.Value = review.MovementDate.Date;
            ddBreed.Text = Settings.Sheep.Breed;

            // Locations are matched on formatted holding number, ignoring case; Find returns null
            // when nothing matches, so -1 is assigned in that case.
            ddMovedFrom.LocationId = Globals.Locations.Find(item => item.FormattedHoldingNumber.Equals(review.SourceHolding, StringComparison.OrdinalIgnoreCase))?.LocationId ?? -1;
            ddMovedTo.LocationId = Globals.Locations.Find(item => item.FormattedHoldingNumber.Equals(review.DestinationHolding, StringComparison.OrdinalIgnoreCase))?.LocationId ?? -1;
            ddFlock.FlockId = Settings.Sheep.Flock;

            // The haulier is matched on contact name, ignoring case, with -1 when no contact
            // matches.
            pnlHaulier.Haulier = Globals.Contacts.Find(item => item.ContactName.Equals(review.TransportHaulierName, StringComparison.OrdinalIgnoreCase))?.ContactId ?? -1;
            // The panel's registration is only replaced when the review supplies one.
            if (review.TransportVehicleRegistrationNo.Empty() == false)
                pnlHaulier.RegNo = review.TransportVehicleRegistrationNo;

            tbcTabs.DrawFilter = new NoFocusRect();
            ActiveControl = dtpArrivalDate;
            }

        protected override bool Validation()
            {
            // Clears errors left from an earlier attempt, because the checks below only add
            // errors.
            ClearAllErrors();

            // Only a mixed type needs this check, since GetQtyList gives the whole AnimalTotal to
            // a single type; e.g. a total of 20 with rows of 12 and 6 sums to 18 and is rejected.
            if (ddSheepType.IsMixed)
                if (review.AnimalTotal != pnlQty.QtyList.Sum(item => item.AnimalQty))
                    AddError(-1, new ValidationItem("The number of sheep entered does not match Livestock Information data"));

            ArrivalDate_Validation();
            SheepType_Validation();
            MovedFrom_Validation();
            MovedTo_Validation();
            Flock_Validation();
            pnlHaulier.Validation();

            // The result comes from the errors collected above, including any the haulage panel
            // added.
            return CheckAllValidation();
            }

        protected override void Save()
            {
            Status = "Preparing Save";
            List<Purchase> saveData = new List<Purchase>();
            List<DataItem> deleteData = new List<DataItem>();

            // The "N" format gives 32 hex digits without hyphens; this one value links every
            // Purchase row to the tag bundle saved below.
            GroupId = Guid.NewGuid().ToString("N");
            // Rows with a zero count are skipped, so a mixed grid with empty types adds no
            // records.
            foreach (var qty in GetQtyList().Where(item => item.AnimalQty > 0))
                {
                var record = new Purchase();
                record.FlockId = ddFlock.FlockId;
                record.GroupId = GroupId;
                record.EventDate = dtpArrivalDate.Value;
                record.SheepTypeId = qty.TypeId;
                record.Qty = qty.AnimalQty;
                record.Multiplier = 1;
                record.Holding = ddMovedTo.HoldingId;
                record.Notes = pnlNotes.Notes;
                record.Breed = ddBreed.Text;
                record.TagStorage = 0;

                record.MovedFrom = ddMovedFrom.LocationId;
                record.MovedTo = ddMovedTo.LocationId;
                record.MovementDate = dtpArrivalDate.Value;
                record.Haulier = pnlHaulier.Haulier;
                record.HaulierType = pnlHaulier.HaulierType;
                record.HaulierRegNo = pnlHaulier.RegNo;
                // The total haulage cost is shared by animal count. The cast to decimal stops
                // integer division from giving 0. E.g. cost 100, total 30, row of 10: 100 *
                // (10/30) = 33.33, which rounds to 33.
                record.HaulageCost = Math.Round(pnlHaulier.HaulageCost * ((decimal)record.Qty / review.AnimalTotal));

                record.MovementDirection = 0;
                record.DestinationSeparationUnit = chkIsolation.Checked;
                // TransitDate keeps the review's movement date, while MovementDate above takes the
                // arrival date entered.
                record.TransitDate = review.MovementDate;

                record.Price = qty.TotalPrice;
                record.LotNumber = qty.LotNumber;
                record.SaleReference = txtSaleReference.Text;

                saveData.Add(record);
                }

            // Built from the review before the connection opens, so it carries the same GroupId as
            // the purchase rows.
            var tagBundle = review.CreateTagBundle(GroupId);

            using (var conn = Db.Farm.Connection.DbConnection)
                {
                conn.Open(beginTransaction: true);

                Status = "Saving Purchase";
                foreach (var item in saveData)
                    item.Update();

                Status = "Saving Purchase Tags";
                // ProgressSet is passed so the tag save can report its progress.
                tagBundle.Save(GroupId, ref deleteData, ProgressSet);

                // An exception from any update or from the tag save skips this commit.
                conn.Commit();
                }
            }

        /// <summary>
        /// Set only by Save, so it stays null until a save has run.
        /// </summary>
        public string GroupId { get; private set; }

        /// <summary>
        /// After the settings dialog is accepted, flock and breed switch to the new defaults only
        /// if they still hold the old defaults, so values the user changed are kept.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
            {
            base.OnClickSettings(e);
            using (var frm = new frmAddPurchaseSettings())
                {
                if (frm.ShowDialog() == DialogResult.OK)
                    {
                    if (ddFlock.FlockId == frm.OriginalFlock)
                        ddFlock.FlockId = Settings.Sheep.Flock;
                    if (ddBreed.Text == frm.OriginalBreed)
                        ddBreed.Text = Settings.Sheep.Breed;
                    }
                }
            }

        protected override void OnLoad(EventArgs e)
            {
            base.OnLoad(e);
            // Both panels start hidden; ddSheepType_ValueChanged then shows the one that fits the
            // chosen type.
            pnlQty.Visible = false;
            pnlPrice.Visible = false;
            }

        /// <summary>
        /// Gives Save the rows to store. A non-mixed type becomes one row holding the whole animal
        /// total, with the price from numPrice and the lot from txtLotNumber. A mixed type uses the
        /// grid's rows.
        /// </summary>
        private EventQtyList GetQtyList()
            {
            if (ddSheepType.IsMixed == false)
                return new EventQtyList{ new EventQty(ddSheepType.GetSheepType(), 1, numPrice.AsDecimal, false, txtLotNumber.Text){ AnimalQty = review.AnimalTotal } };

            return pnlQty.QtyList;
            }

        /// <summary>
        /// A mixed type shows the quantity grid and hides the single price and lot panel, and the
        /// reverse for a single type.
        /// </summary>
        private void ddSheepType_ValueChanged(object sender, EventArgs e)
            {
            pnlQty.Visible = ddSheepType.IsMixed;
            pnlPrice.Visible = !ddSheepType.IsMixed;
            }

        /// <summary>
        /// Keeps the grid's holding in step with the destination drop-down.
        /// </summary>
        private void ddMovedTo_ValueChanged(object sender, EventArgs e)
            {
            pnlQty.HoldingId = ddMovedTo.HoldingId;
            }

        /// <summary>
        /// Keeps the grid's flock in step with the flock drop-down.
        /// </summary>
        private void ddFlock_ValueChanged(object sender, EventArgs e)
            {
            pnlQty.FlockId = ddFlock.FlockId;
            }

        /// <summary>
        /// Re-runs one field's check when focus leaves it; e is never cancelled, so focus can still
        /// move on.
        /// </summary>
        private void dtpArrivalDate_Validating(object sender, CancelEventArgs e)
            {
            ArrivalDate_Validation();
            }

        private void ddSheepType_Validating(object sender, CancelEventArgs e)
            {
            SheepType_Validation();
            }

        private void ddMovedFrom_Validating(object sender, CancelEventArgs e)
            {
            MovedFrom_Validation();
            }

        private void ddMovedTo_Validating(object sender, CancelEventArgs e)
            {
            MovedTo_Validation();
            }

        private void ddFlock_Validating(object sender, CancelEventArgs e)
            {
            Flock_Validation();
            }

        /// <summary>
        /// Allows arrival from the departure day to two days after it, comparing dates only. E.g. a
        /// departure on the 10th accepts the 10th to the 12th and rejects the 9th and the 13th. The
        /// early return stops both messages showing at once.
        /// </summary>
        private void ArrivalDate_Validation()
            {
            ClearError(-1, dtpArrivalDate);
            if (dtpArrivalDate.Value.Date < review.MovementDate.Date)
                {
                AddError(-1, new ValidationItem("Arrival date cannot be before the departure date", 1), dtpArrivalDate, lblArrivalDate);
                return;
                }

            if (dtpArrivalDate.Value.Date > review.MovementDate.Date.AddDays(2))
                AddError(-1, new ValidationItem("Arrival date is more than 2 days after the departure date", 1), dtpArrivalDate, lblArrivalDate);
            }

        /// <summary>
        /// Each field check clears that control's error first, so correcting the value removes the
        /// old message.
        /// </summary>
        private void SheepType_Validation()
            {
            ClearError(-1, ddSheepType);
            if (ddSheepType.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Sheep type"), ddSheepType, lblSheepType);
            }

        private void MovedFrom_Validation()
            {
            ClearError(-1, ddMovedFrom);
            if (ddMovedFrom.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Moved from"), ddMovedFrom, lblMovedFrom);
            }

        private void MovedTo_Validation()
            {
            ClearError(-1, ddMovedTo);
            if (ddMovedTo.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Moved to"), ddMovedTo, lblMovedTo);
            }

        private void Flock_Validation()
            {
            ClearError(-1, ddFlock);
            if (ddFlock.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Flock"), ddFlock, lblFlock);
            }

        /// <summary>
        /// Shared KeyUp handler for the editors, passed on to the base NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
            {
            NavigateControl(sender, e);
            }

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
            }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. It also wires the ValueChanged, Validating and KeyUp handlers above; a
        /// new editor needs the same wiring to take part in field checks and key navigation.
        /// </summary>
        private void InitializeComponent()
            {
            DateButton dateButton1 = new DateButton();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlMovement = new Infragistics.Win.Misc.UltraPanel();
            this.pnlHaulier = new RalveLia.Sheep.Controls.HaulagePanel();
            this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.chkIsolation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlQty = new RalveLia.Sheep.LivestockInformation.EventCreator.QtyGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlPrice = new System.Windows.Forms.Panel();
            this.numPrice = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLotNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpArrivalDate = new ValraLin.Controls.Editors.DateEditor();
            this.ddSheepType = new RalveLia.Sheep.SheepTypeItems.SheepTagTypeDropDown();
            this.lblArrivalDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblSheepType = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSaleReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.pnlMovement.ClientArea.SuspendLayout();
            this.pnlMovement.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsolation)).BeginInit();
            this.panel6.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLotNumber)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpArrivalDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSheepType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleReference)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 487);
            this.pnlButtons.Size = new System.Drawing.Size(760, 48);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlMovement);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.pnlBasicDetails);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(756, 413);
            // 
            // pnlMovement
            // 
            // 
            // pnlMovement.ClientArea
            // 
            this.pnlMovement.ClientArea.Controls.Add(this.pnlHaulier);
            this.pnlMovement.ClientArea.Controls.Add(this.hdrDefaults);
            this.pnlMovement.ClientArea.Controls.Add(this.panel3);
            this.pnlMovement.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlMovement.ClientArea.Controls.Add(this.panel6);
            this.pnlMovement.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlMovement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMovement.Location = new System.Drawing.Point(369, 0);
            this.pnlMovement.Name = "pnlMovement";
            this.pnlMovement.Size = new System.Drawing.Size(387, 413);
            this.pnlMovement.StyleSetName = "DialogPanel";
            this.pnlMovement.TabIndex = 670;
            this.pnlMovement.Tag = "1";
            // 
            // pnlHaulier
            // 
            this.pnlHaulier.BackColor = System.Drawing.Color.White;
            this.pnlHaulier.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHaulier.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHaulier.Location = new System.Drawing.Point(0, 200);
            this.pnlHaulier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlHaulier.Name = "pnlHaulier";
            this.pnlHaulier.Size = new System.Drawing.Size(387, 112);
            this.pnlHaulier.SpacerBottom = true;
            this.pnlHaulier.SpacerTop = true;
            this.pnlHaulier.TabIndex = 1;
            // 
            // hdrDefaults
            // 
            this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefaults.Location = new System.Drawing.Point(0, 176);
            this.hdrDefaults.Name = "hdrDefaults";
            this.hdrDefaults.Size = new System.Drawing.Size(387, 24);
            this.hdrDefaults.TabIndex = 648;
            this.hdrDefaults.Title = "Haulage";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMovedTo);
            this.panel3.Controls.Add(this.ddMovedTo);
            this.panel3.Controls.Add(this.chkIsolation);
            this.panel3.Controls.Add(this.ultraLabel3);
            this.panel3.Controls.Add(this.ultraLabel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 112);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(387, 64);
            this.panel3.TabIndex = 9;
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Location = new System.Drawing.Point(8, 8);
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 660;
            this.lblMovedTo.Text = "Moved To:";
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Holding;
            this.ddMovedTo.Location = new System.Drawing.Point(128, 8);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.TabIndex = 1;
            this.ddMovedTo.ValueChanged += new System.EventHandler(this.ddMovedTo_ValueChanged);
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
            // 
            // chkIsolation
            // 
            this.chkIsolation.Location = new System.Drawing.Point(128, 32);
            this.chkIsolation.Name = "chkIsolation";
            this.chkIsolation.Size = new System.Drawing.Size(16, 23);
            this.chkIsolation.TabIndex = 2;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(144, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel3.StyleSetName = "GrayNoteLabel";
            this.ultraLabel3.TabIndex = 653;
            this.ultraLabel3.Text = "(Destination is isolation/separation unit)";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 652;
            this.ultraLabel2.Text = "Isolation:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(387, 24);
            this.dialogSectionHeader1.TabIndex = 653;
            this.dialogSectionHeader1.Title = "Moved To";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblMovedFrom);
            this.panel6.Controls.Add(this.ddMovedFrom);
            this.panel6.Controls.Add(this.ddFlock);
            this.panel6.Controls.Add(this.lblFlock);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(387, 64);
            this.panel6.TabIndex = 4;
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 8);
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "MandatoryLabel";
            this.lblMovedFrom.TabIndex = 650;
            this.lblMovedFrom.Text = "Moved From:";
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.Location = new System.Drawing.Point(128, 8);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
            this.ddMovedFrom.TabIndex = 1;
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
            // 
            // ddFlock
            // 
            this.ddFlock.Location = new System.Drawing.Point(128, 32);
            this.ddFlock.Name = "ddFlock";
            this.ddFlock.NullText = null;
            this.ddFlock.Size = new System.Drawing.Size(200, 23);
            this.ddFlock.TabIndex = 2;
            this.ddFlock.ValueChanged += new System.EventHandler(this.ddFlock_ValueChanged);
            this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFlock.Validating += new System.ComponentModel.CancelEventHandler(this.ddFlock_Validating);
            // 
            // lblFlock
            // 
            this.lblFlock.Location = new System.Drawing.Point(24, 32);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(96, 23);
            this.lblFlock.StyleSetName = "MandatoryLabel";
            this.lblFlock.TabIndex = 644;
            this.lblFlock.Text = "Flock From:";
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(387, 24);
            this.dialogSectionHeader6.TabIndex = 651;
            this.dialogSectionHeader6.Title = "Moved From";
            this.dialogSectionHeader6.TopLine = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(368, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 413);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 671;
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlQty);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlPrice);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 413);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 103;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlQty
            // 
            this.pnlQty.BackColor = System.Drawing.Color.White;
            this.pnlQty.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlQty.Location = new System.Drawing.Point(0, 184);
            this.pnlQty.Name = "pnlQty";
            this.pnlQty.Size = new System.Drawing.Size(368, 136);
            this.pnlQty.TabIndex = 654;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 176);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 8);
            this.panel2.TabIndex = 658;
            // 
            // pnlPrice
            // 
            this.pnlPrice.Controls.Add(this.numPrice);
            this.pnlPrice.Controls.Add(this.ultraLabel11);
            this.pnlPrice.Controls.Add(this.ultraLabel9);
            this.pnlPrice.Controls.Add(this.txtLotNumber);
            this.pnlPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPrice.Location = new System.Drawing.Point(0, 128);
            this.pnlPrice.Name = "pnlPrice";
            this.pnlPrice.Size = new System.Drawing.Size(368, 48);
            this.pnlPrice.TabIndex = 657;
            // 
            // numPrice
            // 
            this.numPrice.Location = new System.Drawing.Point(128, 0);
            this.numPrice.Name = "numPrice";
            this.numPrice.RightText = "total";
            this.numPrice.Size = new System.Drawing.Size(200, 23);
            this.numPrice.TabIndex = 647;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 646;
            this.ultraLabel11.Text = "Lot Number:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 646;
            this.ultraLabel9.Text = "Price:";
            // 
            // txtLotNumber
            // 
            this.txtLotNumber.AutoSize = false;
            this.txtLotNumber.Location = new System.Drawing.Point(128, 24);
            this.txtLotNumber.MaxLength = 50;
            this.txtLotNumber.Name = "txtLotNumber";
            this.txtLotNumber.Size = new System.Drawing.Size(200, 23);
            this.txtLotNumber.TabIndex = 1;
            this.txtLotNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.dtpArrivalDate);
            this.panel8.ClientArea.Controls.Add(this.ddSheepType);
            this.panel8.ClientArea.Controls.Add(this.lblArrivalDate);
            this.panel8.ClientArea.Controls.Add(this.lblSheepType);
            this.panel8.ClientArea.Controls.Add(this.ddBreed);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel7);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel33);
            this.panel8.ClientArea.Controls.Add(this.txtSaleReference);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 104);
            this.panel8.TabIndex = 4;
            // 
            // dtpArrivalDate
            // 
            this.dtpArrivalDate.AllowNull = false;
            this.dtpArrivalDate.AutoSize = false;
            this.dtpArrivalDate.DateButtons.Add(dateButton1);
            this.dtpArrivalDate.Location = new System.Drawing.Point(128, 8);
            this.dtpArrivalDate.Name = "dtpArrivalDate";
            this.dtpArrivalDate.NonAutoSizeHeight = 21;
            this.dtpArrivalDate.Size = new System.Drawing.Size(200, 23);
            this.dtpArrivalDate.TabIndex = 1;
            this.dtpArrivalDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpArrivalDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtpArrivalDate_Validating);
            // 
            // ddSheepType
            // 
            this.ddSheepType.AutoSize = false;
            this.ddSheepType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSheepType.Location = new System.Drawing.Point(128, 32);
            this.ddSheepType.MaxDropDownItems = 12;
            this.ddSheepType.Name = "ddSheepType";
            this.ddSheepType.Size = new System.Drawing.Size(200, 23);
            this.ddSheepType.TabIndex = 2;
            this.ddSheepType.ValueChanged += new System.EventHandler(this.ddSheepType_ValueChanged);
            this.ddSheepType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSheepType.Validating += new System.ComponentModel.CancelEventHandler(this.ddSheepType_Validating);
            // 
            // lblArrivalDate
            // 
            this.lblArrivalDate.Location = new System.Drawing.Point(8, 8);
            this.lblArrivalDate.Name = "lblArrivalDate";
            this.lblArrivalDate.Size = new System.Drawing.Size(112, 23);
            this.lblArrivalDate.StyleSetName = "MandatoryLabel";
            this.lblArrivalDate.TabIndex = 641;
            this.lblArrivalDate.Text = "Arrival Date:";
            // 
            // lblSheepType
            // 
            this.lblSheepType.Location = new System.Drawing.Point(8, 32);
            this.lblSheepType.Name = "lblSheepType";
            this.lblSheepType.Size = new System.Drawing.Size(112, 23);
            this.lblSheepType.StyleSetName = "MandatoryLabel";
            this.lblSheepType.TabIndex = 641;
            this.lblSheepType.Text = "Sheep Type:";
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.Key = "RalveLia.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(128, 80);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 4;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 646;
            this.ultraLabel7.Text = "Breed:";
            // 
            // ultraLabel33
            // 
            this.ultraLabel33.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel33.StyleSetName = "OptionalLabel";
            this.ultraLabel33.TabIndex = 641;
            this.ultraLabel33.Text = "Sale Reference:";
            // 
            // txtSaleReference
            // 
            this.txtSaleReference.AutoSize = false;
            this.txtSaleReference.Location = new System.Drawing.Point(128, 56);
            this.txtSaleReference.MaxLength = 30;
            this.txtSaleReference.Name = "txtSaleReference";
            this.txtSaleReference.Size = new System.Drawing.Size(200, 23);
            this.txtSaleReference.TabIndex = 3;
            this.txtSaleReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Purchase details";
            this.hdrPedigree.TopLine = false;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(756, 413);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(756, 413);
            this.pnlNotes.TabIndex = 678;
            this.pnlNotes.TopVisible = false;
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(760, 440);
            this.tbcTabs.TabIndex = 677;
            ultraTab1.Key = "Purchase";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Purchase";
            ultraTab3.Key = "Notes";
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(756, 413);
            // 
            // frmAddPurchase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(760, 535);
            this.Controls.Add(this.tbcTabs);
            this.Name = "frmAddPurchase";
            this.ShowSettings = true;
            this.Text = "Add Purchase";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pnlMovement.ClientArea.ResumeLayout(false);
            this.pnlMovement.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsolation)).EndInit();
            this.panel6.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlPrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLotNumber)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpArrivalDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSheepType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleReference)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ResumeLayout(false);

            }
        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;

        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSaleReference;
        
        private System.Windows.Forms.Panel pnlPrice;
        private System.Windows.Forms.Panel panel2;
        private ValraLin.Controls.Editors.DateEditor dtpArrivalDate;
        private Infragistics.Win.Misc.UltraLabel lblArrivalDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLotNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPrice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private ValraLin.Panels.NotesSingle pnlNotes;
        /// <summary>
        /// Per-type count, price and lot rows, used only when the sheep type is mixed.
        /// </summary>
        private QtyGrid pnlQty;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsolation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;

        private RalveLia.Sheep.SheepTypeItems.SheepTagTypeDropDown ddSheepType;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlock;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        private System.Windows.Forms.Panel panel6;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedFrom;
        private ValraLin.Controls.DialogSectionHeader hdrDefaults;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
        private Infragistics.Win.Misc.UltraPanel pnlMovement;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraLabel lblSheepType;
        /// <summary>
        /// Supplies the haulier, haulier type, registration and the total haulage cost that Save
        /// splits between rows.
        /// </summary>
        private RalveLia.Sheep.Controls.HaulagePanel pnlHaulier;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    }
}
