/*
 * Runs a four-page wizard that records one LERAP assessment for the field passed to the
 * constructor. The pages are usage rules, basic details, notes and summary. The constructor fills
 * the watercourse, dose and nozzle lists from enum value pairs, sets the date to today and the
 * watercourse to the field's own value, then registers each panel under its page number. Whenever
 * watercourse, dose and nozzle all hold values, changing any one of them recalculates the buffer
 * zone. Leaving the basic-details page runs every field check, and each control also runs its own
 * check as it loses focus. Save builds a Lerap from the controls and writes it inside an opened,
 * then committed, connection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Forms;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using ValraLin.Images;

using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Data.Db;
using RalveLia.Data.Dictionary;

using RalveLia.Land;
using Size24x24 = ValraLin.Images.Size24x24;

namespace RalveLia.Land.LerapItems {
  public partial class frmAddLerap : WizardForm {
    /// <summary>
    /// Set once by the constructor. It supplies the header text and the default watercourse, and
    /// becomes Lerap.Field in Save.
    /// </summary>
    private readonly Field field;

    #region Page enumerations

    /// <summary>
    /// These numbers key the panels in AddPanel, the switches in the validation and navigation
    /// handlers, and the error groups in ClearError and AddError. Changing one value means changing
    /// it at every use.
    /// </summary>
    private static class Page {
      public const int Rules = 0;
      public const int BasicDetails = 1;
      public const int Notes = 2;
      public const int Summary = 3;
    }

    #endregion Page enumerations

    public frmAddLerap(Field field) {
      InitializeComponent();

      this.field = field;
      this.SetHeader("Add LERAP", field.FullDesignation());

      picWarning.Image = Size24x24.Normal.Warning;
      ddWatercourse.Populate(RalveLia.Data.Land.Enums.Watercourse.ValuePairs());
      ddDose.Populate(RalveLia.Data.Land.Enums.SprayDose.ValuePairs());
      ddNozzle.Populate(RalveLia.Data.Land.Enums.SprayNozzle.ValuePairs());
      dtpDate.Value = DateTime.Today;
      // If this raises ValueChanged, the handler leaves the buffer zone alone unless dose and
      // nozzle already have values.
      ddWatercourse.Value = field.Watercourse;


      #region Panel 0 - Usage Rules

      wizard.AddPanel(Page.Rules, pnlRules);

      #endregion Panel 0 - Usage Rules


      #region Panel 1 - Basic Details

      wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);

      #endregion Panel 1 - Basic Details

      #region Panel 2 - Notes

      wizard.AddPanel(Page.Notes, pnlNotes);

      #endregion Panel 2 - Notes

      #region Panel 3 - Summary

      wizard.AddPanel(Page.Summary, pnlSummary);

      #endregion Panel 3 - Summary


      this.ActiveControl = dtpDate;
    }

    /// <summary>
    /// Stays null until Save assigns it, so a caller reads it only after a completed save.
    /// </summary>
    public Lerap Lerap { get; private set; }
    
    #region Validation
    /// <summary>
    /// Clears every error on the page first so none are left from earlier checks. It then runs each
    /// field check and lets CheckValidation decide the result. Each check also clears its own
    /// control's error, which lets the per-control Validating handlers reuse it.
    /// </summary>
    private bool ValidationBasicDetails() {
      this.ClearErrors(Page.BasicDetails);

      Reason_Validation();
      CarriedOutBy_Validation();
      ProductsUsed_Validation();
      Watercourse_Validation();
      Dose_Validation();
      Nozzle_Validation();
      BufferZone_Validation();

      return this.CheckValidation(Page.BasicDetails);
    }

    #endregion Validation

    protected override void Save() {
      this.Status = "Preparing Save";

      #region Create Lerap

      // Reason is taken from the drop-down's text, so a typed value that is not in the list is
      // stored as entered.
      Lerap = new Lerap() {
        Field = field,
        LerapDate = dtpDate.Value,
        Reason = ddReason.Text,
        Products = txtProductsUsed.Text,
        Dose = ddDose.Value,
        SprayerNozzle = ddNozzle.Value,
        WatercourseWidth = ddWatercourse.Value,
        CarriedOutBy = ddCarriedOutBy.ContactId,
        LerapNotes = pnlNotes.Notes
      };


      #endregion Create Lerap

      // Update runs on the connection opened with Open(true). If Update throws, Commit is never
      // reached and the using block still disposes the connection.
      using (PhsConnection c = RalveLia.Data.Db.Farm.Connection.DbConnection) {
        c.Open(true);

        this.Status = "Saving LERAP";
        Lerap.Update();

        c.Commit();
      }
    }

    #region Events
    #region Wizard Events
    /// <summary>
    /// Only the basic-details page is checked; other pages keep whatever the base handler decided.
    /// </summary>
    protected override void OnWizardValidation(WizardValidationEventArgs e) {
      base.OnWizardValidation(e);

      switch (e.Index) {
        case Page.BasicDetails:
          e.Passed = ValidationBasicDetails();
          break;
      }
    }

    /// <summary>
    /// Each page reached sets the form size, and the first two listed pages also set focus.
    /// </summary>
    protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e) {
      base.OnWizardAfterNavigation(e);

      switch (e.Index) {
        case Page.BasicDetails:
          ReSizeForm(384);
          this.ActiveControl = dtpDate;
          break;
        case Page.Notes:
          ReSizeForm(384);
          this.ActiveControl = pnlNotes;
          break;
        case Page.Summary:
          ReSizeForm(384);
          // The summary reads the controls at the moment of navigation, so it reflects edits made
          // on earlier pages. It shows a count of 1 and three lines.
          summaryBox.Fill(1, "Date: " + dtpDate.ShortDate, "Watercourse: " + ddWatercourse.Text, "Buffer Zone: " + numBufferZone.Text);
          break;
      }
    }

    #endregion Wizard Events

    #region Other Event
    /// <summary>
    /// All three handlers share this guard. For example, choosing watercourse then dose changes
    /// nothing, and choosing the nozzle then computes the zone. Clearing any one of the three later
    /// keeps the last computed buffer value.
    /// </summary>
    private void ddWatercourse_ValueChanged(object sender, EventArgs e) {
      if (!ddWatercourse.Empty && !ddDose.Empty && !ddNozzle.Empty) {
        numBufferZone.Value = (decimal)Lerap.CalculateBufferZone(ddWatercourse.Value, ddDose.Value, ddNozzle.Value);
      }
    }
    private void ddDose_ValueChanged(object sender, EventArgs e) {
      if (!ddWatercourse.Empty && !ddDose.Empty && !ddNozzle.Empty) {
        numBufferZone.Value = (decimal)Lerap.CalculateBufferZone(ddWatercourse.Value, ddDose.Value, ddNozzle.Value);
      }
    }    
    private void ddNozzle_ValueChanged(object sender, EventArgs e) {
      if (!ddWatercourse.Empty && !ddDose.Empty && !ddNozzle.Empty) {
        numBufferZone.Value = (decimal)Lerap.CalculateBufferZone(ddWatercourse.Value, ddDose.Value, ddNozzle.Value);
      }
    }

    #endregion Other Events

    #region Validation Events
    private void ddReason_Validating(object sender, CancelEventArgs e) {
      Reason_Validation();
    }
    private void ddCarriedOutBy_Validating(object sender, CancelEventArgs e) {
      CarriedOutBy_Validation();
    }
    private void txtProductsUsed_Validating(object sender, CancelEventArgs e) {
      ProductsUsed_Validation();
    }
    private void ddWatercourse_Validating(object sender, CancelEventArgs e) {
      Watercourse_Validation();
    }
    private void ddDose_Validating(object sender, CancelEventArgs e) {
      Dose_Validation();
    }
    private void ddNozzle_Validating(object sender, CancelEventArgs e) {
      Nozzle_Validation();
    }
    private void numBufferZone_Validating(object sender, CancelEventArgs e) {
      BufferZone_Validation();
    }

    #endregion Validation Events

    #endregion Events

    #region Misc

    #region Validation

    /// <summary>
    /// Each check clears only its own control's error, then adds at most one message and returns.
    /// </summary>
    private void Reason_Validation() {
      this.ClearError(Page.BasicDetails, ddReason);

      if (ddReason.Empty()) {
        this.AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Reason", 0), ddReason, lblReason);
        return;
      }
    }
    private void CarriedOutBy_Validation() {
      this.ClearError(Page.BasicDetails, ddCarriedOutBy);

      if (ddCarriedOutBy.Empty) {
        this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Person who carried out the LERAP", 0), ddCarriedOutBy, lblCarriedOutBy);
        return;
      }
    }
    private void ProductsUsed_Validation() {
      this.ClearError(Page.BasicDetails, txtProductsUsed);

      if (txtProductsUsed.Empty()) {
        // The label argument is null because the products box has no label of its own, only a
        // section header.
        this.AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Products", 0), txtProductsUsed, null);
        return;
      }
    }
    private void Watercourse_Validation() {
      this.ClearError(Page.BasicDetails, ddWatercourse);

      if (ddWatercourse.Empty) {
        this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Watercourse size", 0), ddWatercourse, lblWatercourse);
        return;
      }
    }
    private void Dose_Validation() {
      this.ClearError(Page.BasicDetails, ddDose);

      if (ddDose.Empty) {
        this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Dose applied", 0), ddDose, lblDose);
        return;
      }
    }
    private void Nozzle_Validation() {
      this.ClearError(Page.BasicDetails, ddNozzle);

      if (ddNozzle.Empty) {
        this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Sprayer nozzle type", 0), ddNozzle, lblNozzle);
        return;
      }
    }
    private void BufferZone_Validation() {
      this.ClearError(Page.BasicDetails, numBufferZone);

      // Zero counts as missing, so a buffer zone of 0 m, whether calculated or typed, fails the
      // check.
      if (numBufferZone.Value == 0) {
        this.AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Buffer zone", 0), numBufferZone, lblBufferZone);
        return;
      }
    }

    #endregion Validation


    /// <summary>
    /// Every editor's KeyUp is wired here and handed to the base NavigateControl.
    /// </summary>
    private void OnNavigateControl(object sender, KeyEventArgs e) { this.NavigateControl(sender, e); }
    #endregion Misc
  }
}
