/*
 * Shows one animal's treatments as a read-only grid. The constructor builds the grid and header,
 * stores the animal and binds the grid to the treatments loaded for that animal's id. The grid
 * then raises InitializeLayout, which orders, captions, sizes and formats the columns. It then
 * raises InitializeRow for each row, which greys out treatments of type Other.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Cattle.Enums;
using ValraLin.Data.Legend;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels
{
    /// <summary>
    /// Panel for edit animal page
    /// </summary>
    public class TreatmentPanel : BasePanel
    {
        #region Fields

        /// <summary>
        /// Set once in the constructor and read only by LoadData; it must not be null, because
        /// LoadData reads its AnimalId.
        /// </summary>
        private readonly Animal animal;

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose goes
        /// straight to the base.
        /// </summary>
        private IContainer components;
        private PhsGrid gridTreatment;
        private DialogSectionHeader dialogSectionHeader2;

        #endregion

        public TreatmentPanel(Animal animal)
        {
            // Must run before LoadData, because it creates gridTreatment and wires the handlers
            // that binding triggers.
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
            // Binding here triggers the layout and row handlers below.
            gridTreatment.DataSource = TreatmentFactory.LoadAnimal(animal.AnimalId);
        }

        private void gridTreatment_InitializeLayout(
            object sender, 
            InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Display & order the visible columns
            band.ColumnsShowInOrder("TreatmentDate", "MedicineName", "Dose", "DoseUnit", "BatchNumber", "TreatmentReason");

            //change visible columns Captions
            band.Columns["TreatmentDate"].Header.Caption = "Date";
            band.Columns["MedicineName"].Header.Caption = "Medicine";
            band.Columns["DoseUnit"].Header.Caption = "Unit";
            band.Columns["BatchNumber"].Header.Caption = "Batch Number";
            band.Columns["TreatmentReason"].Header.Caption = "Treatment Reason";

            //set select column widths
            band.Columns["TreatmentDate"].StaticWidth(85);
            band.Columns["Dose"].StaticWidth(95);
            band.Columns["DoseUnit"].StaticWidth(65);
            band.Columns["BatchNumber"].StaticWidth(123);
            band.Columns["TreatmentReason"].StaticWidth(155);

            // Sort by date, descending
            band.Columns["TreatmentDate"].SortIndicator = SortIndicator.Descending;

            // Unit
            band.Columns["DoseUnit"].CreateValueList(
                Units.ValuePairs(),
                null);

            // Volume
            band.Columns["Dose"].Format = "#0.00";
            // Two fixed decimals with right alignment line up the values: 2.5 shows as "2.50" and
            // 0.125 as "0.13".
            band.Columns["Dose"].CellAppearance.TextHAlign = HAlign.Right;

            // Don't allow editing
            band.ViewOnly();

            // Fit the columns to the grid width
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridTreatment_InitializeRow(
            object sender, 
            InitializeRowEventArgs e)
        {
            // Treatment type other
            if (((Treatment)e.Row.ListObject).TreatmentType == TreatmentType.Other)
            {
                // Setting the row's CellAppearance greys every cell in the row, and rows of other
                // types keep their default colour.
                e.Row.CellAppearance.ForeColor = Color.Gray;
            }
        }

        private void gridTreatment_MouseDown(object sender, MouseEventArgs e)
        {
            // Passes the event to the base panel's shared grid mouse handling.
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
        /// The header, added last, docks to the top first, and the grid fills the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            gridTreatment = new PhsGrid();
            dialogSectionHeader2 = new DialogSectionHeader();
            ((ISupportInitialize)gridTreatment).BeginInit();
            SuspendLayout();
            // 
            // gridTreatment
            // 
            gridTreatment.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance1.BackColor = SystemColors.ActiveBorder;
            appearance1.BackColor2 = SystemColors.ControlDark;
            appearance1.BackGradientStyle = GradientStyle.Vertical;
            appearance1.BorderColor = SystemColors.Window;
            gridTreatment.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = SystemColors.GrayText;
            gridTreatment.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            gridTreatment.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance3.BackColor = SystemColors.ControlLightLight;
            appearance3.BackColor2 = SystemColors.Control;
            appearance3.BackGradientStyle = GradientStyle.Horizontal;
            appearance3.ForeColor = SystemColors.GrayText;
            gridTreatment.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            gridTreatment.DisplayLayout.MaxBandDepth = 1;
            gridTreatment.DisplayLayout.MaxColScrollRegions = 1;
            gridTreatment.DisplayLayout.MaxRowScrollRegions = 1;
            gridTreatment.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            gridTreatment.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            gridTreatment.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            gridTreatment.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            gridTreatment.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            gridTreatment.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            gridTreatment.Dock = DockStyle.Fill;
            gridTreatment.LayoutName = null;
            gridTreatment.Location = new Point(0, 24);
            gridTreatment.Name = "gridTreatment";
            gridTreatment.PhsLayout = null;
            gridTreatment.Size = new Size(736, 335);
            gridTreatment.TabIndex = 629;
            gridTreatment.Text = "grid1";
            gridTreatment.InitializeLayout += new InitializeLayoutEventHandler(gridTreatment_InitializeLayout);
            gridTreatment.InitializeRow += new InitializeRowEventHandler(gridTreatment_InitializeRow);
            gridTreatment.MouseDown += new MouseEventHandler(gridTreatment_MouseDown);
            // 
            // dialogSectionHeader2
            // 
            dialogSectionHeader2.Dock = DockStyle.Top;
            dialogSectionHeader2.Location = new Point(0, 0);
            dialogSectionHeader2.Name = "dialogSectionHeader2";
            dialogSectionHeader2.Size = new Size(736, 24);
            dialogSectionHeader2.TabIndex = 630;
            dialogSectionHeader2.Title = "Treatments";
            dialogSectionHeader2.TopLine = false;
            // 
            // TreatmentPanel
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(gridTreatment);
            Controls.Add(dialogSectionHeader2);
            Name = "TreatmentPanel";
            ((ISupportInitialize)gridTreatment).EndInit();
            ResumeLayout(false);
        }
    }
}
