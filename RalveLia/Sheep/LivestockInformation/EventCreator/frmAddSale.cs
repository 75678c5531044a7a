/*
 * Turns a LiReview movement record into sale events, optional tagging events and tag bundles, all
 * written inside one database connection. The constructor prefills the controls from the review
 * and the saved settings. Validation runs per-field checks that the Validating handlers also call
 * one at a time. Save builds one Sale for each sheep type with animals, plus a matching Tagging
 * when the tagging panel is ticked. It then writes sales, sale tags, tagging events and tagging
 * tags in that order before committing. Picking a mixed sheep type swaps the single price/lot
 * panel for the per-type quantity grid.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Forms;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
using ValraLin.Validation;

namespace RalveLia.Sheep.LivestockInformation.EventCreator
{
    public partial class frmAddSale : EditForm
    {
        #region Fields

        /// <summary>
        /// Supplies the animal total, movement date, holdings and haulier that prefill the form,
        /// bound validation and split the haulage cost in Save.
        /// </summary>
        private readonly LiReview review;

        #endregion Fields

        #region Constructors

        public frmAddSale(LiReview review)
        {
            this.InitializeComponent();

            this.review = review;
            this.SetHeader("Add Sale");

            this.ddSheepType.Preparation(Globals.SheepTypes);
            this.pnlQty.Preparation(review.AnimalTotal, -1, 130);

            this.dtpDepartureDate.Value = review.MovementDate.Date;

            this.ddBreed.Text = Settings.Sheep.Breed;
            // Find returns null when no location's formatted holding number matches the review's
            // holding, ignoring case, so ?. and ?? assign -1 instead.
            this.ddMovedFrom.LocationId = Globals.Locations.Find(item => item.FormattedHoldingNumber.Equals(review.SourceHolding, StringComparison.OrdinalIgnoreCase))?.LocationId ?? -1;
            this.ddFlock.FlockId = Settings.Sheep.Flock;
            this.ddMovedTo.LocationId = Globals.Locations.Find(item => item.FormattedHoldingNumber.Equals(review.DestinationHolding, StringComparison.OrdinalIgnoreCase))?.LocationId ?? -1;

            // The haulier is matched by contact name, ignoring case, with the same -1 fallback
            // when no contact matches.
            this.pnlHaulier.Haulier = Globals.Contacts.Find(item => item.ContactName.Equals(review.TransportHaulierName, StringComparison.OrdinalIgnoreCase))?.ContactId ?? -1;
            // The registration is only overwritten when the review carries one, so the panel
            // otherwise keeps its own value.
            if (!review.TransportVehicleRegistrationNo.Empty())
            {
                this.pnlHaulier.RegNo = review.TransportVehicleRegistrationNo;
            }

            tbcTabs.DrawFilter = new NoFocusRect();
            this.ActiveControl = dtpDepartureDate;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Set to a fresh id at the start of every Save and kept public so callers can read the
        /// group id of the sales just written.
        /// </summary>
        public string GroupId { get; private set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Clearing every error first stops messages from an earlier attempt surviving. For a mixed
        /// type the grid quantities must add up to the review total, e.g. total 20 with rows 12 and
        /// 6 gives 18 and adds an error. The single-type case needs no such check, because
        /// GetQtyList gives that type the whole total.
        /// </summary>
        protected override bool Validation()
        {
            this.ClearAllErrors();

            // Check for missing information
            if (ddSheepType.IsMixed)
            {
                if (review.AnimalTotal != pnlQty.QtyList.Sum(item => item.AnimalQty))
                {
                    base.AddError(-1, new ValidationItem("The number of sheep entered does not match Livestock Information data", 0));
                }
            }

            DepartureDate_Validation();
            SheepType_Validation();
            pnlTagging.Validation();
            MovedFrom_Validation();
            MovedTo_Validation();
            Flock_Validation();
            pnlHaulier.Validation();
            return base.CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            var saleData = new List<Sale>();
            var taggingData = new List<Tagging>();

            var saveData = new List<ValraLin.Data.DataItem>();
            // Two ids in "N" format (32 hex digits, no hyphens): sales share GroupId and tagging
            // events share taggingGroup, so each set of tag bundles is saved against its own
            // group.
            GroupId = Guid.NewGuid().ToString("N");
            var taggingGroup = Guid.NewGuid().ToString("N");

            // Rows with a zero quantity in the mixed grid are skipped, so no empty sale is
            // created.
            foreach (var item in this.GetQtyList().Where(item => item.AnimalQty > 0))
            {
                // HaulageCost gives each sale its share of the total by animal count: cost 100, 5
                // of 20 animals gives 100 × 0.25 = 25. The decimal cast avoids integer division,
                // which would give 0 for any share below the total. Math.Round on a decimal rounds
                // halves to even, so 12.5 becomes 12.
                var sale = new Sale
                {
                    FlockId = this.ddFlock.FlockId,
                    GroupId = GroupId,
                    EventDate = this.dtpDepartureDate.Value,
                    SheepTypeId = item.TypeId,
                    Qty = item.AnimalQty,
                    Multiplier = -1,
                    Holding = this.ddMovedFrom.HoldingId,
                    Notes = pnlNotes.Notes,
                    Breed = ddBreed.Text,
                    TagStorage = 0,
                    MovedFrom = ddMovedFrom.LocationId,
                    MovedTo = ddMovedTo.LocationId,
                    MovementDate = dtpDepartureDate.Value,
                    Haulier = pnlHaulier.Haulier,
                    HaulierType = pnlHaulier.HaulierType,
                    HaulierRegNo = pnlHaulier.RegNo,
                    HaulageCost = Math.Round(pnlHaulier.HaulageCost * ((decimal)item.AnimalQty / review.AnimalTotal)),
                    MovementDirection = 1,
                    WithinBusiness = this.chkWithinBusiness.Checked,
                    DestinationSeparationUnit = this.chkIsolation.Checked,
                    TransitDate = review.MovementDate,
                    Price = item.TotalPrice,
                    LotNumber = item.LotNumber,
                    Exported = this.chkExported.Checked,
                    SaleReference = this.txtSaleReference.Text
                };

                saleData.Add(sale);

                // Each tagging event copies flock, type, holding, breed and quantity from its
                // sale. The tagging panel derives its date and birth year from the departure date.
                if (pnlTagging.Tagged)
                {
                    var tagging = new Tagging
                    {
                        GroupId = taggingGroup,
                        FlockId = sale.FlockId,
                        EventDate = pnlTagging.GetTaggingDate(dtpDepartureDate.Value),
                        SheepTypeId = sale.SheepTypeId,
                        Holding = sale.Holding,
                        Breed = sale.Breed,
                        TagStorage = 0,
                        EventLocation = sale.MovedFrom,
                        BirthYear = pnlTagging.GetBirthYear(dtpDepartureDate.Value),
                        Genotype = pnlTagging.Genotype,
                        Qty = sale.Qty
                    };

                    taggingData.Add(tagging);
                }
            }

            // Built before the connection opens and saved under GroupId so the tags link to the
            // sales just written.
            TagBundle tagging_bundle = review.CreateTagBundle(GroupId);

            // Commit is reached only if every update and bundle save before it returns without
            // throwing.
            using (var dc = Farm.Connection.DbConnection)
            {
                dc.Open(true);

                Status = "Saving Sale";
                foreach (var item in saleData)
                {
                    item.Update();
                }

                Status = "Saving Sale Tags";
                tagging_bundle.Save(GroupId, ref saveData, ProgressSet);

                Status = "Saving Tagging Event";
                foreach (var item in taggingData)
                {
                    item.Update();
                }

                if (pnlTagging.Tagged)
                {
                    // A second bundle, built from the same review, is saved under taggingGroup so
                    // the tagging events get tag records of their own.
                    var taggingEventTagBundle = review.CreateTagBundle(taggingGroup);
                    taggingEventTagBundle.Save(taggingGroup, ref saveData, ProgressSet);
                }

                dc.Commit();
            }
        }

        /// <summary>
        /// Both quantity panels start hidden; ddSheepType_ValueChanged shows one of them once a
        /// sheep type is chosen.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.pnlQty.Visible = false;
            this.pnlPrice.Visible = false;
        }

        /// <summary>
        /// After the settings dialog is confirmed, flock and breed take the new defaults only while
        /// they still hold the previous defaults. A value the user changed by hand is kept.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            using (var frm = new frmAddSaleSettings())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (ddFlock.FlockId == frm.OriginalFlock)
                    {
                        ddFlock.FlockId = Settings.Sheep.Flock;
                    }

                    if (ddBreed.Text == frm.OriginalBreed)
                    {
                        ddBreed.Text = Settings.Sheep.Breed;
                    }
                }
            }
        }

        /// <summary>
        /// A mixed type uses the grid's rows. Otherwise it returns a one-row list with the chosen
        /// type, the price, the lot number and every animal in the review.
        /// </summary>
        private EventQtyList GetQtyList()
        {
            if (ddSheepType.IsMixed)
            {
                return pnlQty.QtyList;
            }
            return new EventQtyList
            {
                new EventQty(
                    this.ddSheepType.GetSheepType(),
                    -1,
                    this.numPrice.AsDecimal,
                    false,
                    txtLotNumber.Text)
                {
                    AnimalQty = this.review.AnimalTotal
                }
            };
        }

        /// <summary>
        /// Mixed types need per-type quantities, so only one of the grid and the single price/lot
        /// panel is shown.
        /// </summary>
        private void ddSheepType_ValueChanged(object sender, EventArgs e)
        {
            pnlQty.Visible = ddSheepType.IsMixed;
            pnlPrice.Visible = !ddSheepType.IsMixed;
        }

        /// <summary>
        /// Keeps the grid's holding in step with the Moved From choice.
        /// </summary>
        private void ddMovedFrom_ValueChanged(object sender, EventArgs e)
        {
            pnlQty.HoldingId = ddMovedFrom.HoldingId;
        }

        /// <summary>
        /// Keeps the grid's flock in step with the selected flock.
        /// </summary>
        private void ddFlock_ValueChanged(object sender, EventArgs e)
        {
            pnlQty.FlockId = ddFlock.FlockId;
        }

        private void dtpDepartureDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DepartureDate_Validation();
        }

        private void ddSheepType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SheepType_Validation();
        }

        private void ddMovedFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MovedFrom_Validation();
        }

        private void ddFlock_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Flock_Validation();
        }

        private void ddMovedTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MovedTo_Validation();
        }

        /// <summary>
        /// The departure date must fall on the review's movement date or up to 2 days before it,
        /// comparing dates only. With a movement date of the 10th, the 8th passes (8 + 2 = 10, not
        /// below 10), the 7th fails (9 &lt; 10) and the 11th fails as being after the arrival.
        /// </summary>
        private void DepartureDate_Validation()
        {
            this.ClearError(-1, dtpDepartureDate);
            if (dtpDepartureDate.Value.Date > review.MovementDate.Date)
            {
                base.AddError(-1, new ValidationItem("Departure date cannot be after the arrival date", 1), dtpDepartureDate, lblDepartureDate);
            }
            else if (dtpDepartureDate.Value.Date.AddDays(2) < review.MovementDate.Date)
            {
                base.AddError(-1, new ValidationItem("Departure date is more than 2 days before the arrival date", 1), dtpDepartureDate, lblDepartureDate);
            }
        }

        /// <summary>
        /// Each field check clears only its own control's error first, so fixing the field and
        /// leaving it removes the stale message without touching other errors.
        /// </summary>
        private void SheepType_Validation()
        {
            this.ClearError(-1, ddSheepType);
            if (ddSheepType.Empty)
            {
                base.AddError(-1, ValidationMessage.MissingSelect("Sheep type", 0), ddSheepType, lblSheepType);
            }
        }

        private void MovedFrom_Validation()
        {
            this.ClearError(-1, ddMovedFrom);
            if (ddMovedFrom.Empty)
            {
                base.AddError(-1, ValidationMessage.MissingSelect("Moved from", 0), ddMovedFrom, lblMovedFrom);
            }
        }

        private void Flock_Validation()
        {
            this.ClearError(-1, ddFlock);
            if (ddFlock.Empty)
            {
                base.AddError(-1, ValidationMessage.MissingSelect("Flock", 0), ddFlock, lblFlock);
            }
        }

        private void MovedTo_Validation()
        {
            this.ClearError(-1, ddMovedTo);
            if (ddMovedTo.Empty)
            {
                base.AddError(-1, ValidationMessage.MissingSelect("Moved to", 0), ddMovedTo, lblMovedTo);
            }
        }

        /// <summary>
        /// Key-up events from the editors are passed to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #endregion Methods
    }
}
