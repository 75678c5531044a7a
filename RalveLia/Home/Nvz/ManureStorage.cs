/*
 * Shows a home-page tile with one grid row per manure storage type, types 0 and 1, for the NVZ
 * home-page year, comparing required nitrogen storage with capacity. DoWork loads a calculation
 * for each type and hands the list through e.Result to Complete, which binds it to the grid. Reset
 * retitles the tile and clears the grid. InitializeRow colours each row by whether a calculation
 * exists and whether it fits, and ClickCell prints the report for rows that have one. The button
 * opens a year dialog and reloads every tile when it is confirmed.
 */
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Nvz.ManureStorage;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Tiler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Images = RalveLia.Common.Images;
using Db = RalveLia.Data.Db;

namespace RalveLia.Home.Nvz
{
    public partial class ManureStorage : Tile
    {
        #region Initialisation

        public ManureStorage()
        {
            InitializeComponent();

            // key identifies this tile to the Tile base; the title embeds the year from settings,
            // which is why Reset rebuilds it in the same way.
            key = PanelType.Nvz.ManureStorage;
            Title = string.Format("NVZ Manure Storage {0}", Settings.Nvz.HomePageYear);
            Button(Images.Size32x32.Normal.Warehouse, Images.Size32x32.Hot.Warehouse);
            ButtonToolTip("NVZ Manure Storage", "Displays the required storage capacity and production for " +
                                                "different categories of manure. It is a requirement of NVZ " +
                                                "regulations that you have sufficient storage capacity for your " +
                                                "slurry and poultry manure. Click a line to print the manure " +
                                                "storage report. Click this button to change the year shown.");
        }

        protected override void Reset()
        {
            Title = string.Format("NVZ Manure Storage {0}", Settings.Nvz.HomePageYear);
            // Binding an empty list of Result clears the rows until Complete binds the loaded
            // list.
            gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            var results = new List<Result>();

            using (var farmConnection = Db.Farm.Connection.DbConnection)
            {
                farmConnection.Open();

                // Storage types 0 and 1 give exactly two rows, in that order, and Load receives
                // true as its third argument for both.
                foreach (var storageType in new[] { 0, 1 })
                {
                    results.Add(new Result(storageType, CalculationFactory.Load(Settings.Nvz.HomePageYear, storageType, true)));
                }
            }

            e.Result = results;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            gridHome.DataSource = e.Result;
        }

        protected override void OnButtonClick(EventArgs e)
        {
            base.OnButtonClick(e);

            using (var dialog = new frmNvzYear())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.ReloadAll();
                }
            }
        }

        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            gridHome.HomeTileSetup();

            var band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("Description", "Require", "Capacity");
            band.Columns["Require"].StaticWidth(64);
            band.Columns["Capacity"].StaticWidth(64);
            band.Columns["Description"].Header.Caption = "Type";

            band.CellAppearance(HAlign.Right, "Require", "Capacity");

            e.Layout.Scrollbars = Scrollbars.Automatic;
            e.Layout.Override.SelectTypeCell = SelectType.None;
        }

        private void gridHome_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var resultItem = (Result)e.Row.ListObject;

            // Colour rules, checked in order: no calculation this year but an active one last year
            // gives pale yellow; no calculation at all gives pale red; required nitrogen above
            // capacity gives pale red; otherwise pale green. Only rows with a calculation get the
            // hand cursor, which matches ClickCell printing only those.
            if (resultItem.Calculation == null && resultItem.HasPreviousCalculation)
            {
                e.Row.Appearance.BackColor = Color.LemonChiffon;
            }
            else if (resultItem.Calculation == null)
            {
                e.Row.Appearance.BackColor = Color.FromArgb(255, 181, 181);
            }
            else if (resultItem.Calculation.NitrogenTotal > resultItem.Calculation.NitrogenCapacity)
            {
                e.Row.Appearance.BackColor = Color.FromArgb(255, 181, 181);
                e.Row.Appearance.Cursor = Cursors.Hand;
            }
            else
            {
                e.Row.Appearance.BackColor = Color.FromArgb(215, 255, 215);
                e.Row.Appearance.Cursor = Cursors.Hand;
            }
        }

        private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
        {
            var resultItem = (Result)e.Cell.Row.ListObject;

            if (resultItem.Calculation != null)
            {
                RalveLia.Nvz.Reports.Create.ManureStorage(resultItem.Calculation);
            }

            // The row is reloaded after every click, whether or not a report was created.
            e.Cell.Row.Refresh(RefreshRow.ReloadData);
        }

        #endregion

        #region Private Classes:  Result

        private class Result
        {
            public Result(int storageType, Calculation calculation)
            {
                StorageType = storageType;
                Calculation = calculation;
            }

            public int StorageType { get; }
            public Calculation Calculation { get; }

            /// <summary>
            /// The type number is turned into display text by the ManureStorageType helper, and the
            /// grid shows it under the caption Type.
            /// </summary>
            public string Description => RalveLia.Data.Nvz.Enums.ManureStorageType.ToString(StorageType);

            /// <summary>
            /// Formatted with thousands separators and no decimals, so 12345.6 becomes "12,346"; it
            /// is blank when there is no calculation, and Capacity follows the same rule.
            /// </summary>
            public string Require => Calculation != null ? Calculation.NitrogenTotal.ToString("#,##0") : string.Empty;

            public string Capacity => Calculation != null ? Calculation.NitrogenCapacity.ToString("#,##0") : string.Empty;

            /// <summary>
            /// This is queried from CalculationFactory each time it is read, for the year before
            /// the home-page year; InitializeRow reads it only when Calculation is null.
            /// </summary>
            public bool HasPreviousCalculation => CalculationFactory.ExistsActiveCalculation(Settings.Nvz.HomePageYear - 1, StorageType);
        }

        #endregion

    }
}
