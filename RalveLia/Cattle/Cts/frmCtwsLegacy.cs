/*
 * Loads every stored receipt into a filterable list during the form's data load, shows it in a
 * grid, and prints a receipt when a row's Print cell is clicked. OnLoadData builds the list and
 * OnLoadDataComplete binds it, so the grid only gets the list once loading has finished. The
 * layout handler sets up the columns and hands the grid to the filter strip, whose filter string
 * is then written onto that same list. A click on Print builds the submission and result file
 * paths from the row's application type and passes them, with the receipt number, to the matching
 * Create method.
 */
#region

using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using RalveLia.Cattle.Reports;
using RalveLia.Data;
using RalveLia.Data.WebServices.Cts;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Controls;
using ValraLin.Data.Binding;
using static ValraLin.Extensions;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid.DataFilters;

#endregion

namespace RalveLia.Cattle.Cts
{
    /// <summary>
    /// Lists saved submission receipts and prints a birth, movement or death receipt from that
    /// receipt's stored submission and result XML files.
    /// </summary>
    public class frmCtwsLegacy : EditForm
    {
        #region Members

        /// <summary>
        /// Set by OnLoadData. The filter strip writes its Filter directly, so the grid shows the
        /// filtered view of this list.
        /// </summary>
        private BindingListView<CtsReceiptNumber> receipts;

        #endregion


        #region Form Designer

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;

        private ValraLin.Controls.DialogSectionHeader hdrResult;
        protected ValraLin.Grid.PhsGrid gridReceipts;
        protected ValraLin.Filter.Strip ftrReceipts;

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.gridReceipts = new ValraLin.Grid.PhsGrid();
            this.ftrReceipts = new ValraLin.Filter.Strip();
            this.hdrResult = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipts)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 559);
            this.pnlButtons.Size = new System.Drawing.Size(440, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.gridReceipts);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ftrReceipts);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrResult);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(440, 512);
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // gridReceipts
            // 
            this.gridReceipts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridReceipts.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridReceipts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.gridReceipts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridReceipts.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.gridReceipts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridReceipts.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridReceipts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridReceipts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridReceipts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridReceipts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridReceipts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReceipts.LayoutName = null;
            this.gridReceipts.Location = new System.Drawing.Point(0, 46);
            this.gridReceipts.Name = "gridReceipts";
            this.gridReceipts.PhsLayout = null;
            this.gridReceipts.Size = new System.Drawing.Size(440, 466);
            this.gridReceipts.StyleSetName = "PrintScreen";
            this.gridReceipts.TabIndex = 652;
            this.gridReceipts.Text = "grid1";
            this.gridReceipts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridReceipts_InitializeLayout);
            this.gridReceipts.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridReceipts_ClickCell);
            // 
            // ftrReceipts
            // 
            this.ftrReceipts.BackColor = System.Drawing.Color.White;
            this.ftrReceipts.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrReceipts.FixedFilter = "";
            this.ftrReceipts.Location = new System.Drawing.Point(0, 24);
            this.ftrReceipts.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrReceipts.Name = "ftrReceipts";
            this.ftrReceipts.Size = new System.Drawing.Size(440, 22);
            this.ftrReceipts.TabIndex = 653;
            this.ftrReceipts.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrReceipts_FilterChanged);
            // 
            // hdrResult
            // 
            this.hdrResult.BottomLine = false;
            this.hdrResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrResult.Location = new System.Drawing.Point(0, 0);
            this.hdrResult.Name = "hdrResult";
            this.hdrResult.Size = new System.Drawing.Size(440, 24);
            this.hdrResult.TabIndex = 651;
            this.hdrResult.Title = "Receipts";
            // 
            // frmCtwsLegacy
            // 
            this.AutoLoadData = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(440, 607);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Widget;
            this.Name = "frmCtwsLegacy";
            this.SaveText = "";
            this.Text = "CTS Legacy Receipts";
            this.Theme = ValraLin.Data.Enums.Theme.Dairy;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        public frmCtwsLegacy()
        {
            InitializeComponent();
            // Sets the dialog's header text. The window title comes from InitializeComponent
            // instead.
            SetHeader("Receipts");
        }

        #region Loaders

        protected override void OnLoadData(DoWorkEventArgs e)
        {
            // Runs the base load first, then builds the list. The Status text shows progress until
            // OnLoadDataComplete clears it.
            base.OnLoadData(e);

            Status = "Loading Receipts";
            // Loads every receipt once. Later filtering works on this in-memory view instead of
            // reloading.
            receipts = new BindingListView<CtsReceiptNumber>(CtsReceiptNumberFactory.LoadAll());
        }

        protected override void OnLoadDataComplete(RunWorkerCompletedEventArgs e)
        {
            base.OnLoadDataComplete(e);

            // Bound in the completion step, not in OnLoadData.
            gridReceipts.DataSource = receipts;
            Status = string.Empty;
        }

        #endregion

        #region Receipts

        private void gridReceipts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Adds the "Print" column that gridReceipts_ClickCell matches by key. Renaming it on
            // either side stops printing.
            band.AddColumnPrint();
            // Fixes the column order with Print last, at the right edge of each row.
            band.ColumnsShowInOrder("ReceiptDate", "ApplicationType", "ReceiptNumber", "Print");
            band.Columns["ReceiptDate"].StaticWidth(110);
            band.Columns["ApplicationType"].StaticWidth(135);
            band.Columns["ReceiptDate"].Header.Caption = "Date";
            band.Columns["ApplicationType"].Header.Caption = "App Type";
            band.Columns["ReceiptNumber"].Header.Caption = "Receipt Number";
            // Shows names in place of the stored application-type numbers, while the row value
            // stays the number that gridReceipts_ClickCell switches on.
            band.Columns["ApplicationType"].CreateValueList(RalveLia.Data.WebServices.Cts.Enums.CtsApplicationType.ValuePairs());
            // Newest receipts show first.
            band.Columns["ReceiptDate"].SortIndicator = SortIndicator.Descending;

            // The date column is shown through a text editor whose DateEditorDataFilter converts
            // between the stored date and the displayed text.
            var editor = new UltraTextEditor();
            band.Columns["ReceiptDate"].EditorComponent = editor;
            band.Columns["ReceiptDate"].Editor.DataFilter = new DateEditorDataFilter();

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Turns off row selection, so a click does not leave a row highlighted.
            e.Layout.Override.SelectTypeRow = SelectType.None;
            // The strip filters this grid. Its changes reach the rows through
            // ftrReceipts_FilterChanged.
            ftrReceipts.Grid = gridReceipts;
        }

        private void gridReceipts_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks on any other cell do nothing.
            if (e.Cell.Column.Key != "Print") return;
            // ListObject is the receipt bound to the clicked row. The cast assumes the grid is
            // bound to the receipts list.
            var receipt = (CtsReceiptNumber) e.Cell.Row.ListObject;

            // Paths are CtwsDirectory\<profile id>\<folder>\<name>.xml. For example,
            // SenderFilename "abc" gives ...\BirthSubmission\abc.xml. Application types other than
            // 0, 100 or 200 print nothing.
            switch (receipt.ApplicationType)
            {
                case 0:
                    // The profile id sits between the base directory and the folder, so each
                    // profile reads only the files under its own id.
                    var s1 = Path.Combine(Settings.Application.CtwsDirectory, Globals.Profile.Id, "BirthSubmission", receipt.SenderFilename + ".xml");
                    var r1 = Path.Combine(Settings.Application.CtwsDirectory, Globals.Profile.Id, "BirthResults", receipt.ResultFilename + ".xml");
                    Create.CtsPassportLegacyReceipt(s1, r1, receipt.ReceiptNumber);
                    break;
                case 100:
                    var s2 = Path.Combine(Settings.Application.CtwsDirectory, Globals.Profile.Id, "MovementSubmission", receipt.SenderFilename + ".xml");
                    var r2 = Path.Combine(Settings.Application.CtwsDirectory, Globals.Profile.Id, "MovementResults", receipt.ResultFilename + ".xml");
                    Create.CtsMovementLegacyReceipt(s2, r2, receipt.ReceiptNumber);
                    break;
                // Death receipts read from the movement folders, like case 100, and differ only in
                // the Create method called.
                case 200:
                    var s3 = Path.Combine(Settings.Application.CtwsDirectory, Globals.Profile.Id, "MovementSubmission", receipt.SenderFilename + ".xml");
                    var r3 = Path.Combine(Settings.Application.CtwsDirectory, Globals.Profile.Id, "MovementResults", receipt.ResultFilename + ".xml");
                    Create.CtsDeathLegacyReceipt(s3, r3, receipt.ReceiptNumber);
                    break;
            }
        }

        /// <summary>
        /// Writes the strip's filter string onto the list view, so the grid shows only matching
        /// receipts without a reload.
        /// </summary>
        private void ftrReceipts_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // Assumes the load has already set receipts.
            receipts.Filter = e.FilterString;
        }

        #endregion
    }
}
