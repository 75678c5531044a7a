using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Enums;
using RalveLia.Sheep.Controls;
using RalveLia.Sheep.EartagItems;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Validation;
using Db = RalveLia.Data.Db;
using Settings = RalveLia.Data.Settings;

namespace RalveLia.Sheep.EventItems
{
    /// <summary>
    /// Add/edit dialog shared by the sheep events kept as one record per sheep type under a group id, with
    /// the group's eartags (purchase, sale, death, movements, found, missing, tagging, treatment, transfer,
    /// relocate). The details are on the left, the eartag panel on the right. A null group id adds a new
    /// group; any other loads the group's records for editing, as frmEditMovementHolding does.
    /// </summary>
    public abstract class frmSheepEvent : ValraLin.Forms.EditForm
    {
        private readonly TableLayoutPanel tblDetails;
        private readonly string highlight;
        private readonly int multiplier;

        protected readonly DateEditor dtpDate;
        protected readonly UltraLabel lblDate;
        protected readonly FlockDropDown ddFlock;
        protected readonly UltraLabel lblFlock;
        protected readonly MemoryDropDown ddBreed;
        protected readonly UltraTextEditor txtNotes;
        protected readonly EartagPanel pnlEartags;
        protected readonly UltraCheckEditor chkQtyOnly;
        protected LocationDropDown ddMovedFrom;
        protected LocationDropDown ddMovedTo;
        protected UltraLabel lblMovedFrom;
        protected UltraLabel lblMovedTo;
        protected HaulagePanel pnlHaulier;

        /// <summary>
        /// eventType and multiplier are what the eartag panel counts with: 1 adds the sheep to the flock,
        /// -1 takes them off it, 0 leaves the count as it is.
        /// </summary>
        protected frmSheepEvent(string header, int eventType, int multiplier, string groupId, string highlight)
        {
            this.multiplier = multiplier;
            this.highlight = highlight;
            GroupId = groupId;
            Records = new List<Event>();
            SetHeader(groupId == null ? "Add " + header : "View/Edit " + header);
            ClientSize = new Size(1120, 640);

            tblDetails = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(8) };
            tblDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            tblDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230));
            var pnlDetails = new Panel { Dock = DockStyle.Left, Width = 360, AutoScroll = true };
            pnlDetails.Controls.Add(tblDetails);
            pnlEartags = new EartagPanel { Dock = DockStyle.Fill };
            Controls.Add(pnlEartags);
            Controls.Add(pnlDetails);
            pnlDetails.BringToFront();
            pnlEartags.BringToFront();

            dtpDate = new DateEditor { Value = DateTime.Today };
            lblDate = AddRow("Date", dtpDate);
            ddFlock = new FlockDropDown();
            lblFlock = AddRow("Flock", ddFlock);
            ddBreed = new MemoryDropDown { Key = "SheepBreed" };
            AddRow("Breed", ddBreed);

            if (Settings.Sheep.Flock != -1) ddFlock.FlockId = Settings.Sheep.Flock;
            ddBreed.Text = Settings.Sheep.Breed;
            ddFlock.ValueChanged += (o, e) => pnlEartags.FlockId = ddFlock.FlockId;
            dtpDate.ValueChanged += (o, e) => pnlEartags.EventDate = dtpDate.Value;

            pnlEartags.Preparation(eventType, multiplier);
            // Sheep recorded by number only keep their identification as free text (tag storage 1).
            chkQtyOnly = new UltraCheckEditor { Text = "Quantities only, no eartags" };
            chkQtyOnly.CheckedChanged += (o, e) => pnlEartags.ChangeMode(chkQtyOnly.Checked ? EartagPanelDataMode.TotalOnly : EartagPanelDataMode.Mixed, null);

            pnlEartags.FlockId = ddFlock.FlockId;
            pnlEartags.EventDate = dtpDate.Value;
            if (groupId == null) chkQtyOnly.Checked = Settings.Sheep.Identification == 1;

            txtNotes = new UltraTextEditor { Multiline = true, Height = 60, MaxLength = 255 };

            // An edit loads its group in the background once the dialog shows.
            AutoLoadData = groupId != null;
            ActiveControl = dtpDate;
        }

        /// <summary>The group every record and tag of this event is saved under; set on save for a new event.</summary>
        public string GroupId { get; private set; }

        /// <summary>Whether moved to may be left empty.</summary>
        protected bool MovedToOptional { get; set; }

        /// <summary>The records of the group, as loaded and saved.</summary>
        protected List<Event> Records { get; private set; }

        /// <summary>The location whose holding the sheep are counted on (moved to for arrivals, moved from otherwise).</summary>
        protected virtual LocationDropDown HoldingDropDown => multiplier > 0 ? ddMovedTo ?? ddMovedFrom : ddMovedFrom ?? ddMovedTo;

        #region Layout

        protected UltraLabel AddRow(string caption, Control editor)
        {
            var label = new UltraLabel { Text = caption, Dock = DockStyle.Fill };
            label.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            editor.Dock = DockStyle.Fill;
            tblDetails.Controls.Add(label);
            tblDetails.Controls.Add(editor);
            return label;
        }

        protected void AddWide(Control control)
        {
            control.Dock = DockStyle.Fill;
            tblDetails.Controls.Add(control);
            tblDetails.SetColumnSpan(control, 2);
        }

        /// <summary>Adds the moved from/to drop-downs (either may be left out) and, when asked, the haulage panel.</summary>
        protected void AddLocations(bool from, bool to, bool haulage, int movedFrom = -1, int movedTo = -1)
        {
            if (from)
            {
                ddMovedFrom = new LocationDropDown();
                lblMovedFrom = new LocationPrompt { LocationDropDown = ddMovedFrom };
                lblMovedFrom.Text = "Moved from";
                AddRow(lblMovedFrom, ddMovedFrom);
                ddMovedFrom.LocationId = movedFrom;
                ddMovedFrom.ValueChanged += (o, e) => HoldingChanged();
            }
            if (to)
            {
                ddMovedTo = new LocationDropDown();
                lblMovedTo = new LocationPrompt { LocationDropDown = ddMovedTo };
                lblMovedTo.Text = "Moved to";
                AddRow(lblMovedTo, ddMovedTo);
                ddMovedTo.LocationId = movedTo;
                ddMovedTo.ValueChanged += (o, e) => HoldingChanged();
            }
            if (haulage)
            {
                pnlHaulier = new HaulagePanel { Height = 96 };
                pnlHaulier.Preparation(-1, multiplier > 0 ? 0 : 1);
                AddWide(pnlHaulier);
                if (GroupId == null) pnlHaulier.Haulier = Settings.Sheep.Haulier;
            }
            // A new event starts on our own farm unless the caller gave the location.
            if (GroupId == null && HoldingDropDown != null && HoldingDropDown.Empty) HoldingDropDown.LocationId = Settings.Sheep.Farm;
            HoldingChanged();
        }

        private void AddRow(UltraLabel label, Control editor)
        {
            label.Dock = DockStyle.Fill;
            editor.Dock = DockStyle.Fill;
            tblDetails.Controls.Add(label);
            tblDetails.Controls.Add(editor);
        }

        /// <summary>Ends the details with the notes box; subclasses call it after their own rows.</summary>
        protected void AddNotes()
        {
            AddWide(chkQtyOnly);
            AddRow("Notes", txtNotes);
        }

        private void HoldingChanged()
        {
            if (HoldingDropDown != null) pnlEartags.HoldingId = HoldingDropDown.HoldingId;
        }

        #endregion

        /// <summary>
        /// Opens the event's settings dialog; once saved, the fields still holding the old default (farm,
        /// flock, breed; null where the dialog has none) take the new one.
        /// </summary>
        protected void RunSettings(Form settings, int? originalFarm, int? originalFlock, string originalBreed)
        {
            using (settings)
            {
                if (settings.ShowDialog() != DialogResult.OK) return;
                if (originalFarm != null && HoldingDropDown != null && HoldingDropDown.LocationId == originalFarm) HoldingDropDown.LocationId = Settings.Sheep.Farm;
                if (originalFlock != null && ddFlock.FlockId == originalFlock) ddFlock.FlockId = Settings.Sheep.Flock;
                if (originalBreed != null && ddBreed.Text == originalBreed) ddBreed.Text = Settings.Sheep.Breed;
                chkQtyOnly.Checked = Settings.Sheep.Identification == 1;
            }
        }

        public void AddTags(IEnumerable<string> tags)
        {
            if (tags != null && tags.Any()) pnlEartags.AddTags(tags);
        }

        /// <summary>Prints the movement document of the saved group.</summary>
        public void PrintMovementDocument()
        {
            if (GroupId != null) RalveLia.Sheep.Reports.Create.MovementDocument(GroupId);
        }

        #region Records

        /// <summary>Loads the group's records.</summary>
        protected abstract IEnumerable<Event> LoadGroup(string groupId);

        /// <summary>The new records one sheep type needs (most events one, paired events two).</summary>
        protected abstract Event[] NewRecords();

        /// <summary>Which of the NewRecords places a loaded record fills.</summary>
        protected virtual int Role(Event record) => 0;

        /// <summary>Sets the fields the event adds to the shared ones.</summary>
        protected virtual void Fill(Event record, int role, EventQty qty) { }

        /// <summary>Runs just before a record is written, after the records before it have been.</summary>
        protected virtual void BeforeUpdate(Event record) { }

        /// <summary>Shows the event's own fields of the first loaded record.</summary>
        protected virtual void ShowRecord(Event record) { }

        /// <summary>The event's own checks, made with the shared ones.</summary>
        protected virtual void CheckDetails() { }

        #endregion

        #region Validation

        protected override bool Validation()
        {
            ClearAllErrors();

            ClearError(-1, dtpDate);
            if (dtpDate.Empty) AddError(-1, ValidationMessage.MissingEnter("Date"), dtpDate, lblDate);
            ClearError(-1, ddFlock);
            if (ddFlock.Empty) AddError(-1, ValidationMessage.MissingSelect("Flock"), ddFlock, lblFlock);
            if (ddMovedFrom != null)
            {
                ClearError(-1, ddMovedFrom);
                if (ddMovedFrom.Empty) AddError(-1, ValidationMessage.MissingSelect("Moved from"), ddMovedFrom, lblMovedFrom);
            }
            if (ddMovedTo != null && !MovedToOptional)
            {
                ClearError(-1, ddMovedTo);
                if (ddMovedTo.Empty) AddError(-1, ValidationMessage.MissingSelect("Moved to"), ddMovedTo, lblMovedTo);
            }
            // The location the sheep are counted on must belong to one of the business's holdings.
            var own = HoldingDropDown;
            if (own != null && !own.Empty && own.HoldingId == -1) AddError(-1, new ValidationItem(own.Text + " is not assigned to one of your holdings", 1), own);
            pnlHaulier?.Validation();
            CheckDetails();

            AddErrorRange(-1, pnlEartags.Validation());

            return CheckAllValidation();
        }

        #endregion

        #region Save

        protected override void Save()
        {
            Status = "Preparing Save";

            if (GroupId == null) GroupId = Guid.NewGuid().ToString("N");
            var deletes = new List<Event>();
            var qtyList = pnlEartags.QtyList().ToList();
            int total = Math.Max(1, qtyList.Sum(item => item.AnimalQty));

            foreach (var qty in qtyList)
            {
                var existing = Records.Where(item => item.SheepTypeId == qty.TypeId).ToList();
                var first = existing.FirstOrDefault(item => Role(item) == 0 && (qty.EventId == -1 || item.EventId == qty.EventId));

                // A type left at no sheep creates nothing and drops what it had.
                if (qty.AnimalQty == 0)
                {
                    if (first != null) deletes.AddRange(existing.Where(item => item == first || Role(item) != 0 && qtyList.Count(q => q.TypeId == qty.TypeId) == 1));
                    continue;
                }

                var created = NewRecords();
                for (int role = 0; role < created.Length; role++)
                {
                    var record = role == 0 ? first : existing.FirstOrDefault(item => Role(item) == role);
                    if (record == null)
                    {
                        record = created[role];
                        Records.Add(record);
                    }

                    FillShared(record, qty, total);
                    Fill(record, role, qty);
                }
            }

            foreach (var item in deletes) Records.Remove(item);

            // The records and the tags share one transaction, so a failure leaves nothing half saved.
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                Status = "Saving";
                foreach (var item in deletes) item.Delete();
                foreach (var item in Records)
                {
                    BeforeUpdate(item);
                    item.Update();
                }

                Status = "Saving Eartags";
                pnlEartags.Save(GroupId, progress => ProgressSet(progress));

                connection.Commit();
            }
        }

        private void FillShared(Event record, EventQty qty, int total)
        {
            record.GroupId = GroupId;
            record.FlockId = ddFlock.FlockId;
            record.EventDate = dtpDate.Value;
            record.SheepTypeId = qty.TypeId;
            record.Qty = qty.AnimalQty;
            record.Multiplier = multiplier;
            record.Holding = HoldingDropDown?.HoldingId ?? -1;
            record.Notes = txtNotes.Text;
            record.Breed = ddBreed.Text;
            record.TagStorage = pnlEartags.TagStorageType;
            record.FlockName = ddFlock.Text;
            record.EventLocation = HoldingDropDown?.LocationId ?? -1;

            if (record is Transport transport)
            {
                transport.MovedFrom = ddMovedFrom?.LocationId ?? -1;
                transport.MovedTo = ddMovedTo?.LocationId ?? -1;
                transport.MovementDate = dtpDate.Value;
                transport.TransitDate = dtpDate.Value;
                transport.MovementDirection = multiplier > 0 ? 0 : 1;
                if (pnlHaulier != null)
                {
                    transport.Haulier = pnlHaulier.Haulier;
                    transport.HaulierType = pnlHaulier.HaulierType;
                    transport.HaulierRegNo = pnlHaulier.RegNo;
                    // Each type takes its share of the cost by its number of sheep.
                    transport.HaulageCost = Math.Round(pnlHaulier.HaulageCost * qty.AnimalQty / total, 2, MidpointRounding.AwayFromZero);
                }
            }
        }

        #endregion

        #region Load

        protected override void OnLoadData(DoWorkEventArgs e)
        {
            base.OnLoadData(e);

            Status = "Loading";
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();

                Records = LoadGroup(GroupId).ToList();
                e.Result = TagBundleFactory.Load(GroupId, Records.Count == 0 ? 0 : Records[0].TagStorage, true);
            }
        }

        protected override void OnLoadDataComplete(RunWorkerCompletedEventArgs e)
        {
            base.OnLoadDataComplete(e);
            if (e.Error != null) return;

            pnlEartags.Populate(Records.Where(item => Role(item) == 0).ToList(), (TagBundle)e.Result);
            pnlEartags.HideGridQtyBars();
            pnlEartags.HighlightRow(highlight);
            chkQtyOnly.Checked = pnlEartags.TagStorageType == 1;

            var first = Records.FirstOrDefault(item => Role(item) == 0);
            if (first != null)
            {
                dtpDate.Value = first.EventDate;
                ddFlock.FlockId = first.FlockId;
                ddBreed.Text = first.Breed;
                txtNotes.Text = first.Notes;

                // Events that are no movement keep their location as the event location.
                if (!(first is Transport) && HoldingDropDown != null) HoldingDropDown.LocationId = first.EventLocation;
                if (first is Transport transport)
                {
                    if (ddMovedFrom != null) ddMovedFrom.LocationId = transport.MovedFrom;
                    if (ddMovedTo != null) ddMovedTo.LocationId = transport.MovedTo;
                    if (pnlHaulier != null)
                    {
                        pnlHaulier.Haulier = transport.Haulier;
                        pnlHaulier.HaulierType = transport.HaulierType;
                        pnlHaulier.RegNo = transport.HaulierRegNo;
                        pnlHaulier.HaulageCost = Records.OfType<Transport>().Where(item => Role(item) == 0).Sum(item => item.HaulageCost);
                    }
                }
                ShowRecord(first);
            }

            Status = string.Empty;
        }

        #endregion
    }
}
