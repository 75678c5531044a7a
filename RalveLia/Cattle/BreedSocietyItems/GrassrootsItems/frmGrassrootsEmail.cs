/*
 * Shows one row per breed society for message type 0. Saved records are merged with unsaved
 * placeholder rows that carry the default address for any society with no record. Clicking the
 * Edit column opens frmEditGrassrootsEmail on the row's record. After OK, a deleted record is
 * replaced by a new placeholder, and any other record's row is refreshed. InitializeRow greys any
 * address equal to its default, using an appearance the constructor creates before binding.
 * Right-clicking a row selects it and makes it active.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.WebServices.Grassroots;
using RalveLia.Data.WebServices.Grassroots.Enums;

namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems
{
    /// <summary>
    /// Class to manage Grassroots email addresses
    /// </summary>
    public partial class frmGrassrootsEmail : EditForm
    {
        /// <summary>
        /// Kept as a field so EditApplication can swap records in the bound list and refresh the
        /// view.
        /// </summary>
        private readonly BindingListView<GrassrootsEmail> applications;

        #region Constructor/Dispose
        /// <summary>
        /// Creates the Grassroots email addresses dialog
        /// </summary>
        public frmGrassrootsEmail()
        {
            InitializeComponent();
            SetHeader("Grassroots Email Addresses");

            // Only message type 0 records are loaded, and every row this form adds also uses type
            // 0.
            List<GrassrootsEmail> dataList = new List<GrassrootsEmail>(from item in GrassrootsEmailFactory.LoadAll() where item.MessageType == 0 select item);
            foreach (DisplayPair<int> society in BreedSociety.GrassrootsValuePairs())
            {
                // A placeholder is added only when no loaded record exists for the society, so
                // each society appears once. Its address equals the default, so InitializeRow
                // greys it.
                if (dataList.All(item => item.Society != society.DataValue))
                {
                    dataList.Add(new GrassrootsEmail
                    {
                        Society = society.DataValue,
                        MessageType = 0,
                        EmailAddress = GrassrootsEmailFactory.DefaultEmailAddress(society.DataValue, 0)
                    });
                }
            }

            // This must run before DataSource is set, because InitializeRow looks up the
            // "DefaultEmail" appearance by key as rows bind.
            gridApplication.CreateAppearance("DefaultEmail", Color.White, Color.DarkGray);

            gridApplication.DataSource = applications = new BindingListView<GrassrootsEmail>(dataList);
        }
        #endregion
        #region Form Methods
        private void EditApplication(UltraGridRow row)
        {
            // For read-only users, clicking Edit silently does nothing.
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            GrassrootsEmail email = (GrassrootsEmail)row.ListObject;
            using (frmEditGrassrootsEmail frm = new frmEditGrassrootsEmail(email))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A deleted record is swapped for a fresh default placeholder so that the
                    // society stays listed.
                    if(email.IsDeleted)
                    {
                        applications.List.Remove(email);
                        applications.List.Add(new GrassrootsEmail
                        {
                            Society = email.Society,
                            MessageType = 0,
                            EmailAddress = GrassrootsEmailFactory.DefaultEmailAddress(email.Society, 0)
                        });
                    }
                    else
                    {
                        // Firing InitializeRow re-runs the default-address check, so the grey
                        // highlight follows the new address.
                        row.Refresh(RefreshRow.FireInitializeRow);
                    }

                    // Rebuilds the view so the removal and addition, or the edit, show in the
                    // grid.
                    applications.UpdateView();
                }
            }
        }
        #endregion
        #region Grid Events
        private void gridApplication_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            band.AddColumnEdit();
            // The Edit column comes from AddColumnEdit on the line before, so it must exist before
            // it can be ordered here.
            band.ColumnsShowInOrder("Society", "EmailAddress", "Edit");

            band.Columns["Society"].StaticWidth(135);
            band.Columns["Society"].CreateValueList(BreedSociety.ValuePairs());
            band.Columns["Society"].Header.Caption = "Society";
            band.Columns["EmailAddress"].Header.Caption = "Email";            

            band.Columns["Society"].SortIndicator = SortIndicator.Ascending;

            // Grid cells cannot be edited, so changes happen only through the edit dialog.
            band.ViewOnly("Society", "EmailAddress");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeRow = SelectType.None; 
        }

        private void gridApplication_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var email = (GrassrootsEmail)e.Row.ListObject;

            // This is the same exact comparison Save uses, so greyed rows are the ones a save
            // would treat as default.
            if (email.EmailAddress == GrassrootsEmailFactory.DefaultEmailAddress(email.Society, email.MessageType))
            {
                e.Row.Cells["EmailAddress"].Appearance = gridApplication.DisplayLayout.Appearances["DefaultEmail"];
            }
            else
            {
                // The reset is needed because rows are re-initialised after edits; without it, a
                // row that stops being default would stay grey.
                e.Row.Cells["EmailAddress"].Appearance = null;
            }
        }

        private void gridApplication_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Edit")
            {
                EditApplication(e.Cell.Row);
            }
        }

        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            PhsGrid phsGrid = (PhsGrid)sender;
            if (e.Button == MouseButtons.Right)
            {
                // Hit-tests the click point; the null-conditional yields null when the point is
                // over no element.
                UltraGridRow row = phsGrid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow)) as UltraGridRow;
                if (row != null)
                {
                    // Right-clicking an already selected row keeps the current selection;
                    // otherwise the selection is replaced with just this row.
                    if (!row.Selected)
                    {
                        phsGrid.Selected.Rows.Clear();
                    }

                    row.Selected = true;
                    phsGrid.ActiveRow = row;
                }
            }
        }
        #endregion        
    }
}
