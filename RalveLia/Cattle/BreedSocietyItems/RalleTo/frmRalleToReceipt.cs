/*
 * Lists one breed society's applications returned by LoadInactive in a filterable grid, colours a
 * status cell for each row by its result, and prints a receipt for a row on request. The
 * constructor registers named cell appearances and then binds the grid to a BindingListView of the
 * applications. InitializeLayout adds the colour column, orders, sizes and captions the columns,
 * and attaches the filter strip to the grid. InitializeRow picks an appearance from each row's
 * ApplicationStatus. FilterChanged pushes the strip's filter string into the bound list. ClickCell
 * on the Print column builds a receipt report for that single application.
 */
namespace RalveLia.Cattle.BreedSocietyItems.RalleTo
{
    using System.Collections.Generic;
    using RalveLia.Cattle.Reports;
    using RalveLia.Data.Cattle.Enums;
    using RalveLia.Data.WebServices.PedigreePlus;
    using RalveLia.Data.WebServices.PedigreePlus.Enums;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using ValraLin;
    using ValraLin.Data;
    using ValraLin.Grid;
    using ValraLin.Forms;
    using ValraLin.Data.Binding;

    public class frmRalleToReceipt : EditForm
    {
        /// <summary>
        /// Kept as a field because the filter strip applies its filter to this list, not to the
        /// grid.
        /// </summary>
        private readonly BindingListView<PedigreePlusApplication> applications;
        private readonly int society;
        private System.ComponentModel.IContainer components;

        protected PhsGrid gridReceipts;
        private ValraLin.Filter.Strip ftrReceipts;
        private ValraLin.Controls.DialogSectionHeader hdrResult;

        public frmRalleToReceipt(int breedSociety)
        {
            InitializeComponent();

            this.society = breedSociety;
            SetHeader(BreedSociety.ToFullName(breedSociety) + " Receipts");

            //Support and configure the extra grid colours
            this.gridReceipts.CreateAppearance("Complete", System.Drawing.Color.PaleGreen);
            this.gridReceipts.CreateAppearance("Failed", System.Drawing.Color.FromArgb(255, 200, 200));
            this.gridReceipts.CreateAppearance("Rejected", System.Drawing.Color.Red, System.Drawing.Color.White);
            // All four appearances must exist before the DataSource assignment below, because
            // InitializeRow runs as rows are bound and looks them up by these exact keys.
            this.gridReceipts.CreateAppearance("Cancelled", System.Drawing.Color.FromArgb(255, 220, 220));

            //Load the data
            gridReceipts.DataSource = (applications = new BindingListView<PedigreePlusApplication>(PedigreePlusApplicationFactory.LoadInactive(society)));
        }

        #region Controls

        /// <summary>
        /// Adds an unbound StatusClr column with an empty data type that only shows a colour. It is
        /// fixed at 30 pixels with no caption, so it stays visible at the left as a status marker.
        /// </summary>
        private void gridReceipts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.AddColumnPrint();

            var statusClrCol = band.Columns.Add("StatusClr");
            statusClrCol.Header.Fixed = true;
            statusClrCol.Header.Caption = string.Empty;
            statusClrCol.StaticWidth(30);
            statusClrCol.DataType = typeof(EmptyType);

            band.ColumnsShowInOrder("StatusClr", "DateSent", "Eartag", "FullPedigreeName", "RegistrationType", "ApplicationStatus", "Print");

            band.Columns["DateSent"].StaticWidth(120);
            band.Columns["Eartag"].StaticWidth(128);
            band.Columns["RegistrationType"].StaticWidth(102);
            band.Columns["ApplicationStatus"].StaticWidth(102);

            band.Columns["DateSent"].Header.Caption = "Date Sent";
            band.Columns["FullPedigreeName"].Header.Caption = "Name";
            band.Columns["RegistrationType"].Header.Caption = "Type";
            band.Columns["ApplicationStatus"].Header.Caption = "Result";

            //Status drop down
            band.Columns["RegistrationType"].CreateValueList(BreedSocietyRegistrationType.ValuePairs(true));
            band.Columns["ApplicationStatus"].CreateValueList(PedigreePlusApplicationStatus.ValuePairs());

            // Marks the Date Sent column as sorted descending, so the newest applications appear
            // first.
            band.Columns["DateSent"].SortIndicator = SortIndicator.Descending;
            var dateEditor = new UltraTextEditor();
            band.Columns["DateSent"].EditorComponent = dateEditor;
            // Dates are shown through a text editor whose data filter formats them day first with
            // 24-hour time.
            band.Columns["DateSent"].Editor.DataFilter = new ValraLin.Grid.DataFilters.DateEditorDataFilter { DateFormat = "dd/MM/yyyy HH:mm" };

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeRow = SelectType.None;

            // The filter strip is attached only here, once the grid layout exists.
            this.ftrReceipts.Grid = this.gridReceipts;
        }

        /// <summary>
        /// Applications with any other status hit the default case and keep the column's normal
        /// appearance.
        /// </summary>
        private void gridReceipts_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var application = (PedigreePlusApplication)e.Row.ListObject;

            switch (application.ApplicationStatus)
            {
                case PedigreePlusApplicationStatus.Complete:
                    e.Row.Cells["StatusClr"].Appearance = gridReceipts.DisplayLayout.Appearances["Complete"];
                    break;
                case PedigreePlusApplicationStatus.Failed:
                    e.Row.Cells["StatusClr"].Appearance = gridReceipts.DisplayLayout.Appearances["Failed"];
                    break;
                case PedigreePlusApplicationStatus.Rejected:
                    e.Row.Cells["StatusClr"].Appearance = gridReceipts.DisplayLayout.Appearances["Rejected"];
                    break;
                case PedigreePlusApplicationStatus.Cancelled:
                    e.Row.Cells["StatusClr"].Appearance = gridReceipts.DisplayLayout.Appearances["Cancelled"];
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only the Print cell reacts. A row whose RequestFileId is empty does nothing when
        /// clicked, and the report is given a one-item list.
        /// </summary>
        private void gridReceipts_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Print")
            {
                var application = (PedigreePlusApplication)e.Cell.Row.ListObject;
                if (!application.RequestFileId.Empty())
                {
                    Create.PedigreePlusRegistratrionReceipt(new List<PedigreePlusApplication> { application });
                }
            }
        }

        /// <summary>
        /// The grid is bound to this list, so setting Filter here changes which rows the grid
        /// shows.
        /// </summary>
        private void ftrReceipts_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            this.applications.Filter = e.FilterString;
        }

        #endregion

        #region Designer Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button panel uses the PrintScreen style, Save has no text and Cancel reads Close.
        /// The three grid handlers and the filter handler are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            Appearance appearance1 = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            this.gridReceipts = new ValraLin.Grid.PhsGrid();
            this.ftrReceipts = new ValraLin.Filter.Strip();
            this.hdrResult = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipts)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 447);
            this.pnlButtons.Size = new System.Drawing.Size(719, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // gridReceipts
            // 
            this.gridReceipts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridReceipts.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridReceipts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridReceipts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridReceipts.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridReceipts.DisplayLayout.MaxBandDepth = 1;
            this.gridReceipts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridReceipts.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridReceipts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridReceipts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridReceipts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridReceipts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridReceipts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridReceipts.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReceipts.LayoutName = null;
            this.gridReceipts.Location = new System.Drawing.Point(0, 94);
            this.gridReceipts.Name = "gridReceipts";
            this.gridReceipts.PhsLayout = null;
            this.gridReceipts.Size = new System.Drawing.Size(719, 353);
            this.gridReceipts.StyleSetName = "PrintScreen";
            this.gridReceipts.TabIndex = 109;
            this.gridReceipts.Text = "grid1";
            this.gridReceipts.InitializeLayout += new InitializeLayoutEventHandler(this.gridReceipts_InitializeLayout);
            this.gridReceipts.InitializeRow += new InitializeRowEventHandler(this.gridReceipts_InitializeRow);
            this.gridReceipts.ClickCell += new ClickCellEventHandler(this.gridReceipts_ClickCell);
            // 
            // ftrReceipts
            // 
            this.ftrReceipts.BackColor = System.Drawing.Color.White;
            this.ftrReceipts.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrReceipts.FixedFilter = "";
            this.ftrReceipts.Location = new System.Drawing.Point(0, 72);
            this.ftrReceipts.Name = "ftrReceipts";
            this.ftrReceipts.Size = new System.Drawing.Size(719, 22);
            this.ftrReceipts.TabIndex = 676;
            this.ftrReceipts.FilterChanged +=  new ValraLin.Filter.FilterChangeEventHandler(this.ftrReceipts_FilterChanged);
            // 
            // hdrResult
            // 
            this.hdrResult.BottomLine = false;
            this.hdrResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrResult.Location = new System.Drawing.Point(0, 48);
            this.hdrResult.Name = "hdrResult";
            this.hdrResult.Size = new System.Drawing.Size(719, 24);
            this.hdrResult.TabIndex = 677;
            this.hdrResult.Title = "Receipts";
            // 
            // frmPedigreePlusReceipt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(719, 495);
            this.Controls.Add(this.gridReceipts);
            this.Controls.Add(this.ftrReceipts);
            this.Controls.Add(this.hdrResult);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Grid;
            this.Name = "frmPedigreePlusReceipt";
            this.SaveText = "";
            this.Text = "Receipts";
            this.Theme = ValraLin.Data.Enums.Theme.Custom;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.hdrResult, 0);
            this.Controls.SetChildIndex(this.ftrReceipts, 0);
            this.Controls.SetChildIndex(this.gridReceipts, 0);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipts)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
