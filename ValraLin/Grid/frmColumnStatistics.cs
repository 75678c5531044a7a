/*
 * Computes record count, total, average, minimum and maximum for one numeric column of a grid's
 * first band, in a dialog. When the form is shown, prepareWorker collects the eligible columns for
 * the column drop-down. Clicking the refresh picture copies the current criteria into the
 * columnIndex, includeAllRows and ignoreZero fields and starts countWorker, which walks the grid
 * rows and accumulates a Results object. The completion handler formats and shows the figures.
 * CheckRun compares the live controls with that stored copy to show or hide the refresh panel.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using ValraLin.Data;
using ValraLin.Forms;

namespace ValraLin.Grid
{
    public class frmColumnStatistics : ValraLin.Forms.EditForm
    {
        #region fields

        /// <summary>
        /// Read by both workers: its first band supplies the column list and its rows supply the
        /// values.
        /// </summary>
        private readonly CyvirenGrid grid;

        #endregion

        #region constructors/destructors	
        public frmColumnStatistics(CyvirenGrid cyvirenGrid)
        {
            InitializeComponent();
            this.grid = cyvirenGrid;
            this.SetHeader("Column Statistics");
            this.picRefresh.Image = ValraLin.Images.Size24x24.Normal.Refresh;
            // -1 means no run has happened yet, so CheckRun shows the refresh panel as soon as any
            // column is picked.
            this.columnIndex = -1;
            this.includeAllRows = true;
            this.ignoreZero = false;
            this.ActiveControl = this.ddColumn;
        }
        #endregion

        #region private/protected methods	
        private void RunCounter()
        {
            // Only one count runs at a time; a second click while busy is ignored.
            if (this.countWorker.IsBusy)
            {
                return;
            }
            // Cleared for the duration of the run; countWorker_RunWorkerCompleted sets it back to
            // "Close".
            this.CancelText = string.Empty;
            this.hdrResults.Title = "Results";
            this.Status = "Preparing";
            // Repaints now so "Preparing" and the reset header appear before the worker starts.
            this.Refresh();
            // The criteria are copied into fields before starting, so the worker reads a fixed
            // set. CheckRun can later tell whether the controls have moved away from what the
            // shown results used.
            this.columnIndex = this.ddColumn.Value;
            this.includeAllRows = this.radIncludeRows.Value;
            this.ignoreZero = this.chkIgnoreZero.Checked;
            this.countWorker.RunWorkerAsync();
        }

        private void CheckRun()
        {
            // Example: the last run used column 3, all rows and zeros kept; ticking Ignore Zero
            // makes the third comparison true and shows the panel. With no column chosen (-1) the
            // panel stays hidden.
            this.pnlWarning.Visible = this.ddColumn.Value != -1 && (this.columnIndex != this.ddColumn.Value || this.includeAllRows != this.radIncludeRows.Value || this.ignoreZero != this.chkIgnoreZero.Checked);
        }
        #endregion

        #region control events

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!this.prepareWorker.IsBusy)
            {
                this.prepareWorker.RunWorkerAsync();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (this.countWorker.IsBusy)
            {
                // Closing is refused while a count is running; it is allowed again once the worker
                // finishes.
                e.Cancel = true;
            }
        }

        private void picRefresh_Click(object sender, EventArgs e)
        {
            this.RunCounter();
        }
        #endregion

        #region background prepare work	

        private void prepareWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // used to populate the search column drop choices and store them in a temporary list (just in case we decide to alter the list based on security etc.)
            var list = new DisplayPairList<int>();
            // Only band 0 columns are offered, matching the band that countWorker_DoWork indexes
            // into.
            foreach (UltraGridColumn c in this.grid.DisplayLayout.Bands[0].Columns)
            {
                var dataType = c.DataType.ToString();
                // Types are matched by full type name, so only these four numeric types qualify.
                if (dataType == "System.Decimal" || dataType == "System.Double" || dataType == "System.Single" || dataType == "System.Int32")
                {
                    // Columns bound to a value list are left out even when numeric.
                    if (c.ValueList == null)
                    {
                        // The stored value is the column index, which countWorker_DoWork later
                        // uses to look the column up again.
                        list.Add(c.Index, c.Header.Caption);
                    }
                }
            }
            e.Result = list;
        }

        private void prepareWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                return;
            }
            this.ddColumn.Populate((DisplayPairList<int>)e.Result);
            // Defaults the row scope to "All" (TextTrue) once the list is ready.
            this.radIncludeRows.Value = true;
            this.Status = string.Empty;
        }
        #endregion

        #region background count work

        private void countWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.Status = "Calculating";
            var results = new Results
            {
                Column = this.grid.DisplayLayout.Bands[0].Columns[this.columnIndex]
            };
            foreach (UltraGridRow row in this.grid.Rows)
            {
                // In "Selected" mode only rows with Selected set are counted; filtered-out rows
                // are skipped in both modes.
                if (this.includeAllRows || row.Selected)
                {
                    if (!row.IsFilteredOut)
                    {
                        // Convert.ToDecimal(object) returns 0 for null. Any exception thrown here
                        // reaches the completion handler through e.Error.
                        var value = Convert.ToDecimal(row.GetCellValue(results.Column));
                        // Equivalent to !ignoreZero || value != 0.
                        if (!this.ignoreZero || (this.ignoreZero && value != 0))
                        {
                            // For columns whose editor uses either minus-one filter, a value of -1
                            // is excluded from every statistic, including Count.
                            if (!(results.Column.Editor.DataFilter is DataFilters.Int32MinusOneFilter && value == -1))
                            {
                                if (!(results.Column.Editor.DataFilter is DataFilters.DecimalMinusOneFilter && value == -1))
                                {
                                    results.Count++;
                                    results.Total += value;
                                    // Minimum starts at decimal.MaxValue and Maximum at
                                    // decimal.MinValue, so the first counted value replaces both.
                                    if (value < results.Minimum)
                                    {
                                        results.Minimum = value;
                                    }
                                    if (value > results.Maximum)
                                    {
                                        results.Maximum = value;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            e.Result = results;
        }

        private void countWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                return;
            }
            var results = (Results)e.Result;
            this.hdrResults.Text = "Results - " + results.Column.Header.Caption;

            // Int32 columns get "#,##0" (12345 shows as "12,345"); other columns use the column's
            // Format. A DecimalMinusOneFilter format wins, then a DecimalZeroFilter format.
            var format = results.Column.DataType.ToString() == "System.Int32" ? "#,##0" : results.Column.Format;
            var mo = results.Column.Editor.DataFilter as DataFilters.DecimalMinusOneFilter;
            var z = results.Column.Editor.DataFilter as DataFilters.DecimalZeroFilter;
            if (mo != null)
            {
                format = mo.Format;
            }
            else if (z != null)
            {
                format = z.Format;
            }
            this.lblCount.Text = results.Count.ToString();
            this.lblTotal.Text = results.Total.ToString(format);
            this.lblAverage.Text = results.Average.ToString(format);
            // If nothing was counted, the sentinels are still in place and are shown as 0.
            this.lblMinimum.Text = (results.Minimum == decimal.MaxValue ? 0 : results.Minimum).ToString(format);
            this.lblMaximum.Text = (results.Maximum == decimal.MinValue ? 0 : results.Maximum).ToString(format);
            this.pnlResults.Visible = true;
            this.CancelText = "Close";
            // The stored criteria now match the controls, so this hides the refresh panel unless
            // the controls changed during the run.
            this.CheckRun();
            this.Status = string.Empty;
        }

        /// <summary>
        /// Accumulator built by countWorker_DoWork and read once by the completion handler.
        /// </summary>
        private class Results
        {
            public UltraGridColumn Column { get; set; }
            public int Count { get; set; }
            public decimal Total { get; set; }
            /// <summary>
            /// The zero-total check also covers Count 0, since nothing counted leaves Total at 0.
            /// Example: values 2, 4 and 9 give Total 15, Count 3, Average 5.
            /// </summary>
            public decimal Average { get { return this.Total == 0 ? 0 : this.Total / this.Count; } }
            public decimal Minimum { get; set; } = decimal.MaxValue;
            public decimal Maximum { get; set; } = decimal.MinValue;
        }
        #endregion

        #region criteria changes	

        /// <summary>
        /// Each criteria change re-evaluates whether the shown results are out of date.
        /// </summary>
        private void ddColumn_ValueChanged(object sender, EventArgs e)
        {
            this.CheckRun();
        }

        private void radIncludeRows_ValueChanged(object sender, EventArgs e)
        {
            this.CheckRun();
        }

        private void chkIgnoreZero_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckRun();
        }
        #endregion

        #region change functionality

        /// <summary>
        /// Shared KeyUp handler for the column drop-down, row radio and zero checkbox, passed on to
        /// the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
        #endregion

        #region Windows Form Designer generated code
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.

        #region Initialize Component & Dispose

        /// <summary>
        /// Releases the resources used by the Form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Click here to refresh\r\nthe statistics using\r\nthe new criteria", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.prepareWorker = new System.ComponentModel.BackgroundWorker();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlResults = new Infragistics.Win.Misc.UltraPanel();
            this.hdrResults = new ValraLin.Controls.DialogSectionHeader();
            this.lblMaximum = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMinimum = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAverage = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTotal = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCount = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.chkIgnoreZero = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.radIncludeRows = new ValraLin.Controls.Editors.YesNoRadio();
            this.pnlWarning = new Infragistics.Win.Misc.UltraPanel();
            this.lblWarningDiv = new Infragistics.Win.Misc.UltraLabel();
            this.picRefresh = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblColumn = new Infragistics.Win.Misc.UltraLabel();
            this.ddColumn = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.countWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlResults.ClientArea.SuspendLayout();
            this.pnlResults.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radIncludeRows)).BeginInit();
            this.pnlWarning.ClientArea.SuspendLayout();
            this.pnlWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddColumn)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 343);
            this.pnlButtons.Size = new System.Drawing.Size(416, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // prepareWorker
            // 
            this.prepareWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.prepareWorker_DoWork);
            this.prepareWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.prepareWorker_RunWorkerCompleted);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlResults);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(416, 296);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 680;
            // 
            // pnlResults
            // 
            // 
            // pnlResults.ClientArea
            // 
            this.pnlResults.ClientArea.Controls.Add(this.hdrResults);
            this.pnlResults.ClientArea.Controls.Add(this.lblMaximum);
            this.pnlResults.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlResults.ClientArea.Controls.Add(this.lblMinimum);
            this.pnlResults.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlResults.ClientArea.Controls.Add(this.lblAverage);
            this.pnlResults.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlResults.ClientArea.Controls.Add(this.lblTotal);
            this.pnlResults.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlResults.ClientArea.Controls.Add(this.lblCount);
            this.pnlResults.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlResults.Location = new System.Drawing.Point(0, 112);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(416, 168);
            this.pnlResults.StyleSetName = "DialogPanel";
            this.pnlResults.TabIndex = 2;
            this.pnlResults.Visible = false;
            // 
            // hdrResults
            // 
            this.hdrResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrResults.Location = new System.Drawing.Point(0, 0);
            this.hdrResults.Name = "hdrResults";
            this.hdrResults.Size = new System.Drawing.Size(416, 24);
            this.hdrResults.TabIndex = 651;
            this.hdrResults.Title = "Results";
            this.hdrResults.TopLine = false;
            // 
            // lblMaximum
            // 
            appearance3.TextHAlignAsString = "Right";
            this.lblMaximum.Appearance = appearance3;
            this.lblMaximum.Location = new System.Drawing.Point(128, 128);
            this.lblMaximum.Name = "lblMaximum";
            this.lblMaximum.Padding = new System.Drawing.Size(8, 0);
            this.lblMaximum.Size = new System.Drawing.Size(224, 23);
            this.lblMaximum.StyleSetName = "DataDisplayLabelCustom";
            this.lblMaximum.TabIndex = 645;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel9.StyleSetName = "MandatoryLabel";
            this.ultraLabel9.TabIndex = 644;
            this.ultraLabel9.Text = "Maximum:";
            // 
            // lblMinimum
            // 
            appearance1.TextHAlignAsString = "Right";
            this.lblMinimum.Appearance = appearance1;
            this.lblMinimum.Location = new System.Drawing.Point(128, 104);
            this.lblMinimum.Name = "lblMinimum";
            this.lblMinimum.Padding = new System.Drawing.Size(8, 0);
            this.lblMinimum.Size = new System.Drawing.Size(224, 23);
            this.lblMinimum.StyleSetName = "DataDisplayLabelCustom";
            this.lblMinimum.TabIndex = 645;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "MandatoryLabel";
            this.ultraLabel7.TabIndex = 644;
            this.ultraLabel7.Text = "Minimum:";
            // 
            // lblAverage
            // 
            appearance2.TextHAlignAsString = "Right";
            this.lblAverage.Appearance = appearance2;
            this.lblAverage.Location = new System.Drawing.Point(128, 80);
            this.lblAverage.Name = "lblAverage";
            this.lblAverage.Padding = new System.Drawing.Size(8, 0);
            this.lblAverage.Size = new System.Drawing.Size(224, 23);
            this.lblAverage.StyleSetName = "DataDisplayLabelCustom";
            this.lblAverage.TabIndex = 645;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "MandatoryLabel";
            this.ultraLabel5.TabIndex = 644;
            this.ultraLabel5.Text = "Average:";
            // 
            // lblTotal
            // 
            appearance16.TextHAlignAsString = "Right";
            this.lblTotal.Appearance = appearance16;
            this.lblTotal.Location = new System.Drawing.Point(128, 56);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Padding = new System.Drawing.Size(8, 0);
            this.lblTotal.Size = new System.Drawing.Size(224, 23);
            this.lblTotal.StyleSetName = "DataDisplayLabelCustom";
            this.lblTotal.TabIndex = 645;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "MandatoryLabel";
            this.ultraLabel2.TabIndex = 644;
            this.ultraLabel2.Text = "Total:";
            // 
            // lblCount
            // 
            appearance4.TextHAlignAsString = "Right";
            this.lblCount.Appearance = appearance4;
            this.lblCount.Location = new System.Drawing.Point(128, 32);
            this.lblCount.Name = "lblCount";
            this.lblCount.Padding = new System.Drawing.Size(8, 0);
            this.lblCount.Size = new System.Drawing.Size(224, 23);
            this.lblCount.StyleSetName = "DataDisplayLabelCustom";
            this.lblCount.TabIndex = 645;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 644;
            this.ultraLabel1.Text = "Records:";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.chkIgnoreZero);
            this.ultraPanel2.ClientArea.Controls.Add(this.radIncludeRows);
            this.ultraPanel2.ClientArea.Controls.Add(this.pnlWarning);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblColumn);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddColumn);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(416, 88);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 1;
            // 
            // chkIgnoreZero
            // 
            this.chkIgnoreZero.Location = new System.Drawing.Point(128, 56);
            this.chkIgnoreZero.Name = "chkIgnoreZero";
            this.chkIgnoreZero.Size = new System.Drawing.Size(16, 23);
            this.chkIgnoreZero.TabIndex = 3;
            this.chkIgnoreZero.CheckedChanged += new System.EventHandler(this.chkIgnoreZero_CheckedChanged);
            this.chkIgnoreZero.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // radIncludeRows
            // 
            this.radIncludeRows.Location = new System.Drawing.Point(128, 32);
            this.radIncludeRows.Name = "radIncludeRows";
            this.radIncludeRows.Size = new System.Drawing.Size(224, 24);
            this.radIncludeRows.TabIndex = 2;
            this.radIncludeRows.TextFalse = "Selected";
            this.radIncludeRows.TextTrue = "All";
            this.radIncludeRows.ValueChanged += new System.EventHandler(this.radIncludeRows_ValueChanged);
            this.radIncludeRows.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlWarning
            // 
            // 
            // pnlWarning.ClientArea
            // 
            this.pnlWarning.ClientArea.Controls.Add(this.lblWarningDiv);
            this.pnlWarning.ClientArea.Controls.Add(this.picRefresh);
            this.pnlWarning.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlWarning.Location = new System.Drawing.Point(376, 0);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.Size = new System.Drawing.Size(40, 87);
            this.pnlWarning.TabIndex = 645;
            // 
            // lblWarningDiv
            // 
            this.lblWarningDiv.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblWarningDiv.Location = new System.Drawing.Point(0, 0);
            this.lblWarningDiv.Name = "lblWarningDiv";
            this.lblWarningDiv.Size = new System.Drawing.Size(1, 87);
            this.lblWarningDiv.StyleSetName = "CustomControlDivider";
            this.lblWarningDiv.TabIndex = 592;
            // 
            // picRefresh
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picRefresh.Appearance = appearance13;
            this.picRefresh.BorderShadowColor = System.Drawing.Color.Empty;
            this.picRefresh.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picRefresh.Location = new System.Drawing.Point(0, 0);
            this.picRefresh.Name = "picRefresh";
            this.picRefresh.Size = new System.Drawing.Size(40, 87);
            this.picRefresh.StyleSetName = "Custom";
            this.picRefresh.TabIndex = 592;
            ultraToolTipInfo1.ToolTipText = "Click here to refresh\r\nthe statistics using\r\nthe new criteria";
            this.ToolTipController.SetUltraToolTip(this.picRefresh, ultraToolTipInfo1);
            this.picRefresh.Click += new System.EventHandler(this.picRefresh_Click);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel13.StyleSetName = "MandatoryLabel";
            this.ultraLabel13.TabIndex = 644;
            this.ultraLabel13.Text = "Include Rows:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "MandatoryLabel";
            this.ultraLabel3.TabIndex = 644;
            this.ultraLabel3.Text = "Ignore Zero:";
            // 
            // lblColumn
            // 
            this.lblColumn.Location = new System.Drawing.Point(8, 8);
            this.lblColumn.Name = "lblColumn";
            this.lblColumn.Size = new System.Drawing.Size(112, 23);
            this.lblColumn.StyleSetName = "MandatoryLabel";
            this.lblColumn.TabIndex = 644;
            this.lblColumn.Text = "Column:";
            // 
            // ddColumn
            // 
            this.ddColumn.AutoSize = false;
            this.ddColumn.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddColumn.Location = new System.Drawing.Point(128, 8);
            this.ddColumn.Name = "ddColumn";
            this.ddColumn.Size = new System.Drawing.Size(224, 23);
            this.ddColumn.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.ddColumn.TabIndex = 1;
            this.ddColumn.ValueChanged += new System.EventHandler(this.ddColumn_ValueChanged);
            this.ddColumn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 87);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(416, 1);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 646;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(416, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Column";
            // 
            // countWorker
            // 
            this.countWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.countWorker_DoWork);
            this.countWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.countWorker_RunWorkerCompleted);
            //
            // frmColumnStatistics
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(416, 391);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.None;
            this.Name = "frmColumnStatistics";
            this.SaveText = "";
            this.Text = "Column Statistics";
            this.Theme = ValraLin.Data.Enums.Theme.Dark;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlResults.ClientArea.ResumeLayout(false);
            this.pnlResults.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radIncludeRows)).EndInit();
            this.pnlWarning.ClientArea.ResumeLayout(false);
            this.pnlWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddColumn)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        private System.ComponentModel.BackgroundWorker prepareWorker;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel pnlResults;
        private Infragistics.Win.Misc.UltraLabel lblCount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblColumn;
        private ValraLin.Controls.DropDowns.IntDropDown ddColumn;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel lblMaximum;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel lblMinimum;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel lblAverage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel lblTotal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel pnlWarning;
        private Infragistics.Win.Misc.UltraLabel lblWarningDiv;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picRefresh;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private ValraLin.Controls.Editors.YesNoRadio radIncludeRows;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIgnoreZero;
        private ValraLin.Controls.DialogSectionHeader hdrResults;
        private System.ComponentModel.BackgroundWorker countWorker;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        /// <summary>
        /// Column index of the last started run, or -1 before any run; compared with ddColumn.Value
        /// in CheckRun.
        /// </summary>
        private int columnIndex;
        /// <summary>
        /// True counts every unfiltered row; false counts only selected rows.
        /// </summary>
        private bool includeAllRows;
        /// <summary>
        /// When true, cells equal to 0 are left out of every statistic.
        /// </summary>
        private bool ignoreZero;
    }
}
