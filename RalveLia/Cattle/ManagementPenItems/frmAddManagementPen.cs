using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Validation;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Listeners;
using ValraLin;
using ValraLin.Data;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.ManagementPenItems
{
   /// <summary>
   /// Dialog for adding management pens.
   /// </summary>
   /// <see cref="ValraLin.Forms.EditForm" />
   public partial class frmAddManagementPen : ValraLin.Forms.EditForm
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="frmAddManagementPen"/> class.
      /// </summary>
      public frmAddManagementPen()
      {
         this.InitializeComponent();

         this.SetHeader("Add Management Pen");
         // Focus starts in the name box, the only field.
         this.ActiveControl = this.txtPenName;
      }

      /// <summary>
      /// Gets the management pen.
      /// </summary>
      /// <value>
      /// The management pen.
      /// </value>
      public ManagementPen ManagementPen { get; private set; }

      /// <summary>
      /// Validates the screen data.
      /// </summary>
      /// <returns>True if data valid.</returns>
      protected override bool Validation()
      {
         // Errors are cleared before the check runs again, so an error from an earlier attempt
         // does not block this save.
         this.ClearAllErrors();

         this.PenName_Validation();

         return this.CheckAllValidation();
      }

      /// <summary>
      /// Saves creating a management pen.
      /// </summary>
      protected override void Save()
      {
         this.Status = "Preparing Save";

         // Broker updates for pens stay held back until OnAfterSave resumes them.
         Globals.Broker.SuspendCattleManagementPen();

         try
         {
         // Create a new management pen.
         this.ManagementPen = new ManagementPen
             {
                 PenName = this.txtPenName.Text
             };

         using (PhsConnection sqlConnection = Db.Farm.Connection.DbConnection)
         {
            sqlConnection.Open(true);

            this.Status = "Creating Management Pen";

            // Update writes the new pen on this connection, and the commit below makes it
            // permanent.
            this.ManagementPen.Update();

            sqlConnection.Commit();
         }
         }
         catch
         {
            Globals.Broker.ResumeCattleManagementPen();
            throw;
         }
      }

      /// <summary>
      /// Called after save.
      /// </summary>
      /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
      protected override void OnAfterSave(EventArgs e)
      {
         base.OnAfterSave(e);

         // The pen joins the global list only after a successful save, and before the change is
         // announced, so listeners find it there.
         Globals.CattleManagementPens.Add(this.ManagementPen);
         ManagementPenChangeListener.PenChanged();

         // Resuming comes last, after the list and the listeners are up to date.
         Globals.Broker.ResumeCattleManagementPen();
      }

      /// <summary>
      /// Handles the Validating event of the txtPenName control.
      /// </summary>
      /// <param name="sender">The source of the event.</param>
      /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
      private void txtPenName_Validating(object sender, CancelEventArgs e)
      {
         // Runs the same check when focus leaves the box, so the error shows before Save.
         this.PenName_Validation();
      }

      /// <summary>
      /// Does the pen name validation.
      /// </summary>
      private void PenName_Validation()
      {
         // The old error is removed first, so a name that has been filled in stops showing it.
         this.ClearError(ValidationSeverity.Error, this.txtPenName);

         // A name is required, and MaxLength caps it at 60 characters.
         if (this.txtPenName.Empty())
         {
            this.AddError(ValidationSeverity.Error, ValidationMessage.MissingEnter("Pen name"), this.txtPenName, this.lblPenName);
         }
      }

      private void OnNavigateControl(object sender, KeyEventArgs e)
      {
         // Key presses in the box go to the base form's navigation.
         this.NavigateControl(sender, e);
      }
   }
}
