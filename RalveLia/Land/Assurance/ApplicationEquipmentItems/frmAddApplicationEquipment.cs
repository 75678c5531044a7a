/*
 * Collects one equipment record in an EditForm dialog: type, make and registration number, plus a
 * calibration entry and a maintenance entry, each with a date, a staff member and notes. The
 * Validating handlers run the same checks as the Validation override, so an error shows when the
 * user leaves a field and again before saving. Save builds a new ApplicationEquipment from the
 * controls, stores it in Equipment and calls Update on it, so Equipment stays null until Save has
 * run.
 */
using RalveLia.Data.Land.Assurance;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static ValraLin.Data.Constants;

namespace RalveLia.Land.Assurance.ApplicationEquipmentItems
{
    public partial class frmAddApplicationEquipment : ValraLin.Forms.EditForm
    {
        public frmAddApplicationEquipment()
        {
            InitializeComponent();
            SetHeader("Add Application Equipment");

            // Both dates start blank, so a section the user skips needs no person and is saved as
            // BLANK_DATE.
            dtpCalibration.Clear();
            dtpMaintenance.Clear();

            ActiveControl = ddType;
        }

        public RalveLia.Data.Land.Assurance.ApplicationEquipment Equipment { get; private set; }

        protected override bool Validation()
        {
            // Errors are cleared first, so only the problems found in this pass reach
            // CheckAllValidation.
            ClearAllErrors();
            Type_Validation();
            Calibration_Validation();
            Maintenance_Validation();
            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Saving Record";
            // An empty date editor is stored as BLANK_DATE rather than its Value, while the person
            // and notes fields are copied as they stand.
            Equipment = new RalveLia.Data.Land.Assurance.ApplicationEquipment
            {
                EquipmentType = ddType.Text,
                EquipmentMake = ddMake.Text,
                RegistrationNumber = ddRegistrationNumber.Text,
                DateCalibrated = dtpCalibration.Empty ? BLANK_DATE : dtpCalibration.Value,
                CalibratedBy = ddCalibration.ContactId,
                CalibratedComments = txtCalibration.Text,
                DateMaintained = dtpMaintenance.Empty ? BLANK_DATE : dtpMaintenance.Value,
                MaintainedBy = ddMaintenance.ContactId,
                MaintainedComments = txtMaintenance.Text
            };
            Equipment.Update();
        }

        private void ddType_Validating(object sender, CancelEventArgs e)
        {
            Type_Validation();
        }
        private void ddCalibration_Validating(object sender, CancelEventArgs e)
        {
            Calibration_Validation();
        }
        private void ddMaintenance_Validating(object sender, CancelEventArgs e)
        {
            Maintenance_Validation();
        }
        private void Type_Validation()
        {
            ClearError(-1, ddType);
            if (ddType.Empty())
                AddError(-1, ValidationMessage.MissingEnter("Type of equipment", 0), ddType, lblType);
        }
        private void Calibration_Validation()
        {
            ClearError(-1, ddCalibration);
            // A person is required only once a date is entered: a date without a person fails, but
            // a person without a date passes.
            if(!dtpCalibration.Empty && ddCalibration.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Person who carried out the calibration", 0), ddCalibration, lblCalibration);
        }
        private void Maintenance_Validation()
        {
            ClearError(-1, ddMaintenance);
            if(!dtpMaintenance.Empty && ddMaintenance.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Person who carried out the maintenance", 0), ddMaintenance, lblMaintenance);
        }
        /// <summary>
        /// The designer wires this to KeyUp on the drop-downs and date editors, but not on the two
        /// notes boxes.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
