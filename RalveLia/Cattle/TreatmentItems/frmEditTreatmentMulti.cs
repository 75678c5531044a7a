/*
 * Edits a list of treatment records together. The constructor compares every field across the list
 * with the first record, ticks a field's checkbox only where all records agree, and loads that
 * shared value into its editor. Validation requires a person and a reason only when their boxes
 * are ticked. Save first copies each ticked field onto every record in memory, shifting course end
 * dates and milk times when the date changes. It then writes each record and resyncs its animal on
 * one connection before a single commit. The checkboxes are the shared state that decides what
 * both loading and saving touch.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Validation;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;
using ValraLin.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Common.Controls;
using RalveLia.Contacts.PersonItems;
using System.Linq;
using Farm = RalveLia.Data.Db.Farm;


namespace RalveLia.Cattle.TreatmentItems
{
    /// <summary>
    /// Dialog that applies the ticked fields to every treatment in the list; unticked fields keep
    /// each record's own value.
    /// </summary>
    public class frmEditTreatmentMulti : EditForm
	{

        #region Construction And Destruction

        /// <summary>
        /// Holds the caller's list itself, so Save changes the same Treatment objects the caller
        /// passed in, and those in-memory changes remain even if a later database update throws.
        /// </summary>
        private readonly List<Treatment> treatments;

        /// <summary>
        /// The list must hold at least one treatment, because the first item is used as the
        /// reference for the shared values.
        /// </summary>
        public frmEditTreatmentMulti(List<Treatment> treatments)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.treatments = treatments;
            SetHeader("View/Edit Multiple Treatments");
            // Defaults used when the selected records disagree; the cleared withdrawal editors
            // show "(none)".
            dtpTreatmentDate.Value = DateTime.Today;
            numMeatWithdrawal.Clear();
            numDairyWithdrawal.Clear();
            numOrganicWithdrawal.Clear();            

            var item = treatments[0];

            // Initialise checkboxes
            chkTreatmentDate.Checked = treatments.All(i => i.EventDate == item.EventDate);
            chkAdministeredBy.Checked = treatments.All(i => i.AdministeredBy == item.AdministeredBy);
            chkTreatmentReason.Checked = treatments.All(i => i.TreatmentReason == item.TreatmentReason);
            chkWeight.Checked = treatments.All(i => i.Weight == item.Weight);
            chkTreatmentCost.Checked = treatments.All(i => i.TreatmentCost == item.TreatmentCost);
            chkMeatWithdrawal.Checked = treatments.All(i => i.MeatWithdrawal == item.MeatWithdrawal);
            chkDairyWithdrawal.Checked = treatments.All(i => i.DairyWithdrawal == item.DairyWithdrawal);
            chkOrganicWithdrawal.Checked = treatments.All(i => i.OrganicWithdrawal == item.OrganicWithdrawal);

			// The editors are filled only after every checkbox has been set, and only for ticked
			// fields, so fields that disagree keep the defaults set above.
			if (chkTreatmentDate.Checked)
                dtpTreatmentDate.Value = item.EventDate;

            if (chkAdministeredBy.Checked)
                ddAdministeredBy.ContactId = item.AdministeredBy;

            if (chkTreatmentReason.Checked)
                ddTreatmentReason.Text = item.TreatmentReason;

            if (chkWeight.Checked)
                numWeight.Value = item.Weight;

            if (chkTreatmentCost.Checked)
                numTreatmentCost.Value = item.TreatmentCost;

            // A withdrawal of -1 means none, so the editor stays cleared rather than showing -1.
            if (chkMeatWithdrawal.Checked && item.MeatWithdrawal != -1)
                numMeatWithdrawal.Value = item.MeatWithdrawal;

            if (chkDairyWithdrawal.Checked && item.DairyWithdrawal != -1)
                numDairyWithdrawal.Value = item.DairyWithdrawal;

            if (chkOrganicWithdrawal.Checked && item.OrganicWithdrawal != -1)
                numOrganicWithdrawal.Value = item.OrganicWithdrawal;

            // Focus starts on the first field, the treatment date.
            ActiveControl = dtpTreatmentDate;
        }

        #endregion //Construction And Destruction

        #region Overridden Routines

        /// <summary>
		/// Validate entered data on the dialog before closing
		/// </summary>
		/// <returns>True if data valid, False otherwise</returns>
        protected override bool Validation()
		{
			// Errors from earlier passes are wiped first, so only the current state of the fields
			// is reported.
			ClearAllErrors();

			// Both checks run before the result is read, so every missing field is flagged at once
			// rather than stopping at the first.
			AdministeredBy_Validation();
			TreatmentReason_Validation();

            return CheckAllValidation();
		}

		protected override void Save()
		{
			// Status text shown while the records are prepared; it changes again once the database
			// work starts.
			Status = "Preparing Save";

            // This loop changes only the in-memory records; nothing is written until the
            // transaction below.
            foreach (var treatment in treatments)
            {
			    if (chkTreatmentDate.Checked)
			    {
                    // This must run before EventDate is overwritten, because the offset is taken
                    // from the old date. Moving a course from 3 Mar (ending 7 Mar) to 5 Mar adds 2
                    // days, so it now ends 9 Mar and keeps its length. The (int) cast drops any
                    // part day.
                    if (treatment.IsCourse)
                    {
                        treatment.EndTreatmentDate = treatment.EndTreatmentDate.AddDays(
                            (int)(dtpTreatmentDate.Value.Subtract(treatment.EventDate).TotalDays));
                    }

                    treatment.EventDate = dtpTreatmentDate.Value;

                    // Keeps the old milk start time of day and moves it onto the new treatment
                    // date; non-dairy records get the blank date.
                    treatment.MilkStartTime = treatment.IsDairy ? treatment.EventDate.AddHours(treatment.MilkStartTime.Hour).AddMinutes(treatment.MilkStartTime.Minute) : ValraLin.Data.Constants.BLANK_DATE;
			        // Uses the already shifted end date, so this must stay after the course
			        // adjustment above.
			        treatment.MilkEndTime = treatment.IsDairy && treatment.IsCourse ? treatment.EndTreatmentDate.AddHours(treatment.MilkEndTime.Hour).AddMinutes(treatment.MilkEndTime.Minute) : ValraLin.Data.Constants.BLANK_DATE;

			    }

			    if (chkAdministeredBy.Checked)                
					treatment.AdministeredBy = ddAdministeredBy.ContactId;                
				
                if (chkTreatmentReason.Checked)
					treatment.TreatmentReason = ddTreatmentReason.Text;

                // An empty editor stores -1 on every record, the same none marker the constructor
                // reads, so clearing a ticked withdrawal removes it from all selected treatments.
                if (chkMeatWithdrawal.Checked)
                    treatment.MeatWithdrawal = numMeatWithdrawal.Empty ? -1 : numMeatWithdrawal.AsInteger;

                if (chkWeight.Checked)
					treatment.Weight = numWeight.Value;

			    if (chkTreatmentCost.Checked)
					treatment.TreatmentCost = numTreatmentCost.Value;

			    // Milk withdrawal is written only to dairy treatments, even when ticked.
			    if (chkDairyWithdrawal.Checked && treatment.IsDairy)
			        treatment.DairyWithdrawal = numDairyWithdrawal.Empty ? -1 : numDairyWithdrawal.AsInteger;

                if (chkOrganicWithdrawal.Checked)
			        treatment.OrganicWithdrawal = numOrganicWithdrawal.Empty ? -1 : numOrganicWithdrawal.AsInteger;
			}

            // All updates and animal refreshes share one connection, and the commit is reached
            // only after every record has been updated.
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                Status = "Updating Treatments";

                foreach (var treatment in treatments)
                {
                    // Each record is written and then its animal is resynced, one record at a
                    // time, all while the connection above is open.
                    treatment.Update();
                    treatment.Animal.ReSync();
                }
                // Reached only if no update or resync threw; otherwise the using block disposes
                // the connection without this commit.
                conn.Commit();
            }
		}

        #endregion Overridden Routines

        #region Validation Routines

        /// <summary>
        /// Runs the shared check when focus leaves the dropdown. It never sets e.Cancel, so the
        /// user can still move away, and the error stays shown until the field is fixed.
        /// </summary>
        private void ddAdministeredBy_Validating(object sender, CancelEventArgs e)
        {
            AdministeredBy_Validation();
        }

		/// <summary>
		/// Same pattern as the person dropdown, applied to the reason text.
		/// </summary>
		private void ddTreatmentReason_Validating(object sender, CancelEventArgs e)
		{
			TreatmentReason_Validation();
		}

		private void AdministeredBy_Validation()
		{
			// The old error is cleared first so that re-validating after a fix removes it; an
			// error is raised only when the field is ticked.
			ClearError(-1, ddAdministeredBy);

			if (chkAdministeredBy.Checked && ddAdministeredBy.Empty)
            {
				AddError(-1, ValidationMessage.MissingSelect("Who administered the treatment"), ddAdministeredBy, lblAdministeredBy);				
			}
		}

		/// <summary>
		/// Empty is called here as a method, while the person dropdown exposes it as a property. A
		/// reason counts as missing only when its box is ticked.
		/// </summary>
		private void TreatmentReason_Validation()
		{
			ClearError(-1, ddTreatmentReason);

			if (chkTreatmentReason.Checked && ddTreatmentReason.Empty())
            {
				AddError(-1, ValidationMessage.MissingEnter("Treatment reason"), ddTreatmentReason, lblTreatmentReason);				
			}
		}

		#endregion //Validation Routines

        #region Keyboard Handler

        /// <summary>
        /// Wired to KeyUp of every editor, so keyboard movement between fields goes through the
        /// base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {

            NavigateControl(sender, e);
        }

        #endregion //Keyboard Handler

        /// <summary>
        /// components is released only on explicit disposal, before the base form cleans up its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private IContainer components;
        private PersonDropDown ddAdministeredBy;
        private UltraLabel lblTreatmentDate;
        private DateEditor dtpTreatmentDate;
        private UltraLabel lblTreatmentCost;
        private UltraLabel lblAdministeredBy;
        private DialogSectionHeader dialogSectionHeader3;
        private UltraLabel lblTreatmentReason;
        private MemoryDropDown ddTreatmentReason;
        private PaddedEditor numWeight;
        private UltraLabel lblWeight;
        private UltraPanel ultraPanel3;
        private PaddedEditor numOrganicWithdrawal;
        private UltraLabel ultraLabel4;
        private UltraPanel pnlDairyWithdrawal;
        private PaddedEditor numDairyWithdrawal;
        private UltraLabel lblDairyWithdrawal;
        private UltraPanel ultraPanel2;
        private PaddedEditor numMeatWithdrawal;
        private UltraLabel lblMeatWithdrawal;
        private DialogSectionHeader dialogSectionHeader2;
        private UltraPanel panel6;
        private PaddedEditor numTreatmentCost;
        private UltraPanel pnlBasicDetails;
        private CheckboxEnabler chkOrganicWithdrawal;
        private CheckboxEnabler chkDairyWithdrawal;
        private CheckboxEnabler chkMeatWithdrawal;
        private CheckboxEnabler chkTreatmentCost;
        private CheckboxEnabler chkWeight;
        private CheckboxEnabler chkTreatmentReason;
        private CheckboxEnabler chkAdministeredBy;
        private CheckboxEnabler chkTreatmentDate;
        private UltraLabel ultraLabel1;

        /// <summary>
        /// Each CheckboxEnabler sits at x 128 with its editor as Sibling, and all start ticked; the
        /// constructor then resets each box from the loaded records. The three withdrawal editors
        /// allow null, show "(none)" and take no decimals, which lets the -1 marker map to a
        /// cleared editor.
        /// </summary>
        private void InitializeComponent()
        {
            UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("Treatment cost excluding the\r\ncosts for medicines entered into\r\nthe medicine cupboard", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ddAdministeredBy = new PersonDropDown();
            this.lblAdministeredBy = new UltraLabel();
            this.lblTreatmentCost = new UltraLabel();
            this.lblTreatmentReason = new UltraLabel();
            this.ddTreatmentReason = new MemoryDropDown();
            this.numWeight = new PaddedEditor();
            this.lblTreatmentDate = new UltraLabel();
            this.lblWeight = new UltraLabel();
            this.dtpTreatmentDate = new DateEditor();
            this.dialogSectionHeader3 = new DialogSectionHeader();
            this.numTreatmentCost = new PaddedEditor();
            this.panel6 = new UltraPanel();
            this.chkTreatmentCost = new CheckboxEnabler();
            this.chkWeight = new CheckboxEnabler();
            this.chkTreatmentReason = new CheckboxEnabler();
            this.chkAdministeredBy = new CheckboxEnabler();
            this.chkTreatmentDate = new CheckboxEnabler();
            this.dialogSectionHeader2 = new DialogSectionHeader();
            this.lblMeatWithdrawal = new UltraLabel();
            this.numMeatWithdrawal = new PaddedEditor();
            this.ultraPanel2 = new UltraPanel();
            this.chkMeatWithdrawal = new CheckboxEnabler();
            this.lblDairyWithdrawal = new UltraLabel();
            this.numDairyWithdrawal = new PaddedEditor();
            this.pnlDairyWithdrawal = new UltraPanel();
            this.chkDairyWithdrawal = new CheckboxEnabler();
            this.ultraLabel4 = new UltraLabel();
            this.numOrganicWithdrawal = new PaddedEditor();
            this.ultraPanel3 = new UltraPanel();
            this.chkOrganicWithdrawal = new CheckboxEnabler();
            this.pnlBasicDetails = new UltraPanel();
            this.ultraLabel1 = new UltraLabel();
            this.pnlButtons.SuspendLayout();
            ((ISupportInitialize)(this.ddTreatmentReason)).BeginInit();
            ((ISupportInitialize)(this.dtpTreatmentDate)).BeginInit();
            this.panel6.ClientArea.SuspendLayout();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.chkTreatmentCost)).BeginInit();
            ((ISupportInitialize)(this.chkWeight)).BeginInit();
            ((ISupportInitialize)(this.chkTreatmentReason)).BeginInit();
            ((ISupportInitialize)(this.chkAdministeredBy)).BeginInit();
            ((ISupportInitialize)(this.chkTreatmentDate)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((ISupportInitialize)(this.chkMeatWithdrawal)).BeginInit();
            this.pnlDairyWithdrawal.ClientArea.SuspendLayout();
            this.pnlDairyWithdrawal.SuspendLayout();
            ((ISupportInitialize)(this.chkDairyWithdrawal)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((ISupportInitialize)(this.chkOrganicWithdrawal)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new Point(0, 463);
            this.pnlButtons.Size = new Size(392, 48);
            // 
            // ddAdministeredBy
            // 
            this.ddAdministeredBy.Location = new Point(152, 32);
            this.ddAdministeredBy.Name = "ddAdministeredBy";
            this.ddAdministeredBy.PersonFilter = (PersonDropDown.PersonFilterEnum)130;
            this.ddAdministeredBy.Size = new Size(232, 23);
            this.ddAdministeredBy.TabIndex = 2;
            this.ddAdministeredBy.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddAdministeredBy.Validating += new CancelEventHandler(this.ddAdministeredBy_Validating);
            // 
            // lblAdministeredBy
            // 
            this.lblAdministeredBy.Location = new Point(0, 32);
            this.lblAdministeredBy.Name = "lblAdministeredBy";
            this.lblAdministeredBy.Size = new Size(120, 23);
            this.lblAdministeredBy.StyleSetName = "MandatoryLabel";
            this.lblAdministeredBy.TabIndex = 601;
            this.lblAdministeredBy.Text = "Administered By:";
            // 
            // lblTreatmentCost
            // 
            this.lblTreatmentCost.Location = new Point(0, 104);
            this.lblTreatmentCost.Name = "lblTreatmentCost";
            this.lblTreatmentCost.Size = new Size(120, 23);
            this.lblTreatmentCost.StyleSetName = "OptionalLabel";
            this.lblTreatmentCost.TabIndex = 604;
            this.lblTreatmentCost.Text = "Treatment Cost:";
            ultraToolTipInfo1.ToolTipText = "Treatment cost excluding the\r\ncosts for medicines entered into\r\nthe medicine cupboard";
            this.ToolTipController.SetUltraToolTip(this.lblTreatmentCost, ultraToolTipInfo1);
            // 
            // lblTreatmentReason
            // 
            this.lblTreatmentReason.Location = new Point(-8, 56);
            this.lblTreatmentReason.Name = "lblTreatmentReason";
            this.lblTreatmentReason.Size = new Size(128, 23);
            this.lblTreatmentReason.StyleSetName = "OptionalLabel";
            this.lblTreatmentReason.TabIndex = 678;
            this.lblTreatmentReason.Text = "Treatment Reason:";
            // 
            // ddTreatmentReason
            // 
            this.ddTreatmentReason.AutoSize = false;
            this.ddTreatmentReason.DropDownButtonDisplayStyle = (ButtonDisplayStyle)2;
            this.ddTreatmentReason.Key = "RalveLia.Medical.TreatmentReason";
            this.ddTreatmentReason.Location = new Point(152, 56);
            this.ddTreatmentReason.MaxLength = 20;
            this.ddTreatmentReason.Name = "ddTreatmentReason";
            this.ddTreatmentReason.Size = new Size(200, 23);
            this.ddTreatmentReason.TabIndex = 3;
            this.ddTreatmentReason.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddTreatmentReason.Validating += new CancelEventHandler(this.ddTreatmentReason_Validating);
            // 
            // numWeight
            // 
            this.numWeight.Location = new Point(152, 80);
            this.numWeight.Name = "numWeight";
            this.numWeight.RightText = "kg";
            this.numWeight.Size = new Size(200, 23);
            this.numWeight.TabIndex = 4;
            this.numWeight.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // lblTreatmentDate
            // 
            this.lblTreatmentDate.Location = new Point(8, 8);
            this.lblTreatmentDate.Name = "lblTreatmentDate";
            this.lblTreatmentDate.Size = new Size(112, 23);
            this.lblTreatmentDate.StyleSetName = "MandatoryLabel";
            this.lblTreatmentDate.TabIndex = 640;
            this.lblTreatmentDate.Text = "Treatment Date:";
            // 
            // lblWeight
            // 
            this.lblWeight.Location = new Point(0, 80);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new Size(120, 23);
            this.lblWeight.StyleSetName = "OptionalLabel";
            this.lblWeight.TabIndex = 604;
            this.lblWeight.Text = "Weight:";
            // 
            // dtpTreatmentDate
            // 
            this.dtpTreatmentDate.AllowNull = false;
            this.dtpTreatmentDate.AutoSize = false;
            this.dtpTreatmentDate.DateButtons.Add(dateButton1);
            this.dtpTreatmentDate.Location = new Point(152, 8);
            this.dtpTreatmentDate.Name = "dtpTreatmentDate";
            this.dtpTreatmentDate.NonAutoSizeHeight = 21;
            this.dtpTreatmentDate.Size = new Size(200, 23);
            this.dtpTreatmentDate.TabIndex = 1;
            this.dtpTreatmentDate.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = DockStyle.Top;
            this.dialogSectionHeader3.Location = new Point(0, 160);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new Size(392, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Withdrawal";
            // 
            // numTreatmentCost
            // 
            this.numTreatmentCost.Location = new Point(152, 104);
            this.numTreatmentCost.Name = "numTreatmentCost";
            this.numTreatmentCost.Size = new Size(200, 23);
            this.numTreatmentCost.TabIndex = 5;
            this.numTreatmentCost.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // panel6
            // 
            this.panel6.ClientArea.Controls.Add(this.chkTreatmentCost);
            this.panel6.ClientArea.Controls.Add(this.chkWeight);
            this.panel6.ClientArea.Controls.Add(this.chkTreatmentReason);
            this.panel6.ClientArea.Controls.Add(this.chkAdministeredBy);
            this.panel6.ClientArea.Controls.Add(this.chkTreatmentDate);
            this.panel6.ClientArea.Controls.Add(this.numTreatmentCost);
            this.panel6.ClientArea.Controls.Add(this.ddAdministeredBy);
            this.panel6.ClientArea.Controls.Add(this.lblAdministeredBy);
            this.panel6.ClientArea.Controls.Add(this.lblTreatmentCost);
            this.panel6.ClientArea.Controls.Add(this.lblTreatmentReason);
            this.panel6.ClientArea.Controls.Add(this.ddTreatmentReason);
            this.panel6.ClientArea.Controls.Add(this.numWeight);
            this.panel6.ClientArea.Controls.Add(this.lblTreatmentDate);
            this.panel6.ClientArea.Controls.Add(this.lblWeight);
            this.panel6.ClientArea.Controls.Add(this.dtpTreatmentDate);
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(392, 136);
            this.panel6.TabIndex = 1;
            this.panel6.TabStop = false;
            // 
            // chkTreatmentCost
            // 
            this.chkTreatmentCost.Checked = true;
            this.chkTreatmentCost.CheckState = CheckState.Checked;
            this.chkTreatmentCost.Location = new Point(128, 104);
            this.chkTreatmentCost.Name = "chkTreatmentCost";
            this.chkTreatmentCost.Sibling = this.numTreatmentCost;
            this.chkTreatmentCost.Size = new Size(16, 23);
            this.chkTreatmentCost.TabIndex = 679;
            this.chkTreatmentCost.TabStop = false;
            // 
            // chkWeight
            // 
            this.chkWeight.Checked = true;
            this.chkWeight.CheckState = CheckState.Checked;
            this.chkWeight.Location = new Point(128, 80);
            this.chkWeight.Name = "chkWeight";
            this.chkWeight.Sibling = this.numWeight;
            this.chkWeight.Size = new Size(16, 23);
            this.chkWeight.TabIndex = 679;
            this.chkWeight.TabStop = false;
            // 
            // chkTreatmentReason
            // 
            this.chkTreatmentReason.Checked = true;
            this.chkTreatmentReason.CheckState = CheckState.Checked;
            this.chkTreatmentReason.Location = new Point(128, 56);
            this.chkTreatmentReason.Name = "chkTreatmentReason";
            this.chkTreatmentReason.Sibling = this.ddTreatmentReason;
            this.chkTreatmentReason.Size = new Size(16, 23);
            this.chkTreatmentReason.TabIndex = 679;
            this.chkTreatmentReason.TabStop = false;
            // 
            // chkAdministeredBy
            // 
            this.chkAdministeredBy.Checked = true;
            this.chkAdministeredBy.CheckState = CheckState.Checked;
            this.chkAdministeredBy.Location = new Point(128, 32);
            this.chkAdministeredBy.Name = "chkAdministeredBy";
            this.chkAdministeredBy.Sibling = this.ddAdministeredBy;
            this.chkAdministeredBy.Size = new Size(16, 23);
            this.chkAdministeredBy.TabIndex = 679;
            this.chkAdministeredBy.TabStop = false;
            // 
            // chkTreatmentDate
            // 
            this.chkTreatmentDate.Checked = true;
            this.chkTreatmentDate.CheckState = CheckState.Checked;
            this.chkTreatmentDate.Location = new Point(128, 8);
            this.chkTreatmentDate.Name = "chkTreatmentDate";
            this.chkTreatmentDate.Sibling = this.dtpTreatmentDate;
            this.chkTreatmentDate.Size = new Size(16, 23);
            this.chkTreatmentDate.TabIndex = 679;
            this.chkTreatmentDate.TabStop = false;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = DockStyle.Top;
            this.dialogSectionHeader2.Location = new Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new Size(392, 24);
            this.dialogSectionHeader2.TabIndex = 651;
            this.dialogSectionHeader2.Title = "Treatment details";
            // 
            // lblMeatWithdrawal
            // 
            this.lblMeatWithdrawal.Location = new Point(32, 8);
            this.lblMeatWithdrawal.Name = "lblMeatWithdrawal";
            this.lblMeatWithdrawal.Size = new Size(88, 23);
            this.lblMeatWithdrawal.StyleSetName = "OptionalLabel";
            this.lblMeatWithdrawal.TabIndex = 679;
            this.lblMeatWithdrawal.Text = "Meat:";
            // 
            // numMeatWithdrawal
            // 
            this.numMeatWithdrawal.AllowNull = true;
            this.numMeatWithdrawal.DecimalLength = 0;
            this.numMeatWithdrawal.Location = new Point(152, 8);
            this.numMeatWithdrawal.Name = "numMeatWithdrawal";
            this.numMeatWithdrawal.NullText = "(none)";
            this.numMeatWithdrawal.RightText = "days";
            this.numMeatWithdrawal.Size = new Size(200, 23);
            this.numMeatWithdrawal.TabIndex = 1;
            this.numMeatWithdrawal.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.chkMeatWithdrawal);
            this.ultraPanel2.ClientArea.Controls.Add(this.numMeatWithdrawal);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblMeatWithdrawal);
            this.ultraPanel2.Dock = DockStyle.Top;
            this.ultraPanel2.Location = new Point(0, 184);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new Size(392, 32);
            this.ultraPanel2.TabIndex = 2;
            this.ultraPanel2.TabStop = false;
            // 
            // chkMeatWithdrawal
            // 
            this.chkMeatWithdrawal.Checked = true;
            this.chkMeatWithdrawal.CheckState = CheckState.Checked;
            this.chkMeatWithdrawal.Location = new Point(128, 8);
            this.chkMeatWithdrawal.Name = "chkMeatWithdrawal";
            this.chkMeatWithdrawal.Sibling = this.numMeatWithdrawal;
            this.chkMeatWithdrawal.Size = new Size(16, 23);
            this.chkMeatWithdrawal.TabIndex = 679;
            this.chkMeatWithdrawal.TabStop = false;
            // 
            // lblDairyWithdrawal
            // 
            this.lblDairyWithdrawal.Location = new Point(32, 0);
            this.lblDairyWithdrawal.Name = "lblDairyWithdrawal";
            this.lblDairyWithdrawal.Size = new Size(88, 23);
            this.lblDairyWithdrawal.StyleSetName = "OptionalLabel";
            this.lblDairyWithdrawal.TabIndex = 640;
            this.lblDairyWithdrawal.Text = "*Milk:";
            // 
            // numDairyWithdrawal
            // 
            this.numDairyWithdrawal.AllowNull = true;
            this.numDairyWithdrawal.DecimalLength = 0;
            this.numDairyWithdrawal.Location = new Point(152, 0);
            this.numDairyWithdrawal.Name = "numDairyWithdrawal";
            this.numDairyWithdrawal.NullText = "(none)";
            this.numDairyWithdrawal.RightText = "hrs";
            this.numDairyWithdrawal.Size = new Size(200, 23);
            this.numDairyWithdrawal.TabIndex = 1;
            this.numDairyWithdrawal.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlDairyWithdrawal
            // 
            this.pnlDairyWithdrawal.ClientArea.Controls.Add(this.chkDairyWithdrawal);
            this.pnlDairyWithdrawal.ClientArea.Controls.Add(this.numDairyWithdrawal);
            this.pnlDairyWithdrawal.ClientArea.Controls.Add(this.lblDairyWithdrawal);
            this.pnlDairyWithdrawal.Dock = DockStyle.Top;
            this.pnlDairyWithdrawal.Location = new Point(0, 216);
            this.pnlDairyWithdrawal.Name = "pnlDairyWithdrawal";
            this.pnlDairyWithdrawal.Size = new Size(392, 24);
            this.pnlDairyWithdrawal.TabIndex = 3;
            this.pnlDairyWithdrawal.TabStop = false;
            // 
            // chkDairyWithdrawal
            // 
            this.chkDairyWithdrawal.Checked = true;
            this.chkDairyWithdrawal.CheckState = CheckState.Checked;
            this.chkDairyWithdrawal.Location = new Point(128, 0);
            this.chkDairyWithdrawal.Name = "chkDairyWithdrawal";
            this.chkDairyWithdrawal.Sibling = this.numDairyWithdrawal;
            this.chkDairyWithdrawal.Size = new Size(16, 23);
            this.chkDairyWithdrawal.TabIndex = 679;
            this.chkDairyWithdrawal.TabStop = false;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new Point(32, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new Size(88, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 683;
            this.ultraLabel4.Text = "*Organic:";
            // 
            // numOrganicWithdrawal
            // 
            this.numOrganicWithdrawal.AllowNull = true;
            this.numOrganicWithdrawal.DecimalLength = 0;
            this.numOrganicWithdrawal.Location = new Point(152, 0);
            this.numOrganicWithdrawal.Name = "numOrganicWithdrawal";
            this.numOrganicWithdrawal.NullText = "(none)";
            this.numOrganicWithdrawal.RightText = "days";
            this.numOrganicWithdrawal.Size = new Size(200, 23);
            this.numOrganicWithdrawal.TabIndex = 1;
            this.numOrganicWithdrawal.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.chkOrganicWithdrawal);
            this.ultraPanel3.ClientArea.Controls.Add(this.numOrganicWithdrawal);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel3.Dock = DockStyle.Top;
            this.ultraPanel3.Location = new Point(0, 240);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new Size(392, 24);
            this.ultraPanel3.TabIndex = 4;
            this.ultraPanel3.TabStop = false;
            // 
            // chkOrganicWithdrawal
            // 
            this.chkOrganicWithdrawal.Checked = true;
            this.chkOrganicWithdrawal.CheckState = CheckState.Checked;
            this.chkOrganicWithdrawal.Location = new Point(128, 0);
            this.chkOrganicWithdrawal.Name = "chkOrganicWithdrawal";
            this.chkOrganicWithdrawal.Sibling = this.numOrganicWithdrawal;
            this.chkOrganicWithdrawal.Size = new Size(16, 23);
            this.chkOrganicWithdrawal.TabIndex = 679;
            this.chkOrganicWithdrawal.TabStop = false;
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlDairyWithdrawal);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlBasicDetails.Location = new Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new Size(392, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 682;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraLabel1
            // 
            appearance1.ForeColor = Color.Gray;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new Point(8, 400);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(376, 16);
            this.ultraLabel1.StyleSetName = "Custom";
            this.ultraLabel1.TabIndex = 683;
            this.ultraLabel1.Text = "* Will only update treatments which are Milk/Organic";
            // 
            // frmEditTreatmentMulti
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(392, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditTreatmentMulti";
            this.Text = "View/Edit Treatment";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            ((ISupportInitialize)(this.ddTreatmentReason)).EndInit();
            ((ISupportInitialize)(this.dtpTreatmentDate)).EndInit();
            this.panel6.ClientArea.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((ISupportInitialize)(this.chkTreatmentCost)).EndInit();
            ((ISupportInitialize)(this.chkWeight)).EndInit();
            ((ISupportInitialize)(this.chkTreatmentReason)).EndInit();
            ((ISupportInitialize)(this.chkAdministeredBy)).EndInit();
            ((ISupportInitialize)(this.chkTreatmentDate)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.chkMeatWithdrawal)).EndInit();
            this.pnlDairyWithdrawal.ClientArea.ResumeLayout(false);
            this.pnlDairyWithdrawal.ResumeLayout(false);
            ((ISupportInitialize)(this.chkDairyWithdrawal)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((ISupportInitialize)(this.chkOrganicWithdrawal)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
