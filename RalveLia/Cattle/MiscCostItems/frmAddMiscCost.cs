/*
 * Collects the date, type, description and amount of one miscellaneous income or cost entry for an
 * animal, and stores it as a MiscCost record. The base edit form calls Validation, which runs the
 * three field checks and reports whether any error remains. It then calls Save, which builds the
 * record and writes it inside one database connection. Each field check also runs on its own when
 * that control validates.
 */
using System;
using System.Windows.Forms;
using ValraLin;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.MiscCostItems
{
    public partial class frmAddMiscCost : ValraLin.Forms.EditForm
    {
        public MiscCost MiscCost { get; private set; }
        private readonly int animalId;
        private readonly int cattleStatus;

        /// <summary>
        /// isIncome preselects Income or Cost on the radio. The date defaults to today and gets the
        /// initial focus.
        /// </summary>
        public frmAddMiscCost(bool isIncome, int animalId, int cattleStatus)
        {
            InitializeComponent();

            this.animalId = animalId;
            this.cattleStatus = cattleStatus;

            SetHeader("Add Miscellaneous Income/Cost");

            radIncome.Value = isIncome;
            dtpCost.Value = DateTime.Today;

            ActiveControl = dtpCost;
        }

        protected override bool Validation()
        {
            // All errors are cleared first so that errors from an earlier attempt don't linger.
            // Each check then re-adds its own error.
            ClearAllErrors();

            Income_Validation();
            Description_Validation();
            Amount_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            // The sign of the stored amount comes from the type radio. For example, 50 entered as
            // Cost is stored as -50, and 50 entered as Income stays 50.
            MiscCost = new MiscCost
            {
                EventDate = dtpCost.Value,
                Description = txtDescription.Text,
                Amount = numAmount.Value * (radIncome.Value ? 1 : -1),
                EventNotes = pnlNotes.Notes,
                CattleStatusAtEvent = cattleStatus
            };

            MiscCost.Animal.PrimaryKey = animalId;

            using (var conn = Data.Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);

                Status = "Creating Record";
                // Commit only runs if Update returns without throwing.
                MiscCost.Update();

                conn.Commit();
            }
        }

        private void radIncome_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Income_Validation();
        }

        private void txtDescription_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Description_Validation();
        }

        private void numAmount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Amount_Validation();
        }

        private void Income_Validation()
        {
            // Only this control's error is cleared, so fixing one field removes just its own
            // message.
            ClearError(-1, radIncome);
            if (radIncome.IsEmpty)
            {
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Type"), radIncome, lblIncome);
            }
        }

        private void Description_Validation()
        {
            ClearError(-1, txtDescription);
            if (txtDescription.Empty())
            {
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingEnter("Description"), txtDescription, lblDescription);
            }
        }

        private void Amount_Validation()
        {
            ClearError(-1, numAmount);
            // Only zero counts as missing here.
            if (numAmount.Value == 0)
            {
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingEnter("Amount"), numAmount, lblAmount);
            }
        }

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
