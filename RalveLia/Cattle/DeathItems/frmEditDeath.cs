/*
 * Lets the user edit an existing Death record in a tabbed dialog. The constructor copies the
 * Death's values into the controls. Each control's Validating handler re-runs the matching check,
 * and the Validation override runs all of the checks together. Save writes the controls back into
 * the same Death object, then updates it and resyncs its animal inside one connection. The
 * free-text reason panel is shown only while the selected reason id is 28, and only then does its
 * text become the stored Reason.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Forms;
using ValraLin.Data;
using ValraLin.Validation;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.DeathItems
{
  public partial class frmEditDeath : EditTabForm
  {
#region constructors and destructors
    /// <summary>
    /// Calls InitializeComponent first, because every later line writes to the controls that it
    /// creates.
    /// </summary>
    public frmEditDeath(Death death)
      : base()
    {
      this.InitializeComponent();

      this.Death = death;

      this.SetHeader("View/Edit Death", this.Death.Animal.DialogTitle);

      // Starts hidden. Setting ReasonId below may raise ValueChanged, which shows the panel again
      // when the id is 28.
      this.pnlOtherReason.Visible = false;

      this.dtpDeath.Value = this.Death.EventDate;
      // A departure equal to the death date is shown as blank. For example, death and movement
      // both on 3 March give BLANK_DATE, while a movement on 5 March is shown as 5 March.
      this.dtpDeparture.Value = (this.Death.MovementDate == this.Death.EventDate) ? Constants.BLANK_DATE : this.Death.MovementDate;
      this.ddDeathReason.ReasonId = this.Death.ReasonId;
      this.ddOtherReason.Text = this.Death.ReasonId == 28 ? this.Death.Reason : String.Empty;
      this.ddMovedFrom.LocationId = this.Death.MovedFrom;
      this.ddMovedTo.LocationId = this.Death.MovedTo;
      this.ddHaulier.ContactId = this.Death.Haulier;
      this.ddHaulierRegNo.Text = this.Death.HaulierRegNo;
      this.numHaulageCost.RawValue = this.Death.HaulageCost;
      this.numDisposalCost.Value = this.Death.DisposalCost;
      this.numWeight.Value = this.Death.Weight;
      this.pnlNotes.Notes1 = this.Death.EventNotes;
      this.pnlNotes.Notes2 = this.Death.AnimalNotes;

      this.ActiveControl = this.dtpDeath;
    }
#endregion

#region properties
    public Death Death { get; }
#endregion

#region methods
    /// <summary>
    /// Clears every error first, so messages from earlier edits are dropped. It then runs all six
    /// field checks so that all problems are collected before CheckAllValidation decides the
    /// result.
    /// </summary>
    protected override bool Validation()
    {
      this.ClearAllErrors();

      this.Departure_Validation();
      this.DeathReason_Validation();
      this.OtherReason_Validation();
      this.MovedFrom_Validation();
      this.MovedTo_Validation();
      this.Haulier_Validation();

      return this.CheckAllValidation();
    }

    protected override void Save()
    {
      this.Status = "Preparing Save";

      this.Death.EventDate = this.dtpDeath.Value;
      this.Death.MovementDate = this.dtpDeparture.Value;
      this.Death.MovedFrom = this.ddMovedFrom.LocationId;
      this.Death.MovedTo = this.ddMovedTo.LocationId;
      this.Death.Haulier = this.ddHaulier.ContactId;
      this.Death.HaulierRegNo = this.ddHaulierRegNo.Text;
      this.Death.HaulageCost = this.numHaulageCost.GetTotal(1);
      this.Death.DisposalCost = this.numDisposalCost.Value;
      this.Death.Weight = this.numWeight.Value;
      // The value 28 takes the typed free text. Any other id stores the text that
      // DeathReason.ToString gives for that id.
      this.Death.Reason = (this.ddDeathReason.ReasonId == 28) ? this.ddOtherReason.Text : DeathReason.ToString(this.ddDeathReason.ReasonId);
      this.Death.ReasonId = this.ddDeathReason.ReasonId;
      this.Death.EventNotes = this.pnlNotes.Notes1;
      this.Death.AnimalNotes = this.pnlNotes.Notes2;

      // Commit runs only after both Update and ReSync return. If either one throws, the using
      // block is left without reaching Commit.
      using (var cn = Farm.Connection.DbConnection)
      {
        cn.Open(true);

        this.Status = "Updating Death";
        this.Death.Update();

        this.Death.Animal.ReSync();

        cn.Commit();
      }
    }
#endregion

#region eventHandling
    private void ddDeathReason_ValueChanged(object sender, EventArgs e)
    {
      this.pnlOtherReason.Visible = (this.ddDeathReason.ReasonId == 28);
    }

    private void dtpDeath_Validating(object sender, CancelEventArgs e) { this.Departure_Validation(); }
    private void dtpDeparture_Validating(object sender, CancelEventArgs e) { this.Departure_Validation(); }
    private void ddDeathReason_Validating(object sender, CancelEventArgs e) { this.DeathReason_Validation(); }
    private void ddOtherReason_Validating(object sender, CancelEventArgs e) { this.OtherReason_Validation(); }
    private void ddMovedFrom_Validating(object sender, CancelEventArgs e) { this.MovedFrom_Validation(); }
    private void ddMovedTo_Validating(object sender, CancelEventArgs e) { this.MovedTo_Validation(); }
    private void ddHaulier_Validating(object sender, CancelEventArgs e) { this.Haulier_Validation(); }

    /// <summary>
    /// Clears this control's errors once, then can add up to two errors. Only the .Date parts are
    /// compared, so times are ignored. For example, a birth on 10 May and a departure on 9 May fail
    /// the first test. A departure of 9 May with a death on 12 May fails the second test.
    /// </summary>
    private void Departure_Validation()
    {
      this.ClearError(-1, this.dtpDeparture);

      if (this.Death.Animal.DateOfBirth.Date > this.dtpDeparture.Value.Date)
        this.AddError(-1, ValidationMessage.DateBefore("Departure date", "Date of birth"), this.dtpDeparture, this.lblArrivalDate);

      if (this.dtpDeparture.Value.Date < this.dtpDeath.Value.Date)
        this.AddError(-1, ValidationMessage.DateBefore("Departure date", "Death date"), this.dtpDeparture, this.lblArrivalDate);
    }

    private void DeathReason_Validation()
    {
      this.ClearError(-1, this.ddDeathReason);

      if (this.ddDeathReason.Empty)
        this.AddError(-1, ValidationMessage.MissingSelect("Reason for death"), this.ddDeathReason, this.lblDeathReason);
    }

    /// <summary>
    /// Reports a missing entry only when the reason id is 28. For other reasons the hidden text box
    /// is never flagged.
    /// </summary>
    private void OtherReason_Validation()
    {
      this.ClearError(-1, this.ddOtherReason);

      if (this.ddDeathReason.ReasonId == 28 && this.ddOtherReason.Text.Empty())
        AddError(-1, ValidationMessage.MissingEnter("Reason for death"), this.ddOtherReason, this.lblOtherReason);
    }

    /// <summary>
    /// Each field check clears its own control's error before testing. This is why repeated
    /// Validating events never stack duplicate messages.
    /// </summary>
    private void MovedFrom_Validation()
    {
      this.ClearError(-1, this.ddMovedFrom);

      if (this.ddMovedFrom.Empty)
        this.AddError(-1, ValidationMessage.MissingSelect("Location moved from "), this.ddMovedFrom, this.lblMovedFrom);
    }

    private void MovedTo_Validation()
    {
      this.ClearError(-1, this.ddMovedTo);

      if (this.ddMovedTo.Empty)
        this.AddError(-1, ValidationMessage.MissingSelect("Location moved to"), this.ddMovedTo, this.lblMovedTo);
    }


    private void Haulier_Validation()
    {
      this.ClearError(-1, this.ddHaulier);

      if (this.ddHaulier.Empty)
        this.AddError(-1, ValidationMessage.MissingSelect("Haulier"), this.ddHaulier, this.lblHaulier);
    }

    /// <summary>
    /// Every editor's KeyUp is routed here and passed on to the base form's NavigateControl.
    /// </summary>
    private void OnNavigateControl(object sender, KeyEventArgs e) { this.NavigateControl(sender, e); }
#endregion

#region standard controls
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
        this.components.Dispose();

      base.Dispose(disposing);
    }
#endregion
  }
}
