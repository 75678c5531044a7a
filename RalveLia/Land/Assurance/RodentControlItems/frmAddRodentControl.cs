#region → Using

using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Forms;
using ValraLin.Validation;

using _Files = RalveLia.Data.Land.Assurance;

#endregion

namespace RalveLia.Land.Assurance.RodentControlItems
{
    /// <summary>Form to add a Assurance.RodentControl to the database.</summary>
    public partial class frmAddRodentControl : EditForm
    {
        #region → Code

        /// <summary>The created RodentControl</summary>
        public _Files.RodentControl RodentControl { get; private set; }

        /// <summary>Validation logic.</summary>
        /// <returns>Whether everything passes validation</returns>
        protected override bool Validation()
        {
            // Clear existing error provider fields
            ClearAllErrors();

            // Perform validation for each visable editor
            Type_Validation();
     
            // Type_Validation returns nothing and only records errors, so the pass or fail result
            // comes from here.
            return CheckAllValidation();
        }

        /// <summary>Saves the details into the database.</summary>
        protected override void Save()
        {
            // Update the form state as we are doing something time consuming
            Status = "Saving Record";

            // Create the local Assurance.RodentControl object
            RodentControl = new _Files.RodentControl
            {
                DateChecked      = dtpChecked.Value,
                BaitType        = ddType.Text,
                CheckedBy        = ddCheckedBy.Text,
                Station   = txtLocations.Text,
                Observations   = txtObservations.Text
            };

            // Write the data to the database
            RodentControl.Update();
        }

        #endregion

        #region → Custom Code

        /// <summary>
        /// Never sets e.Cancel, so focus can still leave an empty Type; the error is only shown.
        /// </summary>
        private void ddType_Validating(object sender, CancelEventArgs e)
        {
            Type_Validation();
        }

        /// <summary>
        /// Shared by Validation and the Validating event, so the Type rule is the same on leaving
        /// the field and on saving. The -1 index must match in ClearError and AddError, or an old
        /// error is never cleared.
        /// </summary>
        private void Type_Validation()
        {
            // Clear old error
            ClearError(-1, ddType);

            // Requires value
            if (ddType.Empty())
                AddError(-1, ValidationMessage.MissingEnter("Type"), ddType, lblType);

        }

        #endregion
        #region → Designer Code

        /// <summary>
        /// Hooked to KeyUp on the date, type and checked-by editors.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion
    }
}
