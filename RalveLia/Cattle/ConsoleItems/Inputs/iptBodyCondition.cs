/*
 * Turns a one-row grid into a clickable body condition score picker running from N/A to 5, with
 * optional half steps. The constructor binds a single ScoreData row, whose string properties
 * become the cells, and defines three named appearances. A click maps the cell's column key to a
 * decimal in score, repaints the row and raises the value-changed event. Setting Score from code
 * repaints the row but raises no event. On each repaint, InitializeRow compares score with every
 * column's value to pick the highlighted cell.
 */
using ValraLin;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using ValraLin.Grid;
using Infragistics.Shared;
using System.Collections.Generic;
using ValraLin;
using RalveLia.Data;
using RalveLia.Cattle.Reports.Management;

namespace RalveLia.Cattle.ConsoleItems.Inputs
{
    public partial class iptBodyCondition : InputPanel
    {
        /// <summary>
        /// Starts from the saved console setting and decides whether the half-step columns are
        /// shown; the layout handler, font sizes and column widths all read it.
        /// </summary>
        private bool includeHalves;
        /// <summary>
        /// Zero stands for N/A: it highlights the None cell.
        /// </summary>
        private decimal score;

        public iptBodyCondition()
            : base()
        {
            InitializeComponent();

            panelType = InputCreator.BodyCondition;

            // Read before the appearances are built, because their font size depends on it.
            includeHalves = Settings.Cattle.Console.BodyConditionIncludeHalves;
            score = 0M;

            #region grid

            // The appearances are looked up by these exact names in InitializeRow and
            // IncludeHalves, so a rename must be made in all three places.
            Infragistics.Win.Appearance selected = gridScore.DisplayLayout.Appearances.Add("Selected");
            selected.FontData.SizeInPoints = includeHalves ? 10F : 13F;
            selected.FontData.Bold = DefaultableBoolean.True;
            selected.TextHAlign = HAlign.Center;
            selected.TextVAlign = VAlign.Middle;
            selected.BackColor = Color.PaleGreen;
            selected.ForeColor = Color.Black;
            selected.Cursor = Cursors.Hand;

            Infragistics.Win.Appearance unselected = gridScore.DisplayLayout.Appearances.Add("Unselected");
            unselected.FontData.SizeInPoints = includeHalves ? 10F : 13F;
            unselected.FontData.Bold = DefaultableBoolean.False;
            unselected.TextHAlign = HAlign.Center;
            unselected.TextVAlign = VAlign.Middle;
            unselected.BackColor = Color.White;
            unselected.ForeColor = Color.DimGray;
            unselected.Cursor = Cursors.Hand;

            Infragistics.Win.Appearance naSelected = gridScore.DisplayLayout.Appearances.Add("NaSelected");
            naSelected.FontData.SizeInPoints = includeHalves ? 10F : 13F;
            naSelected.FontData.Bold = DefaultableBoolean.False;
            naSelected.TextHAlign = HAlign.Center;
            naSelected.TextVAlign = VAlign.Middle;
            naSelected.BackColor = Color.DimGray;
            naSelected.ForeColor = Color.White;
            naSelected.Cursor = Cursors.Hand;

            // A list with one item gives the grid exactly one row; Score and InitializeRow rely on
            // that row being Rows[0].
            gridScore.DataSource = new List<ScoreData> { new ScoreData() };

            #endregion
        }

        #region Public Properties

        public decimal Score
        {
            get { return score; }
            // A value that matches no column, such as 2.25, highlights no cell, and None shows as
            // Unselected. A half value such as 2.5 set while halves are off lands in a hidden
            // column, so no visible cell is highlighted.
            set {
                score = value;
                if (gridScore.DataSource != null)
                {
                    // Forces InitializeRow to run again so the highlight follows the new value.
                    gridScore.Rows[0].Refresh(RefreshRow.FireInitializeRow);
                }
            }
        }

        public bool IncludeHalves
        {
            get { return includeHalves; }
            set
            {
                includeHalves = value;
                // Before binding, the columns and appearances don't exist yet, so only the flag is
                // stored.
                if (gridScore.DataSource == null) { return; }

                var band = gridScore.DisplayLayout.Bands[0];
                // Hiding the four half columns leaves six visible cells instead of ten.
                band.Columns["OneHalf"].Hidden =
                    band.Columns["TwoHalf"].Hidden =
                    band.Columns["ThreeHalf"].Hidden =
                    band.Columns["FourHalf"].Hidden =
                    !includeHalves;

                // Smaller text keeps the labels readable in the narrower cells used when halves
                // are shown.
                gridScore.DisplayLayout.Appearances["Selected"].FontData.SizeInPoints = includeHalves ? 10F : 13F;
                gridScore.DisplayLayout.Appearances["Unselected"].FontData.SizeInPoints = includeHalves ? 10F : 13F;
                gridScore.DisplayLayout.Appearances["NaSelected"].FontData.SizeInPoints = includeHalves ? 10F : 13F;

                // The loop starts at index 1, so the first column in the collection keeps its
                // width. The widths are sized to the 352-pixel grid: 10 × 35 = 350 and 6 × 59 =
                // 354.
                for (int i = 1; i < band.Columns.Count; i++)
                {
                    band.Columns[i].StaticWidth(0);
                    band.Columns[i].StaticWidth(includeHalves ? 35 : 59);
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Goes through the Score setter, so the grid repaints to N/A, but OnValueChanged is not
        /// raised.
        /// </summary>
        public override void Clear()
        {
            Score = 0M;
        }

        #endregion

        #region Nested Classes

        /// <summary>
        /// Each property's text is the label shown in its cell; the property names are the column
        /// keys matched in the handlers.
        /// </summary>
        public class ScoreData
        {
            public string None { get; set; } = "N/A";
            public string One { get; set; } = "1";
            public string OneHalf { get; set; } = "1.5";
            public string Two { get; set; } = "2";
            public string TwoHalf { get; set; } = "2.5";
            public string Three { get; set; } = "3";
            public string ThreeHalf { get; set; } = "3.5";
            public string Four { get; set; } = "4";
            public string FourHalf { get; set; } = "4.5";
            public string Five { get; set; } = "5";
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Sets the column order and widths from includeHalves at bind time; IncludeHalves repeats
        /// the width work when the setting changes later.
        /// </summary>
        private void gridScore_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            if (includeHalves)
            {
                band.ColumnsShowInOrder("None", "One", "OneHalf", "Two", "TwoHalf", "Three", "ThreeHalf", "Four", "FourHalf", "Five");
                for (int i = 1; i < band.Columns.Count; i++)
                {
                    band.Columns[i].StaticWidth(35);
                }
            }
            else
            {
                band.ColumnsShowInOrder("None", "One", "Two", "Three", "Four", "Five");
                for (int i = 1; i < band.Columns.Count; i++)
                {
                    band.Columns[i].StaticWidth(59);
                }
            }

            band.ColHeadersVisible = false;
            // The one row is as tall as the grid, 48 pixels, so the cells fill the control.
            band.Override.MinRowHeight = this.gridScore.Height;

            // Row and cell selection are turned off so that the highlight comes only from the
            // appearances chosen in InitializeRow.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.Override.SelectTypeCell = SelectType.None;
            e.Layout.Override.AllowColSizing = AllowColSizing.None;
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
        }

        private void gridScore_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Decimal equality ignores trailing zeros, so a score of 2.50M still highlights the
            // Two-and-a-half cell.
            e.Row.Cells["None"].Appearance = gridScore.DisplayLayout.Appearances[score == 0M ? "NaSelected" : "Unselected"];
            e.Row.Cells["One"].Appearance = gridScore.DisplayLayout.Appearances[score == 1M ? "Selected" : "Unselected"];
            e.Row.Cells["OneHalf"].Appearance = gridScore.DisplayLayout.Appearances[score == 1.5M ? "Selected" : "Unselected"];
            e.Row.Cells["Two"].Appearance = gridScore.DisplayLayout.Appearances[score == 2M ? "Selected" : "Unselected"];
            e.Row.Cells["TwoHalf"].Appearance = gridScore.DisplayLayout.Appearances[score == 2.5M ? "Selected" : "Unselected"];
            e.Row.Cells["Three"].Appearance = gridScore.DisplayLayout.Appearances[score == 3M ? "Selected" : "Unselected"];
            e.Row.Cells["ThreeHalf"].Appearance = gridScore.DisplayLayout.Appearances[score == 3.5M ? "Selected" : "Unselected"];
            e.Row.Cells["Four"].Appearance = gridScore.DisplayLayout.Appearances[score == 4M ? "Selected" : "Unselected"];
            e.Row.Cells["FourHalf"].Appearance = gridScore.DisplayLayout.Appearances[score == 4.5M ? "Selected" : "Unselected"];
            e.Row.Cells["Five"].Appearance = gridScore.DisplayLayout.Appearances[score == 5M ? "Selected" : "Unselected"];
        }

        /// <summary>
        /// Only clicks change the score from the grid; hidden columns can't be clicked, so half
        /// values arrive only while halves are shown.
        /// </summary>
        private void gridScore_ClickCell(object sender, ClickCellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "One":
                    score = 1M;
                    break;
                case "OneHalf":
                    score = 1.5M;
                    break;
                case "Two":
                    score = 2M;
                    break;
                case "TwoHalf":
                    score = 2.5M;
                    break;
                case "Three":
                    score = 3M;
                    break;
                case "ThreeHalf":
                    score = 3.5M;
                    break;
                case "Four":
                    score = 4M;
                    break;
                case "FourHalf":
                    score = 4.5M;
                    break;
                case "Five":
                    score = 5M;
                    break;
                // Clicking the None cell, or any column key not listed above, resets the score to
                // N/A.
                default:
                    score = 0M;
                    break;
            }

            // The row must be repainted before listeners are told of the change.
            e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
            // Raised only here; changes made through the Score setter or Clear do not raise it.
            OnValueChanged(EventArgs.Empty);
        }

        #endregion
    }
}
