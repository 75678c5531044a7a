/*
 * Edits one harvest Store inside a tabbed dialog. The constructor copies the store's fields into
 * the editors on the Store tab, and Save writes them back and updates the store in one committed
 * connection. Each of the four grid tabs (inputs, outputs, monitoring, treatments) stays empty
 * until it is first selected. On that first selection, a BindingListView of the store's records is
 * loaded and bound, which runs that grid's InitializeLayout handler. Rows are added through the
 * toolbar context menus and edited or removed through the grid's Edit and Remove cells, none of
 * which go through Save. On closing, the saved grid layouts are written back only for grids that
 * were actually loaded.
 */
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using RalveLia.Data.Land.HarvestStorage;
using RalveLia.Common.Membership;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Treatment = RalveLia.Data.Land.HarvestStorage.Treatment;
using TreatmentFactory = RalveLia.Data.Land.HarvestStorage.TreatmentFactory;

namespace RalveLia.Land.HarvestStorageItems
{
    public partial class frmEditStore : EditTabForm
    {
        /// <summary>
        /// The store passed in is both the source of the initial editor values and the object Save
        /// changes in place. The parameter and the Store property are the same reference, so either
        /// name reads the same values.
        /// </summary>
        public frmEditStore( Store store )
        {
            InitializeComponent();
            Store = store;
            SetHeader( "View/Edit Harvest Store" );
            // The tab keyed "Basic" is not among the four tabs added in the designer; here it is
            // only relabelled "Store".
            tbcTabs.Tabs["Basic"].Text = "Store";
            numStoreYear.Value = store.StoreYear;
            ddStoreName.Text = store.StoreName;
            dtpCleaned.Value = Store.CleanDate;
            ddCleanMethod.Text = Store.CleanMethod;
            ddInsectMethod.Text = Store.InsectMethod;
            dtpInsectIn.Value = Store.InsectDateIn;
            dtpInsectOut.Value = Store.InsectDateOut;
            pnlNotes.Notes = Store.StoreNotes;

            // Focus starts on the harvest year, the first mandatory field on the Store tab.
            ActiveControl = numStoreYear;

            // Each tab's Tag is its "already loaded" flag, read by tbcTabs_SelectedTabChanged.
            // "Basic" starts true because its editors were just filled above. The four grid tabs
            // start false so their data is loaded on first view.
            tbcTabs.Tabs["Basic"].Tag = true;
            tbcTabs.Tabs["Input"].Tag = false;
            tbcTabs.Tabs["Output"].Tag = false;
            tbcTabs.Tabs["Monitoring"].Tag = false;
            tbcTabs.Tabs["Treatments"].Tag = false;

            // The handler is attached only after every Tag above holds a bool. The handler unboxes
            // Tag with (bool), and a tab still holding a null Tag would throw there.
            tbcTabs.SelectedTabChanged += tbcTabs_SelectedTabChanged;
        }

        /// <summary>
        /// Set once in the constructor; Save copies the editor values into this same instance.
        /// </summary>
        public Store Store { get; }
        /// <summary>
        /// These four lists stay null until their tab is first selected. OnFormClosing reads a null
        /// list as "grid never loaded, no layout to save".
        /// </summary>
        BindingListView<Arrival> inputs = null;
        BindingListView<Departure> outputs = null;
        BindingListView<Monitor> monitors = null;
        BindingListView<Treatment> treatments = null;

        /// <summary>
        /// The store-name check runs here as well as on leaving the name field, so an untouched
        /// empty name is still caught. Clearing all errors first means only problems found in this
        /// pass decide the result of CheckAllValidation.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();
            StoreName_Validation();
            return CheckAllValidation();
        }

        /// <summary>
        /// Only the Store's own fields are written here. Input, output, monitor and treatment rows
        /// are persisted by their own dialogs or by the Remove handlers, so they do not wait for
        /// this method.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            Store.StoreYear = numStoreYear.AsInteger;
            Store.StoreName = ddStoreName.Text;
            Store.CleanDate = dtpCleaned.Value;
            Store.CleanMethod = ddCleanMethod.Text;
            Store.InsectMethod = ddInsectMethod.Text;
            Store.InsectDateIn = dtpInsectIn.Value;
            Store.InsectDateOut = dtpInsectOut.Value;
            Store.StoreNotes = pnlNotes.Notes;

            // Update runs between Open(true) and Commit on the same connection. If Update throws,
            // Commit is skipped and the using block still disposes the connection.
            using (var c = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                c.Open(true);
                Status = "Updating Store";
                Store.Update();
                c.Commit();
            }
        }

        protected override void OnFormClosing( FormClosingEventArgs e )
        {
            // The base closing logic runs first; grid layouts are saved afterwards whatever it
            // decided.
            base.OnFormClosing(e);

            // A grid whose tab was never opened has no data source and no layout loaded, so its
            // saved layout is left untouched.
            if (inputs != null)
            {
                gridInput.SaveLayout();
            }

            if (outputs != null)
            {
                gridOutput.SaveLayout();
            }

            if (monitors != null)
            {
                gridMonitor.SaveLayout();
            }

            if (treatments != null)
            {
                gridTreatment.SaveLayout();
            }
        }

        #region Tab Selection Changed

        /// <summary>
        /// Loads a grid tab's data the first time that tab is selected. For example, the first
        /// selection of "Output" finds Tag false, calls LoadOutput and sets Tag true; any later
        /// selection of "Output" returns at the first check.
        /// </summary>
        private void tbcTabs_SelectedTabChanged( object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e )
        {
            // if already been loaded, skip out
            if ((bool)e.Tab.Tag)
            {
                return;
            }

            // Any key not listed here, such as "Basic", loads nothing but is still marked as
            // loaded below.
            switch (e.Tab.Key)
            {
                case "Input":
                    LoadInput();
                    break;
                case "Output":
                    LoadOutput();
                    break;
                case "Monitoring":
                    LoadMonitoring();
                    break;
                case "Treatments":
                    LoadTreatments();
                    break;
            }
            e.Tab.Tag = true;
        }

        #endregion

        # region Input

        private void LoadInput()
        {
            // LayoutName is set before DataSource because assigning DataSource raises
            // InitializeLayout, and that handler calls LoadLayout. The name is the full type name
            // plus a suffix, e.g. "RalveLia.Land.HarvestStorageItems.frmEditStore.Input".
            gridInput.LayoutName = GetType().ToString() + ".Input";
            gridInput.DataSource = inputs = new BindingListView<Arrival>( ArrivalFactory.LoadStore( Store.StoreId ) );
        }

        # region ToolstripMenu

        /// <summary>
        /// Reached from the "AddInput" tool in the context menu attached to gridInput. Read-only
        /// users get no dialog and no message.
        /// </summary>
        private void AddInput()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (var frm = new frmAddArrival(Store))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The arrival comes from the add dialog only when it returned OK. It is added to
                // the bound list, and UpdateView refreshes the grid so the new row appears under
                // the current filter and sort.
                inputs.Add(frm.Arrival);
                inputs.UpdateView();
            }
        }

        /// <summary>
        /// Each column's position is result.Count at the moment it is added, so columns are
        /// numbered 0, 1, 2… in the order listed: ArrivalDate is 0 and sorts ascending, and
        /// ArrivalNotes is 6. The method is passed as a delegate to LoadLayout and frmSetup rather
        /// than called here.
        /// </summary>
        private GridLayoutTable DefaultLayoutInput()
        {
            var result = new GridLayoutTable();
            result.Add("ArrivalDate", false, result.Count, 90, "Date", SortIndicator.Ascending);
            result.Add("FieldName", false, result.Count, 150, "Field");
            result.Add("CropName", false, result.Count, 150, "Crop");
            result.Add("Qty", false, result.Count, 90, "Qty");
            result.Add("QtyUnit", false, result.Count, 65, "Unit");
            result.Add("MoistureContent", false, result.Count, 70, "MC%");
            result.Add("ArrivalNotes", false, result.Count, 250, "Notes");

            return result;
        }

        /// <summary>
        /// After the setup dialog closes, Edit and Remove are forced visible again. Without this,
        /// the setup dialog could hide the only in-grid way to edit or delete a row.
        /// </summary>
        private void GridSetupInput()
        {
            using (var frm = new frmSetup(gridInput, ftrInput, DefaultLayoutInput))
            {
                frm.ShowDialog();
            }

            var band = gridInput.DisplayLayout.Bands[0];
            band.Columns["Edit"].Hidden = false;
            band.Columns["Remove"].Hidden = false;
        }

        #endregion

        /// <summary>
        /// Runs when DataSource is assigned in LoadInput. Column setup happens before LoadLayout,
        /// so the saved or default layout is applied to the Edit and Remove columns added here.
        /// </summary>
        private void gridInput_InitializeLayout( object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e )
        {
            var band = e.Layout.Bands[0];

            // Edit and Remove headers are fixed on the right with no pin indicator, so both action
            // columns stay in view while the data columns scroll horizontally.
            e.Layout.UseFixedHeaders = true;
            band.Override.FixedHeaderIndicator = FixedHeaderIndicator.None;
            band.Override.FixHeadersOnRight = Infragistics.Win.DefaultableBoolean.True;

            band.AddColumnEdit();
            band.AddColumnRemove();

            // Cells can be activated but not edited in place; every change to a row goes through
            // the Edit dialog.
            band.CellActivation(Activation.ActivateOnly);
            band.Columns["Edit"].Header.Fixed = true;
            band.Columns["Remove"].Header.Fixed = true;

            // The unit column shows the names paired with the stored unit values instead of the
            // raw values.
            band.Columns["QtyUnit"].CreateValueList(Units.ValuePairs());

            band.Columns["PrimaryKey"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["ArrivalId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["StoreId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["Qty"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["MoistureContent"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            // "#0.00" always shows two decimals and a leading zero, so 12.5 shows as "12.50" and
            // 0.5 as "0.50". "#0.0" shows 14.27 as "14.3".
            band.Columns["Qty"].Format = "#0.00";
            band.Columns["MoistureContent"].Format = "#0.0";

            gridInput.LoadLayout( false, DefaultLayoutInput );

            // Re-shown after LoadLayout in case the applied layout hid them.
            band.Columns["Edit"].Hidden = false;
            band.Columns["Remove"].Hidden = false;

            // The filter strip is bound to the grid only after its columns and layout exist.
            ftrInput.Grid = gridInput;
        }

        /// <summary>
        /// Only the Edit and Remove columns react to a click; a click on any other column does
        /// nothing.
        /// </summary>
        private void gridInput_ClickCell( object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e )
        {
            switch (e.Cell.Column.Key)
            {
                case "Edit":
                    {
                        // The dialog receives the bound Arrival object itself, so on OK only a
                        // view refresh is needed to show its new values.
                        using (var frm = new frmEditArrival((Arrival) e.Cell.Row.ListObject))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                inputs.UpdateView();
                            }
                        }
                    }
                    break;

                case "Remove":
                    {
                        var result = CyvirenMessageDialog.Show("Delete Input", "Are you sure you want to delete this input?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            // Delete and then Update are called on the record at once, before it
                            // leaves the list. The removal therefore does not wait for the form's
                            // Save and stays even if the form is later cancelled.
                            var o = (Arrival) e.Cell.Row.ListObject;
                            o.Delete();
                            o.Update();

                            inputs.Remove(o);
                            inputs.UpdateView();
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        private void ftrInput_FilterChanged( object sender, ValraLin.Filter.FilterChangeEventArgs e )
        {
            // The strip's filter string is applied to the bound view, so filtering changes the
            // rows shown without reloading from the database.
            inputs.Filter = e.FilterString;
        }

        #endregion

        #region Output

        /// <summary>
        /// Same order as LoadInput: the layout name is set before DataSource raises
        /// InitializeLayout. The ".Output" suffix keeps this grid's saved layout apart from the
        /// others on the form.
        /// </summary>
        private void LoadOutput()
        {
            gridOutput.LayoutName = GetType().ToString() + ".Output";
            gridOutput.DataSource = outputs = new BindingListView<Departure>( DepartureFactory.LoadStore( Store.StoreId ) );
        }

        # region ToolstripMenu

        /// <summary>
        /// Same flow as AddInput: read-only users return silently, and only an OK result adds the
        /// departure to the bound list.
        /// </summary>
        private void AddOutput()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (var frm = new frmAddDeparture(Store))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                outputs.Add(frm.Departure);
                outputs.UpdateView();
            }
        }

        /// <summary>
        /// Positions follow insertion order: DepartureDate is 0 and sorts ascending, and
        /// DepartureNotes is 4.
        /// </summary>
        private GridLayoutTable DefaultLayoutOutput()
        {
            var result = new GridLayoutTable();
            result.Add("DepartureDate", false, result.Count, 90, "Date", SortIndicator.Ascending);
            result.Add("Qty", false, result.Count, 90, "Qty");
            result.Add("QtyUnit", false, result.Count, 65, "Unit");
            result.Add("Destination", false, result.Count, 240, "Destination");
            result.Add("DepartureNotes", false, result.Count, 250, "Notes");

            return result;
        }

        private void GridSetupOutput()
        {
            using (var frm = new frmSetup(gridOutput, ftrOutput, DefaultLayoutOutput))
            {
                frm.ShowDialog();
            }

            var band = gridOutput.DisplayLayout.Bands[0];
            band.Columns["Edit"].Hidden = false;
            band.Columns["Remove"].Hidden = false;
        }

        #endregion

        /// <summary>
        /// Mirrors the input grid setup: fixed Edit and Remove columns on the right, activate-only
        /// cells, and the unit value list, then LoadLayout, then Edit and Remove forced visible.
        /// </summary>
        private void gridOutput_InitializeLayout( object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e )
        {
            var band = e.Layout.Bands[0];

            e.Layout.UseFixedHeaders = true;
            band.Override.FixedHeaderIndicator = FixedHeaderIndicator.None;
            band.Override.FixHeadersOnRight = Infragistics.Win.DefaultableBoolean.True;

            band.AddColumnEdit();
            band.AddColumnRemove();

            band.CellActivation(Activation.ActivateOnly);
            band.Columns["Edit"].Header.Fixed = true;
            band.Columns["Remove"].Header.Fixed = true;

            band.Columns["QtyUnit"].CreateValueList(Units.ValuePairs());

            band.Columns["PrimaryKey"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["DepartureId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["StoreId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["Qty"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            // Quantity always shows two decimals, for example 3 shows as "3.00".
            band.Columns["Qty"].Format = "#0.00";

            gridOutput.LoadLayout( false, DefaultLayoutOutput );

            band.Columns["Edit"].Hidden = false;
            band.Columns["Remove"].Hidden = false;

            ftrOutput.Grid = gridOutput;
        }

        /// <summary>
        /// Same dispatch as the input grid, acting on the Departure bound to the clicked row.
        /// </summary>
        private void gridOutput_ClickCell( object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e )
        {
            switch (e.Cell.Column.Key)
            {
                case "Edit":
                    {
                        using (var frm = new frmEditDeparture((Departure) e.Cell.Row.ListObject))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                outputs.UpdateView();
                            }
                        }
                    }
                    break;

                case "Remove":
                    {
                        var result = CyvirenMessageDialog.Show("Delete Output", "Are you sure you want to delete this output?",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            // The departure is deleted and updated immediately, independent of the
                            // form's Save, and then dropped from the view.
                            var o = (Departure) e.Cell.Row.ListObject;
                            o.Delete();
                            o.Update();

                            outputs.Remove(o);
                            outputs.UpdateView();
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        private void ftrOutput_FilterChanged( object sender, ValraLin.Filter.FilterChangeEventArgs e )
        {
            outputs.Filter = e.FilterString;
        }

        #endregion

        #region Monitoring

        /// <summary>
        /// The layout suffix is ".Monitor" even though the tab key is "Monitoring"; the saved
        /// layout is looked up by this suffix.
        /// </summary>
        private void LoadMonitoring()
        {
            gridMonitor.LayoutName = GetType().ToString() + ".Monitor";
            gridMonitor.DataSource = monitors = new BindingListView<Monitor>( MonitorFactory.LoadStore( Store.StoreId ) );
        }

        #region ToolstripMenu

        /// <summary>
        /// Same flow as AddInput, for monitor records created through frmAddMonitor.
        /// </summary>
        private void AddMonitor()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (var frm = new frmAddMonitor( Store ))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                monitors.Add( frm.Monitor );
                monitors.UpdateView();
            }
        }

        /// <summary>
        /// Positions run 0 to 7 in insertion order. DateMonitored sorts ascending, and the three
        /// 42-wide columns carry the single-letter headers B, R and I.
        /// </summary>
        private GridLayoutTable DefaultLayoutMonitor()
        {
            var result = new GridLayoutTable();
            result.Add("DateMonitored", false, result.Count, 90, "Date", SortIndicator.Ascending);
            result.Add("MoistureContent", false, result.Count, 90, "MC%");
            result.Add("Temperature", false, result.Count, 90, "°C");
            result.Add("Birds", false, result.Count, 42, "B");
            result.Add("Rodents", false, result.Count, 42, "R");
            result.Add("Insects", false, result.Count, 42, "I");
            result.Add("InspectedBy", false, result.Count, 140, "Inspected By");
            result.Add("Comments", false, result.Count, 300, "Comments");

            return result;
        }

        private void GridSetupMonitor()
        {
            using (var frm = new frmSetup(gridMonitor, ftrMonitor, DefaultLayoutMonitor))
            {
                frm.ShowDialog();
            }

            var band = gridMonitor.DisplayLayout.Bands[0];
            band.Columns["Edit"].Hidden = false;
            band.Columns["Remove"].Hidden = false;
        }

        #endregion

        /// <summary>
        /// Same setup order as the other grids. InspectedBy shows contact names from the value list
        /// built from Globals.Contacts.
        /// </summary>
        private void gridMonitor_InitializeLayout( object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e )
        {
            var band = e.Layout.Bands[0];

            e.Layout.UseFixedHeaders = true;
            band.Override.FixedHeaderIndicator = FixedHeaderIndicator.None;
            band.Override.FixHeadersOnRight = Infragistics.Win.DefaultableBoolean.True;

            band.AddColumnEdit();
            band.AddColumnRemove();

            band.CellActivation( Activation.ActivateOnly );
            band.Columns["Edit"].Header.Fixed = true;
            band.Columns["Remove"].Header.Fixed = true;

            band.Columns["InspectedBy"].CreateValueList( Globals.Contacts.ValuePairs() );

            band.Columns["PrimaryKey"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["MonitorId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["StoreId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["MoistureContent"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["Temperature"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            // Both readings show one decimal, for example a temperature of 8 shows as "8.0".
            band.Columns["MoistureContent"].Format = "#0.0";
            band.Columns["Temperature"].Format = "#0.0";

            gridMonitor.LoadLayout(false, DefaultLayoutMonitor);

            band.Columns["Edit"].Hidden = false;
            band.Columns["Remove"].Hidden = false;

            ftrMonitor.Grid = gridMonitor;
        }

        /// <summary>
        /// Same Edit and Remove dispatch, acting on the Monitor bound to the clicked row.
        /// </summary>
        private void gridMonitor_ClickCell( object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e )
        {
            switch (e.Cell.Column.Key)
            {
                case "Edit":
                    {
                        using (var frm = new frmEditMonitor((Monitor) e.Cell.Row.ListObject))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                monitors.UpdateView();
                            }
                        }
                    }
                    break;

                case "Remove":
                    {
                        var result = CyvirenMessageDialog.Show("Delete Monitor", "Are you sure you want to delete this monitor?",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            // The monitor is deleted and updated at once, outside Save, before it
                            // is removed from the view.
                            var o = (Monitor) e.Cell.Row.ListObject;
                            o.Delete();
                            o.Update();

                            monitors.Remove(o);
                            monitors.UpdateView();
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        private void ftrMonitor_FilterChanged( object sender, ValraLin.Filter.FilterChangeEventArgs e )
        {
            monitors.Filter = e.FilterString;
        }

        #endregion

        # region Treatments

        /// <summary>
        /// Uses the ".Treatment" layout suffix, distinct from the "Treatments" tab key.
        /// </summary>
        private void LoadTreatments()
        {
            gridTreatment.LayoutName = GetType().ToString() + ".Treatment";
            gridTreatment.DataSource = treatments = new BindingListView<Treatment>( TreatmentFactory.LoadStore( Store.StoreId ) );
        }

        #region ToolstripMenu

        /// <summary>
        /// Same flow as AddInput; only an OK result from frmAddTreatment adds its Treatment to the
        /// list.
        /// </summary>
        private void AddTreatment()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (var frm = new frmAddTreatment(Store))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                treatments.Add(frm.Treatment);
                treatments.UpdateView();
            }
        }

        /// <summary>
        /// Positions run 0 to 5; TreatmentDate is first and sorts ascending.
        /// </summary>
        private GridLayoutTable DefaultLayoutTreatment()
        {
            var result = new GridLayoutTable();
            result.Add("TreatmentDate", false, result.Count, 90, "Date", SortIndicator.Ascending);
            result.Add("TreatmentType", false, result.Count, 110, "Type");
            result.Add("ProductUsed", false, result.Count, 190, "Product");
            result.Add("Rate", false, result.Count, 110, "Rate");
            result.Add("PerformedBy", false, result.Count, 130, "Performed By");
            result.Add("Notes", false, result.Count, 250, "Notes");

            return result;
        }

        private void GridSetupTreatment()
        {
            using (var frm = new frmSetup(gridTreatment, ftrTreatment, DefaultLayoutTreatment))
            {
                frm.ShowDialog();
            }

            var band = gridTreatment.DisplayLayout.Bands[0];
            band.Columns["Edit"].Hidden = false;
            band.Columns["Remove"].Hidden = false;
        }

        #endregion

        /// <summary>
        /// Two columns get value lists: PerformedBy from the contacts, and TreatmentType from the
        /// storage treatment types. No number formats are set for this grid.
        /// </summary>
        private void gridTreatment_InitializeLayout( object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e )
        {
            var band = e.Layout.Bands[0];

            e.Layout.UseFixedHeaders = true;
            band.Override.FixedHeaderIndicator = FixedHeaderIndicator.None;
            band.Override.FixHeadersOnRight = Infragistics.Win.DefaultableBoolean.True;

            band.AddColumnEdit();
            band.AddColumnRemove();

            band.CellActivation(Activation.ActivateOnly);
            band.Columns["Edit"].Header.Fixed = true;
            band.Columns["Remove"].Header.Fixed = true;

            band.Columns["PerformedBy"].CreateValueList(Globals.Contacts.ValuePairs());
            band.Columns["TreatmentType"].CreateValueList(StorageTreatmentType.ValuePairs());

            band.Columns["PrimaryKey"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["TreatmentId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["StoreId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            gridTreatment.LoadLayout(false, DefaultLayoutTreatment);

            band.Columns["Edit"].Hidden = false;
            band.Columns["Remove"].Hidden = false;

            ftrTreatment.Grid = gridTreatment;
        }

        /// <summary>
        /// Same Edit and Remove dispatch, acting on the Treatment bound to the clicked row.
        /// </summary>
        private void gridTreatment_ClickCell( object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e )
        {
            switch (e.Cell.Column.Key)
            {
                case "Edit":
                    {
                        using (var frm = new frmEditTreatment((Treatment) e.Cell.Row.ListObject))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                treatments.UpdateView();
                            }
                        }
                    }
                    break;

                case "Remove":
                    {
                        var result = CyvirenMessageDialog.Show("Delete Treatment", "Are you sure you want to delete this treatment?",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            // The treatment is deleted and updated immediately, outside Save, and
                            // then removed from the bound view.
                            var o = (Treatment) e.Cell.Row.ListObject;
                            o.Delete();
                            o.Update();

                            treatments.Remove(o);
                            treatments.UpdateView();
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        private void ftrTreatment_FilterChanged( object sender, ValraLin.Filter.FilterChangeEventArgs e )
        {
            treatments.Filter = e.FilterString;
        }

        #endregion

        #region Basic Tab

        /// <summary>
        /// Runs when focus leaves the store-name field, so the error appears before Save is
        /// attempted. It does not set e.Cancel, so focus is free to move on.
        /// </summary>
        private void ddStoreName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            StoreName_Validation();
        }

        private void StoreName_Validation()
        {
            // The field's previous error is cleared first, so a name that has since been filled in
            // no longer shows a stale error.
            ClearError(-1, ddStoreName);
            if (ddStoreName.Empty())
            {
                // The error is attached to both the dropdown and its label, so both reflect the
                // missing mandatory name.
                AddError(-1, ValidationMessage.MissingEnter("Store name"), ddStoreName, lblStoreName);
            }
        }
        #endregion

        /// <summary>
        /// Routes clicks by tool key; the keys match those given to the ButtonTools in the
        /// designer. Keys not listed, such as the popup menus' own keys, are ignored.
        /// </summary>
        private void ToolbarsManager_ToolClick( object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e )
        {
            switch (e.Tool.Key)
            {
                // Input
                case "AddInput":
                    AddInput();
                    break;
        
                case "GridSetupInput":
                    GridSetupInput();
                    break;

                // Output
                case "AddOutput":
                    AddOutput();
                    break;
            
                case "GridSetupOutput":
                    GridSetupOutput();
                    break;

                // Monitoring
                case "AddMonitor":
                    AddMonitor();
                    break;

                case "GridSetupMonitor":
                    GridSetupMonitor();
                    break;
               
                // Treatments
                case "AddTreatment":
                    AddTreatment();
                    break;

                case "GridSetupTreatment":
                    GridSetupTreatment();
                    break;
               
                default:
                    break;
            }
        }

        /// <summary>
        /// Attached to KeyUp on the Store tab's editors; forwards every key to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
