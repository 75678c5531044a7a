/*
 * Shows an animal's current eartag and its past eartags in a read-only list, each with the date of
 * the retag event that introduced it. The constructor loads past tags and retag events for the
 * animal id and binds one row per tag to the grid. InitializeLayout then arranges and sizes the
 * columns, and InitializeRow tints the marker cell of the current tag's row. Clicking a cell in
 * the Copy column puts that row's eartag on the clipboard.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Sheep;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.EntityList;
using ValraLin.Grid.DataFilters;

namespace RalveLia.Common.Sheep.AnimalDetail
{
    public partial class frmPastTags : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Kept so InitializeRow can tell which row holds the current tag; it is assigned before
        /// DataSource is set, which is when the grid initializes its rows.
        /// </summary>
        private readonly string currentEartag;

        public frmPastTags(string currentEartag, int animalId)
        {
            InitializeComponent();
            this.SetHeader("Tags");
            this.currentEartag = currentEartag;

            BatchableList<PastTag> PastTags = PastTagFactory.LoadAnimal(animalId);
            List<Retag> retags = RetagFactory.LoadAnimal(animalId);

            // The current tag is the first row. Its date comes from the first retag whose
            // ReplacementTags equals the tag exactly; with no match, Find returns null and the
            // date falls back to BLANK_DATE.
            List<TagLine> aRows = new List<TagLine>()
            {
                new TagLine()
                {
                    Eartag = currentEartag,
                    RetagDate = retags.Find(item => item.ReplacementTags.Equals(currentEartag))?.EventDate ?? Constants.BLANK_DATE
                }
            };

            // Past tags follow in load order, each dated the same way as the current tag.
            foreach (PastTag pastTag in PastTags)
            {
                aRows.Add(new TagLine()
                {
                    Eartag = pastTag.PastEartag,
                    RetagDate = retags.Find(item => item.ReplacementTags.Equals(pastTag.PastEartag))?.EventDate ?? Constants.BLANK_DATE
                });
            }

            this.gridTags.DataSource = aRows;
        }

        private void gridTags_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.AddColumnCopy();
            // Unbound marker column holding no data; only its cell colour, set in InitializeRow,
            // carries meaning.
            UltraGridColumn column = band.Columns.Add("ActiveClr");
            column.Header.Fixed = true;
            column.Header.Caption = string.Empty;
            column.StaticWidth(30);
            column.DataType = typeof(EmptyType);
            
            band.ColumnsShowInOrder("ActiveClr", "RetagDate", "Eartag", "Copy");

            band.Columns["RetagDate"].StaticWidth(100);
            band.Columns["RetagDate"].Header.Caption = "Retag";
            // Sorts rows by retag date, newest first.
            band.Columns["RetagDate"].SortIndicator = SortIndicator.Descending;

            UltraTextEditor dateEdit = new UltraTextEditor();
            band.Columns["RetagDate"].EditorComponent = dateEdit;
            // The date column uses a plain text editor whose displayed value passes through
            // DateEditorDataFilter.
            band.Columns["RetagDate"].Editor.DataFilter = new DateEditorDataFilter();
            
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeRow = SelectType.None;
        }

        private void gridTags_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows whose eartag differs from the current tag keep the default colour.
            if ((string)e.Row.GetCellValue("Eartag") != currentEartag)
            {
                return;
            }

            e.Row.Cells["ActiveClr"].Appearance.BackColor = System.Drawing.Color.PaleGreen;
        }

        private class TagLine
        {
            public DateTime RetagDate { get; set; } = Constants.BLANK_DATE;
            public string Eartag { get; set; } = string.Empty;
        }

        private void gridTags_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only clicks in the Copy column copy anything; clicks elsewhere do nothing.
            if (e.Cell.Column.Key != "Copy")
            {
                return;
            }
            System.Windows.Forms.Clipboard.SetText((string)e.Cell.Row.GetCellValue("Eartag"));
        }
    }
}
