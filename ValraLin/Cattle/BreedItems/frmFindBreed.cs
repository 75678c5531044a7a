/*
 * Shows the Breeds collection in a grid through a BindingListView, so the filter strip can narrow
 * the list by setting the view's Filter string. Each row gets a tick or cross image in an added
 * unbound "ActiveButton" column, and rows whose BcmsValid is false are drawn in silver. Clicking
 * that column flips the breed's Active value through the row's "Active" cell. Double-clicking a
 * row stores its Code as Selected and closes the dialog with OK. The filter strip is attached to
 * the grid only once the form is shown.
 */
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Cattle;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace ValraLin.Cattle.BreedItems
{
    public partial class frmFindBreed : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// The grid's data source; ftrBreed_FilterChanged sets its Filter.
        /// </summary>
        protected readonly BindingListView<Breed> breedsView;
        protected readonly Breeds breeds;
        protected string selected;
        /// <summary>
        /// Shared appearances are created once in the constructor, registered on the grid layout,
        /// assigned to rows and cells in grid_InitializeRow, and disposed in OnDispose.
        /// </summary>
        private readonly Infragistics.Win.Appearance activeApperance;
        private readonly Infragistics.Win.Appearance inactiveApperance;
        private readonly Infragistics.Win.Appearance bcmsInvalidApperance;

        /// <summary>
        /// Builds only the designer layout; breeds, breedsView and the appearances stay unset.
        /// </summary>
        protected frmFindBreed()
        {
            InitializeComponent();
        }

        public frmFindBreed(Breeds breeds)
        {
            InitializeComponent();

            this.breeds = breeds;
            SetHeader("Find Breed");

            activeApperance = new Infragistics.Win.Appearance();
            activeApperance.Key = "ActiveTrue";
            activeApperance.Image = ValraLin.Images.Size16x16.Normal.Tick;
            activeApperance.ImageHAlign = Infragistics.Win.HAlign.Center;
            activeApperance.Cursor = Cursors.Hand;
            grid.DisplayLayout.Appearances.Add(activeApperance);

            inactiveApperance = new Infragistics.Win.Appearance();
            inactiveApperance.Key = "ActiveFalse";
            inactiveApperance.Image = ValraLin.Images.Size16x16.Normal.Cross;
            inactiveApperance.ImageHAlign = Infragistics.Win.HAlign.Center;
            inactiveApperance.Cursor = Cursors.Hand;
            grid.DisplayLayout.Appearances.Add(inactiveApperance);

            bcmsInvalidApperance = new Infragistics.Win.Appearance();
            bcmsInvalidApperance.Key = "BcmsFalse";
            bcmsInvalidApperance.ForeColor = Color.Silver;
            grid.DisplayLayout.Appearances.Add(bcmsInvalidApperance);


            // Binding comes last because it raises InitializeLayout and InitializeRow, and
            // InitializeRow uses the appearances built above.
            grid.DataSource = breedsView = new BindingListView<Breed>(breeds);
        }

        // Properties
        public string Selected
        {
            // Returns an empty string until a row has been double-clicked.
            get { return selected ?? String.Empty; }
        }

        /// <summary>
        /// The form has been shown; attach the filter strip to the grid.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            ftrBreed.Grid = grid;
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);

            activeApperance?.Dispose();
            inactiveApperance?.Dispose();
            bcmsInvalidApperance?.Dispose();
        }

        // Events
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // The unbound EmptyType column holds no data; it only shows the per-row tick or cross
            // image.
            band.Columns.Add("ActiveButton", "Active").DataType = typeof(EmptyType);
            band.ColumnsShowInOrder("ActiveButton", "Code", "Name");
            band.Columns["ActiveButton"].StaticWidth(50);
            band.Columns["Code"].StaticWidth(60);

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Turning off selected appearances keeps the silver BCMS colouring visible on the
            // selected row.
            e.Layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
        }
        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            Breed breed = (Breed)e.Row.ListObject;

            // BCMS Invalid
            if (!breed.BcmsValid)
                e.Row.Appearance = bcmsInvalidApperance;

            // Active button
            e.Row.Cells["ActiveButton"].Appearance = breed.Active ? activeApperance : inactiveApperance;
        }

        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Setting DialogResult closes the modal dialog, and the caller then reads Selected.
            selected = (string)e.Row.GetCellValue("Code");
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        private void grid_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks on any other column are ignored.
            if (e.Cell.Column.Key != "ActiveButton")
                return;

            Breed breed = (Breed)e.Cell.Row.ListObject;

            // Toggle the value
            e.Cell.Row.Cells["Active"].Value = !breed.Active;
            // ReloadData re-reads the bound values and runs InitializeRow again, so the image
            // switches between tick and cross.
            e.Cell.Row.Refresh(RefreshRow.ReloadData);
        }

        private void ftrBreed_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            // The strip's filter string is passed to the view unchanged.
            breedsView.Filter = e.FilterString;
        }
    }
}
