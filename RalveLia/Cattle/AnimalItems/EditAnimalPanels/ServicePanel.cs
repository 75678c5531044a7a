/*
 * Shows one animal's service history as a read-only grid, with a coloured strip on each row for
 * its PD result and a legend button above it. The constructor builds the controls, stores the
 * animal and binds the grid to the services loaded for that animal's id. The grid then raises
 * InitializeLayout, which adds the spacer column, sets captions, widths and editors, and fills the
 * legend. It then raises InitializeRow for each row, which reads colours back from that legend.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Cattle.Enums;
using ValraLin.Data.Legend;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using ValraLin.Grid.Layout;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels
{
    /// <summary>
    /// Panel for edit animal page
    /// </summary>
    public class ServicePanel : BasePanel
    {
        #region Fields

        /// <summary>
        /// Set once in the constructor and read only by LoadData; it must not be null, because
        /// LoadData reads its AnimalId.
        /// </summary>
        private readonly Animal animal;

        /// <summary>
        /// Owns the legend button, which is created with this container, so disposing the container
        /// also disposes the button.
        /// </summary>
        private IContainer components;
        private PhsGrid gridService;
        private DialogSectionHeader dialogSectionHeader7;
        private LegendButton btnLegend;

        #endregion

        public ServicePanel(Animal animal)
        {
            // Must run first, because it creates gridService and wires its handlers, and LoadData
            // binds to that grid.
            InitializeComponent();

            // initialize
            this.animal = animal;

            // load
            LoadData();
        }

        /// <summary>
        /// Load the data
        /// </summary>
        private void LoadData()
        {
            // Binding the data source makes the grid raise InitializeLayout and then
            // InitializeRow, so the layout below applies to whatever is loaded here.
            gridService.DataSource = ServiceFactory.LoadAnimal(animal.AnimalId);
        }

        private void gridService_InitializeLayout(
            object sender, 
            InitializeLayoutEventArgs e)
        {
            // Only the first band is set up; MaxBandDepth of 1 keeps the grid to that band.
            UltraGridBand band = e.Layout.Bands[0];

            e.Layout.UseFixedHeaders = true;
            // Fixed headers show a pin button in each header, so users can pin further columns
            // themselves.
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // Add empty to give a bit of space for the colour intensifier
            UltraGridColumn emptyColumn = band.Columns.Add("PdResultClr");
            emptyColumn.DataType = typeof(EmptyType);
            // A fixed header keeps the colour strip pinned at the left while the other columns
            // scroll.
            emptyColumn.Header.Fixed = true;
            emptyColumn.Header.Caption = string.Empty;
            emptyColumn.StaticWidth(30);

            // Display & order the visible columns
            band.ColumnsShowInOrder("PdResultClr", "EventDate", "Bull", "PdResult", "DueDate", "DueDays");

            //change visible columns Captions
            band.Columns["EventDate"].Header.Caption = "Service Date";
            band.Columns["PdResult"].Header.Caption = "PD Result";
            band.Columns["DueDate"].Header.Caption = "Due Date";
            band.Columns["DueDays"].Header.Caption = "Due Days";

            // Widths
            band.Columns["EventDate"].StaticWidth(98);
            band.Columns["PdResult"].StaticWidth(100);
            band.Columns["DueDate"].StaticWidth(90);
            band.Columns["DueDays"].StaticWidth(90);

            // Change editors to plain text
            UltraTextEditor editor = new UltraTextEditor();
            band.Columns["EventDate"].EditorComponent = editor;
            band.Columns["EventDate"].Editor.DataFilter = new DateEditorDataFilter();

            band.Columns["DueDate"].EditorComponent = editor;

            // PD result
            band.Columns["PdResult"].CreateValueList(
                PdResult.ValuePairs(),
                null);

            // Numbers to centre align
            band.Columns["DueDays"].CellAppearance.TextHAlign = HAlign.Right;

            // Sort by date, descending
            band.Columns["EventDate"].SortIndicator = SortIndicator.Descending;

            // A bit cheeky: set the draw filter for the grid as a whole
            // then if-statement will exclude columns which are not to have their backgrounds coloured
            gridService.DrawFilter = new UltraCellNoHighlight("PdResultClr");
            
            // Don't allow editing
            band.ViewOnly();

            // Fit the columns to the grid width
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            //populate the PD result legend
            btnLegend.Populate(
                "PD Result Legend",
                new System.Collections.Generic.List<LegendItem>
                {
                    // [HARDCODE]: Colours are hardcoded to the DBASE enums for PD Result
                    new LegendItem(PdResult.Unknown, "Unknown", Color.FromArgb(220, 220, 220)),
                    new LegendItem(PdResult.Negative, "Negative", Color.FromArgb(255, 80, 80)),
                    new LegendItem(PdResult.Positive, "Positive", Color.PaleGreen),
                });
        }

        /// <summary>
        /// Reads its colours from btnLegend, which InitializeLayout populates before any row is
        /// initialised.
        /// </summary>
        private void gridService_InitializeRow(
            object sender, 
            InitializeRowEventArgs e)
        {
            // Change the colour of the first cell by the PD result
            switch (((Service)e.Row.ListObject).PdResult)
            {
                // The cast assumes every bound object is a Service, and any other type throws
                // InvalidCastException. Only the spacer cell's background changes, so the rest of
                // the row keeps its default look.
                case PdResult.Unknown:
                    e.Row.Cells["PdResultClr"].Appearance.BackColor = btnLegend.GetColour(0);
                    break;

                case PdResult.Positive:
                    e.Row.Cells["PdResultClr"].Appearance.BackColor = btnLegend.GetColour(1);
                    break;

                case PdResult.Negative:
                    e.Row.Cells["PdResultClr"].Appearance.BackColor = btnLegend.GetColour(2);
                    break;

                // Any result outside the three named values falls back to the same colour index as
                // Unknown.
                default:
                    e.Row.Cells["PdResultClr"].Appearance.BackColor = btnLegend.GetColour(0);
                    break;
            }
        }

        private void gridService_MouseDown(object sender, MouseEventArgs e)
        {
            // Passes the event to the base panel, which holds the mouse handling that this panel
            // shares with the other panels.
            GridMouseDown(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking follows the order of the controls. The header, added last, docks to the top
        /// first, and the grid fills the area below it. The legend button sits at x 712 with a
        /// width of 22, so it ends at 734, inside the 736-wide header strip.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            gridService = new PhsGrid();
            dialogSectionHeader7 = new DialogSectionHeader();
            btnLegend = new LegendButton(components);
            ((ISupportInitialize)gridService).BeginInit();
            SuspendLayout();
            // 
            // gridService
            // 
            gridService.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance1.BackColor = SystemColors.ActiveBorder;
            appearance1.BackColor2 = SystemColors.ControlDark;
            appearance1.BackGradientStyle = GradientStyle.Vertical;
            appearance1.BorderColor = SystemColors.Window;
            gridService.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = SystemColors.GrayText;
            gridService.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            gridService.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance3.BackColor = SystemColors.ControlLightLight;
            appearance3.BackColor2 = SystemColors.Control;
            appearance3.BackGradientStyle = GradientStyle.Horizontal;
            appearance3.ForeColor = SystemColors.GrayText;
            gridService.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            gridService.DisplayLayout.MaxBandDepth = 1;
            gridService.DisplayLayout.MaxColScrollRegions = 1;
            gridService.DisplayLayout.MaxRowScrollRegions = 1;
            gridService.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            gridService.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            gridService.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            gridService.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            gridService.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            gridService.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            gridService.Dock = DockStyle.Fill;
            gridService.LayoutName = null;
            gridService.Location = new Point(0, 24);
            gridService.Name = "gridService";
            gridService.PhsLayout = null;
            gridService.Size = new Size(736, 335);
            gridService.TabIndex = 629;
            gridService.Text = "grid1";
            gridService.InitializeLayout += new InitializeLayoutEventHandler(gridService_InitializeLayout);
            gridService.InitializeRow += new InitializeRowEventHandler(gridService_InitializeRow);
            gridService.MouseDown += new MouseEventHandler(gridService_MouseDown);
            // 
            // dialogSectionHeader7
            // 
            dialogSectionHeader7.Dock = DockStyle.Top;
            dialogSectionHeader7.Location = new Point(0, 0);
            dialogSectionHeader7.Name = "dialogSectionHeader7";
            dialogSectionHeader7.Size = new Size(736, 24);
            dialogSectionHeader7.TabIndex = 630;
            dialogSectionHeader7.Title = "Service History";
            dialogSectionHeader7.TopLine = false;
            // 
            // btnLegend
            // 
            btnLegend.ImageSize = new Size(20, 20);
            btnLegend.Location = new Point(712, 1);
            btnLegend.Name = "btnLegend";
            btnLegend.Size = new Size(22, 22);
            btnLegend.TabIndex = 708;
            // 
            // ServicePanel
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(btnLegend);
            Controls.Add(gridService);
            Controls.Add(dialogSectionHeader7);
            Name = "ServicePanel";
            ((ISupportInitialize)gridService).EndInit();
            ResumeLayout(false);
        }
    }
}
