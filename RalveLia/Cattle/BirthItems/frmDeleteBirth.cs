/*
 * Dialog that undoes a recorded calving. The constructor fills three labels from the birth and
 * binds the calf's event history to a grid, whose InitializeLayout handler orders, captions, sizes
 * and sorts the columns. Validation only requires a yes or no in optDelete. Save runs on one
 * connection and commits at the end. Yes undoes the loaded events, writes a delete record, deletes
 * the calf and resyncs its dam. No undoes only the birth and resyncs the calf. DeleteAnimal
 * exposes the same choice to callers.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Db = RalveLia.Data.Db;
using Enums = RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.BirthItems {
    /// <summary>
    /// pnlButtons, SetHeader, Status, SaveText and the error helpers are not declared here, so they
    /// come from EditForm; pnlButtons must already exist when InitializeComponent resizes it.
    /// </summary>
    public class frmDeleteBirth : EditForm {
        /// <summary>
        /// Kept for Save, which works through birth.Animal and its GeneticDam, while the
        /// constructor loads the history by birth.AnimalId.
        /// </summary>
        private readonly Birth birth;
        /// <summary>
        /// Event history loaded once when the dialog opens. It is bound to the grid, and Save
        /// undoes exactly this list, so events recorded later are not undone.
        /// </summary>
        private readonly List<Event> events;
        #region Constructor
        /// <summary>
        /// The birth must not be null, since its fields are read at once to fill the labels and
        /// load the history.
        /// </summary>
        public frmDeleteBirth(Birth birth) {
            // Must run before anything else in the constructor, because the labels and grid filled
            // just below are created here and are null until then.
            InitializeComponent();

            this.birth = birth;

            //Populate form with current event details
            SetHeader("Undo Calving");
            
            // The three assignments replace the designer's placeholder text on each label. The
            // date uses the current culture's short date format.
            lblBirthDate.Text = birth.DateOfBirth.ToShortDateString();
            lblEartag.Text = birth.Eartag;
            lblManagementTag.Text = birth.ManagementTag;

            //Load event history
            gridEvents.DataSource = (events = EventFactory.LoadAnimal(birth.AnimalId));
        }
        #endregion
        #region Properties
        /// <summary>
        /// If the user chose to delete the animal and its records
        /// </summary>
        public Boolean DeleteAnimal { get { return optDelete.Value; } }
        #endregion

        /// <summary>
        /// ClearAllErrors runs first, so an error from an earlier attempt does not linger once a
        /// choice has been made. The result then comes from CheckAllValidation.
        /// </summary>
        protected override bool Validation() {
            //Clear any existing errors
            ClearAllErrors();

            // Neither option being selected blocks the save, because Save branches on the choice.
            if (optDelete.IsEmpty) AddError(-1, new ValidationItem("Select whether to delete associated records"));

            //Check generic errors and return result
            return CheckAllValidation();
        }

        /// <summary>
        /// Steps run in a fixed order: undo events, log, delete, then resync the dam. The dam's
        /// calf count is refreshed only after the calf is gone. With no dam, the resync is skipped.
        /// </summary>
        protected override void Save() {
            //Update status
            Status = "Preparing Save";

            //Open database connection
            using(PhsConnection transaction = Db.Farm.Connection.DbConnection) {

                //Open connection if required
                transaction.Open(true);

                // Yes undoes every event loaded in the constructor, logs the calf and deletes it.
                // No undoes only the birth and keeps the animal. Commit is only reached if every
                // step before it succeeds.
                if (optDelete.Value) {
                    //Undo all events
                    events.ToList().ForEach(EventFactory.UndoEvent);

                    //Add animal delete record
                    new AnimalDelete {
                        // The delete record is written before the animal is removed, while its
                        // tags and breed are still available. The GroupId "N" format gives 32 hex
                        // digits with no dashes.
                        DeleteTimestamp = DateTime.Now,
                        GroupId = Guid.NewGuid().ToString("N"),
                        ComputerName = Environment.MachineName.Truncate(255),
                        AnimalId = birth.Animal.AnimalId,
                        Eartag = birth.Animal.Eartag,
                        ManagementTag = birth.Animal.ManagementTag,
                        Breed = birth.Animal.Breed
                    }.Update();

                    //Delete animal
                    birth.Animal.DeleteAndUpdate();

                    //Sync parent to update status and calf count
                    AnimalFactory.Load(birth.Animal.GeneticDam)?.ReSync();
                } else {
                    //Undo birth
                    EventFactory.UndoEvent(birth);

                    //Sync & save animal to update calf count
                    birth.Animal.ReSync();
                }
                //Save changes
                transaction.Commit();
            }
        }

        #region InitializeLayout

        /// <summary>
        /// EventType holds integers, so a value list maps each one to its display name.
        /// </summary>
        private void gridEvents_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            //Get band
            var band = e.Layout.Bands[0];

            //Set column order
            band.ColumnsShowInOrder("EventDate", "EventType");

            //Set column headers
            band.Columns["EventDate"].Header.Caption = "Date";
            // The column keys must match the bound Event property names, since each column is
            // looked up by key.
            band.Columns["EventType"].Header.Caption = "Event";

            //Size date colum
            band.Columns["EventDate"].StaticWidth(100);

            //Set event type value list
            band.Columns["EventType"].CreateValueList<Int32>(Enums.EventType.ValuePairs());
            

            //Sort by date
            band.Columns["EventDate"].SortIndicator = SortIndicator.Ascending;
            // The other columns stretch to fill the grid, while the date column keeps its fixed
            // width of 100.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlEvents;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private Infragistics.Win.Misc.UltraLabel lblCalvingResult;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
        private Infragistics.Win.Misc.UltraLabel lblSetOnDam;
        private ValraLin.Controls.NumberEditors.PaddedEditor numBirthWeight;
        private Infragistics.Win.Misc.UltraLabel lblBirthWeight;
        private ValraLin.Controls.DropDowns.IntDropDown ddAssurance;
        private Infragistics.Win.Misc.UltraLabel lblAssurance;
        private Infragistics.Win.Misc.UltraLabel lblHerd;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
        private Infragistics.Win.Misc.UltraLabel lblLocation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCowDied;
        /// <summary>
        /// Filled from birth.ManagementTag in the constructor.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblManagementTag;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        /// <summary>
        /// Filled from birth.Eartag in the constructor.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblEartag;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Filled from birth.DateOfBirth in the constructor.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblBirthDate;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        /// <summary>
        /// Bound to the events list in the constructor; its InitializeLayout event is wired in
        /// InitializeComponent.
        /// </summary>
        private ValraLin.Grid.PhsGrid gridEvents;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        /// <summary>
        /// Its Value is read by DeleteAnimal and by Save to pick a branch, and Validation checks
        /// IsEmpty to block a save with no choice.
        /// </summary>
        private ValraLin.Controls.Editors.YesNoRadio optDelete;

        /// <summary>
        /// When disposing is true, the components container is released before the base form
        /// disposes its own controls; when it is false, only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on each panel before children are added and resumed at the end, so
        /// docking is worked out once. Top-docked children stack in reverse order of their Add
        /// calls. dialogSectionHeader3, added last, sits at y=0, followed by panel2 at 24,
        /// pnlEvents at 112, dialogSectionHeader2 at 264 and ultraPanel1 at 288. Reordering the Add
        /// calls therefore reorders the sections on screen. Both SetChildIndex calls use index 0,
        /// and the second one leaves pnlBasicDetails at the front. The confirmation text comes from
        /// the form's resources.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeleteBirth));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.optDelete = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlEvents = new Infragistics.Win.Misc.UltraPanel();
            this.gridEvents = new ValraLin.Grid.PhsGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblManagementTag = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBirthDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblCalvingResult = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblSetOnDam = new Infragistics.Win.Misc.UltraLabel();
            this.numBirthWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblBirthWeight = new Infragistics.Win.Misc.UltraLabel();
            this.ddAssurance = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblAssurance = new Infragistics.Win.Misc.UltraLabel();
            this.lblHerd = new Infragistics.Win.Misc.UltraLabel();
            this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblLocation = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.chkCowDied = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optDelete)).BeginInit();
            this.pnlEvents.ClientArea.SuspendLayout();
            this.pnlEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEvents)).BeginInit();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCowDied)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 415);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlEvents);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.optDelete);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 288);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 128);
            this.ultraPanel1.TabIndex = 624;
            this.ultraPanel1.TabStop = false;
            // 
            // optDelete
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(255, 255, 170);
            this.optDelete.Appearance = appearance1;
            this.optDelete.BackColor = System.Drawing.Color.FromArgb(255, 255, 170);
            this.optDelete.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optDelete.Location = new System.Drawing.Point(148, 96);
            this.optDelete.Name = "optDelete";
            this.optDelete.Size = new System.Drawing.Size(96, 24);
            this.optDelete.StyleSetName = "Custom";
            this.optDelete.TabIndex = 660;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(255, 255, 170);
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            appearance2.TextVAlignAsString = "Top";
            this.ultraFormattedLinkLabel1.Appearance = appearance2;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(5, 0);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 128);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 652;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 264);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 625;
            this.dialogSectionHeader2.Title = "Confirmation";
            // 
            // pnlEvents
            // 
            this.pnlEvents.ClientArea.Controls.Add(this.gridEvents);
            this.pnlEvents.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlEvents.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEvents.Location = new System.Drawing.Point(0, 112);
            this.pnlEvents.Name = "pnlEvents";
            this.pnlEvents.Size = new System.Drawing.Size(368, 152);
            this.pnlEvents.TabIndex = 623;
            this.pnlEvents.TabStop = false;
            // 
            // gridEvents
            // 
            this.gridEvents.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gridEvents.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridEvents.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gridEvents.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridEvents.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridEvents.DisplayLayout.MaxColScrollRegions = 1;
            this.gridEvents.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridEvents.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridEvents.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridEvents.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridEvents.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridEvents.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEvents.LayoutName = null;
            this.gridEvents.Location = new System.Drawing.Point(0, 24);
            this.gridEvents.Name = "gridEvents";
            this.gridEvents.PhsLayout = null;
            this.gridEvents.Size = new System.Drawing.Size(368, 128);
            this.gridEvents.TabIndex = 627;
            this.gridEvents.Text = "grid1";
            this.gridEvents.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridEvents_InitializeLayout);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 625;
            this.dialogSectionHeader1.Title = "Event history";
            // 
            // panel2
            // 
            this.panel2.ClientArea.Controls.Add(this.lblManagementTag);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel5);
            this.panel2.ClientArea.Controls.Add(this.lblEartag);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel2.ClientArea.Controls.Add(this.lblBirthDate);
            this.panel2.ClientArea.Controls.Add(this.lblCalvingResult);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 88);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // lblManagementTag
            // 
            this.lblManagementTag.Location = new System.Drawing.Point(128, 56);
            this.lblManagementTag.Name = "lblManagementTag";
            this.lblManagementTag.Size = new System.Drawing.Size(200, 23);
            this.lblManagementTag.StyleSetName = "DataDisplayLabel";
            this.lblManagementTag.TabIndex = 675;
            this.lblManagementTag.Text = "Da:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 674;
            this.ultraLabel5.Text = "Calf M Tag:";
            // 
            // lblEartag
            // 
            this.lblEartag.Location = new System.Drawing.Point(128, 32);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new System.Drawing.Size(200, 23);
            this.lblEartag.StyleSetName = "DataDisplayLabel";
            this.lblEartag.TabIndex = 673;
            this.lblEartag.Text = "Da:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 672;
            this.ultraLabel3.Text = "Calf Eartag:";
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Location = new System.Drawing.Point(128, 8);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(200, 23);
            this.lblBirthDate.StyleSetName = "DataDisplayLabel";
            this.lblBirthDate.TabIndex = 671;
            this.lblBirthDate.Text = "Da:";
            // 
            // lblCalvingResult
            // 
            this.lblCalvingResult.Location = new System.Drawing.Point(0, 8);
            this.lblCalvingResult.Name = "lblCalvingResult";
            this.lblCalvingResult.Size = new System.Drawing.Size(120, 23);
            this.lblCalvingResult.StyleSetName = "OptionalLabel";
            this.lblCalvingResult.TabIndex = 669;
            this.lblCalvingResult.Text = "Birth Date:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Calf details";
            // 
            // ddLocation
            // 
            this.ddLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Farm;
            this.ddLocation.Location = new System.Drawing.Point(128, 0);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.Size = new System.Drawing.Size(232, 23);
            this.ddLocation.TabIndex = 1;
            // 
            // lblSetOnDam
            // 
            this.lblSetOnDam.Location = new System.Drawing.Point(8, 96);
            this.lblSetOnDam.Name = "lblSetOnDam";
            this.lblSetOnDam.Size = new System.Drawing.Size(112, 23);
            this.lblSetOnDam.StyleSetName = "OptionalLabel";
            this.lblSetOnDam.TabIndex = 639;
            // 
            // numBirthWeight
            // 
            this.numBirthWeight.BackColor = System.Drawing.Color.White;
            this.numBirthWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numBirthWeight.Location = new System.Drawing.Point(128, 72);
            this.numBirthWeight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBirthWeight.Name = "numBirthWeight";
            this.numBirthWeight.Size = new System.Drawing.Size(200, 23);
            this.numBirthWeight.TabIndex = 4;
            // 
            // lblBirthWeight
            // 
            this.lblBirthWeight.Location = new System.Drawing.Point(8, 72);
            this.lblBirthWeight.Name = "lblBirthWeight";
            this.lblBirthWeight.Size = new System.Drawing.Size(112, 23);
            this.lblBirthWeight.StyleSetName = "OptionalLabel";
            this.lblBirthWeight.TabIndex = 634;
            // 
            // ddAssurance
            // 
            this.ddAssurance.AutoSize = false;
            this.ddAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddAssurance.Location = new System.Drawing.Point(128, 48);
            this.ddAssurance.Name = "ddAssurance";
            this.ddAssurance.Size = new System.Drawing.Size(200, 23);
            this.ddAssurance.TabIndex = 3;
            // 
            // lblAssurance
            // 
            this.lblAssurance.Location = new System.Drawing.Point(16, 48);
            this.lblAssurance.Name = "lblAssurance";
            this.lblAssurance.Size = new System.Drawing.Size(104, 23);
            this.lblAssurance.StyleSetName = "OptionalLabel";
            this.lblAssurance.TabIndex = 605;
            // 
            // lblHerd
            // 
            this.lblHerd.Location = new System.Drawing.Point(16, 24);
            this.lblHerd.Name = "lblHerd";
            this.lblHerd.Size = new System.Drawing.Size(104, 23);
            this.lblHerd.StyleSetName = "OptionalLabel";
            this.lblHerd.TabIndex = 604;
            // 
            // ddHerd
            // 
            this.ddHerd.AutoSize = false;
            this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddHerd.Key = "RalveLia.Cattle.Herd";
            this.ddHerd.Location = new System.Drawing.Point(128, 24);
            this.ddHerd.MaxLength = 20;
            this.ddHerd.Name = "ddHerd";
            this.ddHerd.Size = new System.Drawing.Size(200, 23);
            this.ddHerd.TabIndex = 2;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(16, 0);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(104, 23);
            this.lblLocation.StyleSetName = "MandatoryLabel";
            this.lblLocation.TabIndex = 601;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(8, 120);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 637;
            // 
            // chkCowDied
            // 
            this.chkCowDied.Location = new System.Drawing.Point(128, 120);
            this.chkCowDied.Name = "chkCowDied";
            this.chkCowDied.Size = new System.Drawing.Size(16, 23);
            this.chkCowDied.TabIndex = 5;
            // 
            // frmDeleteBirth
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmDeleteBirth";
            this.SaveText = "Undo";
            this.Text = "Undo Calving";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optDelete)).EndInit();
            this.pnlEvents.ClientArea.ResumeLayout(false);
            this.pnlEvents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEvents)).EndInit();
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCowDied)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
