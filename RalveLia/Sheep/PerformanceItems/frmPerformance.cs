/*
 * Shows lambing records in a listing grid, loaded from the current year, the previous year or all
 * years, depending on the load type passed to the constructor. OnLoad picks the data set, wraps it
 * in a binding view and attaches the toolbar context menu. Toolbar clicks go to the base handler
 * first, then to local actions: a holding register report and two Agrident AWR300 alert dialogs.
 * After an edit is confirmed, RefreshData reloads the main list and any batch list and restores
 * scroll positions and selections by primary key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using ValraLin.Hardware.Agrident.Awr300.Tools.Alerts;
using ValraLin.Hardware.DeviceReader;

namespace RalveLia.Sheep.PerformanceItems
{
    /// <summary>
    /// A non-generic type that closes the generic listing over Lambing. The designer file derives
    /// from it and names it as the toolbar manager's DockWithinContainerBaseType.
    /// </summary>
    public class frmPerformanceGeneric : RalveLia.Common.Forms.Listing<Data.Sheep.Lambing, Data.Sheep.LambingFactory>
    {
        #region [- Constructors -]

        public frmPerformanceGeneric()
            : base()
        {

        }
        #endregion
    }

    public partial class frmPerformance : frmPerformanceGeneric
    {
        #region [- Constructors -]

        public frmPerformance(ValraLin.Forms.FormLoadArgs args)
            : base()
        {
            InitializeComponent();
            // OnLoad and RefreshData read these args to choose which years to load, so they must
            // be stored before the form loads.
            this.loadArgs = args;
        }
        #endregion
        
        #region [- Methods -]

        protected override void EditItem()
        {
            // Editing needs exactly one row; with none or several selected, nothing happens.
            if (SelectedRowCount() != 1)
            {
                return;
            }

            using (BirthItems.frmEditBirth frm = new BirthItems.frmEditBirth(SelectedObject()))
            {
                // The list is reloaded only when the dialog returns OK; a cancelled edit leaves
                // the grid as it is.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Overridden with an empty body, so a delete request from the base listing does nothing
        /// here.
        /// </summary>
        protected override void DeleteItem()
        {
            // Items not deleted from this form.
        }

        void ExportAwr300SetAlerts()
        {
            // Needs at least one selected row, because the selected rows supply the tags sent to
            // the device.
            if (!this.AnySelectedRows())
            {
                return;
            }

            using (frmConnect frm = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.AgridentAwr300))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Reads the VisualTag cell of each selected row as a string and passes the
                    // list, in selection order, to the alert-tag dialog.
                    using (frmAddAlertTags frmNew = new frmAddAlertTags(this.SelectedRows().Select(item => (string)item.GetCellValue("VisualTag")).ToList()))
                    {
                        frmNew.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Needs no selected rows; it opens the device alert manager once the connection dialog
        /// returns OK.
        /// </summary>
        void ExportAwr300ManageAlerts()
        {
            using (frmConnect frm = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.AgridentAwr300))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (frmAlerts frmNew = new frmAlerts(false))
                    {
                        frmNew.ShowDialog();
                    }
                }
            }
        }

        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable lt = new GridLayoutTable();

            // Each column's position is lt.Count at the time it is added, so columns follow call
            // order: BreedingYear is 0, LambingDate is 1, and Ram is 10.
            lt.Add("BreedingYear", false, lt.Count, 70, "Year");
            lt.Add("LambingDate", false, lt.Count, 90, "Lambing Date");
            lt.Add("ManagementTag", false, lt.Count, 80, "MTag");
            lt.Add("VisualTag", false, lt.Count, 145, "Eartag");
            lt.Add("TotalLambs", false, lt.Count, 70, "Total");
            lt.Add("QtyLive", false, lt.Count, 70, "Live");
            lt.Add("QtyDied", false, lt.Count, 70, "Died");
            lt.Add("QtyMale", false, lt.Count, 70, "Male");
            lt.Add("QtyFemale", false, lt.Count, 70, "Female");
            lt.Add("LambingGrade", false, lt.Count, 70, "Grade");
            lt.Add("Ram", false, lt.Count, 70, "Ram");

            return lt;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            // Loads four format sets into the grid in this order.
            GridFormat.Animal.Load(grd);
            GridFormat.Event.Load(grd);
            GridFormat.Birth.Load(grd);
            GridFormat.Performance.Load(grd);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.batchtype = 304;

            switch (loadArgs.LoadType)
            {
                case (int)Common.Tools.LoadType.CurrentYear:
                    {
                        // For the current-year case, the heading is the title text followed by the
                        // year from DateTime.Today and a space.
                        this.heading = "Lambing Performance " + string.Format("{0} ", DateTime.Today.Year);
                        this.mSource = Data.Sheep.LambingFactory.LoadYear(DateTime.Today.Year);
                        break;
                    }
                case (int)Common.Tools.LoadType.PreviousYear:
                    {
                        this.heading = "Lambing Performance " + string.Format("{0} ", DateTime.Today.Year - 1);
                        this.mSource = Data.Sheep.LambingFactory.LoadYear(DateTime.Today.Year - 1);
                        break;
                    }
                default:
                    {
                        // Any load type other than the two year values loads every lambing record.
                        this.heading = "Lambing Performance ";
                        this.mSource = Data.Sheep.LambingFactory.LoadAll();
                        break;
                    }
            }

            // The view wraps mSource, the same list object that RefreshData later clears and
            // refills.
            this.MainList = new BindingListView<Data.Sheep.Lambing>(this.mSource);

            // The context menu is set after the base load and after the data is bound.
            this.SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The base listing handles the key first; only the three keys below have extra
            // handling here, and all other keys end in the empty default.
            this.ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case ("HoldingRegister"):
                    {
                        RalveLia.Sheep.Reports.Create.HoldingRegister();
                        break;
                    }
                case ("ExportAwr300SetAlerts"):
                    {
                        ExportAwr300SetAlerts();
                        break;
                    }
                case ("ExportAwr300ManageAlerts"):
                    {
                        ExportAwr300ManageAlerts();
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void RefreshData()
        {
            CyvirenGrid grd = this.GetMainGrid();
            // Scroll position and selected primary keys are taken before the reload, because row
            // objects are replaced and can only be matched again by key.
            int pos = grd.ActiveRowScrollRegion.ScrollPosition;

            List<int> sel = grd.Selected.Rows.OfType<UltraGridRow>()
                .Select(item => ((Data.Sheep.Lambing)item.ListObject).PrimaryKey)
                .ToList();

            ((List<Data.Sheep.Lambing>)this.mSource).Clear();

            // Refills the existing mSource list with the same year choice as OnLoad, rather than
            // assigning a new list.
            switch (loadArgs.LoadType)
            {
                case (int)Common.Tools.LoadType.CurrentYear:
                    {
                        this.mSource.AddRange(Data.Sheep.LambingFactory.LoadYear(DateTime.Today.Year));
                        break;
                    }
                case (int)Common.Tools.LoadType.PreviousYear:
                    {
                        this.mSource.AddRange(Data.Sheep.LambingFactory.LoadYear(DateTime.Today.Year - 1));
                        break;
                    }
                default:
                    {
                        this.mSource.AddRange(Data.Sheep.LambingFactory.LoadAll());
                        break;
                    }
            }

            grd.ActiveRowScrollRegion.ScrollPosition = pos;

            List<int> batchsel = null;
            // Runs only when a batch list exists; otherwise batchsel stays null and batch
            // reselection is skipped.
            if (this.bSource != null)
            {
                grd = this.GetBatchGrid();
                pos = grd.ActiveRowScrollRegion.ScrollPosition;

                batchsel = grd.Selected.Rows.OfType<UltraGridRow>()
                    .Select(item => ((Data.Sheep.Lambing)item.ListObject).PrimaryKey)
                    .ToList();

                // The batch's keys are copied before Clear, so the batch keeps the same records,
                // reloaded fresh through LoadList.
                List<int> ids = new List<int>(this.bSource.Select(item => item.PrimaryKey));
                this.bSource.Clear();
                this.bSource.AddRange(Data.Sheep.LambingFactory.LoadList(ids));

                grd.ActiveRowScrollRegion.ScrollPosition = pos;
            }

            // The view is updated before rows are reselected, so selection is applied to the
            // reloaded rows.
            this.UpdateView();

            this.SelectRows(sel);

            if (batchsel != null)
            {
                this.SelectBatchRows(batchsel);
            }
        }

        #endregion
    }
}
