/*
 * Shows two grids of ABRI email addresses, one for application messages and one for weight
 * messages. Each list is padded so that every society from BreedSociety.AbriValuePairs has an
 * entry. Clicking a row's Edit cell opens frmEditAbriEmail on that row's object. On OK, a deleted
 * item is replaced by a fresh entry holding the default address; otherwise the row is
 * re-initialised. InitializeRow shades any address equal to its default through the "DefaultEmail"
 * appearance, so the constructor creates that appearance before binding the lists.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.WebServices.Abri;
using AbriMessageTypes = RalveLia.Data.WebServices.Abri.Enums.AbriMessageType;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using RalveLia.Common.Membership;


namespace RalveLia.Cattle.BreedSocietyItems.AbriItems
{
    public partial class frmAbriEmail : EditForm
    {
        /// <summary>
        /// Kept as a field so EditApplication can remove and add items and then refresh the view
        /// bound to gridApplication.
        /// </summary>
        readonly BindingListView<AbriEmail> applications;
        readonly BindingListView<AbriEmail> weights;

        public frmAbriEmail()
        {
            InitializeComponent();

            SetHeader("ABRI Email Addresses");

            // Loaded records are split only by message type, so records of any other type are not
            // shown.
            var all = AbriEmailFactory.LoadAll();

            // Ensure we have one entry for each society for both application and weight messages.
            var apps = new List<AbriEmail>(all.Where(item => item.MessageType == AbriMessageTypes.ApplicationWrapper));
            var weig = new List<AbriEmail>(all.Where(item => item.MessageType == AbriMessageTypes.WeightWrapper));

            foreach (DisplayPair<int> society in BreedSociety.AbriValuePairs())
            {
                // A default entry is added only when no loaded record exists for the society. For
                // example, if records cover societies 1 and 3 and AbriValuePairs yields 1, 2 and
                // 3, only society 2 gets an added entry. Any duplicates already in the loaded data
                // stay as they are.
                if (apps.All(item => item.Society != society.DataValue))
                    apps.Add(new AbriEmail{ Society = society.DataValue, MessageType = AbriMessageTypes.ApplicationWrapper, EmailAddress = AbriEmailFactory.DefaultEmailAddress(society.DataValue, AbriMessageTypes.ApplicationWrapper)});

                if (weig.All(item => item.Society != society.DataValue))
                    weig.Add(new AbriEmail { Society = society.DataValue, MessageType = AbriMessageTypes.WeightWrapper, EmailAddress = AbriEmailFactory.DefaultEmailAddress(society.DataValue, AbriMessageTypes.WeightWrapper) });
            }

            // Created before DataSource is set, because binding fires InitializeRow, which looks
            // this appearance up by name.
            gridApplication.CreateAppearance("DefaultEmail", Color.White, Color.DarkGray);
            gridWeight.CreateAppearance("DefaultEmail", Color.White, Color.DarkGray);

            gridApplication.DataSource = applications = new BindingListView<AbriEmail>(apps);
            gridWeight.DataSource      = weights      = new BindingListView<AbriEmail>(weig);
        }

        private void EditApplication(UltraGridRow row)
        {
            // Do nothing if user is read-only.
            if (Authentication.IsReadOnly())
                return;

            // The dialog edits the same object the row displays, so its changes appear once the
            // row is refreshed.
            var item = (AbriEmail)row.ListObject;

            using (var form = new frmEditAbriEmail(item))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The deleted item is swapped for a default-address entry so the society keeps
                    // a row, which InitializeRow will then shade.
                    if (item.IsDeleted)
                    {
                        applications.List.Remove(item);

                        // Add back a default option.
                        applications.List.Add(new AbriEmail { Society = item.Society, MessageType = AbriMessageTypes.ApplicationWrapper, EmailAddress = AbriEmailFactory.DefaultEmailAddress(item.Society, AbriMessageTypes.ApplicationWrapper) });
                    }
                    else
                        row.Refresh(RefreshRow.FireInitializeRow);

                    // Runs after either branch so the removal and addition, or the edited values,
                    // show in the grid.
                    applications.UpdateView();
                }
            }
        }

        /// <summary>
        /// Mirrors EditApplication for the weight list and uses WeightWrapper for the replacement
        /// entry.
        /// </summary>
        private void EditWeight(UltraGridRow row)
        {
            // Do nothing if user is read-only.
            if (Authentication.IsReadOnly())
                return;

            var item = (AbriEmail)row.ListObject;

            using (var form = new frmEditAbriEmail(item))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (item.IsDeleted)
                    {
                        weights.List.Remove(item);

                        // Add back a default option.
                        weights.List.Add(new AbriEmail { Society = item.Society, MessageType = AbriMessageTypes.WeightWrapper, EmailAddress = AbriEmailFactory.DefaultEmailAddress(item.Society, AbriMessageTypes.WeightWrapper) });
                    }
                    else
                        row.Refresh(RefreshRow.FireInitializeRow);

                    weights.UpdateView();
                }
            }
        }

        #region Application Grid Event Handlers

        private void gridApplication_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Supplies the "Edit" column that gridApplication_ClickCell checks for by key.
            band.AddColumnEdit();
            band.ColumnsShowInOrder("Society", "EmailAddress", "Edit");

            band.Columns["Society"].StaticWidth(135);
            // Stored society numbers are shown as text from BreedSociety.ValuePairs rather than
            // AbriValuePairs.
            band.Columns["Society"].CreateValueList(BreedSociety.ValuePairs());

            band.Columns["Society"].Header.Caption = "Society";
            band.Columns["EmailAddress"].Header.Caption = "Email";

            band.Columns["Society"].SortIndicator = SortIndicator.Ascending;
            // Both data columns are read-only in the grid, so changes can only be made through the
            // Edit dialog.
            band.ViewOnly("Society", "EmailAddress");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeRow = SelectType.None;
        }

        private void gridApplication_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var row = e.Row;
            var item = (AbriEmail)row.ListObject;

            // The address is compared with the default for the row's own society and message type.
            // A match gets the grey appearance.
            if (item.EmailAddress == AbriEmailFactory.DefaultEmailAddress(item.Society, item.MessageType))
            {
                e.Row.Cells["EmailAddress"].Appearance = gridApplication.DisplayLayout.Appearances["DefaultEmail"];
                return;
            }

            // Clearing is needed because rows are re-initialised after edits; without it, a row
            // changed away from its default would stay grey.
            e.Row.Cells["EmailAddress"].Appearance = null;
        }

        #endregion

        #region Weight Grid Event Handlers

        /// <summary>
        /// Same layout as the application grid, so the ClickCell handler finds an "Edit" column
        /// here too.
        /// </summary>
        private void gridWeight_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.AddColumnEdit();

            band.ColumnsShowInOrder("Society", "EmailAddress", "Edit");

            band.Columns["Society"].StaticWidth(135);
            band.Columns["Society"].CreateValueList(BreedSociety.ValuePairs());

            band.Columns["Society"].Header.Caption = "Society";
            band.Columns["EmailAddress"].Header.Caption = "Email";

            band.Columns["Society"].SortIndicator = SortIndicator.Ascending;
            band.ViewOnly("Society", "EmailAddress");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeRow = SelectType.None;
        }

        private void gridWeight_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var row = e.Row;
            var item = (AbriEmail)row.ListObject;

            if (item.EmailAddress == AbriEmailFactory.DefaultEmailAddress(item.Society, item.MessageType))
            {
                e.Row.Cells["EmailAddress"].Appearance = gridWeight.DisplayLayout.Appearances["DefaultEmail"];
                return;
            }

            e.Row.Cells["EmailAddress"].Appearance = null;
        }

        #endregion

        #region Mouse Click Event handlers

        private void gridApplication_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only the Edit column opens the dialog; clicks on other cells do nothing.
            if (e.Cell.Column.Key == "Edit")
                EditApplication(e.Cell.Row);
        }

        private void gridWeight_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Edit")
                EditWeight(e.Cell.Row);
        }

        /// <summary>
        /// Shared by both grids, so it casts the sender rather than naming a grid, and it acts only
        /// on right-clicks.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (ValraLin.Grid.CyvirenGrid)sender;

            if (e.Button != MouseButtons.Right)
                return;

            // Hit-tests the point and takes the row that owns the element there. The result is
            // null when there is no element or the element has no row context.
            var row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));

            if (row is null)
                return;

            // Right-clicking an unselected row replaces the current selection. Right-clicking a
            // row that is already selected keeps the existing selection.
            if (!row.Selected)
                grid.Selected.Rows.Clear();

            row.Selected = true;
            grid.ActiveRow = row;
        }
        #endregion
    }
}
