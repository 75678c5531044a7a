/*
 * Runs a wizard that hands farm data from a chosen source business to the destination business,
 * but only once the destination is found empty. The background load counts the destination's
 * tables while it is the global business, then starts on the Denied page or on Confirm. Confirm
 * requires a valid PIN and Source requires a selection before the wizard can finish. The data
 * check and the import switch Globals.ChangeBusiness between profiles on worker threads, so
 * closing and new work are refused while either runs. The load and the check restore activeProfile
 * afterwards; a successful import leaves the destination current instead.
 */
using RalveLia.Data.Business;
using RalveLia.Data.Business.Enums;
using RalveLia.Data.Migration;
using static RalveLia.Data.Settings;
using RalveLia.Data;
using RalveLia.Reports;
using RalveLia.Reports.Migration;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using ValraLin.Images;
using Size24x24 = ValraLin.Images.Size24x24;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Labels;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Controls.Grid;
using ValraLin.Forms;
using ValraLin;
using ValraLin.Controls.Grid.Columns;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data;
using ValraLin.Data.EventHandlers;
using ValraLin.Data.Types;
using ValraLin.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Db = RalveLia.Data.Db;

namespace RalveLia.Common.Migration
{
    /// <summary>
    /// Wizard that copies one business's farm data into the destination business. Any switch of the
    /// global business profile must be undone before the form is left, because the data factories
    /// read that global.
    /// </summary>
    public class frmMsSqlImport : WizardForm
    {
        /// <summary>
        /// Restored by the load, by the data check and by a failed import; a successful import does
        /// not return to it.
        /// </summary>
        private readonly ValraLin.Data.Db.DbProfile activeProfile;
        /// <summary>
        /// Dropdown values and the data check argument are positions in this list, and
        /// dataCheckWorker_DoWork reads it by index on a worker thread.
        /// </summary>
        private readonly List<Identity> businesses;
        /// <summary>
        /// Made global during the load's table counts and left global after a successful import.
        /// </summary>
        private readonly Identity destination;

        public frmMsSqlImport(Identity destination, List<Identity> businesses)
        {
            // Both workers and their handlers are wired inside this call, so it has to run before
            // the controls are used.
            InitializeComponent();

            this.destination = destination;
            this.businesses = businesses;

            // Captured before any profile switch, so this is the profile to go back to after
            // loading or checking.
            activeProfile = Globals.BusinessDetails.Profile;

            SetHeader("Import Data");

            btnDataCheck.LoadImages(Size24x24.Normal.Refresh, Size24x24.Hot.Refresh);

            // Next stays disabled until loading finds the destination empty.
            NextButtonEnabled(false);

            // All three pages are registered under their Page indexes here; OnLoadDataComplete
            // then removes Denied or adds it again, depending on the destination's counts.
            wizard.AddPanel(Page.Denied, pnlDenied);
            wizard.AddPanel(Page.Confirm, pnlSecurity);
            wizard.AddPanel(Page.Source, pnlSource);
        }

        /// <summary>
        /// Clears this page's errors, adds whatever the PIN editor reports, and returns
        /// CheckValidation's verdict for the page.
        /// </summary>
        private bool ValidationConfirm()
        {
            ClearErrors(Page.Confirm);

            AddErrorRange(Page.Confirm, txtPinCode.Validation());

            return CheckValidation(Page.Confirm);
        }

        /// <summary>
        /// Follows the same clear, collect and check pattern as ValidationConfirm, reusing the
        /// dropdown check that its Validating handler also calls.
        /// </summary>
        private bool ValidationSource()
        {
            ClearErrors(Page.Source);

            SourceDatabase_Validation();

            return CheckValidation(Page.Source);
        }

        /// <summary>
        /// Receives DoWorkEventArgs and hands a LoadPackage to OnLoadDataComplete through e.Result.
        /// The source list is built before any profile change; only the counts need the destination
        /// to be global.
        /// </summary>
        protected override void OnLoadData(DoWorkEventArgs e)
        {
            base.OnLoadData(e);

            Status = "Loading";

            // BusinessName comes from the destination here, whereas the data check fills it from
            // the source.
            var package = new LoadPackage
            {
                Databases = new DisplayPairList<int>(),
                BusinessName = destination.BusinessName
            };

            // The loop index is stored as the dropdown value, so ddSourceDatabase.Value indexes
            // straight into businesses. That list must keep its order while the form is open.
            for (var i = 0; i < businesses.Count; i++)
            {
                // With businesses holding a local A, a remote live B and a remote C with another
                // flag, only B is added, with value 1, its position in the list.
                var b = businesses[i];
                // Only MSSQL profiles with a Normal flag are offered as sources.
                if (b.Profile.DatabaseType != RalveLia.Data.Enums.DbType.Remote || b.DbFlag != DatabaseFlag.Live) continue;

                package.Databases.Add(i, b.BusinessName);
            }

            try
            {
                // The factories count against whichever business is global, so the destination has
                // to be made current first. The finally block restores the previous profile even
                // when a count throws.
                Globals.ChangeBusiness(destination.Profile);

                // A missing table yields 0 without calling that table's factory, so an unbuilt
                // destination schema reads as empty for that table.
                using (var cnn = Db.Farm.Connection.DbConnection)
                {
                    cnn.Open();

                    package.CattleAnimals = CyvirenDbAction.ExistsTable("CattleAnimal", cnn.InnerConnection()) ? RalveLia.Data.Cattle.AnimalFactory.CountAll() : 0;
                    package.CattleEvents = CyvirenDbAction.ExistsTable("CattleEvent", cnn.InnerConnection()) ? RalveLia.Data.Cattle.EventFactory.CountAll() : 0;
                    package.SheepEvents = CyvirenDbAction.ExistsTable("SheepEvent", cnn.InnerConnection()) ? RalveLia.Data.Sheep.EventFactory.CountAll() : 0;
                    package.Fields = CyvirenDbAction.ExistsTable("LandField", cnn.InnerConnection()) ? RalveLia.Data.Land.FieldFactory.CountAll() : 0;
                }
            }
            finally
            {
                Globals.ChangeBusiness(activeProfile);
            }

            // Reached only when nothing threw; otherwise the completed handler sees e.Error and no
            // package.
            e.Result = package;
        }

        /// <summary>
        /// On error it reports and returns before the texts are filled or the dropdown populated,
        /// so Next stays disabled as the constructor left it.
        /// </summary>
        protected override void OnLoadDataComplete(RunWorkerCompletedEventArgs e)
        {
            base.OnLoadDataComplete(e);

            if (e.Error != null)
            {
                NotifyError(e.Error);

                return;
            }

            // LoadPackage is a struct, so this unboxes a copy of the worker's result.
            var package = (LoadPackage) e.Result;

            // The confirmation text holds the literal 1234 as a placeholder; it is replaced with
            // the editor's PinCode.
            lblConfirmationMessage.Replace("1234", txtPinCode.PinCode);
            // The support telephone number replaces the [TELEPHONE] marker in the Denied text.
            lnkDenied.Replace("[TELEPHONE]", Software.Support.Telephone);

            // Each entry's value is its position in businesses, as set in OnLoadData.
            ddSourceDatabase.Populate(package.Databases);

            // Any existing record in the destination keeps the wizard on the Denied page with Next
            // disabled. Only an entirely empty destination skips straight to Confirm.
            if (package.CattleAnimals > 0 || package.CattleEvents > 0 || package.SheepEvents > 0 || package.Fields > 0)
            {
                wizard.AddPanel(Page.Denied, pnlDenied);

                ddlExistingBusinessName.Text = package.BusinessName;
                // A count of 12 gives "12 animals"; zero counts still show as "0 ...", unlike the
                // data check's "(none)".
                ddlExistingCattleAnimals.Text = string.Format("{0} animals", package.CattleAnimals);
                ddlExistingCattleEvents.Text = string.Format("{0} records", package.CattleEvents);
                ddlExistingSheepEvents.Text = string.Format("{0} records", package.SheepEvents);
                ddlExistingFields.Text = string.Format("{0} fields", package.Fields);

                pnlDenied.Visible = true;
            }
            else
            {
                // With Denied removed, Confirm and Source remain and Current moves to Confirm.
                wizard.RemovePanel(Page.Denied);

                wizard.Current = Page.Confirm;

                // The designer creates all three panels hidden, so this one is shown explicitly.
                pnlSecurity.Visible = true;

                NextButtonEnabled(true);
            }

            Status = string.Empty;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base handler runs first, and e.Cancel is set afterwards, so a busy worker
            // cancels the close whatever the base left in e.Cancel.
            base.OnFormClosing(e);

            // Closing is refused while either worker runs, since both switch the global business
            // profile part-way through.
            if (dataCheckWorker.IsBusy || importWorker.IsBusy) e.Cancel = true;
        }

        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            // Denied has no case, so e.Passed is not set here when leaving it.
            switch (e.Index)
            {
                case Page.Confirm:
                    e.Passed = ValidationConfirm();
                    break;
                case Page.Source:
                    e.Passed = ValidationSource();
                    break;
            }
        }

        /// <summary>
        /// The worker is given the Identity object itself, looked up on the UI thread, rather than
        /// the index.
        /// </summary>
        protected override void OnWizardFinished(EventArgs e)
        {
            // The dropdown value is an index into businesses, set in OnLoadData. The IsBusy guards
            // stop a second click from starting a parallel import, or one alongside a data check.
            if (!importWorker.IsBusy && !dataCheckWorker.IsBusy) importWorker.RunWorkerAsync(businesses[ddSourceDatabase.Value]);
        }

        /// <summary>
        /// In this class, this is the only call that enables Next while the Denied page is shown.
        /// </summary>
        private void lnkDenied_DoubleClick(object sender, EventArgs e)
        {
            // Only exactly Ctrl+Shift enables Next; with Alt added, or only one of the two keys,
            // nothing happens.
            if (ModifierKeys == (Keys.Shift | Keys.Control)) NextButtonEnabled(true);
        }

        private void ddSourceDatabase_ValueChanged(object sender, EventArgs e)
        {
            // Counts shown for the previous selection would be misleading, so the data check panel
            // is hidden until the check is run again.
            pnlDataCheck.Visible = false;
        }

        /// <summary>
        /// The index is boxed as the worker argument and unboxed with an (int) cast in DoWork.
        /// </summary>
        private void btnDataCheck_Click(object sender, EventArgs e)
        {
            // Not while the import runs, as both switch the global business profile.
            if (!ddSourceDatabase.Empty && !dataCheckWorker.IsBusy && !importWorker.IsBusy) dataCheckWorker.RunWorkerAsync(ddSourceDatabase.Value);
        }

        /// <summary>
        /// Switches the global profile to the chosen source, counts all four record types, reads
        /// both last-event dates, and restores activeProfile in finally. Unlike the load, it counts
        /// without testing whether each table exists.
        /// </summary>
        private void dataCheckWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Checking";

            // Same index convention as the dropdown values.
            var source = businesses[(int) e.Argument];

            var package = new LoadPackage
            {
                BusinessName = source.BusinessName
            };

            try
            {
                Globals.ChangeBusiness(source.Profile);

                using (var cnn = Db.Farm.Connection.DbConnection)
                {
                    cnn.Open();

                    package.CattleAnimals = RalveLia.Data.Cattle.AnimalFactory.CountAll();
                    package.CattleEvents = RalveLia.Data.Cattle.EventFactory.CountAll();
                    package.SheepEvents = RalveLia.Data.Sheep.EventFactory.CountAll();
                    package.Fields = RalveLia.Data.Land.FieldFactory.CountAll();
                    package.LastCattleEvent = RalveLia.Data.Cattle.EventFactory.LastEventDate();
                    package.LastSheepEvent = RalveLia.Data.Sheep.EventFactory.LastEventDate();
                }
            }
            finally
            {
                Globals.ChangeBusiness(activeProfile);
            }

            e.Result = package;
        }

        /// <summary>
        /// On error it reports and returns, leaving pnlDataCheck as it was.
        /// </summary>
        private void dataCheckWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);

                return;
            }

            var package = (LoadPackage) e.Result;

            ddlDataCheckBuisnessName.Text = package.BusinessName;
            // A count of 0 shows "(none)"; a count of 5 shows "5 animals".
            ddlDataCheckCattleAnimals.Text = package.CattleAnimals > 0 ? string.Format("{0} animals", package.CattleAnimals) : "(none)";
            // The last-event date is shown only when there is at least one event; otherwise
            // "(none)" is shown.
            ddlDataCheckCattleEvents.Text = package.CattleEvents > 0 ? string.Format("{0} records, last {1:dd/MM/yyyy}", package.CattleEvents, package.LastCattleEvent) : "(none)";
            // The date is formatted with the day first, then the month, then a four-digit year,
            // separated by slashes.
            ddlDataCheckSheepEvents.Text = package.SheepEvents > 0 ? string.Format("{0} records, last {1:dd/MM/yyyy}", package.SheepEvents, package.LastSheepEvent) : "(none)";
            ddlDataCheckFields.Text = package.Fields > 0 ? string.Format("{0} fields", package.Fields) : "(none)";

            // Shown only after a successful check; the next selection change hides it again.
            pnlDataCheck.Visible = true;

            Status = string.Empty;
        }

        /// <summary>
        /// Order matters here. The source and destination schemas are built before the copy, and
        /// the source is renamed and suspended only after the copy returns. An exception at any
        /// step skips the rest and leaves the current global profile in place.
        /// </summary>
        private void importWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Preparing";

            // The Identity passed by OnWizardFinished.
            var source = (Identity) e.Argument;

            Globals.ChangeBusiness(source.Profile);

            // Build
            Data.Database.Build();

            Globals.ChangeBusiness(destination.Profile);

            // Build
            Status = "Updating Database";

            Data.Database.Build();

            // Copy directly
            Status = "Transferring";

            var copy = new DataCopy();
            // Each StatusChanged value raised by the copy becomes the form's Status text.
            copy.StatusChanged += (o, args) => Status = args.Value;

            // The copy receives both profiles as arguments; the destination is the global business
            // at this point.
            copy.OleDbToSql(source.Profile, destination.Profile);

            // Suspend
            Globals.ChangeBusiness(source.Profile);

            // The prefix is 20 characters ("EXPORTED ", a yyyy-MM-dd date and a space).
            // Truncate(150) is then applied, so in a 150-character limit a name over 130
            // characters would lose its end. The rename happens whether or not suspend is ticked.
            Globals.BusinessDetails.BusinessName = string.Format("EXPORTED {0:yyyy-MM-dd} {1}", DateTime.Today, Globals.BusinessDetails.BusinessName).Truncate(150);

            // Suspension follows the checkbox, which is ticked by default.
            Globals.BusinessDetails.Suspended = chkSuspend.Checked;
            // Saved while the source is global. DoWork ends with the source still current, and the
            // completed handler changes that on either outcome.
            Globals.BusinessDetails.Save();
        }

        /// <summary>
        /// Both branches call ChangeBusiness, so whatever profile DoWork left current never stays.
        /// </summary>
        private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // DoWork has no finally, so the profile it left active is replaced here on
                // failure.
                Globals.ChangeBusiness(activeProfile);

                NotifyError(e.Error);

                return;
            }

            // On success the application stays on the destination business, not the one active
            // when the form opened.
            Globals.ChangeBusiness(destination.Profile);

            // Setting DialogResult on a modal form closes it, and the caller receives OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs as focus leaves the dropdown and raises the same error that the Source page
        /// validation gives.
        /// </summary>
        private void ddSourceDatabase_Validating(object sender, CancelEventArgs e)
        {
            SourceDatabase_Validation();
        }

        /// <summary>
        /// Clears the dropdown's own error first, then adds it back only if the selection is still
        /// empty.
        /// </summary>
        private void SourceDatabase_Validation()
        {
            ClearError(Page.Source, ddSourceDatabase);

            // An empty selection is the only error on this page.
            if (ddSourceDatabase.Empty) AddError(Page.Source, ValidationMessage.MissingSelect("Source database"), ddSourceDatabase, lblSourceDatabase);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The component container is disposed only on an explicit Dispose; base disposal follows
        /// in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the layout, creates all three page panels hidden, ticks chkSuspend, and wires the
        /// dropdown, data check button, Denied link and both workers to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Data Check", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMsSqlImport));
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1_1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			this.pnlSource = new Infragistics.Win.Misc.UltraPanel();
			this.pnlDataCheck = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ddlDataCheckFields = new ValraLin.Controls.Labels.DataDisplayLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ddlDataCheckSheepEvents = new ValraLin.Controls.Labels.DataDisplayLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ddlDataCheckCattleEvents = new ValraLin.Controls.Labels.DataDisplayLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ddlDataCheckCattleAnimals = new ValraLin.Controls.Labels.DataDisplayLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ddlDataCheckBuisnessName = new ValraLin.Controls.Labels.DataDisplayLabel();
			this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
			this.panel8 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.chkSuspend = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ddSourceDatabase = new ValraLin.Controls.DropDowns.IntDropDown();
			this.btnDataCheck = new ValraLin.Controls.Buttons.ImageButton();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblSourceDatabase = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.pnlSecurity = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.txtPinCode = new ValraLin.Controls.Editors.PinEditor();
			this.pnlDenied = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ddlExistingFields = new ValraLin.Controls.Labels.DataDisplayLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ddlExistingSheepEvents = new ValraLin.Controls.Labels.DataDisplayLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ddlExistingCattleEvents = new ValraLin.Controls.Labels.DataDisplayLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ddlExistingCattleAnimals = new ValraLin.Controls.Labels.DataDisplayLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ddlExistingBusinessName = new ValraLin.Controls.Labels.DataDisplayLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.lnkDenied = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
			this.importWorker = new System.ComponentModel.BackgroundWorker();
			this.dataCheckWorker = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.SuspendLayout();
			this.pnlSource.ClientArea.SuspendLayout();
			this.pnlSource.SuspendLayout();
			this.pnlDataCheck.ClientArea.SuspendLayout();
			this.pnlDataCheck.SuspendLayout();
			this.panel8.ClientArea.SuspendLayout();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddSourceDatabase)).BeginInit();
			this.pnlSecurity.ClientArea.SuspendLayout();
			this.pnlSecurity.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).BeginInit();
			this.pnlDenied.ClientArea.SuspendLayout();
			this.pnlDenied.SuspendLayout();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSuspend)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 487);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// pnlSource
			// 
			// 
			// pnlSource.ClientArea
			// 
			this.pnlSource.ClientArea.Controls.Add(this.pnlDataCheck);
			this.pnlSource.ClientArea.Controls.Add(this.panel8);
			this.pnlSource.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlSource.Location = new System.Drawing.Point(0, 48);
			this.pnlSource.Name = "pnlSource";
			this.pnlSource.Size = new System.Drawing.Size(368, 440);
			this.pnlSource.StyleSetName = "DialogPanel";
			this.pnlSource.TabIndex = 675;
			this.pnlSource.Tag = "1";
			this.pnlSource.Visible = false;
			// 
			// pnlDataCheck
			// 
			// 
			// pnlDataCheck.ClientArea
			// 
			this.pnlDataCheck.ClientArea.Controls.Add(this.ultraLabel4);
			this.pnlDataCheck.ClientArea.Controls.Add(this.ddlDataCheckFields);
			this.pnlDataCheck.ClientArea.Controls.Add(this.ultraLabel6);
			this.pnlDataCheck.ClientArea.Controls.Add(this.ddlDataCheckSheepEvents);
			this.pnlDataCheck.ClientArea.Controls.Add(this.ultraLabel8);
			this.pnlDataCheck.ClientArea.Controls.Add(this.ddlDataCheckCattleEvents);
			this.pnlDataCheck.ClientArea.Controls.Add(this.ultraLabel9);
			this.pnlDataCheck.ClientArea.Controls.Add(this.ddlDataCheckCattleAnimals);
			this.pnlDataCheck.ClientArea.Controls.Add(this.ultraLabel10);
			this.pnlDataCheck.ClientArea.Controls.Add(this.ddlDataCheckBuisnessName);
			this.pnlDataCheck.ClientArea.Controls.Add(this.dialogSectionHeader5);
			this.pnlDataCheck.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDataCheck.Location = new System.Drawing.Point(0, 152);
			this.pnlDataCheck.Name = "pnlDataCheck";
			this.pnlDataCheck.Size = new System.Drawing.Size(368, 160);
			this.pnlDataCheck.TabIndex = 682;
			this.pnlDataCheck.Visible = false;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(8, 128);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 691;
			this.ultraLabel4.Text = "Fields:";
			// 
			// ddlDataCheckFields
			// 
			this.ddlDataCheckFields.Location = new System.Drawing.Point(128, 128);
			this.ddlDataCheckFields.Name = "ddlDataCheckFields";
			this.ddlDataCheckFields.Size = new System.Drawing.Size(232, 23);
			this.ddlDataCheckFields.TabIndex = 690;
			this.ddlDataCheckFields.Text = "dataDisplayLabel5";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(8, 104);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel6.StyleSetName = "OptionalLabel";
			this.ultraLabel6.TabIndex = 689;
			this.ultraLabel6.Text = "Sheep Events:";
			// 
			// ddlDataCheckSheepEvents
			// 
			this.ddlDataCheckSheepEvents.Location = new System.Drawing.Point(128, 104);
			this.ddlDataCheckSheepEvents.Name = "ddlDataCheckSheepEvents";
			this.ddlDataCheckSheepEvents.Size = new System.Drawing.Size(232, 23);
			this.ddlDataCheckSheepEvents.TabIndex = 688;
			this.ddlDataCheckSheepEvents.Text = "dataDisplayLabel4";
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(8, 80);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel8.StyleSetName = "OptionalLabel";
			this.ultraLabel8.TabIndex = 687;
			this.ultraLabel8.Text = "Cattle Events:";
			// 
			// ddlDataCheckCattleEvents
			// 
			this.ddlDataCheckCattleEvents.Location = new System.Drawing.Point(128, 80);
			this.ddlDataCheckCattleEvents.Name = "ddlDataCheckCattleEvents";
			this.ddlDataCheckCattleEvents.Size = new System.Drawing.Size(232, 23);
			this.ddlDataCheckCattleEvents.TabIndex = 686;
			this.ddlDataCheckCattleEvents.Text = "23000 records, last 22/02/2022";
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(8, 56);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel9.StyleSetName = "OptionalLabel";
			this.ultraLabel9.TabIndex = 685;
			this.ultraLabel9.Text = "Cattle:";
			// 
			// ddlDataCheckCattleAnimals
			// 
			this.ddlDataCheckCattleAnimals.Location = new System.Drawing.Point(128, 56);
			this.ddlDataCheckCattleAnimals.Name = "ddlDataCheckCattleAnimals";
			this.ddlDataCheckCattleAnimals.Size = new System.Drawing.Size(232, 23);
			this.ddlDataCheckCattleAnimals.TabIndex = 684;
			this.ddlDataCheckCattleAnimals.Text = "dataDisplayLabel2";
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel10.StyleSetName = "OptionalLabel";
			this.ultraLabel10.TabIndex = 683;
			this.ultraLabel10.Text = "Business Name:";
			// 
			// ddlDataCheckBuisnessName
			// 
			this.ddlDataCheckBuisnessName.Location = new System.Drawing.Point(128, 32);
			this.ddlDataCheckBuisnessName.Name = "ddlDataCheckBuisnessName";
			this.ddlDataCheckBuisnessName.Size = new System.Drawing.Size(232, 23);
			this.ddlDataCheckBuisnessName.TabIndex = 682;
			this.ddlDataCheckBuisnessName.Text = "dataDisplayLabel1";
			// 
			// dialogSectionHeader5
			// 
			this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader5.Name = "dialogSectionHeader5";
			this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader5.TabIndex = 681;
			this.dialogSectionHeader5.Title = "Data Check";
			// 
			// panel8
			// 
			// 
			// panel8.ClientArea
			// 
			this.panel8.ClientArea.Controls.Add(this.ultraLabel12);
			this.panel8.ClientArea.Controls.Add(this.chkSuspend);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel11);
			this.panel8.ClientArea.Controls.Add(this.ddSourceDatabase);
			this.panel8.ClientArea.Controls.Add(this.btnDataCheck);
			this.panel8.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
			this.panel8.ClientArea.Controls.Add(this.lblSourceDatabase);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(368, 128);
			this.panel8.TabIndex = 1;
			// 
			// ultraLabel12
			// 
			this.ultraLabel12.Location = new System.Drawing.Point(112, 96);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(216, 23);
			this.ultraLabel12.StyleSetName = "GrayNoteLabel";
			this.ultraLabel12.TabIndex = 675;
			this.ultraLabel12.Text = "(Suspend the source database)";
			// 
			// chkSuspend
			// 
			this.chkSuspend.Checked = true;
			this.chkSuspend.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSuspend.Location = new System.Drawing.Point(96, 96);
			this.chkSuspend.Name = "chkSuspend";
			this.chkSuspend.Size = new System.Drawing.Size(16, 23);
			this.chkSuspend.TabIndex = 674;
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Location = new System.Drawing.Point(0, 96);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(88, 23);
			this.ultraLabel11.StyleSetName = "OptionalLabel";
			this.ultraLabel11.TabIndex = 673;
			this.ultraLabel11.Text = "Suspend:";
			// 
			// ddSourceDatabase
			// 
			this.ddSourceDatabase.AutoSize = false;
			this.ddSourceDatabase.DefaultValue = 0;
			this.ddSourceDatabase.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddSourceDatabase.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddSourceDatabase.Location = new System.Drawing.Point(96, 72);
			this.ddSourceDatabase.Name = "ddSourceDatabase";
			this.ddSourceDatabase.Size = new System.Drawing.Size(232, 23);
			this.ddSourceDatabase.TabIndex = 672;
			this.ddSourceDatabase.Value = 0;
			this.ddSourceDatabase.ValueChanged += new System.EventHandler(this.ddSourceDatabase_ValueChanged);
			this.ddSourceDatabase.Validating += new System.ComponentModel.CancelEventHandler(this.ddSourceDatabase_Validating);
			// 
			// btnDataCheck
			// 
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnDataCheck.Appearance = appearance1;
			this.btnDataCheck.ImageSize = new System.Drawing.Size(20, 20);
			this.btnDataCheck.Location = new System.Drawing.Point(336, 72);
			this.btnDataCheck.Name = "btnDataCheck";
			this.btnDataCheck.RightLine = true;
			this.btnDataCheck.Size = new System.Drawing.Size(24, 24);
			this.btnDataCheck.TabIndex = 671;
			ultraToolTipInfo1.ToolTipText = "Data Check";
			this.ToolTipController.SetUltraToolTip(this.btnDataCheck, ultraToolTipInfo1);
			this.btnDataCheck.Click += new System.EventHandler(this.btnDataCheck_Click);
			// 
			// ultraFormattedLinkLabel1
			// 
			appearance3.Cursor = System.Windows.Forms.Cursors.Default;
			appearance3.FontData.BoldAsString = "False";
			appearance3.FontData.ItalicAsString = "False";
			appearance3.FontData.Name = "Arial";
			appearance3.FontData.SizeInPoints = 9.75F;
			appearance3.FontData.StrikeoutAsString = "False";
			appearance3.FontData.UnderlineAsString = "False";
			appearance3.TextVAlignAsString = "Middle";
			this.ultraFormattedLinkLabel1.Appearance = appearance3;
			this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(8, 8);
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(16, 0);
			this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(352, 56);
			this.ultraFormattedLinkLabel1.StyleSetName = "DialogPanel";
			this.ultraFormattedLinkLabel1.TabIndex = 665;
			this.ultraFormattedLinkLabel1.TabStop = true;
			this.ultraFormattedLinkLabel1.UseAppStyling = false;
			this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
			// 
			// lblSourceDatabase
			// 
			this.lblSourceDatabase.Location = new System.Drawing.Point(0, 72);
			this.lblSourceDatabase.Name = "lblSourceDatabase";
			this.lblSourceDatabase.Size = new System.Drawing.Size(88, 23);
			this.lblSourceDatabase.StyleSetName = "MandatoryLabel";
			this.lblSourceDatabase.TabIndex = 587;
			this.lblSourceDatabase.Text = "Database:";
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 647;
			this.hdrPedigree.Title = "Source Database";
			// 
			// pnlSecurity
			// 
			// 
			// pnlSecurity.ClientArea
			// 
			this.pnlSecurity.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlSecurity.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlSecurity.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlSecurity.ClientArea.Controls.Add(this.txtPinCode);
			this.pnlSecurity.Location = new System.Drawing.Point(0, 72);
			this.pnlSecurity.Name = "pnlSecurity";
			this.pnlSecurity.Size = new System.Drawing.Size(368, 416);
			this.pnlSecurity.StyleSetName = "DialogPanel";
			this.pnlSecurity.TabIndex = 679;
			this.pnlSecurity.TabStop = false;
			this.pnlSecurity.Tag = "1";
			this.pnlSecurity.Visible = false;
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 208);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 680;
			this.dialogSectionHeader2.Title = "Security Code";
			// 
			// ultraPanel1
			// 
			appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
			this.ultraPanel1.Appearance = appearance6;
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.lblConfirmationMessage);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 184);
			this.ultraPanel1.StyleSetName = "Custom";
			this.ultraPanel1.TabIndex = 677;
			// 
			// lblConfirmationMessage
			// 
			appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
			appearance7.Cursor = System.Windows.Forms.Cursors.Default;
			appearance7.FontData.BoldAsString = "False";
			appearance7.FontData.ItalicAsString = "False";
			appearance7.FontData.Name = "Arial";
			appearance7.FontData.SizeInPoints = 9.75F;
			appearance7.FontData.StrikeoutAsString = "False";
			appearance7.FontData.UnderlineAsString = "False";
			appearance7.ForeColor = System.Drawing.Color.Black;
			appearance7.TextVAlignAsString = "Middle";
			this.lblConfirmationMessage.Appearance = appearance7;
			this.lblConfirmationMessage.Location = new System.Drawing.Point(8, 8);
			this.lblConfirmationMessage.Name = "lblConfirmationMessage";
			this.lblConfirmationMessage.Padding = new System.Drawing.Size(16, 0);
			this.lblConfirmationMessage.Size = new System.Drawing.Size(352, 168);
			this.lblConfirmationMessage.StyleSetName = "Custom";
			this.lblConfirmationMessage.TabIndex = 664;
			this.lblConfirmationMessage.TabStop = true;
			this.lblConfirmationMessage.UseAppStyling = false;
			this.lblConfirmationMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblConfirmationMessage.Value = resources.GetString("lblConfirmationMessage.Value");
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 663;
			this.dialogSectionHeader3.Title = "Confirmation";
			// 
			// txtPinCode
			// 
			this.txtPinCode.Location = new System.Drawing.Point(94, 248);
			this.txtPinCode.Name = "txtPinCode";
			this.txtPinCode.Size = new System.Drawing.Size(181, 48);
			this.txtPinCode.TabIndex = 685;
			// 
			// pnlDenied
			// 
			// 
			// pnlDenied.ClientArea
			// 
			this.pnlDenied.ClientArea.Controls.Add(this.ultraPanel4);
			this.pnlDenied.ClientArea.Controls.Add(this.ultraPanel3);
			this.pnlDenied.ClientArea.Controls.Add(this.dialogSectionHeader4);
			this.pnlDenied.Location = new System.Drawing.Point(0, 48);
			this.pnlDenied.Name = "pnlDenied";
			this.pnlDenied.Size = new System.Drawing.Size(368, 440);
			this.pnlDenied.StyleSetName = "DialogPanel";
			this.pnlDenied.TabIndex = 680;
			this.pnlDenied.TabStop = false;
			this.pnlDenied.Tag = "1";
			this.pnlDenied.Visible = false;
			// 
			// ultraPanel4
			// 
			// 
			// ultraPanel4.ClientArea
			// 
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel7);
			this.ultraPanel4.ClientArea.Controls.Add(this.ddlExistingFields);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel5);
			this.ultraPanel4.ClientArea.Controls.Add(this.ddlExistingSheepEvents);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel4.ClientArea.Controls.Add(this.ddlExistingCattleEvents);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel4.ClientArea.Controls.Add(this.ddlExistingCattleAnimals);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel4.ClientArea.Controls.Add(this.ddlExistingBusinessName);
			this.ultraPanel4.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel4.Location = new System.Drawing.Point(0, 160);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(368, 160);
			this.ultraPanel4.TabIndex = 681;
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(8, 128);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel7.StyleSetName = "OptionalLabel";
			this.ultraLabel7.TabIndex = 691;
			this.ultraLabel7.Text = "Fields:";
			// 
			// ddlExistingFields
			// 
			this.ddlExistingFields.Location = new System.Drawing.Point(128, 128);
			this.ddlExistingFields.Name = "ddlExistingFields";
			this.ddlExistingFields.Size = new System.Drawing.Size(200, 23);
			this.ddlExistingFields.TabIndex = 690;
			this.ddlExistingFields.Text = "dataDisplayLabel5";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(8, 104);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel5.StyleSetName = "OptionalLabel";
			this.ultraLabel5.TabIndex = 689;
			this.ultraLabel5.Text = "Sheep Events:";
			// 
			// ddlExistingSheepEvents
			// 
			this.ddlExistingSheepEvents.Location = new System.Drawing.Point(128, 104);
			this.ddlExistingSheepEvents.Name = "ddlExistingSheepEvents";
			this.ddlExistingSheepEvents.Size = new System.Drawing.Size(200, 23);
			this.ddlExistingSheepEvents.TabIndex = 688;
			this.ddlExistingSheepEvents.Text = "dataDisplayLabel4";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 687;
			this.ultraLabel3.Text = "Cattle Events:";
			// 
			// ddlExistingCattleEvents
			// 
			this.ddlExistingCattleEvents.Location = new System.Drawing.Point(128, 80);
			this.ddlExistingCattleEvents.Name = "ddlExistingCattleEvents";
			this.ddlExistingCattleEvents.Size = new System.Drawing.Size(200, 23);
			this.ddlExistingCattleEvents.TabIndex = 686;
			this.ddlExistingCattleEvents.Text = "dataDisplayLabel3";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 685;
			this.ultraLabel2.Text = "Cattle:";
			// 
			// ddlExistingCattleAnimals
			// 
			this.ddlExistingCattleAnimals.Location = new System.Drawing.Point(128, 56);
			this.ddlExistingCattleAnimals.Name = "ddlExistingCattleAnimals";
			this.ddlExistingCattleAnimals.Size = new System.Drawing.Size(200, 23);
			this.ddlExistingCattleAnimals.TabIndex = 684;
			this.ddlExistingCattleAnimals.Text = "dataDisplayLabel2";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 683;
			this.ultraLabel1.Text = "Business Name:";
			// 
			// ddlExistingBusinessName
			// 
			this.ddlExistingBusinessName.Location = new System.Drawing.Point(128, 32);
			this.ddlExistingBusinessName.Name = "ddlExistingBusinessName";
			this.ddlExistingBusinessName.Size = new System.Drawing.Size(200, 23);
			this.ddlExistingBusinessName.TabIndex = 682;
			this.ddlExistingBusinessName.Text = "dataDisplayLabel1";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 681;
			this.dialogSectionHeader1.Title = "Existing Data";
			// 
			// ultraPanel3
			// 
			appearance1_1.BackColor = System.Drawing.Color.Red;
			this.ultraPanel3.Appearance = appearance1_1;
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.lnkDenied);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(368, 136);
			this.ultraPanel3.StyleSetName = "Custom";
			this.ultraPanel3.TabIndex = 677;
			// 
			// lnkDenied
			// 
			appearance8.BackColor = System.Drawing.Color.Red;
			appearance8.Cursor = System.Windows.Forms.Cursors.Default;
			appearance8.FontData.BoldAsString = "False";
			appearance8.FontData.ItalicAsString = "False";
			appearance8.FontData.Name = "Arial";
			appearance8.FontData.SizeInPoints = 9.75F;
			appearance8.FontData.StrikeoutAsString = "False";
			appearance8.FontData.UnderlineAsString = "False";
			appearance8.ForeColor = System.Drawing.Color.Black;
			appearance8.TextVAlignAsString = "Middle";
			this.lnkDenied.Appearance = appearance8;
			this.lnkDenied.Location = new System.Drawing.Point(8, 8);
			this.lnkDenied.Name = "lnkDenied";
			this.lnkDenied.Padding = new System.Drawing.Size(16, 0);
			this.lnkDenied.Size = new System.Drawing.Size(352, 120);
			this.lnkDenied.StyleSetName = "Custom";
			this.lnkDenied.TabIndex = 664;
			this.lnkDenied.TabStop = true;
			this.lnkDenied.UseAppStyling = false;
			this.lnkDenied.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkDenied.Value = resources.GetString("lnkDenied.Value");
			this.lnkDenied.DoubleClick += new System.EventHandler(this.lnkDenied_DoubleClick);
			// 
			// dialogSectionHeader4
			// 
			this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader4.Name = "dialogSectionHeader4";
			this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader4.TabIndex = 663;
			this.dialogSectionHeader4.Title = "Denied";
			// 
			// importWorker
			// 
			this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
			this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
			// 
			// dataCheckWorker
			// 
			this.dataCheckWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.dataCheckWorker_DoWork);
			this.dataCheckWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.dataCheckWorker_RunWorkerCompleted);
			// 
			// frmMsSqlImport
			// 
			this.AutoLoadData = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 535);
			this.Controls.Add(this.pnlSource);
			this.Controls.Add(this.pnlSecurity);
			this.Controls.Add(this.pnlDenied);
			this.Name = "frmMsSqlImport";
			this.Text = "Populate Online Database";
			this.Controls.SetChildIndex(this.pnlDenied, 0);
			this.Controls.SetChildIndex(this.pnlSecurity, 0);
			this.Controls.SetChildIndex(this.pnlSource, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.pnlButtons.ResumeLayout(false);
			this.pnlSource.ClientArea.ResumeLayout(false);
			this.pnlSource.ResumeLayout(false);
			this.pnlDataCheck.ClientArea.ResumeLayout(false);
			this.pnlDataCheck.ResumeLayout(false);
			this.panel8.ClientArea.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddSourceDatabase)).EndInit();
			this.pnlSecurity.ClientArea.ResumeLayout(false);
			this.pnlSecurity.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).EndInit();
			this.pnlDenied.ClientArea.ResumeLayout(false);
			this.pnlDenied.ResumeLayout(false);
			this.ultraPanel4.ClientArea.ResumeLayout(false);
			this.ultraPanel4.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSuspend)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion WindowsDesigner generated code

        private System.ComponentModel.IContainer components;
        private UltraPanel pnlSource;
        private UltraPanel panel8;
        private UltraLabel lblSourceDatabase;
        private DialogSectionHeader hdrPedigree;
        private UltraPanel pnlSecurity;
        private DialogSectionHeader dialogSectionHeader2;
        private UltraPanel ultraPanel1;
        private UltraFormattedLinkLabel lblConfirmationMessage;
        private DialogSectionHeader dialogSectionHeader3;
        private UltraPanel pnlDenied;
        private UltraPanel ultraPanel3;
        private UltraFormattedLinkLabel lnkDenied;
        private DialogSectionHeader dialogSectionHeader4;
        private UltraPanel ultraPanel4;
        private DialogSectionHeader dialogSectionHeader1;
        private UltraLabel ultraLabel7;
        private DataDisplayLabel ddlExistingFields;
        private UltraLabel ultraLabel5;
        private DataDisplayLabel ddlExistingSheepEvents;
        private UltraLabel ultraLabel3;
        private DataDisplayLabel ddlExistingCattleEvents;
        private UltraLabel ultraLabel2;
        private DataDisplayLabel ddlExistingCattleAnimals;
        private UltraLabel ultraLabel1;
        private DataDisplayLabel ddlExistingBusinessName;
        /// <summary>
        /// Hidden on every selection change and shown after a successful data check.
        /// </summary>
        private UltraPanel pnlDataCheck;
        private UltraLabel ultraLabel4;
        private DataDisplayLabel ddlDataCheckFields;
        private UltraLabel ultraLabel6;
        private DataDisplayLabel ddlDataCheckSheepEvents;
        private UltraLabel ultraLabel8;
        private DataDisplayLabel ddlDataCheckCattleEvents;
        private UltraLabel ultraLabel9;
        private DataDisplayLabel ddlDataCheckCattleAnimals;
        private UltraLabel ultraLabel10;
        private DataDisplayLabel ddlDataCheckBuisnessName;
        private DialogSectionHeader dialogSectionHeader5;
        private UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ImageButton btnDataCheck;
        /// <summary>
        /// Values are positions in businesses, not identifiers of the businesses.
        /// </summary>
        private IntDropDown ddSourceDatabase;
        /// <summary>
        /// While busy it blocks closing, a second import and the data check.
        /// </summary>
        private BackgroundWorker importWorker;
        /// <summary>
        /// While busy it blocks closing, a second check and the import.
        /// </summary>
        private BackgroundWorker dataCheckWorker;
        /// <summary>
        /// Its PinCode fills the confirmation text, and its validation decides whether Confirm can
        /// be left.
        /// </summary>
        private PinEditor txtPinCode;
        private UltraLabel ultraLabel11;
		private UltraLabel ultraLabel12;
		/// <summary>
		/// Read by importWorker_DoWork on the worker thread to set Suspended on the source.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSuspend;
		/// <summary>
		/// These values are the wizard panel indexes. AddPanel, wizard.Current and e.Index in
		/// OnWizardValidation all depend on them.
		/// </summary>
		private static class Page
        {
            /// <summary>
            /// Removed from the wizard when the destination is empty, which leaves Confirm and
            /// Source.
            /// </summary>
            public const int Denied = 0;
            public const int Confirm = 1;
            public const int Source = 2;
        }

        /// <summary>
        /// Shared by the initial load and the data check. Databases is set only by the load; the
        /// last-event dates are set only by the check.
        /// </summary>
        private struct LoadPackage
        {
            /// <summary>
            /// Null in the data check's package, since only the load assigns it.
            /// </summary>
            public DisplayPairList<int> Databases;
            public string BusinessName;
            public int CattleAnimals;
            public int CattleEvents;
            public int SheepEvents;
            public int Fields;
            /// <summary>
            /// Left at default(DateTime) by the load; displayed only when the matching event count
            /// is above 0.
            /// </summary>
            public DateTime LastCattleEvent;
            public DateTime LastSheepEvent;
        }
    }
}
