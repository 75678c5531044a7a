/*
 * Turns a Livestock Information review of an incoming sheep movement into one or more Movement
 * records and a tag bundle, all saved under one shared group id. The constructor prefills the
 * arrival date, locations, flock, breed and haulier from the review and from settings. Each field
 * check runs both from its control's Validating event and from Validation before Save. The
 * quantity grid is shown only while the sheep type is mixed, and GetQtyList picks either the
 * grid's rows or a single row carrying the review's whole total.
 */
using ValidationLevel = ValraLin.Data.Validation.Severity;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep;
using ValraLin.Data;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Sheep.LivestockInformation.EventCreator
{
  public partial class frmAddMovementOn : ValraLin.Forms.EditForm
  {
    #region Construction

    /// <summary>
    /// Read again at validation and save time for the expected animal total and the departure date.
    /// </summary>
    private readonly Data.WebServices.LivestockInformation.Sheep.Entities.LiReview review;

    public frmAddMovementOn(Data.WebServices.LivestockInformation.Sheep.Entities.LiReview review)
    {
      this.InitializeComponent();
      this.review = review;

      this.SetHeader("Add Movement On");

      this.ddSheepType.Preparation(Globals.SheepTypes);
      // The grid is prepared with the review's animal total, which Validation later compares
      // against the grid's sum.
      this.pnlQty.Preparation(review.AnimalTotal, 1, 111);

      this.dtpArrivalDate.Value = review.MovementDate.Date;

      this.ddBreed.Text = Settings.Sheep.Breed;
      // Holdings are matched on formatted holding number, ignoring case; when no location matches,
      // -1 is assigned instead.
      this.ddMovedFrom.LocationId = Globals.Locations.Find(item => item.FormattedHoldingNumber.Equals(review.SourceHolding, StringComparison.OrdinalIgnoreCase))?.LocationId ?? -1;
      this.ddMovedTo.LocationId = Globals.Locations.Find(item => item.FormattedHoldingNumber.Equals(review.DestinationHolding, StringComparison.OrdinalIgnoreCase))?.LocationId ?? -1;
      this.ddFlock.FlockId = Settings.Sheep.Flock;

      // The haulier is matched by contact name, ignoring case, with -1 when none matches; the
      // registration is only set when the review supplies one.
      this.pnlHaulier.Haulier = Globals.Contacts.Find(item => item.ContactName.Equals(review.TransportHaulierName, StringComparison.OrdinalIgnoreCase))?.ContactId ?? -1;
      if (!review.TransportVehicleRegistrationNo.Empty())
        this.pnlHaulier.RegNo = review.TransportVehicleRegistrationNo;

      this.tbcTabs.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();

      this.ActiveControl = this.dtpArrivalDate;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Null until Save runs; each Save assigns a new value shared by every Movement it writes and
    /// by the tag bundle.
    /// </summary>
    public string GroupId { get; private set; }

    #endregion

    #region Validation

    protected override bool Validation()
    {
      // Clearing first means errors from earlier runs do not linger once fixed.
      this.ClearAllErrors();

      // Only mixed types are checked, since otherwise GetQtyList uses the full total; e.g. a total
      // of 20 against grid rows of 12 and 6 (sum 18) adds this error.
      if (this.ddSheepType.IsMixed && review.AnimalTotal != this.pnlQty.QtyList.Sum(item => item.AnimalQty))
        base.AddError(-1, new ValidationItem("The number of sheep entered does not match Livestock Information data"));

      this.ArrivalDate_Validation();
      this.SheepType_Validation();
      this.MovedFrom_Validation();
      this.MovedTo_Validation();
      this.Flock_Validation();

      this.pnlHaulier.Validation();

      return base.CheckAllValidation();
    }

    #endregion

    #region Save

    protected override void Save()
    {
      this.Status = "Preparing Save";

      List<Movement> listMovement = new List<Movement>();
      List<DataItem> toSave = new List<DataItem>();

      // A fresh id on every call, so a second save does not reuse the first group.
      this.GroupId = Guid.NewGuid().ToString("N");

      // Rows with a zero quantity are skipped and produce no Movement.
      foreach (EventQty pCurrentQty in this.GetQtyList().Where(item => item.AnimalQty > 0))
      {
        Movement pMovement = new Movement();

        pMovement.EventType = 111;
        pMovement.FlockId = ddFlock.FlockId;
        pMovement.GroupId = this.GroupId;

        pMovement.EventDate = dtpArrivalDate.Value;
        pMovement.SheepTypeId = pCurrentQty.TypeId;
        pMovement.Qty = pCurrentQty.AnimalQty;
        pMovement.Multiplier = 1;

        pMovement.Holding = this.ddMovedTo.HoldingId;
        pMovement.Notes = this.pnlNotes.Notes;

        pMovement.Breed = this.ddBreed.Text;
        pMovement.TagStorage = 0;

        pMovement.MovedFrom = this.ddMovedFrom.LocationId;
        pMovement.MovedTo = this.ddMovedTo.LocationId;
        pMovement.MovementDate = this.dtpArrivalDate.Value;

        pMovement.Haulier = this.pnlHaulier.Haulier;
        pMovement.HaulierType = this.pnlHaulier.HaulierType;
        pMovement.HaulierRegNo = this.pnlHaulier.RegNo;
        // Haulage cost is split in proportion to each row's share of the review total, e.g. cost
        // 90, total 20, row of 12 gives 90 × 0.6 = 54. Each share is rounded on its own, so the
        // row shares may not add up exactly to the entered cost.
        pMovement.HaulageCost = Math.Round(this.pnlHaulier.HaulageCost * ((decimal)pMovement.Qty / this.review.AnimalTotal));

        pMovement.MovementDirection = 0;

        pMovement.WithinBusiness = this.chkWithinBusiness.Checked;
        pMovement.DestinationSeparationUnit = this.chkIsolation.Checked;

        pMovement.TransitDate = review.MovementDate;

        listMovement.Add(pMovement);
      }

      // Built before the connection opens and saved under the same group id as the movements.
      TagBundle tags = review.CreateTagBundle(this.GroupId);

      using (PhsConnection connection = Data.Db.Farm.Connection.DbConnection)
      {
        // Commit is reached only after every movement and the tags have been written; an exception
        // leaves the using block without it.
        connection.Open(true);

        this.Status = "Saving Movement";
        foreach (Movement pMovement in listMovement)
          pMovement.Update();

        this.Status = "Saving Movement Tags";
        tags.Save(this.GroupId, ref toSave, base.ProgressSet);

        connection.Commit();
      }
    }

    #endregion

    #region User Interface

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      // Hidden here and shown again only by ddSheepType_ValueChanged when a mixed type is chosen.
      this.pnlQty.Visible = false;
    }

    protected override void OnClickSettings(EventArgs e)
    {
      base.OnClickSettings(e);

      using (frmAddMovementOnSettings pForm = new frmAddMovementOnSettings())
        if (pForm.ShowDialog() == DialogResult.OK)
        {
          // Flock and breed take the new defaults only if the user had left them at the old
          // default values.
          if (this.ddFlock.FlockId == pForm.OriginalFlock)
            this.ddFlock.FlockId = Settings.Sheep.Flock;
          if (this.ddBreed.Text == pForm.OriginalBreed)
            this.ddBreed.Text = Settings.Sheep.Breed;
        }
    }

    private EventQtyList GetQtyList()
    {
      if (ddSheepType.IsMixed)
        return this.pnlQty.QtyList;

      // A non-mixed type becomes one row of the selected type carrying the review's whole animal
      // total.
      return new EventQtyList
      {
        new EventQty(ddSheepType.GetSheepType(), 1, 0m, false, string.Empty)
        {
          AnimalQty = this.review.AnimalTotal
        }
      };
    }
    
    private void ddSheepType_ValueChanged(object sender, EventArgs e)
    {
      this.pnlQty.Visible = this.ddSheepType.IsMixed;
    }

    private void ddMovedTo_ValueChanged(object sender, EventArgs e)
    {
      // Keeps the grid's holding in step with the destination dropdown.
      this.pnlQty.HoldingId = this.ddMovedTo.HoldingId;
    }

    private void ddFlock_ValueChanged(object sender, EventArgs e)
    {
      // Keeps the grid's flock in step with the flock dropdown.
      this.pnlQty.FlockId = this.ddFlock.FlockId;
    }

    private void OnNavigateControl(object sender, KeyEventArgs e)
    {
      this.NavigateControl(sender, e);
    }

    #endregion

    #region Control Validation

    private void dtpArrivalDate_Validating(object sender, CancelEventArgs e)
    {
      this.ArrivalDate_Validation();
    }

    private void ddSheepType_Validating(object sender, CancelEventArgs e)
    {
      this.SheepType_Validation();
    }

    private void ddMovedFrom_Validating(object sender, CancelEventArgs e)
    {
      this.MovedFrom_Validation();
    }

    private void ddMovedTo_Validating(object sender, CancelEventArgs e)
    {
      this.MovedTo_Validation();
    }

    private void ddFlock_Validating(object sender, CancelEventArgs e)
    {
      this.Flock_Validation();
    }

    #endregion

    #region Validation Draw

    /// <summary>
    /// Clears this control's previous error first, so each focus exit replaces rather than stacks
    /// messages.
    /// </summary>
    private void ArrivalDate_Validation()
    {
      this.ClearError(-1, this.dtpArrivalDate);

      // Only warnings: with departure on day 10, an arrival on day 9 or day 13 warns, while days
      // 10 to 12 pass.
      if (this.dtpArrivalDate.Value.Date < review.MovementDate.Date)
        base.AddError(-1, new ValidationItem("Arrival date cannot be before the departure date", ValidationLevel.Warning), this.dtpArrivalDate, this.lblArrivalDate);
      else if (this.dtpArrivalDate.Value.Date > review.MovementDate.Date.AddDays(2))
        base.AddError(-1, new ValidationItem("Arrival date is more than 2 days after the departure date", ValidationLevel.Warning), this.dtpArrivalDate, this.lblArrivalDate);
    }

    private void SheepType_Validation()
    {
      this.ClearError(-1, this.ddSheepType);

      // The same missing-selection pattern is used for moved from, moved to and flock below.
      if (this.ddSheepType.Empty)
        base.AddError(-1, ValidationMessage.MissingSelect("Sheep type"), this.ddSheepType, this.lblSheepType);
    }
    
    private void MovedFrom_Validation()
    {
      this.ClearError(-1, this.ddMovedFrom);

      if (this.ddMovedFrom.Empty)
        base.AddError(-1, ValidationMessage.MissingSelect("Moved from"), this.ddMovedFrom, this.lblMovedFrom);
    }

    private void MovedTo_Validation()
    {
      this.ClearError(-1, this.ddMovedTo);

      if (this.ddMovedTo.Empty)
        base.AddError(-1, ValidationMessage.MissingSelect("Moved to"), this.ddMovedTo, this.lblMovedTo);
    }

    private void Flock_Validation()
    {
      this.ClearError(-1, this.ddFlock);

      if (this.ddFlock.Empty)
        base.AddError(-1, ValidationMessage.MissingSelect("Flock"), this.ddFlock, this.lblFlock);
    }

    #endregion
  }
}
