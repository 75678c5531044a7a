/*
 * Edits one Birth event along with its optional ear tags and per-ewe performance records, working
 * in one of four modes. OnLoadData loads the tags and lambing records and picks the mode from
 * which of them exist; OnLoadDataComplete then fills the panels, hides unused tabs and copies
 * Birth's fields into the editors. The mode field is shared state: QtyEditability,
 * CalculateValues, Validation and Save all branch on it, and btnChangeMode_Click is the only place
 * that changes it after loading. Save writes the editor values back to Birth, takes Qty and
 * Breeders from the source the mode names, and updates the birth, tags and performance on one
 * connection before committing.
 */
using Farm = RalveLia.Data.Db.Farm;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Enums;
using RalveLia.Sheep.EartagItems;
using RalveLia.Sheep.PerformanceItems;
using RalveLia.Sheep.SheepTypeItems;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Sheep.BirthItems
{
    public partial class frmEditBirth : ValraLin.Forms.EditTabForm
    {
        /// <summary>
        /// Set only by the Lambing constructor; when not null, load completion switches to the
        /// Performance tab and highlights this record.
        /// </summary>
        private readonly Lambing initialLambing;
        /// <summary>
        /// Tag text passed to pnlEartags.HighlightRow after loading; it stays null when the first
        /// or Lambing constructor is used.
        /// </summary>
        private readonly string highlight;

        // for performance mode info
        private List<Lambing> performances;
        
        // current mode
        private enum EditMode
        {
            Both, // both tags and performance
            Tags, // tags only
            Performance, // performance only
            Basic // neither
        }
        /// <summary>
        /// Every constructor sets Basic, and OnLoadData replaces it with the mode that matches the
        /// stored data.
        /// </summary>
        private EditMode mode;

        #region Constructors

        /// <summary>
        /// The tab keyed Basic comes from the base form and is renamed here; the Tags and
        /// Performance tabs are added in InitializeComponent.
        /// </summary>
        public frmEditBirth(Birth birth)
        {
            this.InitializeComponent();

            this.Birth = birth;

            this.SetHeader("View/Edit Birth");

            this.mode = EditMode.Basic;

            this.tbcTabs.Tabs["Basic"].Text = "Birth";
        }

        /// <summary>
        /// Same as the Birth-only constructor but also keeps a tag to highlight once the tag panel
        /// is populated.
        /// </summary>
        public frmEditBirth(Birth birth, string highlight)
        {
            this.InitializeComponent();

            this.Birth = birth;
            this.highlight = highlight;

            this.SetHeader("View/Edit Birth");

            this.mode = EditMode.Basic;

            this.tbcTabs.Tabs["Basic"].Text = "Birth";
        }
        /// <summary>
        /// Birth is taken from lambing.Birth, so a null lambing fails here; the lambing itself is
        /// kept to be highlighted after load.
        /// </summary>
        public frmEditBirth(Lambing lambing)
        {
            this.InitializeComponent();

            this.initialLambing = lambing;
            this.Birth = lambing.Birth;

            this.SetHeader("View/Edit Birth");

            this.mode = EditMode.Basic;

            this.tbcTabs.Tabs["Basic"].Text = "Birth";
        }

        #endregion

        #region Properties

		// Birth
        public Birth Birth { get; }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Overridden. Validation
        /// </summary>
        /// <returns></returns>
        protected override bool Validation()
        {
            // Clear the validation issues for the panel
            this.ClearAllErrors();

            // Location
            this.Location_Validation();

            // Flock
            this.Flock_Validation();

            // Sheep Type
            this.SheepType_Validation();

            // Qty
            this.Qty_Validation();

            // In Both mode the tagged animals must equal the live lambs recorded against ewes; for
            // example, 3 tags against 2 live lambs adds this error.
            if (mode == EditMode.Both && this.pnlEartags.TotalAnimals != this.pnlPerformance.LiveCount)
                this.AddError(-1,
                    new ValidationItem($"Tag count ({this.pnlEartags.TotalAnimals}) does not match performance count ({this.pnlPerformance.LiveCount})", 1));

            // Each panel's own checks run only when that panel is active in the current mode.
            if (mode == EditMode.Both || mode == EditMode.Tags)
                this.AddErrorRange(-1, this.pnlEartags.Validation());

            if (mode == EditMode.Both || mode == EditMode.Performance)
                this.AddErrorRange(-1, this.pnlPerformance.Validation());

            if (mode == EditMode.Both)
            {
                // The projection is lazy, so it is re-enumerated for every tag tested below.
                var ewes = this.pnlPerformance.GetLambingList().Select(item => item.VisualTag);

                // Matching ignores case, so a lamb tagged "ab1" clashes with a ewe tagged "AB1",
                // and each clashing lamb tag adds its own error.
                foreach (var lamb in this.pnlEartags.TagBundle().IndividualTags.Where(item => ewes.Any(ewe => ewe.Equals(item.VisualTag, StringComparison.OrdinalIgnoreCase))))
                    this.AddError(-1, new ValidationItem($"Tag {lamb.VisualTag} cannot appear as both a lamb and ewe in the same birth"));
            }

            // Whether the form may save is decided by CheckAllValidation over all errors added
            // above, including those from the individual field checks.
            return this.CheckAllValidation();
        }

        /// <summary>
        /// Overridden. Save
        /// </summary>
        protected override void Save()
        {
            this.Status = "Preparing Save";

            // Set the details
            this.Birth.FlockId = this.ddFlock.FlockId;
            this.Birth.EventDate = this.dtpBirth.Value;
            this.Birth.SheepTypeId = this.ddSheepType.TypeId;
            this.Birth.Holding = this.ddLocation.HoldingId;
            this.Birth.Notes = this.pnlNotes.Notes;
            this.Birth.Breed = this.ddBreed.Text;
            this.Birth.EventLocation = this.ddLocation.LocationId;

            // Tag storage is 0 whenever the tag panel is active (Both or Tags) and 1 in the other
            // two modes.
            this.Birth.TagStorage = ((this.mode == EditMode.Both || this.mode == EditMode.Tags) ? 0 : 1);

            // Qty and Breeders come from the panels when they are active, otherwise from the
            // editors; for example, in Tags mode 6 tags and 4 typed in ewes save Qty 6, Breeders
            // 4.
            switch (this.mode)
            {
                case EditMode.Both:
                    this.Birth.Qty = this.pnlEartags.TotalAnimals;
                    this.Birth.Breeders = this.pnlPerformance.EweCount;
                    break;
                case EditMode.Tags:
                    this.Birth.Qty = this.pnlEartags.TotalAnimals;
                    this.Birth.Breeders = this.numBreeders.AsInteger;
                    break;
                case EditMode.Performance:
                    this.Birth.Qty = this.pnlPerformance.LiveCount;
                    this.Birth.Breeders = this.pnlPerformance.EweCount;
                    break;
                case EditMode.Basic:
                    this.Birth.Qty = this.numQty.AsInteger;
                    this.Birth.Breeders = this.numBreeders.AsInteger;
                    break;
            }

            // Run within a transaction
            using (var conn = Farm.Connection.DbConnection)
            {
                // Say we will need to rollback
                conn.Open(true);

                // save the group
                this.Status = "Updating Birth";
                // The birth is written first; the tags are then saved under its GroupId and the
                // performance under its EventId, and Commit is reached only if all three calls
                // return without throwing.
                this.Birth.Update();

                // Save the tags
                pnlEartags.Save(this.Birth.GroupId, this.ProgressSet);

                // Save the performance
                this.pnlPerformance.Save(this.Birth.EventId, this.ProgressSet);

                // Commit changes
                conn.Commit();
            }

        }

        /// <summary>
        /// Overridden. Load the tags and performance for the birth.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoadData(DoWorkEventArgs e)
        {
            // The base call runs first, before the tag and performance queries below.
            base.OnLoadData(e);

            // Mode follows the loaded data: tags and performance give Both, only tags gives Tags,
            // only performance gives Performance, and neither gives Basic.
            this.Status = "Loading Births";

            // Get the tags for the birth
            var tags = TagBundleFactory.Load(Birth.GroupId, 0, true);

            // get the performance for the birth
            this.performances = LambingFactory.LoadBirth(this.Birth.EventId);

            // set the mode
            if (tags.Count > 0 && this.performances.Any())
                this.mode = EditMode.Both;
            else if (tags.Count > 0)
                this.mode = EditMode.Tags;
            else if (this.performances.Any())
                this.mode = EditMode.Performance;
            else
                this.mode = EditMode.Basic;

            // The TagBundle is handed through e.Result and cast back in OnLoadDataComplete; the
            // performance list goes through the performances field instead.
            e.Result = tags;
        }

        /// <summary>
        /// Data Loaded. Enable relevant controls
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoadDataComplete(RunWorkerCompletedEventArgs e)
        {
            // Runs after OnLoadData, so mode and performances are already set when the steps below
            // read them.
            base.OnLoadDataComplete(e);
            // set tag panel states
            if (this.mode != EditMode.Both && this.mode != EditMode.Tags)
                this.tbcTabs.Tabs["Tags"].Visible = false;

            // tag panel
            this.pnlEartags.Preparation(1, 1);
            // Preparation must come before Populate; the panel gets a one-item event list holding
            // this birth and the bundle loaded in the background step.
            this.pnlEartags.Populate(new List<Event>{ Birth }, (TagBundle)e.Result);            
            // dont need therote info on this tab
            this.pnlEartags.HideGridQtyBars();
            // set count panel to sheep type - client may mix types
            this.pnlEartags.ChangeMode(EartagPanelDataMode.Single,
                Globals.SheepTypes.Find(item => item.TypeId == this.Birth.SheepTypeId));
            // highlight row if tag passed in
            this.pnlEartags.HighlightRow(this.highlight);

            // set performance states
            this.pnlPerformance.Preparation();
            // Uses the group of the first loaded performance record, or a new GUID in 32-digit "N"
            // form when none exist, so records added later still get a group.
            this.pnlPerformance.GroupId = this.performances?.FirstOrDefault()?.GroupId ?? Guid.NewGuid().ToString("N");

            // Performance rows are added only in Both or Performance mode; in the others the tab
            // is hidden but the panel is still prepared so it can be activated later.
            if (this.mode == EditMode.Both || this.mode == EditMode.Performance)
                this.pnlPerformance.AddTags(performances);
            else
                this.tbcTabs.Tabs["Performance"].Visible = false;

            // other details
            this.lblLambingPercentage.Text = "N/A";


            // Load the configuration.
            this.ddFlock.FlockId = this.Birth.FlockId;
            this.dtpBirth.Value = this.Birth.EventDate;
            this.ddSheepType.TypeId = this.Birth.SheepTypeId;
            this.ddLocation.LocationId = this.Birth.EventLocation;
            this.numQty.Value = this.Birth.Qty;
            this.numBreeders.Value = this.Birth.Breeders;
            this.ddBreed.Text = this.Birth.Breed;
            this.pnlNotes.Notes = this.Birth.Notes;

            // Both calls run after the editors are filled, so the read-only labels and the
            // percentage use the loaded values and the current mode.
            this.QtyEditability();
            this.CalculateValues();

            // if the user came from a ewe performance item
            if (this.initialLambing != null)
            {
                // Selecting the tab before highlighting lets the row be shown on the visible
                // performance panel.
                this.tbcTabs.SelectedTab = this.tbcTabs.Tabs["Performance"];
                this.pnlPerformance.HighlightRow(this.initialLambing.PrimaryKey);
            }

            // Qty compare check
            this.InitialQtyCompareCheck();

            // load button image
            this.btnChangeMode.LoadImages(Common.Images.Size24x24.Normal.TabControl, Common.Images.Size24x24.Hot.TabControl);
            // The button stays hidden from the designer until here, so the mode cannot be changed
            // before loading has decided it.
            this.btnChangeMode.Visible = true;

            this.Status = string.Empty;

            // Focus starts on the birth date, the first field of the details panel.
            this.ActiveControl = this.dtpBirth;

        }

        /// <summary>
        /// Shows the editor when a value is typed by hand and the read-only label when it comes
        /// from a panel: quantity is editable only in Basic, ewe count in Tags and Basic.
        /// </summary>
        private void QtyEditability()
        {
            bool qty, breeders;

            switch (this.mode)
            {
                case EditMode.Both:
                    qty = false;
                    breeders = false;
                    break;
                case EditMode.Tags:
                    qty = false;
                    breeders = true;
                    break;
                case EditMode.Performance:
                    qty = false;
                    breeders = false;
                    break;
                default:
                    qty = true;
                    breeders = true;
                    break;
            }

            this.numQty.Visible = qty;
            this.lblQtyRead.Visible = !qty;

            this.numBreeders.Visible = breeders;
            this.lblBreedersRead.Visible = !breeders;
        }

        /// <summary>
        /// Refreshes the derived quantity, ewe count and lambing percentage for the current mode;
        /// any case whose divisor is zero shows "N/A".
        /// </summary>
        private void CalculateValues()
        {
            switch (this.mode)
            {
                case EditMode.Both:
                    this.lblQtyRead.Text = this.pnlEartags.TotalAnimals.ToString();
                    this.lblBreedersRead.Text = this.pnlPerformance.EweCount.ToString();

                    // The cast to decimal avoids integer division; 5 tags over 4 ewes gives 125.0,
                    // where integer division would give 100.
                    this.lblLambingPercentage.Text = this.pnlPerformance.EweCount == 0 ? "N/A" : (this.pnlEartags.TotalAnimals / (decimal)this.pnlPerformance.EweCount * 100).ToString("#0.0");
                    break;
                case EditMode.Tags:
                    this.lblQtyRead.Text = this.pnlEartags.TotalAnimals.ToString();

                    // Ewe count is still typed in Tags mode, so only the quantity label is
                    // refreshed and the divisor comes from the editor.
                    this.lblLambingPercentage.Text = this.numBreeders.AsDecimal == 0 ? "N/A" : (this.pnlEartags.TotalAnimals / this.numBreeders.AsDecimal * 100).ToString("#0.0");
                    break;
                case EditMode.Performance:
                    this.lblQtyRead.Text = this.pnlPerformance.LiveCount.ToString();
                    this.lblBreedersRead.Text = this.pnlPerformance.EweCount.ToString();

                    this.lblLambingPercentage.Text = this.pnlPerformance.EweCount == 0 ? "N/A" : (this.pnlPerformance.LiveCount / (decimal)this.pnlPerformance.EweCount * 100).ToString("#0.0");

                    break;
                default:
                    // In Basic both values come from the editors; 3 born over 2 ewes shows 150.0,
                    // and the read-only labels are left unchanged.
                    this.lblLambingPercentage.Text = this.numBreeders.AsInteger == 0 ? "N/A" : (this.numQty.AsDecimal / this.numBreeders.AsDecimal * 100).ToString("#0.0");
                    break;
            }
        }

        /// <summary>
        /// Warns once after loading when the panel-derived quantity differs from the stored
        /// Birth.Qty; Basic mode has nothing to compare, so it is never warned.
        /// </summary>
        private void InitialQtyCompareCheck()
        {
            switch (this.mode)
            {
                case EditMode.Both:
                case EditMode.Tags:
                    if (this.pnlEartags.TotalAnimals != this.Birth.Qty)
                    {
                        var init = this.pnlEartags.TotalAnimals;

                        // The tag count shown here is what Save will store as Qty in these modes.
                        PhsMessageDialog.Show("Quantity Mismatch", $"The number of tags ({init}) do not match<br/>the quantity for this event ({this.Birth.Qty})<br/><br/>The value {init} will be used, please<br/>ensure this correct before clicking save as<br/>it may affect your sheep numbers", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
                case EditMode.Performance:
                    if (this.pnlPerformance.LiveCount != this.Birth.Qty)
                    {
                        // Live lambs are what Save will store as Qty in Performance mode.
                        PhsMessageDialog.Show("Quantity Mismatch", $"The number of live lambs ({this.pnlPerformance.LiveCount}) do not match<br/>the quantity for this event ({this.Birth.Qty})<br/><br/>The number of live lambs ({this.pnlPerformance.LiveCount}) will be used,<br/>please ensure this correct before clicking<br/>save as it may affect your sheep numbers", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
            }
        }


        #endregion

        #region Event Handlers
        private void btnChangeMode_Click(object sender, EventArgs e)
        {
            // The dialog is told whether tags and performance are currently active, so it can
            // offer the matching activate or deactivate action.
            using (var frm = new frmChangeBirthMode(this.mode == EditMode.Both || this.mode == EditMode.Tags, this.mode == EditMode.Both || this.mode == EditMode.Performance))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    switch(frm.Action)
                    {
                        case frmChangeBirthMode.ActionType.ActivateTags:
                            // Adding tags to a performance-only birth gives Both; from any other
                            // mode it gives Tags.
                            this.mode = this.mode == EditMode.Performance ? EditMode.Both : EditMode.Tags;

                            this.tbcTabs.Tabs["Tags"].Visible = true;
                            break;
                        case frmChangeBirthMode.ActionType.DeactivateTags:
                            // Removing tags leaves Performance if it was Both, otherwise Basic,
                            // and clears the tag panel so no old tags remain for Save.
                            this.mode = this.mode == EditMode.Both ? EditMode.Performance : EditMode.Basic;
                            this.tbcTabs.Tabs["Tags"].Visible = false;
                            this.pnlEartags.ClearTags();
                            break;
                        case frmChangeBirthMode.ActionType.ActivatePerformance:
                            // Adding performance to a tags-only birth gives Both; from any other
                            // mode it gives Performance.
                            this.mode = this.mode == EditMode.Tags ? EditMode.Both : EditMode.Performance;

                            this.tbcTabs.Tabs["Performance"].Visible = true;
                            break;
                        case frmChangeBirthMode.ActionType.DeactivatePerformance:
                            // Removing performance leaves Tags if it was Both, otherwise Basic,
                            // and clears the performance panel's rows.
                            this.mode = this.mode == EditMode.Both ? EditMode.Tags : EditMode.Basic;
                            this.tbcTabs.Tabs["Performance"].Visible = false;
                            this.pnlPerformance.ClearTags();
                            break;
                    }

                    // Editability is reset before recalculation so the labels refreshed for the
                    // new mode are the visible ones.
                    this.QtyEditability();
                    this.CalculateValues();
                }
            }
        }

        /// <summary>
        /// Tab about to change - recalculate the values
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbcTabs_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            // Recalculating on tab change picks up edits made on the tag or performance panel
            // before the user sees the details tab again.
            this.CalculateValues();
        }


        /// <summary>
        /// Keeps the percentage current while typing; in the panel-driven modes these editors are
        /// hidden but still handled.
        /// </summary>
        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            this.CalculateValues();
        }

        private void numBreeders_ValueChanged(object sender, EventArgs e)
        {
            this.CalculateValues();
        }

        #endregion


        #region Validating

        /// <summary>
        /// Each Validating handler reruns just that field's check, so errors show as focus leaves
        /// the control.
        /// </summary>
        private void ddLocation_Validating(object sender, CancelEventArgs e)
        {
            this.Location_Validation();
        }

        private void ddFlock_Validating(object sender, CancelEventArgs e)
        {
            this.Flock_Validation();
        }

        private void ddSheepType_Validating(object sender, CancelEventArgs e)
        {
            this.SheepType_Validation();
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            this.Qty_Validation();
        }

        #endregion

        #region Validation Methods

        /// <summary>
        /// Each check clears its own control's error first, so running it again from Validation or
        /// Validating never stacks duplicate messages.
        /// </summary>
        private void Location_Validation()
        {
            this.ClearError(-1, this.ddLocation);

            if (this.ddLocation.Empty)
                this.AddError(-1, ValidationMessage.MissingSelect("Location"), this.ddLocation, this.lblLocation);
        }

        private void Flock_Validation()
        {
            this.ClearError(-1, this.ddFlock);

            if (this.ddFlock.Empty)
                this.AddError(-1, ValidationMessage.MissingSelect("Flock"), this.ddFlock, this.lblFlock);
        }

        private void SheepType_Validation()
        {
            this.ClearError(-1, this.ddSheepType);

            if (this.ddSheepType.Empty)
                this.AddError(-1, ValidationMessage.MissingSelect("Sheep type"), this.ddSheepType, this.lblSheepType);
        }

        private void Qty_Validation()
        {
            this.ClearError(-1, this.numQty);

            // A zero quantity is rejected only when the birth's BirthType is 0.
            if (this.Birth.BirthType == 0 && this.numQty.AsInteger == 0)
                this.AddError(-1, ValidationMessage.MissingEnter("Quantity born"), this.numQty, this.lblQty);
        }

        #endregion

        /// <summary>
        /// Shared KeyUp handler for the detail editors, passing the key to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

    }
}
