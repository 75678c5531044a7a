/*
 * Loads a Treatment into the dialog's controls, checks the mandatory fields, and writes the values
 * back to the same Treatment object when saving. The constructor copies each field into its
 * control. UsedStock chooses whether the spray name can be edited or is only shown as a label.
 * Each check method runs in two places: from its control's Validating handler, and together with
 * the others in Validation(). Save copies the control values back and calls Update inside a
 * database connection that it opens and then commits.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Land.Enums;
using RalveLia.Data.Land.HarvestStorage;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Land.HarvestStorageItems
{
   public partial class frmEditTreatment : EditForm
   {
      /// <summary>
      /// The treatment must not be null, because its members are read right after
      /// InitializeComponent.
      /// </summary>
      public frmEditTreatment(Treatment treatment)
      {
         InitializeComponent();
         Treatment = treatment;
         SetHeader("View/Edit Treatment");

         ddTreatmentType.Populate<int>(StorageTreatmentType.ValuePairs());

         dtpTreatmentDate.Value = Treatment.TreatmentDate;
         ddPerformedBy.ContactId = Treatment.PerformedBy;
         ddTreatmentType.Value = Treatment.TreatmentType;
         pnlNotes.Notes = Treatment.Notes;
         // One string fills both the editable box and the read-only label, so the name appears
         // whichever panel is visible.
         ddProductName.Text = lblSprayNameView.Text = Treatment.ProductUsed;
         ddRate.Text = Treatment.Rate;

         // Exactly one of the two product panels is visible at a time.
         pnlProductEdit.Visible = !Treatment.UsedStock;
         pnlProductView.Visible = Treatment.UsedStock;

         ActiveControl = dtpTreatmentDate;
      }

      public Treatment Treatment { get; }

      protected override bool Validation()
      {
         // All errors are cleared first, so no message left by an earlier per-field check remains
         // before every check runs again.
         ClearAllErrors();
         TreatmentType_Validation();
         PerformedBy_Validation();
         ProductName_Validation();
         Rate_Validation();
         return CheckAllValidation();
      }

      protected override void Save()
      {
         Status = "Preparing Save";
         Treatment.TreatmentDate = dtpTreatmentDate.Value;
         Treatment.PerformedBy = ddPerformedBy.ContactId;
         Treatment.TreatmentType = ddTreatmentType.Value;
         Treatment.Notes = pnlNotes.Notes;
         // A stock-based treatment keeps the product and rate it was loaded with.
         if (!Treatment.UsedStock)
         {
            Treatment.ProductUsed = ddProductName.Text;
            Treatment.Rate = ddRate.Text;
         }

         // If Update throws, Commit is skipped and the using block still disposes the connection.
         using (CyvirenConnection c = RalveLia.Data.Db.Farm.Connection.DbConnection)
         {
            c.Open(true);
            Status = "Updating Record";
            Treatment.Update();
            c.Commit();
         }
      }

      /// <summary>
      /// These handlers never set e.Cancel, so focus can leave a field even when it has an error.
      /// </summary>
      private void ddTreatmentType_Validating(object sender, CancelEventArgs e)
      {
         TreatmentType_Validation();
      }

      private void ddPerformedBy_Validating(object sender, CancelEventArgs e)
      {
         PerformedBy_Validation();
      }

      private void ddProductName_Validating(object sender, CancelEventArgs e)
      {
         ProductName_Validation();
      }

      private void ddRate_Validating(object sender, CancelEventArgs e)
      {
         Rate_Validation();
      }

      private void TreatmentType_Validation()
      {
         // Clearing this control's error before re-checking removes the message once the field has
         // been corrected.
         ClearError(-1, ddTreatmentType);
         if (ddTreatmentType.Empty)
         {
            AddError(-1, ValidationMessage.MissingSelect("Treatment type", 0), ddTreatmentType, lblTreatmentType);
         }
      }

      private void PerformedBy_Validation()
      {
         ClearError(-1, ddPerformedBy);
         if (ddPerformedBy.Empty)
         {
            AddError(-1, ValidationMessage.MissingSelect("Who performed the treatment", 0), ddPerformedBy, lblPerformedBy);
         }
      }

      private void ProductName_Validation()
      {
         ClearError(-1, ddProductName);
         // Required only when UsedStock is false, which matches Save writing these values only in
         // that case.
         if (!Treatment.UsedStock && ddProductName.Empty())
         {
            AddError(-1, ValidationMessage.MissingEnter("Spray name", 0), ddProductName, lblProductName);
         }
      }

      private void Rate_Validation()
      {
         ClearError(-1, ddRate);
         if (!Treatment.UsedStock && ddRate.Empty())
         {
            AddError(-1, ValidationMessage.MissingEnter("Rate", 0), ddRate, lblRate);
         }
      }

      private void OnNavigateControl(object sender, KeyEventArgs e)
      {
         NavigateControl(sender, e);
      }
   }
}
