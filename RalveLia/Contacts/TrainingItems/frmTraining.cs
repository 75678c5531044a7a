/*
 * Lists training records in a grid and lets the user add, view/edit and delete them through
 * dialogs or the toolbar menus. OnLoad loads every record into mSource and wraps it in a
 * BindingListView as MainList, while the base form builds the grid from DefaultLayout and
 * FormatGrid. After a dialog returns OK, UpdateView refreshes the grid. Toolbar clicks go to the
 * base form first, and only the training report key is handled here.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Contacts;
using ValraLin.Forms;
using ValraLin.Grid;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using ValraLin.Dialogs;
using ValraLin.Data;
using ValraLin.Data.Binding;
using RalveLia.Data.Db;
using ValraLin.Grid.Layout;
using ValraLin.Library;
using RalveLia.Data;
using RalveLia.Contacts;

namespace RalveLia.Contacts.TrainingItems
{
    public partial class frmTraining : frmTrainingGeneric
    {

        public frmTraining(ValraLin.Forms.FormLoadArgs args)
        {
            this.InitializeComponent();
            // The args are kept in loadArgs only after InitializeComponent has built the toolbars.
            this.loadArgs = args;
        }

        protected override void AddItem()
        {
            // Read-only sessions return before the add dialog is ever shown.
            if (RalveLia.Common.Membership.Authentication.IsReadOnly())
                return;

            using (frmAddTraining frm= new frmAddTraining())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                // The new record goes into mSource, which MainList wraps, so UpdateView must run
                // before SelectRow can find its row by TrainingId.
                mSource.Add(frm.Training);
                this.UpdateView();

                this.SelectRow(frm.Training.TrainingId);

            }
        }

        protected override void EditItem()
        {
            // Editing needs exactly one selected row; with zero or several selected it does
            // nothing.
            if (this.SelectedRowCount() != 1)
                return;

            Training train = this.SelectedObject();

            using (frmEditTraining frm = new frmEditTraining(train))
            {
                if(frm.ShowDialog()== DialogResult.OK)
                    this.UpdateView();
            }


        }

        protected override void DeleteItem()
        {
            if (!this.AnySelectedRows())
                return;

            IEnumerable<Training> colTrain = this.SelectedObjects();

            // The selection is copied into a List before it is handed to the delete dialog.
            List<Training> col = colTrain.ToList();

            using(frmDelete frm = new frmDelete(Farm.Connection.GetConnection,col,"Training Record"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }


        }

        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable layout = new GridLayoutTable();

            // Passing layout.Count as the position orders columns as added: positions 0 to 3, with
            // widths 120, 210, 210 and 360.
            layout.Add("TrainingDate",false,layout.Count, 120, "Training Date");
            layout.Add("Trainee", false, layout.Count, 210, "Trainee");
            layout.Add("Trainer", false, layout.Count, 210, "Trainer");
            layout.Add("Description", false, layout.Count, 360, "Description");

            return layout;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            UltraGridBand band = grd.DisplayLayout.Bands[0];

            UltraTextEditor edt = new UltraTextEditor();
            
            // The editor is assigned first, so Editor on the next line is this text editor when
            // its DataFilter is set.
            band.Columns["TrainingDate"].EditorComponent = edt;
            band.Columns["TrainingDate"].Editor.DataFilter = new ValraLin.Grid.DataFilters.DateEditorDataFilter();

        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            this.batchtype = RalveLia.Data.Common.Enums.BatchType.ContactsTraining;

            this.heading = "All Training ";

            this.mSource = TrainingFactory.LoadAll();
            // MainList is built over mSource, so both share the same Training objects.
            this.MainList = new BindingListView<Training>(this.mSource);

            this.SetContextMenu(this.Toolbars);
        }

        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The base form handles its shared keys first; "TrainingRecords" exists only in this
            // form's menus.
            base.ToolClick(e.Tool.Key);

            if (e.Tool.Key == "TrainingRecords")
            {
                RalveLia.Contacts.Reports.Create.Training();

            }
        }
    }
}
