/*
 * Lists Found events on top of a generic listing form. OnLoad sets the batch type, loads every
 * Found record into mSource, and wraps it in a binding view. Editing opens frmEditFound for the
 * selected row's group and merges each returned record back into mSource through CheckListEntity.
 * Deleting goes through frmDeleteEvent. Toolbar clicks go to the base handler first, and this form
 * then adds the holding register report.
 */
using RalveLia.Common.Components;
using RalveLia.Common.Forms;
using RalveLia.Sheep.EventItems;
using ValraLin;
using ValraLin.Forms;
using System;
using EventType = RalveLia.Data.Sheep.Enums.EventType;
using System.Linq;
using RalveLia.Data.Sheep;
using GridLayoutTable = ValraLin.Grid.Layout.GridLayoutTable;

namespace RalveLia.Sheep.FoundItems
{
    public partial class frmFound : frmFoundGeneric
    {
        public frmFound(FormLoadArgs args)
        {
            InitializeComponent();
            // Kept for OnLoad, which runs after the constructor and reads LoadType from it.
            loadArgs = args;
        }

        #region Edit
        protected override void EditItem()
        {
            // Editing needs exactly one selected row. With none or several selected, nothing
            // happens.
            if (SelectedRowCount() != 1) return;

            // The editor works on the whole group of the selected event, so it can return several
            // records.
            using (var frm = new frmEditFound(((Event)SelectedObject()).GroupId))
            {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                foreach (var item in frm.Founds)
                {
                    CheckListEntity(item);
                }

                UpdateView();
            }
        }
        #endregion

        #region Delete
        protected override void DeleteItem()
        {
            if (!AnySelectedRows()) { return; }

            // The view is refreshed only when Delete reports true.
            if (Sheep.EventItems.frmDeleteEvent.Delete(SelectedObjects(), mSource, bSource))
            {
                UpdateView();
            }
        }

        #endregion

        protected override GridLayoutTable DefaultLayout()
        {
            var gridDefN = new GridLayoutTable();

            // Each call passes gridDefN.Count as the position, so the columns run from 0 to 5 in
            // the order listed here.
            gridDefN.Add("Holding", false, gridDefN.Count, 120, "Holding");
            gridDefN.Add("FlockName", false, gridDefN.Count, 120, "Flock Name");
            gridDefN.Add("EventDate", false, gridDefN.Count, 90, "Found Date");
            gridDefN.Add("Qty", false, gridDefN.Count, 70, "Qty");
            gridDefN.Add("SheepTypeId", false, gridDefN.Count, 170, "Sheep Type");
            gridDefN.Add("LocationFound", false, gridDefN.Count, 170, "Where Found");

            return gridDefN;
        }

        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            GridFormat.Event.Load(grd);
            GridFormat.Transport.Load(grd);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            // Set after base.OnLoad, which must not depend on it.
            batchtype = EventType.Found;

            // Only the default case exists, so every LoadType loads all Found records under the
            // same heading.
            switch (loadArgs.LoadType)
            {
                default:
                    heading = "All Found ";
                    mSource = FoundFactory.LoadAll();
                    break;
            }

            MainList = new ValraLin.Data.Binding.BindingListView<Found>(mSource);
            SetContextMenu(Toolbars);
        }

        #region Toolbars
        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The base handler sees every key first. The switch below only adds keys this form
            // handles itself.
            ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case "HoldingRegister":
                    Reports.Create.HoldingRegister();
                    break;
            }
        }
        #endregion

        #region Row Populators
        /// <summary>
        /// Merges one record from the editor into mSource, matching it by EventId. A deleted record
        /// that is present is removed. A deleted record that is absent is passed to Replace. A new
        /// record is added. An existing record is replaced in mSource and, when bSource exists, in
        /// bSource too.
        /// </summary>
        private void CheckListEntity(Found found)
        {
            var exists = mSource.FirstOrDefault(item => item.PrimaryKey == found.EventId);
            var isadd = false;
            var isremove = false;
            var isupdate = false;

            if (found.IsDeleted)
            {
                if (exists != null)
                {
                    isremove = true;
                }
                else
                {
                    isupdate = true;
                }
            }
            else
            {
                if (exists == null)
                {
                    isadd = true;
                }
                else
                {
                    isupdate = true;
                }
            }

            if (isremove)
            {
                mSource.Remove(exists);
            }
            else if (isadd)
            {
                mSource.Add(found);
            }
            else if (isupdate)
            {
                mSource.Replace(found);
                bSource?.Replace(found);
            }

            UpdateView();
        }

        #endregion
    }

    /// <summary>
    /// A non-generic name for Listing closed over Found and FoundFactory. The toolbar manager
    /// refers to it as its DockWithinContainerBaseType.
    /// </summary>
    public class frmFoundGeneric : RalveLia.Common.Forms.Listing<Found, FoundFactory> { }
}
