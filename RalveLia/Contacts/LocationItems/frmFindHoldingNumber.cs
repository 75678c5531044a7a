/*
 * Shows location numbers loaded for a country and premises type, narrows them with the filter
 * strip, and returns the row the user double-clicks. The constructor binds a view of the loaded
 * list to the grid. The grid's layout handler shapes the columns and links the strip, whose
 * changes set the view's filter. A double-click stores the row in SelectedLocation and closes with
 * OK.
 */
using ValraLin.Data.Binding;
using ValraLin.Filter;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data.Contacts;
using ValraLin;

namespace RalveLia.Contacts.LocationItems
{
    public partial class frmFindHoldingNumber : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// This view is the grid's data source, so setting its Filter changes which rows the grid
        /// shows.
        /// </summary>
        private readonly BindingListView<LocationNumber> locations;

        public frmFindHoldingNumber(int country, string premisesType)
        {
            InitializeComponent();
            SetHeader("Find Holding Number");
            gridLocation.DataSource = locations = new BindingListView<LocationNumber>(LocationNumber.Load(country, premisesType));
        }

        public LocationNumber SelectedLocation { get; set; }

        private void gridLocation_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("HoldingNumber", "LocationName");
            band.Columns["HoldingNumber"].Header.Caption = "Holding Number";
            band.Columns["LocationName"].Header.Caption = "Name";
            band.Columns["HoldingNumber"].StaticWidth(100);
            band.Columns["HoldingNumber"].SortIndicator = SortIndicator.Ascending;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // With selection off, clicks highlight nothing, and a row is picked by double-clicking
            // it.
            e.Layout.Override.SelectTypeCell = SelectType.None;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.Override.SelectTypeCol = SelectType.None;
            ftrLocation.Grid = gridLocation;
        }

        private void gridLocation_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // ListObject is the LocationNumber bound to the clicked row, and setting DialogResult
            // closes a modal dialog.
            SelectedLocation = (LocationNumber)e.Row.ListObject;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void ftrLocation_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            locations.Filter = e.FilterString;
        }
    }
}
