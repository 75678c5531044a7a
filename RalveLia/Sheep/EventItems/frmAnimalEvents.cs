/*
 * Shows one animal's event history in a grid and opens the matching edit dialog for a chosen row.
 * The constructor fills the events list through IndividualEvent.LoadAnimal and binds it to
 * gridHistory through a BindingListView. Clicking the Edit cell calls EditEvent, which picks a
 * dialog from the row's numeric EventType. When a dialog closes with OK, AfterEdit reloads the
 * same list in place, refreshes the view and sets Edited. Lambing records are merged into the list
 * under type 3001 alongside the SheepEvent rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using RalveLia.Data.Sheep;
using RalveLia.Sheep.BcsItems;
using RalveLia.Sheep.BirthItems;
using RalveLia.Sheep.DeathItems;
using RalveLia.Sheep.FoundItems;
using RalveLia.Sheep.MissingItems;
using RalveLia.Sheep.MovementItems.Holdings;
using RalveLia.Sheep.MovementItems.Off;
using RalveLia.Sheep.MovementItems.On;
using RalveLia.Sheep.PurchaseItems;
using RalveLia.Sheep.RelocateItems;
using RalveLia.Sheep.RetagItems;
using RalveLia.Sheep.RetainItems;
using RalveLia.Sheep.SaleItems;
using RalveLia.Sheep.ScanItems;
using RalveLia.Sheep.TaggingItems;
using RalveLia.Sheep.TransferItems;
using RalveLia.Sheep.TreatmentItems;
using RalveLia.Sheep.WeightItems;

using Infragistics.Win.UltraWinGrid;

using ValraLin.Data.Binding;
using ValraLin.Forms;
using Enums = RalveLia.Data.Sheep.Enums;

using static RalveLia.Data.Db.Farm.Connection;
using static ValraLin.Data.Db.Execute;
using static ValraLin.Data.Extensions;
using static ValraLin.Extensions;

namespace RalveLia.Sheep.EventItems
{
    /// <summary>
    /// Dialog built on EditForm whose button panel shows a Close button. Edited is the only result
    /// it exposes to callers.
    /// </summary>
    public class frmAnimalEvents : EditForm
    {
        /// <summary>
        /// Wraps the same List instance held in events, so refilling that list and calling
        /// UpdateView is enough to refresh the grid.
        /// </summary>
        readonly BindingListView<IndividualEvent> view;
        /// <summary>
        /// Owned by this form; AfterEdit clears and refills it rather than replacing it, so the
        /// view keeps its source.
        /// </summary>
        readonly List<IndividualEvent> events;
        /// <summary>
        /// Supplies AnimalId both for loading rows and for the per-animal weight, scan and BCS
        /// lookups in EditEvent.
        /// </summary>
        readonly Animal animal;

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected ValraLin.Grid.PhsGrid gridHistory;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;

        public frmAnimalEvents(Animal animal)
        {
            // Must run first, because gridHistory is created here before the DataSource assignment
            // below.
            InitializeComponent();

            this.animal = animal;

            SetHeader("Event History");
            // Starts false; only AfterEdit sets it to true.
            Edited = false;

            // One expression stores the loaded list in events and the view over it in view, so
            // both fields refer to the same data.
            gridHistory.DataSource = view = new BindingListView<IndividualEvent>(events = IndividualEvent.LoadAnimal(animal.AnimalId));
        }

        /// <summary>
        /// True once any edit dialog opened from this form returned OK, so a caller can tell after
        /// closing whether anything changed.
        /// </summary>
        public bool Edited
        {
            get;
            private set;
        }

        /// <summary>
        /// Opens the edit dialog for one event code, disposing it through using. Records are found
        /// in one of three ways: by EventId through a factory, by GroupId plus the row's VisualTag,
        /// or by GroupId plus this animal's id. A code with no case does nothing, and a dialog
        /// closed without OK leaves the list untouched.
        /// </summary>
        void EditEvent(IndividualEvent evnt)
        {
            switch (evnt.EventType)
            {
                // Birth events are loaded by EventId; type 3001 reuses frmEditBirth through a
                // different constructor.
                case 1:
                    using (var frm = new frmEditBirth(BirthFactory.Load(evnt.EventId), evnt.VisualTag))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();

                    break;

                case 7:
                    using (var frm = new frmEditTransfer(evnt.GroupId, evnt.VisualTag))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();

                    break;

                case 12:
                    using (var frm = new frmEditTagging(evnt.GroupId, evnt.VisualTag))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();

                    break;

                case 9:
                    using (var frm = new frmEditTreatment(evnt.GroupId, evnt.VisualTag))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();

                    break;

                // Weight, scan and BCS dialogs load this animal's record within the group instead
                // of taking the visual tag.
                case 19:
                    using (var frm = new frmEditWeight(WeightFactory.LoadGroupAnimal(evnt.GroupId, animal.AnimalId)))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();

                    break;

                case 20:
                    using (var frm = new frmEditScan(ScanFactory.LoadGroupAnimal(evnt.GroupId, animal.AnimalId)))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();
                    break;

                case 21:
                    using (var frm = new frmEditBcs(BcsFactory.LoadGroupAnimal(evnt.GroupId, animal.AnimalId)))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();

                    break;

                case 5:
                    using (var frm = new frmEditRetainment(RetainmentFactory.Load(evnt.EventId)))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();
                    break;

                case 100:
                    using (var frm = new frmEditDeath(evnt.GroupId, evnt.VisualTag))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();
                    break;

                case 110:
                    using (var frm = new frmEditPurchase(evnt.GroupId, evnt.VisualTag))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();
                    break;

                case 111:
                    using (var frm = new frmEditMovementOn(evnt.GroupId, evnt.VisualTag))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();
                    break;

                // Codes 112 and 132 share the holding movement dialog.
                case 112:
                case 132:
                    using (var frm = new frmEditMovementHolding(evnt.GroupId, evnt.VisualTag))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();
                    break;

                case 120:
                    using (var frm = new frmEditRelocate(evnt.GroupId, evnt.VisualTag))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();
                    break;

                case 113:
                    using (var frm = new frmEditFound(evnt.GroupId, evnt.VisualTag))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();
                    break;

                case 131:
                    using (var frm = new frmEditMovementOff(evnt.GroupId, evnt.VisualTag))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();
                    break;

                case 130:
                    using (var frm = new frmEditSale(evnt.GroupId, evnt.VisualTag))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();
                    break;

                case 133:
                    using (var frm = new frmEditMissing(evnt.GroupId, evnt.VisualTag))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();
                    break;

                case 10:
                    using (var frm = new frmEditRetag(RetagFactory.Load(evnt.EventId)))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();
                    break;

                // 3001 is the code LoadAnimal gives to lambing rows, whose IndividualId holds the
                // lambing's IndividualTagId, so the lookup uses IndividualId rather than EventId.
                case 3001:
                    using (var frm = new frmEditBirth(LambingFactory.Load(evnt.IndividualId)))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AfterEdit();
                    break;
            }
        }

        /// <summary>
        /// Clearing before AddRange keeps rows from being duplicated. UpdateView then pushes the
        /// reloaded rows to the grid without rebinding it.
        /// </summary>
        void AfterEdit()
        {
            Edited = true;

            events.Clear();
            events.AddRange(IndividualEvent.LoadAnimal(animal.AnimalId));
            view.UpdateView();
        }

        /// <summary>
        /// Adds the Edit button column after the data columns, then fixes the column order to Date,
        /// Event, Edit.
        /// </summary>
        void gridHistory_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.AddColumnEdit();
            band.ColumnsShowInOrder(
                new[] { "EventDate", "EventType", "Edit" });

            // Shows event names in place of the numeric codes, using a value list built by
            // Enums.EventType.ValuePairs with these arguments.
            band.Columns["EventType"].CreateValueList(Enums.EventType.ValuePairs(true, "Retainment", "Transfer"), null);

            // Day first, for example 05/03/2021 for 5 March 2021.
            band.Columns["EventDate"].Format = "dd/MM/yyyy";
            band.Columns["EventDate"].Header.Caption = "Date";
            band.Columns["EventType"].Header.Caption = "Event";

            // Marks the date column as sorted newest first; the list itself comes back from
            // LoadAnimal unsorted.
            band.Columns["EventDate"].SortIndicator = SortIndicator.Descending;
            band.Columns["EventDate"].StaticWidth(100);

            // Date and Event cannot be edited in the grid, so changes go only through the dialogs
            // opened from the Edit cell.
            band.ViewOnly(
                new[] { "EventDate", "EventType" });

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Clicks on cells outside the Edit column are ignored. ListObject is the bound
        /// IndividualEvent behind the row.
        /// </summary>
        void gridHistory_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Edit")
                EditEvent((IndividualEvent)e.Cell.Row.ListObject);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the grid and header and wires the InitializeLayout and ClickCell handlers used
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.gridHistory = new ValraLin.Grid.PhsGrid();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 402);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // gridHistory
            // 
            this.gridHistory.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHistory.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHistory.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridHistory.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHistory.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridHistory.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHistory.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridHistory.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridHistory.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridHistory.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHistory.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHistory.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHistory.LayoutName = null;
            this.gridHistory.Location = new System.Drawing.Point(0, 72);
            this.gridHistory.Name = "gridHistory";
            this.gridHistory.PhsLayout = null;
            this.gridHistory.Size = new System.Drawing.Size(368, 330);
            this.gridHistory.StyleSetName = "PrintScreen";
            this.gridHistory.TabIndex = 675;
            this.gridHistory.Text = "grid1";
            this.gridHistory.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHistory_InitializeLayout);
            this.gridHistory.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridHistory_ClickCell);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 48);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 677;
            this.dialogSectionHeader3.Title = "Events";
            // 
            // frmAnimalEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(368, 450);
            this.Controls.Add(this.gridHistory);
            this.Controls.Add(this.dialogSectionHeader3);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Edit;
            this.Name = "frmAnimalEvents";
            this.SaveText = "";
            this.Text = "Event History";
            this.Theme = ValraLin.Data.Enums.Theme.Sheep;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.dialogSectionHeader3, 0);
            this.Controls.SetChildIndex(this.gridHistory, 0);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Row model for the grid, shared by SheepEvent rows and lambing rows.
        /// </summary>
        class IndividualEvent
        {
            public string VisualTag { get; set; }
            /// <summary>
            /// Filled from IndividualTagId for query rows and from the lambing's IndividualTagId
            /// for type 3001 rows.
            /// </summary>
            public int IndividualId { get; set; }
            public int EventId { get; set; }
            public DateTime EventDate { get; set; }
            public int EventType { get; set; }
            public string GroupId { get; set; }

            /// <summary>
            /// Runs the local AnimalEvents function through DbExecute with the farm connection and
            /// returns its list.
            /// </summary>
            public static List<IndividualEvent> LoadAnimal(int animalId)
            {
                return DbExecute(AnimalEvents, RalveLia.Data.Db.Farm.Connection.DbConnection);
                List<IndividualEvent> AnimalEvents()
                {
                    var events = new List<IndividualEvent>();

                    using (var cmd = DbConnection.CreateCommand())
                    {
                        // Joins the animal's tags to events on group id, so an event is returned
                        // once for each of this animal's tags in that group. For example, two tags
                        // both linked to group G return G's event twice. Events with an empty
                        // GroupId are left out.
                        cmd.CommandText = "SELECT [SheepIndividualTag].[VisualTag], [SheepIndividualTag].[IndividualTagId], [SheepEvent].[EventId], [SheepEvent].[EventDate], " +
                            "[SheepEvent].[EventType], [SheepEvent].[GroupId] " +
                            "FROM [SheepIndividualTag] INNER JOIN [SheepEvent] ON [SheepIndividualTag].[fkGroupId] = [SheepEvent].[GroupId] " +
                            "WHERE [SheepIndividualTag].[fkAnimalId] = @fkAnimalId " +
                            "AND [SheepEvent].[GroupId] <> '' ";

                        // The animal id is passed as a typed parameter rather than built into the
                        // SQL text.
                        cmd.AddParameter("@fkAnimalId", DbType.Int32).Value = animalId;

                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Event types 1001 and 1002 are skipped and never reach the grid.
                                int eventType = (int)reader["EventType"];
                                if (eventType == 1001 || eventType == 1002)
                                    continue;

                                // Each column is cast directly, so a DBNull value in any of them
                                // throws InvalidCastException and stops the load.
                                events.Add(new IndividualEvent
                                {
                                    VisualTag = (string)reader["VisualTag"],
                                    EventId = (int)reader["EventId"],
                                    IndividualId = (int)reader["IndividualTagId"],
                                    EventDate = (DateTime)reader["EventDate"],
                                    EventType = (int)reader["EventType"],
                                    GroupId = (string)reader["GroupId"]
                                });
                            }
                        }
                    }

                    // Lambings come from a separate factory and are appended after the query rows
                    // with type 3001, which EditEvent routes to the lambing birth dialog.
                    var lambings = LambingFactory.LoadAnimal(animalId);

                    foreach (var lambing in lambings)
                        events.Add(new IndividualEvent
                        {
                            VisualTag = lambing.VisualTag,
                            EventId = lambing.EventId,
                            IndividualId = lambing.IndividualTagId,
                            EventDate = lambing.EventDate,
                            EventType = 3001,
                            GroupId = lambing.GroupId
                        });

                    // The combined list is returned unsorted; ordering is left to the grid.
                    return events;
                }
            }
        }
    }
}
