/*
 * A dialog that shows an existing output record and writes the user's changes back into that same
 * object. The constructor copies each stored field into its editor. Validation and the editors'
 * Validating events run the same quantity and destination checks as the add dialog. Save copies
 * the editor values back onto the record and calls Update on it, leaving its StoreId as it was.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;
using ValraLin.Panels;
using ValraLin.Validation;
using RalveLia.Data.Land.HarvestStorage;
using Departure = RalveLia.Data.Land.HarvestStorage.Departure;

namespace RalveLia.Land.HarvestStorageItems
{
    public class frmEditDeparture : EditForm
    {
        private System.ComponentModel.IContainer components;
        private UltraPanel pnlBasicDetails;
        private UltraPanel panel8;
        private DateEditor dtpDeparture;
        private UltraLabel lblDate;
        private DialogSectionHeader dialogSectionHeader13;
        private UltraLabel lblDestination;
        private UltraLabel lblQty;
        private QuantityEditor numQty;
        private NotesSingle pnlNotes;
        private MemoryDropDown ddDestination;

        #region - Constructor -

        public frmEditDeparture(Departure departure)
            : base()
        {
            // Has to run before the record is loaded, since it creates the editors that the next
            // lines fill.
            InitializeComponent();

            // The departure argument must not be null, because the first read of its fields below
            // would throw.
            Departure = departure;
            SetHeader("View/Edit Output");
            // These are the same unit choices as the add dialog, set before the record's own unit
            // is applied.
            numQty.UnitsList = new int[] { 104, 103, 105 };
            dtpDeparture.Value = Departure.DepartureDate;
            numQty.Value = Departure.Qty;
            numQty.Unit = Departure.QtyUnit;
            ddDestination.Text = Departure.Destination;
            pnlNotes.Notes = Departure.DepartureNotes;

            ActiveControl = dtpDeparture;
        }

        #endregion

        #region - Properties -

        /// <summary>
        /// Holds the very object passed in, so the caller sees the edits made by Save without
        /// needing a new reference.
        /// </summary>
        public Departure Departure { get; private set; }

        #endregion

        #region - Overrides -

        protected override bool Validation()
        {
            // Each check also clears its own error before testing, so calling the checks again
            // never stacks a second message on a control.
            ClearAllErrors();

            Qty_Validation();
            Destination_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Updating Record";
            // These assignments change the caller's object as soon as Save runs, before Update is
            // called.
            Departure.DepartureDate = dtpDeparture.Value;
            Departure.Qty = numQty.Value;
            Departure.QtyUnit = numQty.Unit;
            Departure.Destination = ddDestination.Text;
            Departure.DepartureNotes = pnlNotes.Notes;
            Departure.Update();
        }

        #endregion

        #region - Control Events -

        private void ddDestination_Validating(object sender, CancelEventArgs e)
        {
            Destination_Validation();
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        #endregion

        #region - Validation -

        private void Destination_Validation()
        {
            ClearError(-1, ddDestination);
            if (ddDestination.Empty()) AddError(-1, ValidationMessage.MissingEnter("Destination", 0), ddDestination, lblDestination);
        }

        // ReSharper disable once InconsistentNaming
        private void Qty_Validation()
        {
            // Validation
            ClearError(-1, numQty);
            // Only a quantity of exactly zero is rejected as missing.
            if (numQty.Value == 0) AddError(-1, ValidationMessage.MissingEnter("Quantity", 0), numQty, lblQty);
        }

        #endregion

        #region - Helper -

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Matches the add dialog's layout: a header at the top, an 88-pixel field panel and notes
        /// filling the rest, with the date kept non-null by AllowNull false rather than validated.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNotes = new NotesSingle();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ddDestination = new MemoryDropDown();
            this.numQty = new QuantityEditor();
            this.lblDestination = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDeparture = new ValraLin.Controls.Editors.DateEditor();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeparture)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 414);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader13);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 8;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 112);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 304);
            this.pnlNotes.TabIndex = 2;
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.ddDestination);
            this.panel8.ClientArea.Controls.Add(this.numQty);
            this.panel8.ClientArea.Controls.Add(this.lblDestination);
            this.panel8.ClientArea.Controls.Add(this.lblQty);
            this.panel8.ClientArea.Controls.Add(this.dtpDeparture);
            this.panel8.ClientArea.Controls.Add(this.lblDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 88);
            this.panel8.TabIndex = 1;
            // 
            // ddDestination
            // 
            this.ddDestination.AutoSize = false;
            this.ddDestination.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddDestination.Key = "RalveLia.Land.HarvestStorage.DepartureDestination";
            this.ddDestination.Location = new System.Drawing.Point(128, 56);
            this.ddDestination.MaxLength = 255;
            this.ddDestination.Name = "ddDestination";
            this.ddDestination.Size = new System.Drawing.Size(200, 23);
            this.ddDestination.TabIndex = 3;
            this.ddDestination.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddDestination.Validating += new System.ComponentModel.CancelEventHandler(this.ddDestination_Validating);
            // 
            // numQty
            // 
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(128, 32);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 2;
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // lblDestination
            // 
            this.lblDestination.Location = new System.Drawing.Point(0, 56);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(120, 23);
            this.lblDestination.StyleSetName = "MandatoryLabel";
            this.lblDestination.TabIndex = 606;
            this.lblDestination.Text = "Destination:";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(16, 32);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(104, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 604;
            this.lblQty.Text = "Qty:";
            // 
            // dtpDeparture
            // 
            this.dtpDeparture.AllowNull = false;
            this.dtpDeparture.AutoSize = false;
            this.dtpDeparture.DateButtons.Add(dateButton3);
            this.dtpDeparture.Location = new System.Drawing.Point(128, 8);
            this.dtpDeparture.Name = "dtpDeparture";
            this.dtpDeparture.NonAutoSizeHeight = 21;
            this.dtpDeparture.NullDateLabel = "";
            this.dtpDeparture.Size = new System.Drawing.Size(200, 23);
            this.dtpDeparture.TabIndex = 1;
            this.dtpDeparture.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(0, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(116, 23);
            this.lblDate.StyleSetName = "OptionalLabel";
            this.lblDate.TabIndex = 599;
            this.lblDate.Text = "Date Removed:";
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader13.TabIndex = 653;
            this.dialogSectionHeader13.Title = "Output details";
            // 
            // frmEditDeparture
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.None;
            this.Name = "frmEditDeparture";
            this.Text = "View/Edit Output";
            this.Theme = ValraLin.Data.Enums.Theme.None;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeparture)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
