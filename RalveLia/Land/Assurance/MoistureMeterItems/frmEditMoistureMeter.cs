/*
 * Edit dialog for one MoistureMeter record. The constructor copies the record's fields into the
 * controls, and Validation requires a type. Save writes the control values back onto the same
 * object and then calls Update. The type check runs both when the type dropdown is validating and
 * during full-form validation.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Dialogs;
using ValraLin.Forms;
using ValraLin.Validation;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data;
using RalveLia.Data;
using RalveLia.Data.Land.Assurance;
using ValraLin.Controls.DropDowns;

namespace RalveLia.Land.Assurance.MoistureMeterItems
{
    public partial class frmEditMoistureMeter : EditForm
    {
		#region Constructor
		/// <summary>
		/// moistureMeter is dereferenced straight away, so it must not be null.
		/// </summary>
		public frmEditMoistureMeter(MoistureMeter moistureMeter)
        {
            InitializeComponent();

			MoistureMeter = moistureMeter;

			SetHeader("View/Edit Moisture Meter/Temperature Probe");
            ddType.Text = MoistureMeter.EquipmentType;
            ddMake.Text = MoistureMeter.EquipmentMake;
            dtpCalibrated.Value = MoistureMeter.DateCalibrated;
            ddCheckedBy.ContactId = MoistureMeter.CheckedBy;
			txtNotes.Text = MoistureMeter.Notes;
            ActiveControl = ddType;
		}
		#endregion

		#region Public Properties
		public MoistureMeter MoistureMeter { get; }
		#endregion

		#region Overrides
		protected override bool Validation()
        {
            // Errors from earlier attempts are cleared first, so only the current checks decide
            // the result.
            ClearAllErrors();
            Type_Validation();
			return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Saving Record";
            MoistureMeter.EquipmentType = ddType.Text;
            MoistureMeter.EquipmentMake = ddMake.Text;
            // An empty date editor is stored as the BLANK_DATE constant instead of the editor's
            // Value.
            MoistureMeter.DateCalibrated = dtpCalibrated.Empty ? ValraLin.Data.Constants.BLANK_DATE : dtpCalibrated.Value;
            MoistureMeter.CheckedBy = ddCheckedBy.ContactId;
            MoistureMeter.Notes = txtNotes.Text;
            MoistureMeter.Update();
        }
        #endregion

		#region Event Handlers
		private void ddType_Validating(object sender, CancelEventArgs e)
        {
            Type_Validation();
        }
        #endregion

        #region Control Validation
        private void Type_Validation()
        {
            // The old type error is cleared before the recheck, so a type that is now filled in is
            // no longer flagged.
            ClearError(-1, ddType);

			if (ddType.Empty())
			{
				AddError(-1, ValidationMessage.MissingEnter("Type of equipment", 0), ddType, lblType);
			}
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// The type, make, checked-by and date controls send KeyUp here, and it is passed on to
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
        #endregion
    }
}
