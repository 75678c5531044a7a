/*
 * Dialog that collects a disposal date and two required text descriptions, then saves them as a
 * new WasteManagement record. Validation() runs both field checks under error group -1 and returns
 * the result of CheckValidation. The same checks also run for each text box on its Validating
 * event. Save() builds the record from the controls and writes it inside a connection that is
 * opened, updated and committed, leaving the new record in Waste.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;
using RalveLia.Data;
using ValraLin.Data;
using RalveLia.Data.Stock;

namespace RalveLia.Stock.WasteManagementItems
{
    public partial class frmAddWasteManagement : EditForm
    {
        public frmAddWasteManagement() : base()
        {
            // This call is required by the designer.
            InitializeComponent();

            SetHeader("Add Waste Management Record");

            // Initial Waste
            dtpDisposal.Value = DateTime.Today;

            // Focus starts on the date editor, which also forwards KeyUp to NavigateControl.
            this.ActiveControl = dtpDisposal;
        }

        /// <summary>
        /// Null until Save assigns the newly built record.
        /// </summary>
        public WasteManagement Waste { get; private set; }

        protected override bool Validation()
        {
            ClearErrors(-1);
            What_Validation();
            How_Validation();

            return CheckValidation(-1);
        }
        protected override void Save()
        {
            Status = "Preparing Save";
            Waste = new WasteManagement
            {
                DisposalDate = dtpDisposal.Value,
                What = txtWhat.Text,
                How = txtHow.Text,
            };

            // Save waste record
            using (CyvirenConnection c = Farm.Connection.DbConnection )
            {
                c.Open(true);

                Status = "Saving Waste Record";

                Waste.Update();

                // Reached only when Update returns without throwing; otherwise the using block
                // disposes the connection without committing.
                c.Commit();
            }
        }

        private void txtWhat_Validating(object sender, CancelEventArgs e)
        {
            What_Validation();
        }

        private void txtHow_Validating(object sender, CancelEventArgs e)
        {
            How_Validation();
        }

        private void What_Validation()
        {
            // Clearing first stops an old message from staying once the box is filled.
            ClearError(-1, txtWhat);

            if (txtWhat.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Description of what was disposed"), txtWhat);
            }
        }

        private void How_Validation()
        {
            ClearError(-1, txtHow);

            if (txtHow.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Description of how it was disposed"), txtHow);
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
