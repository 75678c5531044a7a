using Infragistics.Win.UltraWinGrid;
using RalveLia.Cattle.ManagementGroupItems;
using RalveLia.Common.Membership;
using RalveLia.Data.Cattle;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Data.Sheep;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.TruTest.Xrs2Items.TabPanels
{
    #region pnlAwr

    /// <summary>
    /// Base panel for a weighing-session grid. Every selection helper returns null and Print,
    /// ExcelExport, SelectAll and the other view methods do nothing here, so subclasses must
    /// override them for the actions below to have any rows to work on.
    /// </summary>
    public class pnlTruTest : UserControl
    {
        private System.ComponentModel.IContainer components;

        #region Constructors
        public pnlTruTest()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Events

        /// <summary>Raised when the data should be downloaded.</summary>
        public event EventHandler RequestDataDownload;
        /// <summary>Raised when the data should be cleared.</summary>
        public event EventHandler RequestDataClear;
        /// <summary>Raised when the counters need refreshing.</summary>
        public event EventHandler RefreshCounters;
        /// <summary>Raised when the actions colours have changed.</summary>
        public event EventHandler ActionColoursChanged;

        /// <summary>
        /// Raises the RequestDataDownload event
        /// </summary>
        protected virtual void OnRequestDataDownload(EventArgs e)
        {
            // The null-conditional call lets the event be raised when nobody has subscribed.
            RequestDataDownload?.Invoke(this, e);
        }

        /// <summary>
        /// Raises the RequestDataClear event
        /// </summary>
        protected virtual void OnRequestDataClear(EventArgs e)
        {
            RequestDataClear?.Invoke(this, e);
        }

        /// <summary>
        /// Raises the RefreshCounters event.
        /// </summary>
        protected virtual void OnRefreshCounters(EventArgs e)
        {
            RefreshCounters?.Invoke(this, e);
        }

        /// <summary>
        /// Raises the ActionColoursChanged event
        /// </summary>
        protected virtual void OnActionColoursChanged(EventArgs e)
        {
            ActionColoursChanged?.Invoke(this, e);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Print the grid data
        /// </summary>
        public virtual void Print()
        {
        }

        /// <summary>
        /// Export the grid to Excel
        /// </summary>
        public virtual void ExcelExport()
        {
        }

        /// <summary>
        /// Select all rows in the grid
        /// </summary>
        public virtual void SelectAll()
        {
        }

        /// <summary>
        /// Get current action colours
        /// </summary>
        public virtual void RefreshActionColours()
        {
        }

        /// <summary>
        /// Save layout
        /// </summary>
        public virtual void SaveLayout()
        {
            // Do nothing
        }

        /// <summary>
        /// Update the view using the current settings
        /// </summary>
        public virtual void UpdateView()
        {
            // Do nothing
        }

        /// <summary>
        /// Print ear tags for selected animals.
        /// </summary>
        protected virtual void PrintTags()
        {
            // Eartags come from the rows captured here, so the printed tags match the current grid
            // selection.
            var rows = SelectedRows();

            var tags = SelectedEartags(rows);

            // A null tag list means there is nothing to print, and no report is created.
            if(tags != null)
            {
                // One IndividualTag is made per eartag string, in the order returned. Duplicate
                // eartags are not removed, so each one prints its own tag.
                var bundle = new TagBundle
                {
                    IndividualTags = new BatchableList<IndividualTag>(tags.Select(item => new IndividualTag(item)))
                };

                Sheep.Reports.Create.Tags(bundle);
            }
        }

        /// <summary>
        /// Default returns null. The management actions below treat a null animal list from
        /// SelectedCattle or SelectedSheep as nothing to act on and return without showing a form.
        /// </summary>
        protected virtual List<UltraGridRow> SelectedRows() { return null; }
        /// <summary>
        /// Returns the selected rows info
        /// </summary>
        protected virtual List<Xrs2Row> SelectedXrsRows(List<UltraGridRow> rows) { return null; }
        /// <summary>
        /// Returns the sessions in the currently selected rows info
        /// </summary>
        protected virtual List<Xrs2Session> SelectedSessions(List<UltraGridRow> rows) { return null; }
        /// <summary>
        /// Returns the selected cattle rows.  The mustExist parameter specifies that each selected row has a cattle animal.
        /// </summary>
        protected virtual List<Xrs2Row> SelectedCattle(List<Xrs2Session> sessions, bool mustExist) { return null; }
        /// <summary>
        /// Returns the selected sheep rows.  The mustExist parameter specifies that each selected row has a sheep animal.
        /// </summary>
        protected virtual List<Xrs2Row> SelectedSheep(List<Xrs2Session> sessions, bool mustExist) { return null; }
        /// <summary>
        /// Returns the eartags for the given rows.
        /// </summary>
        protected virtual List<string> SelectedEartags(List<UltraGridRow> rows) { return null;}
        /// <summary>
        /// Ask the comms panel to increment the action count on the grid.
        /// </summary>
        protected virtual void IncrementActionCount(List<UltraGridRow> rows) { }
        /// <summary>
        /// Enter a cattle purchase
        /// </summary>
        protected virtual void AddCattlePurchase()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);

            // Purchase is the only cattle event that passes mustExist as false, so rows without a
            // cattle animal are allowed. The session is passed only when exactly one is selected;
            // with two or more, null is passed so the event is not tied to any single session.
            if (EventPerformer.AddCattlePurchase(SelectedCattle(sessions, false), sessions.Count == 1 ? sessions[0] : null))
            {
                // The action count is raised only when the performer reports that the event was
                // recorded. A cancelled or failed entry leaves the grid count unchanged.
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Enter a cattle movement
        /// </summary>
        protected virtual void AddCattleMovement()
        {
            // Movement is the only action here that checks for read-only users itself, and it
            // returns before the type dialog is shown.
            if (Authentication.IsReadOnly())
                return;

            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);

            // With no sessions there is nothing to move, so the type dialog is never opened.
            if (sessions == null)
                return;

            int mcuType = -1;

            using (Cattle.MovementItems.frmMovementType typeForm = new Cattle.MovementItems.frmMovementType(mcuType))
            {
                if (typeForm.ShowDialog() == DialogResult.OK)
                {
                    // mustExist is false only for an Add movement, so rows without an existing
                    // cattle animal are accepted for it. Every other movement type requires each
                    // selected row to have one. The sessions were captured before the dialog
                    // opened, so the movement applies to the selection at the moment the command
                    // started.
                    if (EventPerformer.AddCattleMovement(SelectedCattle(sessions, typeForm.MovementType != RalveLia.Data.Cattle.Enums.EventType.MovementOn), sessions.Count == 1 ? sessions[0] : null, typeForm.MovementType, typeForm.Transit))
                    {
                        IncrementActionCount(rows);
                    }
                }
            }
        }
        /// <summary>
        /// Enter a cattle sale
        /// </summary>
        protected virtual void AddCattleSale()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);

            if (EventPerformer.AddCattleSale(SelectedCattle(sessions, true), sessions.Count == 1 ? sessions[0] : null))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Enter a cattle death
        /// </summary>
        protected virtual void AddCattleDeath()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);

            if (EventPerformer.AddCattleDeath(SelectedCattle(sessions, true), sessions.Count == 1 ? sessions[0] : null))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Enter a cattle treatment
        /// </summary>
        protected virtual void AddCattleTreatment()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);

            if (EventPerformer.AddCattleTreatment(SelectedCattle(sessions, true), sessions.Count == 1 ? sessions[0] : null))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Enter a cattle service
        /// </summary>
        protected virtual void AddCattleService()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);

            if (EventPerformer.AddCattleService(SelectedCattle(sessions, true), sessions.Count == 1 ? sessions[0] : null))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Enter a cattle weight
        /// </summary>
        protected virtual void AddCattleWeight()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);

            if (EventPerformer.AddCattleWeight(SelectedCattle(sessions, true), sessions.Count == 1 ? sessions[0] : null))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Enter a cattle nourish
        /// </summary>
        protected virtual void AddCattleNourish()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);

            if (EventPerformer.AddCattleNourish(SelectedCattle(sessions, true), sessions.Count == 1 ? sessions[0] : null))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Enter a cattle weaning
        /// </summary>
        protected virtual void AddCattleWeaning()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);

            if (EventPerformer.AddCattleWeaning(SelectedCattle(sessions, true), sessions.Count == 1 ? sessions[0] : null))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Enter a cattle temperature
        /// </summary>
        protected virtual void AddCattleTemperature()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);

            if (EventPerformer.AddCattleTemperature(SelectedCattle(sessions, true), sessions.Count == 1 ? sessions[0] : null))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Enter a cattle castration
        /// </summary>
        protected virtual void AddCattleCastration()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);

            if (EventPerformer.AddCattleCastration(SelectedCattle(sessions, true), sessions.Count == 1 ? sessions[0] : null))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Enter a cattle tb test
        /// </summary>
        protected virtual void AddCattleTbTest()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);

            if (EventPerformer.AddCattleTbTest(SelectedCattle(sessions, true), sessions.Count == 1 ? sessions[0] : null))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Enter a cattle lactation
        /// </summary>
        protected virtual void AddCattleLactation()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);

            if (EventPerformer.AddCattleLactation(SelectedCattle(sessions, true), sessions.Count == 1 ? sessions[0] : null))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Enter a cattle body condition
        /// </summary>
        protected virtual void AddCattleBodyCondition()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);

            if (EventPerformer.AddCattleBodyCondition(SelectedCattle(sessions, true), sessions.Count == 1 ? sessions[0] : null))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// View the management groups
        /// </summary>
        protected virtual void CattleViewManagementGroups()
        {
            // Viewing only. The dialog result is ignored and the action count is never touched,
            // because no selected rows are changed.
            using (var form = new frmManagementGroup(false))
            {
                form.ShowDialog();
            }
        }
        /// <summary>
        /// View the management pens
        /// </summary>
        protected virtual void CattleViewManagementPens()
        {
            using (var form = new Cattle.ManagementPenItems.frmManagementPen(false))
            {
                form.ShowDialog();
            }
        }
        /// <summary>
        /// View and edit the management tags for a list of animals
        /// </summary>
        protected virtual void CattleSetManagementTags()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);
            // mustExist is true, so only rows that already have a cattle animal reach the tags
            // form.
            var animals = SelectedCattle(sessions, true);

            if (animals == null)
                return;

            // The tags form takes the Xrs2 rows themselves, while the group, pen and remove forms
            // take only the underlying CattleAnimal of each row.
            using (var form = new frmEditManagementTags(animals))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }
        /// <summary>
        /// Set or clear the management group for a list of animals
        /// </summary>
        protected virtual void CattleSetManagementGroup()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);
            var animals = SelectedCattle(sessions, true);

            if (animals == null)
                return;

            // Only CattleAnimal is projected here. This relies on mustExist being true above so
            // that each row has one.
            using (var form = new frmSetManagementGroup(animals.Select(item => item.CattleAnimal).ToList()))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }
        /// <summary>
        /// Set or clear the management pen for a list of animals
        /// </summary>
        protected virtual void CattleSetManagementPen()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);
            var animals = SelectedCattle(sessions, true);

            if (animals == null)
                return;

            using (var form = new Cattle.ManagementPenItems.frmSetManagementPen(animals.Select(item => item.CattleAnimal).ToList()))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }
        /// <summary>
        /// Remove a type of management value from a list of animals
        /// </summary>
        protected virtual void CattleRemoveManagement(int managementType)
        {
            // managementType is passed through unchanged to the remove form; this method does not
            // check its range.
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);
            var animals = SelectedCattle(sessions, true);

            if (animals == null)
                return;

            using (var form = new frmRemoveManagement(animals.Select(item => item.CattleAnimal).ToList(), managementType))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }
        /// <summary>
        /// Enter a sheep birth
        /// </summary>
        protected virtual void AddSheepBirth()
        {
            var rows = SelectedRows();

            // Sheep events work on the Xrs2 rows directly and do not look up sessions or filter
            // for existing animals.
            if (EventPerformer.AddSheepBirth(SelectedXrsRows(rows)))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Enter a sheep purchase
        /// </summary>
        protected virtual void AddSheepPurchase()
        {
            var rows = SelectedRows();

            if (EventPerformer.AddSheepPurchase(SelectedXrsRows(rows)))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Enter a sheep sale
        /// </summary>
        protected virtual void AddSheepSale()
        {
            var rows = SelectedRows();

            if (EventPerformer.AddSheepSale(SelectedXrsRows(rows)))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Recorde a sheep death
        /// </summary>
        protected virtual void AddSheepDeath()
        {
            var rows = SelectedRows();

            if (EventPerformer.AddSheepDeath(SelectedXrsRows(rows)))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Record a sheep movement
        /// </summary>
        protected virtual void AddSheepMovement()
        {
            var rows = SelectedRows();

            if (EventPerformer.AddSheepMovement(SelectedXrsRows(rows)))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Record a sheep missing event
        /// </summary>
        protected virtual void AddSheepMissing()
        {
            var rows = SelectedRows();

            if (EventPerformer.AddSheepMissing(SelectedXrsRows(rows)))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Record a sheep found event
        /// </summary>
        protected virtual void AddSheepFound()
        {
            var rows = SelectedRows();

            if (EventPerformer.AddSheepFound(SelectedXrsRows(rows)))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Record a sheep tagging event
        /// </summary>
        protected virtual void AddSheepTagging()
        {
            var rows = SelectedRows();

            if (EventPerformer.AddSheepTagging(SelectedXrsRows(rows)))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Record a sheep treatment event
        /// </summary>
        protected virtual void AddSheepTreatment()
        {
            var rows = SelectedRows();

            if (EventPerformer.AddSheepTreatment(SelectedXrsRows(rows)))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Record a sheep weight event
        /// </summary>
        protected virtual void AddSheepWeight()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);

            // Weight and body condition are the only sheep events that take a session. As with
            // cattle, it is passed only when exactly one session is selected, otherwise null.
            if (EventPerformer.AddSheepWeight(sessions.Count == 1 ? sessions[0] : null, SelectedXrsRows(rows)))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Record a sheep scan event
        /// </summary>
        protected virtual void AddSheepScan()
        {
            var rows = SelectedRows();

            if (EventPerformer.AddSheepScan(SelectedXrsRows(rows)))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Record a sheep bcs event
        /// </summary>
        protected virtual void AddSheepBcs()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);

            if (EventPerformer.AddSheepBcs(sessions.Count == 1 ? sessions[0] : null, SelectedXrsRows(rows)))
            {
                IncrementActionCount(rows);
            }
        }
        /// <summary>
        /// Record sheep batch event(s)
        /// </summary>
        protected virtual void AddSheepBatch()
        {
            // Unlike the other sheep events, the result is ignored here, so a batch never
            // increments the action count.
            EventPerformer.AddSheepBatch(SelectedXrsRows(SelectedRows()));
        }
        /// <summary>
        /// View the management groups
        /// </summary>
        protected virtual void SheepViewManagementGroups()
        {
            using (var form = new RalveLia.Sheep.ManagementGroupItems.frmManagementGroup(false))
            {
                form.ShowDialog();
            }
        }
        /// <summary>
        /// View and edit the management tags for a list of animals
        /// </summary>
        protected virtual void SheepSetManagementTags()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);
            var animals = SelectedSheep(sessions, true);

            if (animals == null)
                return;

            using (var form = new RalveLia.Sheep.ManagementGroupItems.frmEditManagementTags(animals))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }
        /// <summary>
        /// Set or clear the management group for a list of animals
        /// </summary>
        protected virtual void SheepSetManagementGroup()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);
            var animals = SelectedSheep(sessions, true);

            if (animals == null)
                return;

            // Only SheepAnimal is projected here. This relies on mustExist being true above so
            // that each row has one.
            using (var form = new RalveLia.Sheep.ManagementGroupItems.frmSetManagementGroup(animals.Select(item => item.SheepAnimal).ToList()))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }
        /// <summary>
        /// Set or clear the spray numbers for a list of animals
        /// </summary>
        protected virtual void SheepSetSprayNumbers()
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);
            var animals = SelectedSheep(sessions, true);

            if (animals == null)
                return;

            // The spray numbers form, like the sheep tags form, takes the Xrs2 rows rather than
            // the animals.
            using (var form = new RalveLia.Sheep.ManagementGroupItems.frmSetSprayNumbers(animals))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }
        /// <summary>
        /// Remove a type of management value from a list of animals
        /// </summary>
        protected virtual void SheepRemoveManagement(int managementType)
        {
            var rows = SelectedRows();
            var sessions = SelectedSessions(rows);
            var animals = SelectedSheep(sessions, true);

            if (animals == null)
                return;

            using (var form = new RalveLia.Sheep.ManagementGroupItems.frmRemoveManagement(animals.Select(item => item.SheepAnimal).ToList(), managementType))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned by InitializeComponent, so it may be null here and is
            // checked before disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base class must always be disposed, whether or not components existed.
            base.Dispose(disposing);
        }

        #endregion

        #region Code

        /// <summary>
        /// AutoScaleMode None means the panel is not rescaled for other DPI or font settings; the
        /// designer size is used as given.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // pnlAwr
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "pnlAwr";
            this.Size = new System.Drawing.Size(786, 554);
            this.ResumeLayout(false);
        }

        #endregion
    }

    #endregion
}
