/*
 * Shows one animal's event history in a read-only grid under an "Event History" header. The
 * constructor builds the designer controls, keeps the animal, then loads its events, transports
 * and relocations. These are collapsed to one EventHistory row per group and bound to the grid.
 * Binding raises InitializeLayout, which shows five columns with set captions, order, widths and
 * value lists. Mouse downs on the grid go to the base panel's GridMouseDown.
 */
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Sheep;
using RalveLia.Common.ValueLists;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Sheep.Enums;

namespace RalveLia.Sheep.AnimalItems.EditAnimalPanels
{
    public class HistoryPanel : RalveLia.Sheep.AnimalItems.EditAnimalPanels.BasePanel
    {
        readonly RalveLia.Data.Sheep.Animal animal;
        /// <summary>
        /// Rebuilt on each LoadData call and used as the grid's data source.
        /// </summary>
        List<EventHistory> events;
        #region Constructors...

        public HistoryPanel(RalveLia.Data.Sheep.Animal animal)
        {
            // Must run before LoadData, because it creates gridEvents and attaches the
            // InitializeLayout handler that shapes the bound columns.
            this.InitializeComponent();
            this.animal = animal;
            this.LoadData();
        }

        #endregion Constructors...

        private void LoadData()
        {
            events = new List<EventHistory>();
            List<Event> data;
            List<Transport> transports;
            List<Relocate> relocates;
            // The three loads run while this connection is open, and it is disposed as soon as
            // they finish.
            using (var cn = Data.Db.Farm.Connection.DbConnection)
            {
                cn.Open();
                data = EventFactory.LoadAnimal(this.animal.AnimalId);
                transports = TransportFactory.LoadAnimal(animal.AnimalId);
                relocates = RelocateFactory.LoadAnimal(animal.AnimalId);
            }

            // Only the first event read for each GroupId becomes a row. For example, events A
            // (group g1), B (g1) and C (g2) give rows for A and C, so the order of data decides
            // which event stands for a group.
            List<string> processedGroups = new List<string>();
            foreach (var item in data)
            {
                if (!processedGroups.Contains(item.GroupId))
                {
                    // A matching relocation takes precedence over a matching transport. An event
                    // matching neither is wrapped as a plain event.
                    if (relocates.TryFirst(c => c.EventId == item.EventId, out Relocate r))
                    {
                        events.Add(new EventHistory(r));
                    }
                    else if (transports.TryFirst(c => c.EventId == item.EventId, out Transport t))
                    {
                        events.Add(new EventHistory(t));
                    }
                    else
                    {
                        events.Add(new EventHistory(item));
                    }

                    processedGroups.Add(item.GroupId);
                }
            }

            this.gridEvents.DataSource = events;

        }

        #region Event Handlers

        /// <summary>
        /// Shows only the date, type, from, to and movement-date columns, ordered, captioned and
        /// fixed in width for read-only display.
        /// </summary>
        private void gridEvents_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.ColumnsHidden(true);
            band.ViewOnly();
            band.Columns["EventDate"].Hidden = false;
            band.Columns["EventType"].Hidden = false;
            band.Columns["MovedFrom"].Hidden = false;
            band.Columns["MovedTo"].Hidden = false;
            band.Columns["MovementDate"].Hidden = false;

            // The same editor instance is assigned to both date columns. The date data filter is
            // set through EventDate's column.
            UltraTextEditor editor = new UltraTextEditor();
            band.Columns["EventDate"].EditorComponent = editor;
            band.Columns["EventDate"].Editor.DataFilter = new DateEditorDataFilter();
            band.Columns["MovementDate"].EditorComponent = editor;

            // The event type column shows display text from EventType.ValuePairs, built with the
            // two given captions.
            band.Columns["EventType"].CreateValueList(EventType.ValuePairs(false, "Retained To", "Transfer To"));
            // Each location column gets its own list from a separate Populate call.
            band.Columns["MovedFrom"].ValueList = LocationFullValueList.Populate("N/A");
            band.Columns["MovedTo"].ValueList = LocationFullValueList.Populate("N/A");

            band.Columns["EventId"].Hidden = true;
            band.Columns["EventDate"].Header.VisiblePosition = 1;
            band.Columns["EventType"].Header.VisiblePosition = 2;
            band.Columns["MovedFrom"].Header.VisiblePosition = 3;
            band.Columns["MovedTo"].Header.VisiblePosition = 4;
            band.Columns["MovementDate"].Header.VisiblePosition = 5;

            band.Columns["EventDate"].Header.Caption = "Date";
            band.Columns["EventType"].Header.Caption = "Event";
            band.Columns["MovedFrom"].Header.Caption = "From";
            band.Columns["MovedTo"].Header.Caption = "To/Location";
            band.Columns["MovementDate"].Header.Caption = "Moved";

            // Width, MinWidth and MaxWidth are all set to 95 by a chained assignment, which pins
            // the column. Autofit can then only stretch the unpinned From and To columns.
            band.Columns["EventDate"].Width = band.Columns["EventDate"].MinWidth = band.Columns["EventDate"].MaxWidth = 95;
            band.Columns["EventType"].Width = band.Columns["EventType"].MinWidth = band.Columns["EventType"].MaxWidth = 110;
            band.Columns["MovementDate"].Width = band.Columns["MovementDate"].MinWidth = band.Columns["MovementDate"].MaxWidth = 95;

            // Shows the rows sorted by date, newest first.
            band.Columns["EventDate"].SortIndicator = SortIndicator.Descending;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridEvents_MouseDown(object sender, MouseEventArgs e)
        {
            // Handled by the base panel.
            GridMouseDown(sender, e);
        }


        #endregion Event Handlers

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and the designer created it; base
            // disposal always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.gridEvents = new PhsGrid();
            this.dialogSectionHeader4 = new DialogSectionHeader();
            ((System.ComponentModel.ISupportInitialize)(this.gridEvents)).BeginInit();
            this.SuspendLayout();
            // 
            // gridEvents
            // 
            this.gridEvents.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridEvents.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridEvents.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridEvents.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridEvents.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridEvents.DisplayLayout.MaxColScrollRegions = 1;
            this.gridEvents.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridEvents.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridEvents.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridEvents.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridEvents.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridEvents.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEvents.LayoutName = null;
            this.gridEvents.Location = new System.Drawing.Point(0, 24);
            this.gridEvents.Name = "gridEvents";
            this.gridEvents.PhsLayout = null;
            this.gridEvents.Size = new System.Drawing.Size(736, 335);
            this.gridEvents.TabIndex = 628;
            this.gridEvents.Text = "grid1";
            this.gridEvents.InitializeLayout += new InitializeLayoutEventHandler(this.gridEvents_InitializeLayout);
            this.gridEvents.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridEvents_MouseDown);
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(736, 24);
            this.dialogSectionHeader4.TabIndex = 627;
            this.dialogSectionHeader4.Title = "Event History";
            this.dialogSectionHeader4.TopLine = false;
            // 
            // HistoryPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridEvents);
            this.Controls.Add(this.dialogSectionHeader4);
            this.Name = "HistoryPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gridEvents)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code

        private PhsGrid gridEvents;
        private DialogSectionHeader dialogSectionHeader4;
    }
}
