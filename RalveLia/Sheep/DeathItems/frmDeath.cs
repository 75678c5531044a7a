/*
 * Lists death events in a grid with a fixed default column layout, and opens dialogs to edit or
 * undo deaths. After an edit, each returned record is merged back into mSource and the view is
 * refreshed. Toolbar clicks go to the shared ToolClick handler first; only the holding register
 * report is handled here.
 */
using RalveLia.Common.Forms;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using System;
using System.Linq;

namespace RalveLia.Sheep.DeathItems
{
    /// <summary>
    /// The designer sets this non-generic subclass as the toolbar manager's
    /// DockWithinContainerBaseType.
    /// </summary>
    public class frmDeathGeneric : RalveLia.Common.Forms.Listing<Death, DeathFactory>
    {   }

    public partial class frmDeath : frmDeathGeneric
    {
        #region Constructors

        public frmDeath(FormLoadArgs args)
        {
            InitializeComponent();
            loadArgs = args;
        }

        #endregion

        protected override void EditItem()
        {
            if (SelectedRowCount() != 1) return;
            // Edit works only with exactly one selected row, which is cast to Event; the dialog is
            // opened for that event's GroupId.
            using (frmEditDeath frm = new frmEditDeath(((Event)SelectedObject()).GroupId))
            {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                { return; }
                // Each returned death is merged with CheckListEntity, which refreshes the view on
                // every call.
                foreach (Death death in frm.Deaths) CheckListEntity(death);
                UpdateView();
            }
        }

        protected override void DeleteItem()
        {
            if (!AnySelectedRows()) return;
            // Both mSource and bSource are passed in, and the view is refreshed only when Delete
            // returns true.
            if (frmDeleteEvent.Delete<Death>(SelectedObjects(), new BatchableList<Death>[] { mSource, bSource }))
            { UpdateView(); }
        }

        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable l = new GridLayoutTable();
            // Passing l.Count as the position gives the columns indexes 0 to 6 in call order, so
            // moving a line reorders the grid.
            l.Add(nameof(Death.FlockName), false, l.Count, 120, "Flock Name");
            l.Add(nameof(Death.EventDate), false, l.Count, 90, "Death Date");
            l.Add(nameof(Death.Qty), false, l.Count, 70, "Qty");
            l.Add(nameof(Death.SheepTypeId), false, l.Count, 170, "Sheep Type");
            l.Add(nameof(Death.MovedFrom), false, l.Count, 150, "Moved From");
            l.Add(nameof(Death.MovedTo), false, l.Count, 150, "Moved To");
            l.Add(nameof(Death.DeathReason), false, l.Count, 170, "Reason for Death");
            return l;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            GridFormat.Event.Load(grd);
            GridFormat.Transport.Load(grd);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            batchtype = RalveLia.Data.Common.Enums.BatchType.SheepDeath;
            // This switch has only a default case, so every load type shows all deaths.
            switch (loadArgs.LoadType)
            {
                default:
                    heading = "All Deaths ";
                    mSource = DeathFactory.LoadAll();
                    break;
            }
            MainList = new BindingListView<Death>(mSource);
            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            ToolClick(e.Tool.Key);
            switch (e.Tool.Key)
            {
                case "HoldingRegister": RalveLia.Sheep.Reports.Create.HoldingRegister(); break;
            }
        }

        private void CheckListEntity(Death death)
        {
            var checkDeleted = !death.IsDeleted;
            // A list item matches when its PrimaryKey equals the returned death's EventId.
            Death item = mSource.FirstOrDefault(i => i.PrimaryKey == death.EventId);
            // A deleted death that is in the list is removed, and a live one that is missing is
            // added. Any other case replaces the entry in mSource, and in bSource when it is not
            // null.
            if (!checkDeleted && item != null)
            {
                mSource.Remove(item);
            }
            else if (checkDeleted && item == null)
            {
                mSource.Add(death);
            }
            else
            {
                mSource.Replace(death);
                bSource?.Replace(death);
            }
            UpdateView();
        }
    }
}
