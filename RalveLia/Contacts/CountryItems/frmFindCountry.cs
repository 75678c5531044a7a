/*
 * Lets the user pick a country from CountryCode.CountryCodeList shown in a read-only grid. The
 * list is wrapped in a BindingListView bound to the grid; the filter box sets its Filter, and a
 * double-clicked row becomes SelectedCountry and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Enums;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Grid;
using ValraLin.Validation;

namespace RalveLia.Contacts.CountryItems
{
    public partial class frmFindCountry : ValraLin.Forms.EditForm
    {
        private readonly BindingListView<CountryCode> countries;

        public frmFindCountry()
        {
            InitializeComponent();

            SetHeader("Find Country");
            gridCountry.DataSource = (countries = new BindingListView<CountryCode>(CountryCode.CountryCodeList));
        }

        public CountryCode SelectedCountry { get; private set; }

        /// <summary>
        /// Removes the first entry whose Numeric is 826, then calls UpdateView so the grid drops
        /// that row; with no match nothing changes.
        /// </summary>
        public void RemoveUnitedKingdom()
        {
            CountryCode country;
            if (countries.TryFirst(item => item.Numeric == 826, out country))
            {
                countries.List.Remove(country);
                countries.UpdateView();
            }
        }

        /// <summary>
        /// Shows only the Country column, sorted ascending, with cell, row and column selection
        /// turned off.
        /// </summary>
        private void gridCountry_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("Country");
            band.ViewOnly();

            band.Columns["Country"].SortIndicator = SortIndicator.Ascending;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeCell = SelectType.None;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.Override.SelectTypeCol = SelectType.None;
        }

        private void gridCountry_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            SelectedCountry = (CountryCode)e.Row.ListObject;
            DialogResult = DialogResult.OK;
        }

        private void ftrCountry_FilterChanged(object sender, EventArgs e)
        {
            // An empty box clears the filter; otherwise FilterString is prefixed with the column
            // name Country.
            countries.Filter = ftrCountry.IsEmpty ? string.Empty : ("Country" + ftrCountry.FilterString);
        }
    }
}
