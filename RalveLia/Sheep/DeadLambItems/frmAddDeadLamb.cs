/*
 * Records dead lambs through a dialog: the constructor fills the unit, destination and haulier
 * from the saved sheep settings. Validation runs four checks that mark missing fields. Save builds
 * a DeadLamb from the controls and writes it inside an opened farm connection. Closing the form
 * writes the chosen unit back to the settings. Callers read the saved record from Death
 * afterwards.
 */
using Farm = RalveLia.Data.Db.Farm;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Sheep.DeadLambItems
{
    public partial class frmAddDeadLamb : EditForm
    {
        private IContainer components;

        public frmAddDeadLamb()
        {
            InitializeComponent();

            SetHeader("Add Dead Lambs");

            dtpDeparture.Value = DateTime.Today;
            // Unit 0 selects Each mode, which the editor labels "kg" (a weight); 1 selects Total,
            // labelled "lambs" (a count). Save and OnFormClosing use the same 0/1 mapping, so
            // change all three together.
            numQty.Mode = Data.Settings.Sheep.DeadLambUnit == 0
                ? ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Each
                : ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Total;

            // Destination and haulier start from the saved defaults; the haulier's ValueChanged
            // handler may then fill the reg number.
            ddMovedTo.LocationId = Data.Settings.Sheep.DeathDestination;
            ddHaulier.ContactId = Data.Settings.Sheep.DeathHaulier;

            // Focus starts on the departure date, which is first in tab order (TabIndex 1).
            ActiveControl = dtpDeparture;
        }

        /// <summary>
        /// Null until Save runs; it holds only the record built by the most recent Save.
        /// </summary>
        public DeadLamb Death { get; private set; }


        protected override bool Validation()
        {
            // Each check clears and re-adds only its own control's error. The same checks run from
            // the Validating handlers as the user leaves a field. Departure date needs no check
            // because its editor disallows null.
            ClearAllErrors();

            Qty_Validation();
            MovedFrom_Validation();
            MovedTo_Validation();
            Haulier_Validation();

            // The result covers all four checks, so several fields can be marked in one pass.
            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            // Death is assigned before the database work, so it is set even if Update throws.
            // DecimalLength is 0, so the int cast takes a whole number.
            Death = new DeadLamb()
            {
                DepartureDate = dtpDeparture.Value,
                Qty = (int)numQty.RawValue,
                QtyUnit = numQty.Mode == ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Each
                    ? 0
                    : 1,

                MovedFrom = ddMovedFrom.LocationId,
                MovedTo = ddMovedTo.LocationId,
                Haulier = ddHaulier.ContactId,
                HaulierRegNo = ddHaulierRegNo.Text,

                Notes = pnlNotes.Notes,
            };

            // If Update throws, Commit is skipped and the exception leaves Save after the
            // connection is disposed at the end of the block.
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                Status = "Recording Deaths";

                Death.Update();

                // Reached only when Update returns without throwing.
                conn.Commit();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // This runs on every close, whether or not a record was saved, so the next dialog
            // opens in the last unit used.
            Data.Settings.Sheep.DeadLambUnit = numQty.Mode == ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Each
                    ? 0
                    : 1;

            // Only DeadLambUnit is written back here, so the destination and haulier defaults read
            // by the constructor are not changed by this form.
            Data.Settings.Sheep.Save();
        }

        #region Event Handlers

        /// <summary>
        /// Copies the selected haulier's vehicle registration into the reg number box, which Save
        /// stores as HaulierRegNo; the user can still edit it afterwards.
        /// </summary>
        private void ddHaulier_ValueChanged(object sender, EventArgs e)
        {
            var haulier = ddHaulier.SelectedPerson();

            if (haulier == null)
                return;

            // A reg number already entered is kept when the haulier has none on record or the
            // selection is cleared.
            if (!haulier.VehicleReg.Empty())
                ddHaulierRegNo.Text = haulier.VehicleReg;
        }

        /// <summary>
        /// None of the Validating handlers sets e.Cancel, so the user can leave a field that has an
        /// error; the message stays until the field passes again.
        /// </summary>
        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void ddMovedFrom_Validating(object sender, CancelEventArgs e)
        {
            MovedFrom_Validation();
        }

        private void ddMovedTo_Validating(object sender, CancelEventArgs e)
        {
            MovedTo_Validation();
        }

        private void ddHaulier_Validating(object sender, CancelEventArgs e)
        {
            Haulier_Validation();
        }

        #endregion

        #region Validation

        private void Qty_Validation()
        {
            // Clearing first lets a corrected value drop the old message: changing 0 to 3 clears
            // the error, the zero test fails, and nothing is added back.
            ClearError(-1, numQty);

            // Zero counts as missing in either unit, for example 0 kg or 0 lambs.
            if (numQty.RawValue == 0)
                AddError(-1, ValidationMessage.MissingEnter("Qty"), numQty, lblQty);
        }

        private void MovedFrom_Validation()
        {
            ClearError(-1, ddMovedFrom);

            // The designer filters this list to customer locations, and the check tests only
            // Empty.
            if (ddMovedFrom.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Location moved from"), ddMovedFrom, lblMovedFrom);
        }

        private void MovedTo_Validation()
        {
            ClearError(-1, ddMovedTo);

            // When the saved destination default fills this dropdown, the check passes without any
            // user input.
            if (ddMovedTo.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Location moved to"), ddMovedTo, lblMovedTo);
        }

        private void Haulier_Validation()
        {
            ClearError(-1, ddHaulier);

            // The designer filters this list to hauliers, and the constructor may already have
            // filled it from the saved default.
            if (ddHaulier.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Haulier"), ddHaulier, lblHaulier);
        }

        #endregion

        #region Keyboard

        /// <summary>
        /// Shared KeyUp handler for the six editors in panel8 (date, qty, both locations, haulier
        /// and reg number); the notes panel is not wired to it.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the base form disposes the controls
            // it holds.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddDeadLamb));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton6 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlWarning = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblWarningTop = new Infragistics.Win.Misc.UltraLabel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.numQty = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblHaulierRegNo = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDeparture = new ValraLin.Controls.Editors.DateEditor();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeparture = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlWarning.ClientArea.SuspendLayout();
            this.pnlWarning.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeparture)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlWarning);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 103;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 184);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 136);
            this.pnlNotes.TabIndex = 2;
            // 
            // pnlWarning
            // 
            // 
            // pnlWarning.ClientArea
            // 
            this.pnlWarning.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlWarning.ClientArea.Controls.Add(this.lblWarningTop);
            this.pnlWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlWarning.Location = new System.Drawing.Point(0, 320);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.Size = new System.Drawing.Size(368, 96);
            this.pnlWarning.TabIndex = 653;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance79.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            appearance79.FontData.BoldAsString = "False";
            appearance79.FontData.ItalicAsString = "False";
            appearance79.FontData.Name = "Arial";
            appearance79.FontData.SizeInPoints = 9.75F;
            appearance79.FontData.StrikeoutAsString = "False";
            appearance79.FontData.UnderlineAsString = "False";
            appearance79.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance79;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 1);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(5, 0);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 95);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 651;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // lblWarningTop
            // 
            this.lblWarningTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWarningTop.Location = new System.Drawing.Point(0, 0);
            this.lblWarningTop.Name = "lblWarningTop";
            this.lblWarningTop.Size = new System.Drawing.Size(368, 1);
            this.lblWarningTop.StyleSetName = "CustomControlDivider";
            this.lblWarningTop.TabIndex = 709;
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.lblHaulier);
            this.panel8.ClientArea.Controls.Add(this.numQty);
            this.panel8.ClientArea.Controls.Add(this.lblMovedTo);
            this.panel8.ClientArea.Controls.Add(this.lblMovedFrom);
            this.panel8.ClientArea.Controls.Add(this.ddHaulierRegNo);
            this.panel8.ClientArea.Controls.Add(this.lblHaulierRegNo);
            this.panel8.ClientArea.Controls.Add(this.ddMovedFrom);
            this.panel8.ClientArea.Controls.Add(this.ddHaulier);
            this.panel8.ClientArea.Controls.Add(this.ddMovedTo);
            this.panel8.ClientArea.Controls.Add(this.dtpDeparture);
            this.panel8.ClientArea.Controls.Add(this.lblQty);
            this.panel8.ClientArea.Controls.Add(this.lblDeparture);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 160);
            this.panel8.TabIndex = 1;
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 104);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "MandatoryLabel";
            this.lblHaulier.TabIndex = 712;
            this.lblHaulier.Text = "Haulier:";
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 104);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Haulier;
            this.ddHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddHaulier.TabIndex = 5;
            this.ddHaulier.ValueChanged += new System.EventHandler(this.ddHaulier_ValueChanged);
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulier_Validating);
            // 
            // numQty
            // 
            this.numQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            this.numQty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numQty.DecimalLength = 0;
            this.numQty.EachText = "kg";
            this.numQty.Location = new System.Drawing.Point(128, 32);
            this.numQty.Name = "numQty";
            this.numQty.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 2;
            this.numQty.TotalText = "lambs";
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(8, 80);
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 708;
            this.lblMovedTo.Text = "Moved To:";
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.Location = new System.Drawing.Point(128, 80);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.TabIndex = 4;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 56);
            this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "MandatoryLabel";
            this.lblMovedFrom.TabIndex = 708;
            this.lblMovedFrom.Text = "Moved From:";
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Customers;
            this.ddMovedFrom.Location = new System.Drawing.Point(128, 56);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
            this.ddMovedFrom.TabIndex = 3;
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
            // 
            // ddHaulierRegNo
            // 
            this.ddHaulierRegNo.AutoSize = false;
            this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddHaulierRegNo.Key = "RalveLia.Sheep.RegNo";
            this.ddHaulierRegNo.Location = new System.Drawing.Point(128, 128);
            this.ddHaulierRegNo.MaxLength = 20;
            this.ddHaulierRegNo.Name = "ddHaulierRegNo";
            this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierRegNo.TabIndex = 6;
            this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblHaulierRegNo
            // 
            this.lblHaulierRegNo.Location = new System.Drawing.Point(16, 128);
            this.lblHaulierRegNo.Name = "lblHaulierRegNo";
            this.lblHaulierRegNo.Size = new System.Drawing.Size(104, 23);
            this.lblHaulierRegNo.StyleSetName = "OptionalLabel";
            this.lblHaulierRegNo.TabIndex = 656;
            this.lblHaulierRegNo.Text = "Reg No:";
            // 
            // dtpDeparture
            // 
            this.dtpDeparture.AllowNull = false;
            this.dtpDeparture.AutoSize = false;
            this.dtpDeparture.DateButtons.Add(dateButton6);
            this.dtpDeparture.Location = new System.Drawing.Point(128, 8);
            this.dtpDeparture.Name = "dtpDeparture";
            this.dtpDeparture.NonAutoSizeHeight = 21;
            this.dtpDeparture.Size = new System.Drawing.Size(200, 23);
            this.dtpDeparture.TabIndex = 1;
            this.dtpDeparture.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(56, 32);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(64, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 587;
            this.lblQty.Text = "Qty:";
            // 
            // lblDeparture
            // 
            this.lblDeparture.Location = new System.Drawing.Point(0, 8);
            this.lblDeparture.Name = "lblDeparture";
            this.lblDeparture.Size = new System.Drawing.Size(120, 23);
            this.lblDeparture.StyleSetName = "MandatoryLabel";
            this.lblDeparture.TabIndex = 587;
            this.lblDeparture.Text = "Departure Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Death details";
            // 
            // hdrDefaults
            // 
            this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefaults.Location = new System.Drawing.Point(0, 176);
            this.hdrDefaults.Name = "hdrDefaults";
            this.hdrDefaults.Size = new System.Drawing.Size(368, 24);
            this.hdrDefaults.TabIndex = 648;
            this.hdrDefaults.Title = "";
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 136);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 40);
            this.panel2.TabIndex = 3;
            // 
            // frmAddDeadLamb
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddDeadLamb";
            this.Text = "Add Dead Lambs";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlWarning.ClientArea.ResumeLayout(false);
            this.pnlWarning.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeparture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel lblDeparture;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpDeparture;
        private ValraLin.Controls.DialogSectionHeader hdrDefaults;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraPanel pnlWarning;
        private Infragistics.Win.Misc.UltraLabel lblWarningTop;
        private Contacts.LocationItems.LocationDropDown ddMovedFrom;
        private Contacts.PersonItems.PersonDropDown ddHaulier;
        private Contacts.LocationItems.LocationDropDown ddMovedTo;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel lblHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Contacts.LocationItems.LocationPrompt lblMovedTo;
        private Contacts.LocationItems.LocationPrompt lblMovedFrom;
        /// <summary>
        /// Mode carries the unit and RawValue the amount. The constructor sets Mode, and Save and
        /// OnFormClosing read it, all using the same 0/1 mapping.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PriceEditor numQty;
        private Contacts.PersonItems.HaulierPrompt lblHaulier;
    }
}
