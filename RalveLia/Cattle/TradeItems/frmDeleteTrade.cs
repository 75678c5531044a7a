/*
 * A WinForms dialog that undoes a trade movement for one animal. The constructor fills read-only
 * labels from the trade and loads the animal's event list once. That list both feeds the grid and
 * is kept for saving. Validation requires a yes/no answer. Save then opens a connection and either
 * undoes every loaded event and deletes the trade and the animal, or deletes only the trade and
 * resyncs the animal, before committing.
 */
using Infragistics.Win;
using ValraLin;
using ValraLin.Controls.DropDowns;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Cattle.TradeItems
{
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using ValraLin.Data.EntityList;
    using RalveLia.Contacts.LocationItems;
    using RalveLia.Data;
    using ValraLin.Controls;
    using ValraLin.Controls.NumberEditors;
    using ValraLin.Forms;
    using ValraLin.Grid;
    using ValraLin.Validation;

    using Event = RalveLia.Data.Cattle.Event;
    using EventFactory = RalveLia.Data.Cattle.EventFactory;

    /// <summary>
    /// Form for undoing a trade movement.
    /// </summary>
    public class frmDeleteTrade : EditForm
    {
        private readonly RalveLia.Data.Cattle.Trade trade;

        /// <summary>
        /// Filled once in the constructor; Save undoes exactly these entries, so the user confirms
        /// against the same list that is acted on.
        /// </summary>
        private readonly List<Event> events;

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;

        private Infragistics.Win.Misc.UltraPanel pnlEvents;

        private Infragistics.Win.Misc.UltraPanel panel2;

        private System.ComponentModel.IContainer components;
        private DialogSectionHeader dialogSectionHeader3;
        private UltraLabel lblCalvingResult;
        private LocationDropDown ddLocation;
        private UltraLabel lblSetOnDam;
        private PaddedEditor numBirthWeight;
        private UltraLabel lblBirthWeight;
        private IntDropDown ddAssurance;
        private UltraLabel lblAssurance;
        private UltraLabel lblHerd;
        private MemoryDropDown ddHerd;
        private UltraLabel lblLocation;
        private UltraLabel ultraLabel10;
        private UltraCheckEditor chkCowDied;
        private UltraLabel lblManagementTag;
        private UltraLabel ultraLabel5;
        private UltraLabel lblEartag;
        private UltraLabel ultraLabel3;
        private UltraLabel lblPurchaseDate;
        private DialogSectionHeader dialogSectionHeader1;
        private UltraPanel ultraPanel1;
        private DialogSectionHeader dialogSectionHeader2;
        private PhsGrid gridEvents;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ValraLin.Controls.Editors.YesNoRadio optDelete;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmDeleteTrade"/> class
        /// </summary>
        public frmDeleteTrade(RalveLia.Data.Cattle.Trade trade)
        {
            this.InitializeComponent();

            this.trade = trade;

            this.SetHeader("Undo Trade Movement");

            this.lblPurchaseDate.Text = trade.MovementDate.ToShortDateString();
            this.lblEartag.Text = this.trade.Eartag;
            this.lblManagementTag.Text = this.trade.ManagementTag;

            // The same list object goes to both the field and the grid, so the rows shown are the
            // events that the yes branch will undo.
            var calves = EventFactory.LoadAnimal(this.trade.AnimalId);
            events = calves;
            this.gridEvents.DataSource = calves;
        }

        /// <summary>
        /// Gets a value indicating whether the animal should be deleted
        /// </summary>
        public bool DeleteAnimal => this.optDelete.Value;

        /// <inheritdoc/>
        protected override bool Validation()
        {
            // Clearing first stops errors from an earlier failed attempt from blocking a later
            // one.
            this.ClearAllErrors();

            // An unanswered choice must fail here, because Save reads optDelete.Value and would
            // otherwise pick a branch the user never chose.
            if (this.optDelete.IsEmpty)
            {
                this.AddError(-1, new ValidationItem("Select whether to delete associated records"));
            }

            return this.CheckAllValidation();
        }

        /// <inheritdoc/>
        protected override void Save()
        {
            this.Status = "Preparing Save";

            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                // On yes, the animal's events are undone first, then the trade is deleted, and the
                // animal is deleted last.
                if (this.optDelete.Value)
                {
                    // ToList iterates over a copy of the list, so UndoEvent is not enumerating the
                    // events list itself.
                    events.ToList().ForEach(EventFactory.UndoEvent);

                    this.trade.DeleteAndUpdate();
                    this.trade.Animal.DeleteAndUpdate();
                }
                else
                {
                    // On no, the animal record stays and ReSync runs after the trade is gone, so
                    // it works from the animal's remaining records.
                    this.trade.DeleteAndUpdate();
                    this.trade.Animal.ReSync();
                }

                // Commit is reached only if every step above returned without throwing.
                connection.Commit();
            }
        }

        private void gridEvents_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            // All columns are hidden first, so only the two columns made visible below appear,
            // whatever fields Event exposes.
            band.ColumnsHidden(true);

            band.Columns["EventDate"].Hidden = false;
            band.Columns["EventType"].Hidden = false;
            band.Columns["EventDate"].Header.Caption = "Date";
            band.Columns["EventType"].Header.Caption = "Event";

            band.Columns["EventDate"].Header.VisiblePosition = 1;
            band.Columns["EventType"].Header.VisiblePosition = 2;

            band.Columns["EventDate"].StaticWidth(100);
            // Maps the stored EventType values to display text taken from the enum's value pairs.
            band.Columns["EventType"].CreateValueList(RalveLia.Data.Cattle.Enums.EventType.ValuePairs());

            // Shows dates sorted ascending, oldest event at the top.
            band.Columns["EventDate"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// Layout is suspended on each container before its children and docking are set, and
        /// resumed at the end so positions are calculated once.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeleteTrade));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.optDelete = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlEvents = new Infragistics.Win.Misc.UltraPanel();
            this.gridEvents = new PhsGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblManagementTag = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPurchaseDate = new Infragistics.Win.Misc.UltraLabel();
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
            this.optDelete.BeginInit();
            this.pnlEvents.ClientArea.SuspendLayout();
            this.pnlEvents.SuspendLayout();
            this.gridEvents.BeginInit();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ddAssurance.BeginInit();
            this.ddHerd.BeginInit();
            this.chkCowDied.BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails.ClientArea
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
            // ultraPanel1.ClientArea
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
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            this.optDelete.Appearance = appearance1;
            this.optDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            this.optDelete.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            this.optDelete.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optDelete.Location = new System.Drawing.Point(148, 96);
            this.optDelete.Name = "optDelete";
            this.optDelete.Size = new System.Drawing.Size(96, 24);
            this.optDelete.StyleSetName = "Custom";
            this.optDelete.TabIndex = 660;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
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
            // pnlEvents.ClientArea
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
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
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
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add(this.lblManagementTag);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel5);
            this.panel2.ClientArea.Controls.Add(this.lblEartag);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel2.ClientArea.Controls.Add(this.lblPurchaseDate);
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
            this.ultraLabel5.Text = "MTag:";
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
            this.ultraLabel3.Text = "Eartag:";
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Location = new System.Drawing.Point(128, 8);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new System.Drawing.Size(200, 23);
            this.lblPurchaseDate.StyleSetName = "DataDisplayLabel";
            this.lblPurchaseDate.TabIndex = 671;
            this.lblPurchaseDate.Text = "Da:";
            // 
            // lblCalvingResult
            // 
            this.lblCalvingResult.Location = new System.Drawing.Point(0, 8);
            this.lblCalvingResult.Name = "lblCalvingResult";
            this.lblCalvingResult.Size = new System.Drawing.Size(120, 23);
            this.lblCalvingResult.StyleSetName = "OptionalLabel";
            this.lblCalvingResult.TabIndex = 669;
            this.lblCalvingResult.Text = "Movement Date:";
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
            this.ddLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.FarmersOnly;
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
            this.ddAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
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
            this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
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
            // frmDeleteTrade
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmDeleteTrade";
            this.SaveText = "Undo";
            this.Text = "Undo Trade";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.optDelete.EndInit();
            this.pnlEvents.ClientArea.ResumeLayout(false);
            this.pnlEvents.ResumeLayout(false);
            this.gridEvents.EndInit();
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ddAssurance.EndInit();
            this.ddHerd.EndInit();
            this.chkCowDied.EndInit();
            this.ResumeLayout(false);
        }
    }
}
