/*
 * Edits one holding-to-holding movement group as a pair of Movement records per sheep type: an off
 * record for the source and an on record for the destination. OnLoadData loads the group's
 * movements and tag bundle in the background step. OnLoadDataComplete copies the records' fields
 * into the editors and into the eartag, haulage, loading, unloading and notes panels. Validation
 * reruns each field check plus the panels' checks, and the per-field Validating handlers call the
 * same checks. Save rebuilds the pairs from the eartag panel's quantities, then updates every
 * movement and saves the eartags on one connection before committing.
 */
using Db = RalveLia.Data.Db;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Validation;

using RalveLia.Sheep.Controls;
using RalveLia.Data.Sheep;
using Enums = RalveLia.Data.Sheep.Enums;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.MovementItems.Holdings
{
    public partial class frmEditMovementHolding : ValraLin.Forms.EditTabForm
    {
        /// <summary>
        /// Key shared by every movement in the group. It is used to load the group, to stamp new
        /// records in Save and to save the eartags.
        /// </summary>
        private readonly string groupId;
        /// <summary>
        /// Row key handed to the eartag panel's HighlightRow after loading. It is null when the
        /// one-argument constructor is used.
        /// </summary>
        private readonly string highlight;

        public frmEditMovementHolding(string groupId) : this(groupId, null)
        {
        }

        public frmEditMovementHolding(string groupId, string highlight)
        {
            this.InitializeComponent();
            this.groupId = groupId;
            this.highlight = highlight;

            this.SetHeader("View/Edit Movement", "Holding to Holding");
            this.tbcTabs.Tabs["Basic"].Text = "Movement";
        }

        /// <summary>
        /// Filled by OnLoadData. Save appends new records to it and then calls Update on every
        /// entry, including ones it has just deleted.
        /// </summary>
        public List<Movement> Movements { get; private set; }

        protected override bool Validation()
        {
            // All errors are cleared first so results from an earlier attempt do not linger. Each
            // check below also clears its own control's error, which lets the Validating handlers
            // run a single check on its own.
            this.ClearAllErrors();

            this.Arrival_Validation();
            this.MovedFrom_Validation();
            this.FlockFrom_Validation();
            this.MovedTo_Validation();
            this.FlockTo_Validation();
            this.pnlHaulier.Validation();
            this.Loading_Validation();
            this.Unloading_Validation();

            // The eartag panel returns its own error list, which is added under the same -1 key as
            // the field errors.
            this.AddErrorRange(-1, this.pnlEartags.Validation());

            return this.CheckAllValidation();
        }

        protected override void Save()
        {
            this.Status = "Preparing Save";

            // There is one entry per sheep type in the eartag panel. Each type matches at most one
            // off record and one on record, found by type and event type.
            foreach (var mngr in pnlEartags.QtyList())
            {
                var move = this.Movements.FirstOrDefault(item => item.SheepTypeId == mngr.TypeId && item.EventType == Enums.EventType.MovementHoldingOff);
                var arrive = this.Movements.FirstOrDefault(item => item.SheepTypeId == mngr.TypeId && item.EventType == Enums.EventType.MovementHoldingOn);

                // There are four cases. Zero animals with no record is skipped. Zero animals with
                // an off record deletes it and any on record. A positive quantity with no off
                // record creates a new pair. An existing off record without an on partner gets a
                // new on record. Both records are then filled below.
                if (mngr.AnimalQty == 0 && move == null)
                {
                    // nothing to do
                }
                else if (mngr.AnimalQty == 0 && move != null)
                {
                    move.Delete();
                    arrive?.Delete();
                }
                else
                {
                    if (mngr.AnimalQty > 0 && move == null)
                    {
                        move = new Movement();
                        move.EventType = Enums.EventType.MovementHoldingOn;
                        move.GroupId = this.groupId;
                        this.Movements.Add(move);

                        arrive = new Movement();
                        arrive.EventType = Enums.EventType.MovementHoldingOff;
                        arrive.GroupId = this.groupId;
                        this.Movements.Add(arrive);
                    }

                    // Reached when an off record already exists but its on partner does not.
                    if (arrive == null)
                    {
                        arrive = new Movement();
                        arrive.GroupId = this.groupId;
                        this.Movements.Add(arrive);
                    }

                    // The assignments below set every field, including EventType, on both new and
                    // existing records.
                    move.EventType = Enums.EventType.MovementHoldingOff;
                    move.FlockId = this.ddFlockFrom.FlockId;
                    move.EventDate = this.dtpDeparture.Value;
                    move.SheepTypeId = mngr.TypeId;
                    move.Qty = mngr.AnimalQty;
                    // Off records carry multiplier -1 and on records carry 1 for the same quantity
                    // and sheep type.
                    move.Multiplier = -1;
                    move.Holding = this.ddMovedFrom.HoldingId;
                    move.Notes = this.pnlNotes.EventNotes;
                    move.Breed = this.ddBreed.Text;
                    move.TagStorage = this.pnlEartags.TagStorageType;
                    move.RegisterNote = this.pnlNotes.RegisterNotes;

                    // The off record is stored with direction 1, departure as MovementDate and
                    // arrival as TransitDate. The on record mirrors this with direction 0 and the
                    // two dates swapped.
                    move.MovementDirection = 1;
                    move.MovedFrom = this.ddMovedFrom.LocationId;
                    move.MovedTo = this.ddMovedTo.LocationId;
                    move.MovementDate = this.dtpDeparture.Value;
                    move.TransitDate = this.dtpArrival.Value;
                    move.Haulier = this.pnlHaulier.Haulier;
                    move.HaulierRegNo = this.pnlHaulier.RegNo;
                    move.HaulierType = this.pnlHaulier.HaulierType;
                    // Each record takes half of this type's share of the total haulage cost,
                    // rounded to two decimals away from zero. For example, a cost of 100 with 10
                    // of 40 animals gives 100 × 0.25 × 0.5 = 12.50 on the off record and 12.50 on
                    // the on record.
                    move.HaulageCost = Math.Round(this.pnlHaulier.HaulageCost * ((decimal)move.Qty / this.pnlEartags.TotalAnimals) * 0.5M, 2,
                        MidpointRounding.AwayFromZero);
                    move.WithinBusiness = this.chkWithinBusiness.Checked;
                    move.DestinationSeparationUnit = this.chkIsolation.Checked;
                    move.LoadingDate = this.pnlLoading.LoadingDate;
                    move.LoadingTime = pnlLoading.LoadingStart;
                    move.DepartureTime = this.pnlLoading.DepartureTime;
                    move.JourneyDuration = this.pnlLoading.JourneyDuration;
                    move.UnloadingDate = this.pnlUnloading.UnloadingDate;
                    move.UnloadingTime = this.pnlUnloading.UnloadingFinish;

                    move.FlockName = ddFlockFrom.Text;

                    arrive.EventType = Enums.EventType.MovementHoldingOn;
                    arrive.FlockId = this.ddFlockTo.FlockId;
                    arrive.EventDate = this.dtpArrival.Value;
                    arrive.SheepTypeId = mngr.TypeId;
                    arrive.Qty = mngr.AnimalQty;
                    arrive.Multiplier = 1;
                    arrive.Holding = this.ddMovedTo.HoldingId;
                    arrive.Notes = pnlNotes.FlockNotes;
                    arrive.Breed = ddBreed.Text;
                    arrive.TagStorage = this.pnlEartags.TagStorageType;
                    arrive.RegisterNote = this.pnlNotes.RegisterNotes;

                    arrive.MovementDirection = 0;
                    arrive.MovedFrom = this.ddMovedFrom.LocationId;
                    arrive.MovedTo = this.ddMovedTo.LocationId;
                    arrive.MovementDate = this.dtpArrival.Value;
                    arrive.TransitDate = this.dtpDeparture.Value;
                    arrive.Haulier = this.pnlHaulier.Haulier;
                    arrive.HaulierRegNo = this.pnlHaulier.RegNo;
                    arrive.HaulierType = this.pnlHaulier.HaulierType;
                    arrive.HaulageCost = Math.Round(pnlHaulier.HaulageCost * ((decimal)arrive.Qty / this.pnlEartags.TotalAnimals) * 0.5M, 2,
                        MidpointRounding.AwayFromZero);
                    arrive.WithinBusiness = this.chkWithinBusiness.Checked;
                    arrive.DestinationSeparationUnit = this.chkIsolation.Checked;
                    arrive.LoadingDate = this.pnlLoading.LoadingDate;
                    arrive.LoadingTime = this.pnlLoading.LoadingStart;
                    arrive.DepartureTime = this.pnlLoading.DepartureTime;
                    arrive.JourneyDuration = this.pnlLoading.JourneyDuration;
                    arrive.UnloadingDate = this.pnlUnloading.UnloadingDate;
                    arrive.UnloadingTime = this.pnlUnloading.UnloadingFinish;
                    arrive.FlockName = ddFlockTo.Text;
                }
            }

            // All movement updates and the eartag save share this connection. Commit is reached
            // only if none of them throws.
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                this.Status = "Updating Movements";

                foreach (var move in this.Movements)
                {
                    move.Update();
                }

                this.Status = "Updating Eartags";

                // The eartag panel saves against the group id and reports progress through
                // ProgressSet.
                this.pnlEartags.Save(this.groupId,
                    progress => this.ProgressSet(progress));

                connection.Commit();
            }
        }

        protected override void OnLoadData(DoWorkEventArgs e)
        {
            // This runs as the background load step. The tag bundle is handed back through
            // e.Result, and OnLoadDataComplete casts it to TagBundle.
            base.OnLoadData(e);

            this.Status = "Loading Movements";
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();

                this.Movements = MovementFactory.LoadGroup(this.groupId).ToList();

                // Tag storage for the whole group is read from the first loaded movement. First
                // throws if the group has no movements.
                e.Result = TagBundleFactory.Load(this.groupId, this.Movements.First().TagStorage, true);
            }
        }

        protected override void OnLoadDataComplete(RunWorkerCompletedEventArgs e)
        {
            base.OnLoadDataComplete(e);

            // Both lookups use First, so a group without an off record or without an on record
            // throws here. The off record supplies most shared fields. The on record supplies the
            // destination, the flock to, both check boxes and the flock notes.
            var move = this.Movements.First(item => item.EventType == Enums.EventType.MovementHoldingOff);
            var arrive = this.Movements.First(item => item.EventType == Enums.EventType.MovementHoldingOn);

            this.pnlEartags.Preparation(132, -1);
            // Only off records feed the eartag grid, one per sheep type.
            this.pnlEartags.Populate(this.Movements.Where(item => item.EventType == Enums.EventType.MovementHoldingOff).ToList<Event>(), (TagBundle)e.Result);
            this.pnlEartags.HideGridQtyBars();

            this.pnlEartags.HighlightRow(highlight);

            this.pnlHaulier.Preparation(-1, Enums.MovementType.Off);
            this.dtpDeparture.Value = move.EventDate;
            // The arrival editor shows the off record's TransitDate, which Save sets to the
            // arrival date.
            this.dtpArrival.Value = move.TransitDate;
            this.ddBreed.Text = move.Breed;
            this.ddlTagStorage.Text = Enums.TagStorage.ToString(move.TagStorage);

            this.ddMovedFrom.LocationId = move.MovedFrom;
            this.ddFlockFrom.FlockId = move.FlockId;

            this.ddMovedTo.LocationId = arrive.MovedTo;
            this.ddFlockTo.FlockId = arrive.FlockId;

            this.chkWithinBusiness.Checked = arrive.WithinBusiness;
            this.chkIsolation.Checked = arrive.DestinationSeparationUnit;

            this.pnlHaulier.Haulier = move.Haulier;
            this.pnlHaulier.HaulierType = move.HaulierType;
            this.pnlHaulier.RegNo = move.HaulierRegNo;
            // The displayed cost is the sum over all records, which reverses the per-record
            // halving and sharing done in Save. For example, 12.50 on each of the pair for 10 of
            // 40 animals, across types totalling 40, sums back to 100.
            this.pnlHaulier.HaulageCost = this.Movements.Sum(item => item.HaulageCost);

            this.pnlLoading.LoadingDate = move.LoadingDate;
            this.pnlLoading.LoadingStart = move.LoadingTime;
            this.pnlLoading.DepartureTime = move.DepartureTime;
            this.pnlLoading.JourneyDuration = move.JourneyDuration;

            this.pnlUnloading.UnloadingDate = move.UnloadingDate;
            this.pnlUnloading.UnloadingFinish = move.UnloadingTime;

            this.pnlNotes.EventNotes = move.Notes;
            this.pnlNotes.FlockNotes = arrive.Notes;
            this.pnlNotes.RegisterNotes = move.RegisterNote;

            // A date equal to the date it defaults to is cleared so its editor stays empty. In the
            // designer, arrival is linked to departure, loading to departure and unloading to
            // arrival through their EmptyUse settings, and an empty arrival shows "(departure)".
            if (move.EventDate == move.TransitDate)
            {
                this.dtpArrival.Clear();
            }
            // The off record's MovementDate is the departure date, so a loading date that falls on
            // departure is cleared.
            if (move.MovementDate == move.LoadingDate)
            {
                this.pnlLoading.LoadingDateEditor.Clear();
            }

            if (move.TransitDate == move.UnloadingDate)
            {
                this.pnlUnloading.UnloadingDateEditor.Clear();
            }
            
            this.btnEditTagStorage.LoadImages(ValraLin.Images.Size20x20.Normal.Edit, ValraLin.Images.Size20x20.Hot.Edit);

            this.Status = string.Empty;

            // Focus starts on the departure date.
            this.ActiveControl = dtpDeparture;
        }

        private void btnEditTagStorage_Click(object sender, EventArgs e)
        {
            // This opens the identification type dialog with the current tag storage, and the mode
            // changes only when the dialog returns OK. Type 1 selects Flock mode and any other
            // value selects EartagAll. The label is then refreshed from the panel's resulting tag
            // storage.
            using (var identificationTypeForm = new EartagItems.frmEditTagStorage(this.pnlEartags.TagStorageType))
            {
                if (identificationTypeForm.ShowDialog() == DialogResult.OK)
                {
                    if (identificationTypeForm.IdentificationType == 1)
                    {
                        this.pnlEartags.ChangeMode(Enums.EartagPanelDataMode.Flock, null);
                    }
                    else
                    {
                        this.pnlEartags.ChangeMode(Enums.EartagPanelDataMode.EartagAll, null);
                    }
                    ddlTagStorage.Text = Enums.TagStorage.ToString(this.pnlEartags.TagStorageType);
                }
            }
        }

        private void ddMovedFrom_ValueChanged(object sender, EventArgs e)
        {
            // Passes the source holding to the eartag panel each time Moved From changes. The
            // Flock From handler below does the same for the flock.
            this.pnlEartags.HoldingId = this.ddMovedFrom.HoldingId;
        }

        private void ddFlockFrom_ValueChanged(object sender, EventArgs e)
        {
            this.pnlEartags.FlockId = this.ddFlockFrom.FlockId;
        }

        private void dtpArrival_Validating(object sender, CancelEventArgs e)
        {
            // Each Validating handler reruns one check from Validation, so errors appear as the
            // user leaves a field. None of them sets e.Cancel, so focus can still move on.
            this.Arrival_Validation();
        }

        private void ddMovedFrom_Validating(object sender, CancelEventArgs e)
        {
            this.MovedFrom_Validation();
        }

        private void ddFlockFrom_Validating(object sender, CancelEventArgs e)
        {
            this.FlockFrom_Validation();
        }

        private void ddFlockTo_Validating(object sender, CancelEventArgs e)
        {
            this.FlockTo_Validation();
        }

        private void ddMovedTo_Validating(object sender, CancelEventArgs e)
        {
            this.MovedTo_Validation();
        }

        private void dtpLoading_Validating(object sender, CancelEventArgs e)
        {
            this.Loading_Validation();
        }

        private void dtpUnloading_Validating(object sender, CancelEventArgs e)
        {
            this.Unloading_Validation();
        }

        private void Arrival_Validation()
        {
            this.ClearError(-1, this.dtpArrival);

            // Only calendar days are compared. Departing and arriving on the same day passes
            // whatever the times are.
            if (this.dtpArrival.Value.Date < this.dtpDeparture.Value.Date)
            {
                this.AddError(-1, ValidationMessage.MissingEnter("Arrival cannot be before departure"),
                    this.dtpArrival, this.lblArrival);
            }
        }

        private void MovedFrom_Validation()
        {
            // The four location and flock checks only test for an empty drop-down. Moved From uses
            // the "enter" wording and the other three use the "select" wording.
            this.ClearError(-1, this.ddMovedFrom);

            if (this.ddMovedFrom.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingEnter("Moved from"), this.ddMovedFrom, this.lblMovedFrom);
            }
        }

        private void FlockFrom_Validation()
        {
            this.ClearError(-1, this.ddFlockFrom);

            if (this.ddFlockFrom.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Flock from"), this.ddFlockFrom, this.lblFlockFrom);
            }
        }

        private void MovedTo_Validation()
        {
            this.ClearError(-1, this.ddMovedTo);

            if (this.ddMovedTo.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Moved to"), this.ddMovedTo, this.lblMovedTo);
            }
        }

        private void FlockTo_Validation()
        {
            this.ClearError(-1, this.ddFlockTo);

            if (this.ddFlockTo.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Flock to"), this.ddFlockTo, this.lblFlockTo);
            }
        }

        private void Loading_Validation()
        {
            this.ClearError(-1, this.pnlLoading.LoadingDateEditor);

            // Loading may fall on or before the departure day. Only a later day is an error, and
            // it is shown on the loading panel's own editor and label.
            if (this.pnlLoading.LoadingDate.Date > this.dtpDeparture.Value.Date)
            {
                this.AddError(-1, new ValidationItem("Loading date cannot be after departure"), this.pnlLoading.LoadingDateEditor, this.pnlLoading.LoadingDateLabel);
            }
        }

        private void Unloading_Validation()
        {
            this.ClearError(-1, this.pnlUnloading.UnloadingDateEditor);

            // This mirrors the loading check: unloading may not fall on a day before arrival.
            if (this.pnlUnloading.UnloadingDate.Date < this.dtpArrival.Value.Date)
            {
                this.AddError(-1, new ValidationItem("Unloading date cannot be before arrival"), this.pnlUnloading.UnloadingDateEditor, this.pnlUnloading.UnloadingDateLabel);
            }
        }
    }
}
