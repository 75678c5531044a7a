/*
 * Edits a batch of cattle service records in one dialog. The constructor compares every service
 * with the first one: each field whose values all agree keeps its enabler checkbox ticked and
 * shows the shared value, and each mixed field is unticked and left blank. The constructor also
 * records whether every service has a PD and whether every service is AI. It hides the PD and AI
 * panels unless that holds for all. Validation re-runs the bull eartag check before the base
 * checks. Save copies each ticked editor value into every service, then, on one opened connection,
 * updates all services, resyncs their animals and commits.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.Reports;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using RalveLia.Common.Cattle.EartagItems;
using ValraLin.Data;
using ValraLin.Data.Cattle;
using ValraLin.Data.Cattle.Enums;
using ValraLin.Forms;
using ValraLin.Reporting;
using Event = RalveLia.Data.Cattle.Event;

using frmFindAnimal = RalveLia.Common.Cattle.AnimalItems.frmFindAnimal;
using Farm = RalveLia.Data.Db.Farm;

#endregion

namespace RalveLia.Cattle.ServiceItems
{
    /// <summary>
    /// Form for the editing of multiple services for animals
    /// </summary>
    public class frmEditServiceMulti : EditForm
    {
        /// <summary>
        /// True only when every service in the list has a PD. It is fixed once in the constructor,
        /// and Save reads it again to decide whether any PD field is written. With three services
        /// where one lacks a PD, it is false.
        /// </summary>
        private readonly bool hasPd;
        /// <summary>
        /// True only when every service is an AI service. Like hasPd, it decides both the
        /// visibility of pnlAi and whether Save writes the AI reference and performer.
        /// </summary>
        private readonly bool hasAi;

        #region Constructor

        /// <summary>
        /// Constructor for the multiple services form
        /// </summary>
        /// <param name="services">List of services to edit</param>
        public frmEditServiceMulti(List<Service> services)
        {
            // This must run before anything below touches a control. It sets every CheckboxEnabler
            // to Checked, which is the starting state the comparison loop relies on to untick only
            // the mismatches.
            InitializeComponent();
            // The caller's list is stored by reference, so Save changes these same Service objects
            // in place.
            Services = services;

            // The subtitle shows the batch size. For example, a list of 3 gives "3 services".
            SetHeader("Edit Multiple Services", $"{Services.Count} services");

            // Load the drop downs
            ddPdResult.Populate(PdResult.ValuePairs());
            // The twin status list carries an "Unknown" entry, unlike the PD result list.
            ddPdTwinStatus.Populate(TwinStatus.ValuePairs(true, "Unknown"));

            // Services[0] throws on an empty list, so the form needs at least one service.
            var firstService = Services[0];

            // Test whether all services are the same 
            hasPd = Services.All(item => item.HasPd);
            hasAi = Services.All(item => item.ServiceAi);
            // Any field whose value differs across the services is unticked here. A ticked field
            // means every service shares the first service's value. Unticked fields are left
            // unchanged on save.
            foreach (var service in Services)
            {
                // Each field is compared with the first service only. Once a box is unticked,
                // nothing in the loop re-ticks it. For service dates of day 1, day 1 and day 5,
                // the third pass unticks chkServiceDate. The first pass compares the first service
                // with itself and never unticks anything.
                if (service.EventDate != firstService.EventDate) chkServiceDate.Checked = false;
                if (service.ServiceEndDate != firstService.ServiceEndDate) chkEndDate.Checked = false;
                if (service.BullEartag != firstService.BullEartag) chkBullEartag.Checked = false;
                if (service.Bull != firstService.Bull) chkBullRef.Checked = false;
                if (service.PdResult != firstService.PdResult) chkPdResult.Checked = false;
                if (service.ServiceCost != firstService.ServiceCost) chkServiceCost.Checked = false;
                if (service.Aborted != firstService.Aborted) chkAbortedOn.Checked = false;
                if (service.ServiceToCull != firstService.ServiceToCull) chkCullOn.Checked = false;
                if (service.PdDate != firstService.PdDate) chkPdDate.Checked = false;
                if (service.PdDueDate != firstService.PdDueDate) chkPdDueDate.Checked = false;
                // The PD and AI fields are compared even when their panel will be hidden. Their
                // ticks only matter to Save through the hasPd and hasAi guards.
                if (service.PdVet != firstService.PdVet) chkPdVet.Checked = false;
                if (service.PdVetCost != firstService.PdVetCost) chkPdCost.Checked = false;
                if (service.PdTwinStatus != firstService.PdTwinStatus) chkPdTwinStatus.Checked = false;
                if (service.ServiceAiRef != firstService.ServiceAiRef) chkAiRef.Checked = false;
                if (service.AiPerformedBy != firstService.AiPerformedBy) chkAiPerformedBy.Checked = false;
            }

            // Editors are only filled when the values agree, so a mixed field never shows one
            // service's value as if it applied to all.
            if (chkServiceDate.Checked) dtpService.Value = firstService.EventDate;
            if (chkEndDate.Checked) dtpEndDate.Value = firstService.ServiceEndDate;
            // The eartag editor and the bull text are checked and filled separately, so one can be
            // shared while the other is mixed.
            if (chkBullEartag.Checked) tagBull.Eartag = firstService.BullEartag;
            if (chkBullRef.Checked) ddBull.Text = firstService.Bull;
            if (chkPdResult.Checked) ddPdResult.Value = firstService.PdResult;
            if (chkServiceCost.Checked) numServiceCost.Value = firstService.ServiceCost;
            if (chkAbortedOn.Checked) chkAborted.Checked = firstService.Aborted;
            if (chkCullOn.Checked) chkCull.Checked = firstService.ServiceToCull;
            if (chkPdDate.Checked) dtpPd.Value = firstService.PdDate;
            if (chkPdDueDate.Checked) dtpPdDueDate.Value = firstService.PdDueDate;
            // Vets are matched and set by contact id, not by display name.
            if (chkPdVet.Checked) ddVet.ContactId = firstService.PdVet;
            if (chkPdCost.Checked) numPdCost.Value = firstService.PdVetCost;
            if (chkPdTwinStatus.Checked) ddPdTwinStatus.Value = firstService.PdTwinStatus;
            if (chkAiRef.Checked) txtAiRef.Value = firstService.ServiceAiRef;
            if (chkAiPerformedBy.Checked) ddAiVet.ContactId = firstService.AiPerformedBy;

            // The panels are hidden rather than disabled, so the Save guards on hasPd and hasAi
            // decide what is written.
            pnlPd.Visible = this.hasPd;
            pnlAi.Visible = this.hasAi;

            // Move the cursor to the first field on the screen.
            ActiveControl = chkServiceDate;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The group of services to edit
        /// </summary>
        public List<Service> Services { get; }

        #endregion

        #region Validation
        /// <summary>
        /// Perform the validation of the form
        /// </summary>
        protected override bool Validation()
        {
            // Errors are cleared first so that only problems found in this pass block the save.
            ClearAllErrors();

            // The bull eartag is checked again here because its Validating event does not fire if
            // the field was never left.
            Bull_Validation();

            // Perform parent validation
            return CheckAllValidation();
        }

        #endregion

        #region Save
        /// <summary>
        /// Save the data
        /// </summary>
        protected override void Save()
        {
            // Status is set at each stage of Save: preparing, then updating.
            Status = "Preparing Save";

            // Edits are applied to the in-memory services before the connection opens. If the save
            // then fails, these objects still hold the new values.
            foreach (var item in Services)
            {
                // Each ticked editor supplies one value, and that same value is assigned to every
                // service in the batch.
                if (chkServiceDate.Checked) item.EventDate = dtpService.Value;
                if (chkEndDate.Checked) item.ServiceEndDate = dtpEndDate.Value;
                if (chkBullEartag.Checked) item.BullEartag = tagBull.Eartag;
                if (chkBullRef.Checked) item.Bull = ddBull.Text;
                if (chkPdResult.Checked) item.PdResult = ddPdResult.Value;
                // The service cost is taken as an integer, while the PD cost below takes the
                // editor's Value.
                if (chkServiceCost.Checked) item.ServiceCost = numServiceCost.AsInteger;
                if (chkAbortedOn.Checked) item.Aborted = chkAborted.Checked;
                if (chkCullOn.Checked) item.ServiceToCull = chkCull.Checked;

                // The PD checkboxes start ticked and stay ticked when values agree, even while
                // pnlPd is hidden. Without this guard, hidden values would be written to every
                // service.
                if (hasPd)
                {
                    if (chkPdDate.Checked) item.PdDate = dtpPd.Value;
                    if (chkPdDueDate.Checked) item.PdDueDate = dtpPdDueDate.Value;
                    if (chkPdVet.Checked) item.PdVet = ddVet.ContactId;
                    if (chkPdCost.Checked) item.PdVetCost = numPdCost.Value;
                    // An empty twin status drop-down is stored as 0, not left unset.
                    if (chkPdTwinStatus.Checked) item.PdTwinStatus = ddPdTwinStatus.Empty ? 0 : ddPdTwinStatus.Value;
                }

                // Same as the PD guard: the AI fields are written only when the AI panel was
                // shown.
                if (hasAi)
                {
                    if (chkAiRef.Checked) item.ServiceAiRef = txtAiRef.Text;
                    if (chkAiPerformedBy.Checked) item.AiPerformedBy = ddAiVet.ContactId;
                }
            }

            // The using block disposes the connection on leaving. If Update or ReSync throws,
            // Commit is never reached.
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                Status = "Updating Services";

                // Every service is updated before any animal is resynced, so each ReSync reads the
                // data already written. An animal with several selected services is resynced once
                // for each of them.
                foreach (var service in Services) service.Update();

                // ReSync is reached through each service's Animal, so it refreshes the animal from
                // the services that were just updated.
                foreach (var service in Services) service.Animal.ReSync();

                // Commit follows both loops, so the service updates and the animal resyncs are
                // committed together.
                connection.Commit();
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Opens the animal finder and copies the chosen animal's eartag into the bull fields. If
        /// the dialog is cancelled, both fields keep their current values. Save writes these values
        /// only where chkBullEartag and chkBullRef are ticked.
        /// </summary>
        private void btnFindBull_Click(object sender, EventArgs e)
        {
            // The finder is disposed when the block ends, after Selected has been read.
            using (var frmFind = new frmFindAnimal(AnimalFactory.LoadCattleStatus(4), 1))
            {
                if (frmFind.ShowDialog() != DialogResult.OK) return;

                // The chosen bull's eartag fills both the eartag editor and the bull text.
                tagBull.Eartag = frmFind.Selected.Eartag;
                ddBull.Text = frmFind.Selected.Eartag;
            }
        }

        /// <summary>
        /// Runs when tagBull is validated on losing focus. It shares its check with Validation() so
        /// that both paths report the same errors.
        /// </summary>
        private void tagBull_Validating(object sender, CancelEventArgs e)
        {
            Bull_Validation();
        }

        #region Validation checks

        /// <summary>
        /// Collects the eartag editor's own validation messages under error group -1. It attaches
        /// them to both tagBull and its prompt label, lblBullEartag. It is called both from the
        /// Validating handler and from Validation().
        /// </summary>
        private void Bull_Validation()
        {
            // Clearing before adding stops errors from piling up when the field is validated more
            // than once.
            ClearError(-1, tagBull);
            AddErrorRange(-1, tagBull.Validation(), tagBull, lblBullEartag);
        }

        #endregion

        #endregion

        #region Keyboard

        /// <summary>
        /// Every editor and enabler checkbox sends its KeyUp here. The key handling itself is left
        /// to the inherited NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Stays null unless designer components are added. That is why Dispose checks it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlPd;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private System.Windows.Forms.Panel panel4;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        /// <summary>
        /// Each CheckboxEnabler is paired with one editor through Sibling. Its ticked state is what
        /// the constructor sets and what Save reads to decide whether that editor's value is
        /// applied.
        /// </summary>
        private RalveLia.Common.Controls.CheckboxEnabler chkPdDueDate;
        private RalveLia.Common.Controls.CheckboxEnabler chkPdDate;
        private RalveLia.Common.Controls.CheckboxEnabler chkServiceDate;
        private ValraLin.Controls.Editors.DateEditor dtpService;
        private Infragistics.Win.Misc.UltraLabel lblSaleDate;
        private RalveLia.Common.Controls.CheckboxEnabler chkBullEartag;
        /// <summary>
        /// The find button is turned off on this editor because btnFindBull, beside it, opens the
        /// animal search instead.
        /// </summary>
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagBull;
        private ValraLin.Controls.Buttons.FindButton btnFindBull;
        private ValraLin.Controls.NumberEditors.PaddedEditor numServiceCost;
        private ValraLin.Controls.DropDowns.IntDropDown ddPdResult;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAborted;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCull;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBull;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private RalveLia.Common.Controls.CheckboxEnabler chkCullOn;
        private RalveLia.Common.Controls.CheckboxEnabler chkAbortedOn;
        private RalveLia.Common.Controls.CheckboxEnabler chkServiceCost;
        private RalveLia.Common.Controls.CheckboxEnabler chkPdResult;
        private RalveLia.Common.Controls.CheckboxEnabler chkBullRef;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPdCost;
        private ValraLin.Controls.Editors.DateEditor dtpPdDueDate;
        private ValraLin.Controls.Editors.DateEditor dtpPd;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddVet;
        private RalveLia.Common.Controls.CheckboxEnabler chkPdCost;
        private RalveLia.Common.Controls.CheckboxEnabler chkPdVet;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.Misc.UltraLabel lblHaulier;
        private Infragistics.Win.Misc.UltraPanel pnlAi;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private RalveLia.Common.Controls.CheckboxEnabler chkAiPerformedBy;
        private RalveLia.Common.Controls.CheckboxEnabler chkAiRef;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddAiVet;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAiRef;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// This label is bound to tagBull through EartagEditor, and Bull_Validation attaches errors
        /// to it as well.
        /// </summary>
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblBullEartag;
        private RalveLia.Common.Controls.CheckboxEnabler chkPdTwinStatus;
        /// <summary>
        /// Both integer drop-downs default to 0. Save also stores 0 for an empty twin status.
        /// </summary>
        private ValraLin.Controls.DropDowns.IntDropDown ddPdTwinStatus;
        private Infragistics.Win.Misc.UltraLabel lblTwinStatus;
        private RalveLia.Common.Controls.CheckboxEnabler chkEndDate;
        private ValraLin.Controls.Editors.DateEditor dtpEndDate;
        private Infragistics.Win.Misc.UltraLabel lblEndDateInfo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose. The base form is
            // disposed in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their handlers. pnlAi, pnlPd and panel4 are all docked Top
        /// inside pnlBasicDetails, under the hdrPedigree header. Because of that docking, hiding
        /// pnlPd in the constructor moves pnlAi up into its space instead of leaving a gap. Every
        /// CheckboxEnabler is created Checked, and layout is suspended until all properties are
        /// set.
        /// </summary>
        private void InitializeComponent()
        {
            var dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            var dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            var dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            var ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditServiceMulti));
            var ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find calving ease", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            var dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlPd = new Infragistics.Win.Misc.UltraPanel();
            this.chkPdTwinStatus = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddPdTwinStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblTwinStatus = new Infragistics.Win.Misc.UltraLabel();
            this.chkPdCost = new RalveLia.Common.Controls.CheckboxEnabler();
            this.numPdCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.chkPdVet = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddVet = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHaulier = new Infragistics.Win.Misc.UltraLabel();
            this.dtpPdDueDate = new ValraLin.Controls.Editors.DateEditor();
            this.dtpPd = new ValraLin.Controls.Editors.DateEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.chkPdDueDate = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkPdDate = new RalveLia.Common.Controls.CheckboxEnabler();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlAi = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddAiVet = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.txtAiRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.chkAiPerformedBy = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkAiRef = new RalveLia.Common.Controls.CheckboxEnabler();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkEndDate = new RalveLia.Common.Controls.CheckboxEnabler();
            this.dtpEndDate = new ValraLin.Controls.Editors.DateEditor();
            this.lblEndDateInfo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBullEartag = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
            this.tagBull = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.chkCullOn = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkCull = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAbortedOn = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkAborted = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkServiceCost = new RalveLia.Common.Controls.CheckboxEnabler();
            this.numServiceCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.chkPdResult = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddPdResult = new ValraLin.Controls.DropDowns.IntDropDown();
            this.chkBullRef = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddBull = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.btnFindBull = new ValraLin.Controls.Buttons.FindButton();
            this.chkBullEartag = new RalveLia.Common.Controls.CheckboxEnabler();
            this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpService = new ValraLin.Controls.Editors.DateEditor();
            this.chkServiceDate = new RalveLia.Common.Controls.CheckboxEnabler();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlPd.ClientArea.SuspendLayout();
            this.pnlPd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPdTwinStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPdTwinStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPdCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPdVet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPdDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPdDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPdDate)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlAi.ClientArea.SuspendLayout();
            this.pnlAi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAiRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAiPerformedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAiRef)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCullOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbortedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAborted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServiceCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPdResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPdResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBullRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBullEartag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServiceDate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 535);
            this.pnlButtons.Size = new System.Drawing.Size(392, 48);
            // 
            // pnlPd
            // 
            this.pnlPd.ClientArea.Controls.Add(this.chkPdTwinStatus);
            this.pnlPd.ClientArea.Controls.Add(this.ddPdTwinStatus);
            this.pnlPd.ClientArea.Controls.Add(this.lblTwinStatus);
            this.pnlPd.ClientArea.Controls.Add(this.chkPdCost);
            this.pnlPd.ClientArea.Controls.Add(this.chkPdVet);
            this.pnlPd.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlPd.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlPd.ClientArea.Controls.Add(this.ultraLabel31);
            this.pnlPd.ClientArea.Controls.Add(this.lblHaulier);
            this.pnlPd.ClientArea.Controls.Add(this.numPdCost);
            this.pnlPd.ClientArea.Controls.Add(this.dtpPdDueDate);
            this.pnlPd.ClientArea.Controls.Add(this.dtpPd);
            this.pnlPd.ClientArea.Controls.Add(this.ddVet);
            this.pnlPd.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlPd.ClientArea.Controls.Add(this.chkPdDueDate);
            this.pnlPd.ClientArea.Controls.Add(this.chkPdDate);
            this.pnlPd.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPd.Location = new System.Drawing.Point(0, 232);
            this.pnlPd.Name = "pnlPd";
            this.pnlPd.Size = new System.Drawing.Size(392, 160);
            this.pnlPd.TabIndex = 2;
            // 
            // chkPdTwinStatus
            // 
            this.chkPdTwinStatus.Checked = true;
            this.chkPdTwinStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPdTwinStatus.Location = new System.Drawing.Point(128, 128);
            this.chkPdTwinStatus.Name = "chkPdTwinStatus";
            this.chkPdTwinStatus.Sibling = this.ddPdTwinStatus;
            this.chkPdTwinStatus.Size = new System.Drawing.Size(16, 23);
            this.chkPdTwinStatus.TabIndex = 9;
            this.chkPdTwinStatus.TabStop = false;
            this.chkPdTwinStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPdTwinStatus
            // 
            this.ddPdTwinStatus.AutoSize = false;
            this.ddPdTwinStatus.DefaultValue = 0;
            this.ddPdTwinStatus.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddPdTwinStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddPdTwinStatus.Location = new System.Drawing.Point(152, 128);
            this.ddPdTwinStatus.Name = "ddPdTwinStatus";
            this.ddPdTwinStatus.Size = new System.Drawing.Size(200, 23);
            this.ddPdTwinStatus.TabIndex = 10;
            this.ddPdTwinStatus.Value = 0;
            this.ddPdTwinStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblTwinStatus
            // 
            this.lblTwinStatus.Location = new System.Drawing.Point(16, 128);
            this.lblTwinStatus.Name = "lblTwinStatus";
            this.lblTwinStatus.Size = new System.Drawing.Size(104, 23);
            this.lblTwinStatus.StyleSetName = "OptionalLabel";
            this.lblTwinStatus.TabIndex = 731;
            this.lblTwinStatus.Text = "Twin Status:";
            // 
            // chkPdCost
            // 
            this.chkPdCost.Checked = true;
            this.chkPdCost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPdCost.Location = new System.Drawing.Point(128, 104);
            this.chkPdCost.Name = "chkPdCost";
            this.chkPdCost.Sibling = this.numPdCost;
            this.chkPdCost.Size = new System.Drawing.Size(16, 23);
            this.chkPdCost.TabIndex = 7;
            this.chkPdCost.TabStop = false;
            this.chkPdCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numPdCost
            // 
            this.numPdCost.Location = new System.Drawing.Point(152, 104);
            this.numPdCost.Name = "numPdCost";
            this.numPdCost.RightText = "£";
            this.numPdCost.Size = new System.Drawing.Size(200, 23);
            this.numPdCost.TabIndex = 8;
            this.numPdCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkPdVet
            // 
            this.chkPdVet.Checked = true;
            this.chkPdVet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPdVet.Location = new System.Drawing.Point(128, 80);
            this.chkPdVet.Name = "chkPdVet";
            this.chkPdVet.Sibling = this.ddVet;
            this.chkPdVet.Size = new System.Drawing.Size(16, 23);
            this.chkPdVet.TabIndex = 5;
            this.chkPdVet.TabStop = false;
            this.chkPdVet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddVet
            // 
            this.ddVet.Location = new System.Drawing.Point(152, 80);
            this.ddVet.Name = "ddVet";
            this.ddVet.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Vet;
            this.ddVet.Size = new System.Drawing.Size(232, 23);
            this.ddVet.TabIndex = 6;
            this.ddVet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 729;
            this.ultraLabel5.Text = "Due Date:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 728;
            this.ultraLabel4.Text = "PD Date:";
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel31.Location = new System.Drawing.Point(24, 104);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel31.StyleSetName = "OptionalLabel";
            this.ultraLabel31.TabIndex = 727;
            this.ultraLabel31.Text = "PD Cost:";
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(16, 80);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.Size = new System.Drawing.Size(104, 23);
            this.lblHaulier.StyleSetName = "OptionalLabel";
            this.lblHaulier.TabIndex = 726;
            this.lblHaulier.Text = "PD Vet:";
            // 
            // dtpPdDueDate
            // 
            this.dtpPdDueDate.AutoSize = false;
            this.dtpPdDueDate.DateButtons.Add(dateButton1);
            this.dtpPdDueDate.Location = new System.Drawing.Point(152, 56);
            this.dtpPdDueDate.Name = "dtpPdDueDate";
            this.dtpPdDueDate.NonAutoSizeHeight = 21;
            this.dtpPdDueDate.Size = new System.Drawing.Size(200, 23);
            this.dtpPdDueDate.TabIndex = 4;
            this.dtpPdDueDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpPd
            // 
            this.dtpPd.AutoSize = false;
            this.dtpPd.DateButtons.Add(dateButton2);
            this.dtpPd.Location = new System.Drawing.Point(152, 32);
            this.dtpPd.Name = "dtpPd";
            this.dtpPd.NonAutoSizeHeight = 21;
            this.dtpPd.Size = new System.Drawing.Size(200, 23);
            this.dtpPd.TabIndex = 2;
            this.dtpPd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(392, 24);
            this.dialogSectionHeader2.TabIndex = 721;
            this.dialogSectionHeader2.Title = "Pregnancy diagnosis";
            // 
            // chkPdDueDate
            // 
            this.chkPdDueDate.Checked = true;
            this.chkPdDueDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPdDueDate.Location = new System.Drawing.Point(128, 56);
            this.chkPdDueDate.Name = "chkPdDueDate";
            this.chkPdDueDate.Sibling = this.dtpPdDueDate;
            this.chkPdDueDate.Size = new System.Drawing.Size(16, 23);
            this.chkPdDueDate.TabIndex = 3;
            this.chkPdDueDate.TabStop = false;
            this.chkPdDueDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkPdDate
            // 
            this.chkPdDate.Checked = true;
            this.chkPdDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPdDate.Location = new System.Drawing.Point(128, 32);
            this.chkPdDate.Name = "chkPdDate";
            this.chkPdDate.Sibling = this.dtpPd;
            this.chkPdDate.Size = new System.Drawing.Size(16, 23);
            this.chkPdDate.TabIndex = 1;
            this.chkPdDate.TabStop = false;
            this.chkPdDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlAi);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlPd);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(392, 488);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlAi
            // 
            this.pnlAi.ClientArea.Controls.Add(this.ultraLabel8);
            this.pnlAi.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlAi.ClientArea.Controls.Add(this.ddAiVet);
            this.pnlAi.ClientArea.Controls.Add(this.txtAiRef);
            this.pnlAi.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlAi.ClientArea.Controls.Add(this.chkAiPerformedBy);
            this.pnlAi.ClientArea.Controls.Add(this.chkAiRef);
            this.pnlAi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAi.Location = new System.Drawing.Point(0, 392);
            this.pnlAi.Name = "pnlAi";
            this.pnlAi.Size = new System.Drawing.Size(392, 88);
            this.pnlAi.TabIndex = 3;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 725;
            this.ultraLabel8.Text = "Performed By:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 724;
            this.ultraLabel1.Text = "AI Reference:";
            // 
            // ddAiVet
            // 
            this.ddAiVet.Location = new System.Drawing.Point(152, 56);
            this.ddAiVet.Name = "ddAiVet";
            this.ddAiVet.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Vet;
            this.ddAiVet.Size = new System.Drawing.Size(232, 23);
            this.ddAiVet.TabIndex = 4;
            this.ddAiVet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAiRef
            // 
            this.txtAiRef.AutoSize = false;
            this.txtAiRef.Location = new System.Drawing.Point(152, 32);
            this.txtAiRef.MaxLength = 30;
            this.txtAiRef.Name = "txtAiRef";
            this.txtAiRef.Size = new System.Drawing.Size(200, 22);
            this.txtAiRef.TabIndex = 2;
            this.txtAiRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(392, 24);
            this.dialogSectionHeader1.TabIndex = 721;
            this.dialogSectionHeader1.Title = "Artificial insemination";
            // 
            // chkAiPerformedBy
            // 
            this.chkAiPerformedBy.Checked = true;
            this.chkAiPerformedBy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAiPerformedBy.Location = new System.Drawing.Point(128, 56);
            this.chkAiPerformedBy.Name = "chkAiPerformedBy";
            this.chkAiPerformedBy.Sibling = this.ddAiVet;
            this.chkAiPerformedBy.Size = new System.Drawing.Size(16, 23);
            this.chkAiPerformedBy.TabIndex = 3;
            this.chkAiPerformedBy.TabStop = false;
            this.chkAiPerformedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkAiRef
            // 
            this.chkAiRef.Checked = true;
            this.chkAiRef.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAiRef.Location = new System.Drawing.Point(128, 32);
            this.chkAiRef.Name = "chkAiRef";
            this.chkAiRef.Sibling = this.txtAiRef;
            this.chkAiRef.Size = new System.Drawing.Size(16, 23);
            this.chkAiRef.TabIndex = 1;
            this.chkAiRef.TabStop = false;
            this.chkAiRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkEndDate);
            this.panel4.Controls.Add(this.lblEndDateInfo);
            this.panel4.Controls.Add(this.ultraLabel9);
            this.panel4.Controls.Add(this.dtpEndDate);
            this.panel4.Controls.Add(this.lblBullEartag);
            this.panel4.Controls.Add(this.chkCullOn);
            this.panel4.Controls.Add(this.chkAbortedOn);
            this.panel4.Controls.Add(this.chkServiceCost);
            this.panel4.Controls.Add(this.chkPdResult);
            this.panel4.Controls.Add(this.chkBullRef);
            this.panel4.Controls.Add(this.numServiceCost);
            this.panel4.Controls.Add(this.ddPdResult);
            this.panel4.Controls.Add(this.ultraLabel3);
            this.panel4.Controls.Add(this.ultraLabel2);
            this.panel4.Controls.Add(this.chkAborted);
            this.panel4.Controls.Add(this.chkCull);
            this.panel4.Controls.Add(this.ultraLabel7);
            this.panel4.Controls.Add(this.ultraLabel6);
            this.panel4.Controls.Add(this.ddBull);
            this.panel4.Controls.Add(this.ultraLabel27);
            this.panel4.Controls.Add(this.btnFindBull);
            this.panel4.Controls.Add(this.chkBullEartag);
            this.panel4.Controls.Add(this.tagBull);
            this.panel4.Controls.Add(this.lblSaleDate);
            this.panel4.Controls.Add(this.dtpService);
            this.panel4.Controls.Add(this.chkServiceDate);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(392, 208);
            this.panel4.TabIndex = 1;
            // 
            // chkEndDate
            // 
            this.chkEndDate.Checked = true;
            this.chkEndDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEndDate.Location = new System.Drawing.Point(128, 32);
            this.chkEndDate.Name = "chkEndDate";
            this.chkEndDate.Sibling = this.dtpEndDate;
            this.chkEndDate.Size = new System.Drawing.Size(16, 23);
            this.chkEndDate.TabIndex = 3;
            this.chkEndDate.TabStop = false;
            this.chkEndDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.AutoSize = false;
            this.dtpEndDate.DateButtons.Add(dateButton3);
            this.dtpEndDate.Location = new System.Drawing.Point(152, 32);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.NonAutoSizeHeight = 21;
            this.dtpEndDate.Size = new System.Drawing.Size(200, 23);
            this.dtpEndDate.TabIndex = 4;
            this.dtpEndDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblEndDateInfo
            // 
            this.lblEndDateInfo.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblEndDateInfo.Location = new System.Drawing.Point(360, 32);
            this.lblEndDateInfo.Name = "lblEndDateInfo";
            this.lblEndDateInfo.Size = new System.Drawing.Size(23, 23);
            this.lblEndDateInfo.StyleSetName = "InfoToolTip";
            this.lblEndDateInfo.TabIndex = 731;
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            this.InfoToolTipManager.SetUltraToolTip(this.lblEndDateInfo, ultraToolTipInfo1);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 730;
            this.ultraLabel9.Text = "End Date:";
            // 
            // lblBullEartag
            // 
            this.lblBullEartag.EartagEditor = this.tagBull;
            this.lblBullEartag.Location = new System.Drawing.Point(16, 56);
            this.lblBullEartag.Name = "lblBullEartag";
            this.lblBullEartag.Size = new System.Drawing.Size(104, 23);
            this.lblBullEartag.StyleSetName = "OptionalLabel";
            this.lblBullEartag.TabIndex = 728;
            this.lblBullEartag.Text = "Bull Eartag:";
            // 
            // tagBull
            // 
            this.tagBull.EartagName = "Bull eartag";
            this.tagBull.Location = new System.Drawing.Point(152, 56);
            this.tagBull.Name = "tagBull";
            this.tagBull.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Male;
            this.tagBull.ShowFindButton = false;
            this.tagBull.Size = new System.Drawing.Size(208, 23);
            this.tagBull.TabIndex = 6;
            this.tagBull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagBull.Validating += new System.ComponentModel.CancelEventHandler(this.tagBull_Validating);
            // 
            // chkCullOn
            // 
            this.chkCullOn.Checked = true;
            this.chkCullOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCullOn.Location = new System.Drawing.Point(128, 176);
            this.chkCullOn.Name = "chkCullOn";
            this.chkCullOn.Sibling = this.chkCull;
            this.chkCullOn.Size = new System.Drawing.Size(16, 23);
            this.chkCullOn.TabIndex = 15;
            this.chkCullOn.TabStop = false;
            this.chkCullOn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkCull
            // 
            this.chkCull.Location = new System.Drawing.Point(152, 176);
            this.chkCull.Name = "chkCull";
            this.chkCull.Size = new System.Drawing.Size(16, 23);
            this.chkCull.TabIndex = 16;
            this.chkCull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkAbortedOn
            // 
            this.chkAbortedOn.Checked = true;
            this.chkAbortedOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAbortedOn.Location = new System.Drawing.Point(128, 152);
            this.chkAbortedOn.Name = "chkAbortedOn";
            this.chkAbortedOn.Sibling = this.chkAborted;
            this.chkAbortedOn.Size = new System.Drawing.Size(16, 23);
            this.chkAbortedOn.TabIndex = 13;
            this.chkAbortedOn.TabStop = false;
            this.chkAbortedOn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkAborted
            // 
            this.chkAborted.Location = new System.Drawing.Point(152, 152);
            this.chkAborted.Name = "chkAborted";
            this.chkAborted.Size = new System.Drawing.Size(16, 23);
            this.chkAborted.TabIndex = 14;
            this.chkAborted.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkServiceCost
            // 
            this.chkServiceCost.Checked = true;
            this.chkServiceCost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkServiceCost.Location = new System.Drawing.Point(128, 128);
            this.chkServiceCost.Name = "chkServiceCost";
            this.chkServiceCost.Sibling = this.numServiceCost;
            this.chkServiceCost.Size = new System.Drawing.Size(16, 23);
            this.chkServiceCost.TabIndex = 11;
            this.chkServiceCost.TabStop = false;
            this.chkServiceCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numServiceCost
            // 
            this.numServiceCost.Location = new System.Drawing.Point(152, 128);
            this.numServiceCost.Name = "numServiceCost";
            this.numServiceCost.RightText = "£";
            this.numServiceCost.Size = new System.Drawing.Size(200, 23);
            this.numServiceCost.TabIndex = 12;
            this.numServiceCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkPdResult
            // 
            this.chkPdResult.Checked = true;
            this.chkPdResult.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPdResult.Location = new System.Drawing.Point(128, 104);
            this.chkPdResult.Name = "chkPdResult";
            this.chkPdResult.Sibling = this.ddPdResult;
            this.chkPdResult.Size = new System.Drawing.Size(16, 23);
            this.chkPdResult.TabIndex = 9;
            this.chkPdResult.TabStop = false;
            this.chkPdResult.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPdResult
            // 
            this.ddPdResult.AutoSize = false;
            this.ddPdResult.DefaultValue = 0;
            this.ddPdResult.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddPdResult.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddPdResult.Location = new System.Drawing.Point(152, 104);
            this.ddPdResult.Name = "ddPdResult";
            this.ddPdResult.Size = new System.Drawing.Size(200, 23);
            this.ddPdResult.TabIndex = 10;
            this.ddPdResult.Value = 0;
            this.ddPdResult.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkBullRef
            // 
            this.chkBullRef.Checked = true;
            this.chkBullRef.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBullRef.Location = new System.Drawing.Point(128, 80);
            this.chkBullRef.Name = "chkBullRef";
            this.chkBullRef.Sibling = this.ddBull;
            this.chkBullRef.Size = new System.Drawing.Size(16, 23);
            this.chkBullRef.TabIndex = 7;
            this.chkBullRef.TabStop = false;
            this.chkBullRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddBull
            // 
            this.ddBull.AutoSize = false;
            this.ddBull.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddBull.Key = "RalveLia.Cattle.ServiceBull";
            this.ddBull.Location = new System.Drawing.Point(152, 80);
            this.ddBull.MaxLength = 50;
            this.ddBull.Name = "ddBull";
            this.ddBull.Size = new System.Drawing.Size(200, 23);
            this.ddBull.TabIndex = 8;
            this.ddBull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 725;
            this.ultraLabel3.Text = "Result:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel2.Location = new System.Drawing.Point(32, 128);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(88, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 724;
            this.ultraLabel2.Text = "Service Cost:";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(40, 176);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 727;
            this.ultraLabel7.Text = "To Cull:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(16, 152);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 726;
            this.ultraLabel6.Text = "Aborted:";
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel27.StyleSetName = "OptionalLabel";
            this.ultraLabel27.TabIndex = 723;
            this.ultraLabel27.Text = "Bull:";
            // 
            // btnFindBull
            // 
            this.btnFindBull.Location = new System.Drawing.Point(360, 56);
            this.btnFindBull.Name = "btnFindBull";
            this.btnFindBull.Size = new System.Drawing.Size(23, 23);
            this.btnFindBull.TabIndex = 717;
            ultraToolTipInfo2.ToolTipText = "Find calving ease";
            this.ToolTipController.SetUltraToolTip(this.btnFindBull, ultraToolTipInfo2);
            this.btnFindBull.Click += new System.EventHandler(this.btnFindBull_Click);
            // 
            // chkBullEartag
            // 
            this.chkBullEartag.Checked = true;
            this.chkBullEartag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBullEartag.Location = new System.Drawing.Point(128, 56);
            this.chkBullEartag.Name = "chkBullEartag";
            this.chkBullEartag.Sibling = this.tagBull;
            this.chkBullEartag.Size = new System.Drawing.Size(16, 23);
            this.chkBullEartag.TabIndex = 5;
            this.chkBullEartag.TabStop = false;
            this.chkBullEartag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSaleDate
            // 
            this.lblSaleDate.Location = new System.Drawing.Point(0, 8);
            this.lblSaleDate.Name = "lblSaleDate";
            this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
            this.lblSaleDate.StyleSetName = "MandatoryLabel";
            this.lblSaleDate.TabIndex = 705;
            this.lblSaleDate.Text = "Service Date:";
            // 
            // dtpService
            // 
            this.dtpService.AutoSize = false;
            this.dtpService.DateButtons.Add(dateButton4);
            this.dtpService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpService.Location = new System.Drawing.Point(152, 8);
            this.dtpService.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpService.Name = "dtpService";
            this.dtpService.NonAutoSizeHeight = 23;
            this.dtpService.Size = new System.Drawing.Size(200, 23);
            this.dtpService.TabIndex = 2;
            this.dtpService.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkServiceDate
            // 
            this.chkServiceDate.Checked = true;
            this.chkServiceDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkServiceDate.Location = new System.Drawing.Point(128, 8);
            this.chkServiceDate.Name = "chkServiceDate";
            this.chkServiceDate.Sibling = this.dtpService;
            this.chkServiceDate.Size = new System.Drawing.Size(16, 23);
            this.chkServiceDate.TabIndex = 1;
            this.chkServiceDate.TabStop = false;
            this.chkServiceDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(392, 24);
            this.hdrPedigree.TabIndex = 622;
            this.hdrPedigree.Title = "Service details";
            this.hdrPedigree.TopLine = false;
            // 
            // frmEditServiceMulti
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(392, 583);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditServiceMulti";
            this.Text = "Edit Multiple Services";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlPd.ClientArea.ResumeLayout(false);
            this.pnlPd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPdTwinStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPdTwinStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPdCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPdVet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPdDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPdDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPdDate)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlAi.ClientArea.ResumeLayout(false);
            this.pnlAi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAiRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAiPerformedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAiRef)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCullOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbortedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAborted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServiceCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPdResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPdResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBullRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBullEartag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServiceDate)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
