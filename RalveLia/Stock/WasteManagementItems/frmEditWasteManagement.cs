/*
 * Dialog that shows an existing WasteManagement record and writes edits back onto that same
 * object. The constructor copies the date, What and How into the controls. Validation() requires
 * both text boxes to be non-empty under error group -1, and each box rechecks itself on its
 * Validating event. Save() copies the control values onto Waste and persists it with Update inside
 * an opened connection that is committed afterwards.
 */
using RalveLia.Data.Stock;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using System.ComponentModel;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Stock.WasteManagementItems
{
    public partial class frmEditWasteManagement : EditForm
    {
        public frmEditWasteManagement(WasteManagement waste) : base()
        {
            // This call is required by the designer.
            InitializeComponent();
            
            // Waste RECORD IS ALREADY ADDED
            Waste = waste;

            SetHeader("View/Edit Waste Management Record");

            // Setup
            dtpDisposal.Value = Waste.DisposalDate;            
            txtWhat.Text = Waste.What;
            txtHow.Text = Waste.How;

            this.ActiveControl = dtpDisposal;
        }
        /// <summary>
        /// Set once in the constructor and edited in place by Save.
        /// </summary>
        public WasteManagement Waste { get; }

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

            // Save waste record
            Waste.DisposalDate = dtpDisposal.Value;
            Waste.What = txtWhat.Text;
            Waste.How = txtHow.Text;            
                        
            using (CyvirenConnection c = Farm.Connection.DbConnection)
            {
                c.Open(true);
                Status = "Saving Waste Record";

                Waste.Update();

                // Runs only if Update returned without an exception.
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

        /// <summary>
        /// Wired to the date editor's KeyUp in the designer and hands the key to the base form's
        /// navigation.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
