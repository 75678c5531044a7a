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
   /// Dialog for editing and viewing management pens.
   /// </summary>
   /// <see cref="ValraLin.Forms.EditForm" />
   public partial class frmEditManagementPen : ValraLin.Forms.EditForm
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="frmEditManagementPen"/> class.
      /// </summary>
      /// <param name="managementPen">The management pen.</param>
      public frmEditManagementPen(ManagementPen managementPen)
      {
         this.InitializeComponent();

         // The caller's pen object is kept and edited in place, not copied.
         this.ManagementPen = managementPen;

         this.SetHeader("View/Edit Management Pen", managementPen.PenName);


         // The box starts with the current name, so saving unchanged keeps it.
         this.txtPenName.Text = managementPen.PenName;

         this.ActiveControl = this.txtPenName;
      }

      /// <summary>
      /// Gets the management pen.
      /// </summary>
      /// <value>
      /// The management pen.
      /// </value>
      public ManagementPen ManagementPen { get; }

      /// <summary>
      /// Validates the screen data.
      /// </summary>
      /// <returns>True if data valid.</returns>
      protected override bool Validation()
      {
         // Errors are cleared before the check runs again, so an earlier failure does not block
         // this save.
         this.ClearAllErrors();

         this.PenName_Validation();

         return this.CheckAllValidation();
      }

      /// <summary>
      /// Saves the pen. 
      /// </summary>
      protected override void Save()
      {
         this.Status = "Preparing Save";

         // The name goes onto the caller's object before the database update, so that object holds
         // the new name even if the update throws.
         this.ManagementPen.PenName = this.txtPenName.Text;

         using (PhsConnection sqlConnection = Db.Farm.Connection.DbConnection)
         {
            sqlConnection.Open(true);

            this.Status = "Updating Management Pen";

            this.ManagementPen.Update();

            sqlConnection.Commit();
         }
      }

      /// <summary>
      /// The broker is not suspended here, so there is nothing to resume, and the pen is already in
      /// any list that holds it.
      /// </summary>
      protected override void OnAfterSave(EventArgs e)
      {
         base.OnAfterSave(e);
         ManagementPenChangeListener.PenChanged();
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
         this.NavigateControl(sender, e);
      }
   }
}
