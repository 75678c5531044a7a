/*
 * Lists fertiliser records in a grid, with the set chosen by the load arguments given to the
 * constructor, and sends menu commands to dialogs that edit, undo, implement plans or change year.
 * The constructor stores the arguments; OnLoad reads them to set the heading and source list,
 * wraps the list in a BindingListView as MainList and attaches the context menu. ContextMenuPrep
 * enables menu items by the selection, and Toolbars_ToolClick passes each key to the shared
 * ToolClick before handling the two keys this form adds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Forms;
using ValraLin.Controls;
using ValraLin.Grid;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Grid.Layout;
using RalveLia.Data.Land;
using RalveLia.Land.OperationItems;

namespace RalveLia.Land.FertItems
{
	public partial class frmFert : frmFertGeneric
	{
		public frmFert(FormLoadArgs args)
		{
			InitializeComponent();

			// OnLoad reads these arguments, so they must be set before the form is shown.
			loadArgs = args;
		}

		protected override void EditItem()
		{
			// The edit dialog takes one record, so a selection of zero or several rows does
			// nothing.
			if (SelectedRowCount() != 1)
				return;

			using (frmEditFert frm = new frmEditFert(SelectedObject()))
			{
				if (frm.ShowDialog() == DialogResult.OK)
					UpdateView();
			}
		}

		protected override void DeleteItem()
		{
			if (!AnySelectedRows())
				return;

			// Undo takes every selected record at once; the view is refreshed only when the dialog
			// returns OK.
			using (frmDeleteOperation frm = new frmDeleteOperation(SelectedObjects().ToList()))
			{
				if (frm.ShowDialog() == DialogResult.OK)
					UpdateView();
			}
		}

		protected override GridLayoutTable DefaultLayout()
		{
            GridLayoutTable layout = new GridLayoutTable();
            // Each column's position is the layout's count when it is added, so columns appear in
            // the order of these calls.
            layout.Add("OperationDate", false, layout.Count, 120, "App Date", Infragistics.Win.UltraWinGrid.SortIndicator.Ascending);
            layout.Add("FieldName", false, layout.Count, 120, "Field Name");
            layout.Add("CropType", false, layout.Count, 120, "Crop");
            layout.Add("ProductOrAction", false, layout.Count, 200, "Fertiliser");
		    layout.Add("AreaApplied", false, layout.Count, 95, "Area");
            layout.Add("QtyApplied", false, layout.Count, 95, "Qty");
            layout.Add("QtyAppliedUnit", false, layout.Count, 80, "Qty Unit");
            layout.Add("RateApplied", false, layout.Count, 95, "Rate");
		    return layout;
		}

		protected override void FormatGrid(CyvirenGrid grd)
		{
			GridFormat.Field.Load(grd);
			GridFormat.Crop.Load(grd);
			GridFormat.Operation.Load(grd);
			GridFormat.Fert.Load(grd);
		}

		protected override void OnLoad(EventArgs e)
		{
			// The base load runs first, and the source list and heading are set after it.
			base.OnLoad(e);

			batchtype = 403;

			switch (loadArgs.LoadType)
			{
				case (byte)FormLoadArgs.LoadTypes.Year:
					// Parameters must be a List<object> with an int year at index 0; a different
					// type makes the cast throw. For 2021 the heading becomes "Fertiliser
					// Applications in 2021 ".
					int year = (int)((List<object>)loadArgs.Parameters)[0];
					heading = "Fertiliser Applications in " + year + " ";
					mSource = FertFactory.LoadYear(year);
					break;
				case (byte)FormLoadArgs.LoadTypes.Plan:
					heading = "Fertiliser Application Plans ";
					mSource = FertFactory.LoadPlans();
					break;
				case (byte)FormLoadArgs.LoadTypes.PlanYear:
                    // This reuses the year variable declared in the Year case, which the whole
                    // switch can see.
                    year = (int)((List<object>)loadArgs.Parameters)[0];
					heading = "Fertiliser Application Plans in " + year + " ";
					mSource = FertFactory.LoadPlansYear(year);
					break;
				case (byte)FormLoadArgs.LoadTypes.Field:
					// The Field case reads a string for the heading at index 1 and an int for the
					// load at index 0.
					heading = "Fertiliser Applications in " + (string)((List<object>)loadArgs.Parameters)[1] + " ";
					mSource = FertFactory.LoadField((int)((List<object>)loadArgs.Parameters)[0]);
					break;
				default:
					heading = "All Fertiliser Applications ";
					mSource = FertFactory.LoadAll();
					break;
			}

			MainList = new BindingListView<Fert>(mSource);

			SetContextMenu(Toolbars);
		}

        private void ImplementPlan()
        {
            if (!AnySelectedRows())
                return;

            List<Fert> selList = SelectedObjects().ToList();
            // One non-plan record in the selection blocks the whole batch with a message, and
            // nothing is changed.
            if (selList.Any(fert => fert.OperationStatus != Data.Land.Enums.PlanStatus.Plan))
            {
                PhsMessageDialog.Show("Implement Fertiliser Plan", "Only plans can be implemented",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (frmImplementationType impltTypeFrm = new frmImplementationType())
            {
                if (impltTypeFrm.ShowDialog() == DialogResult.OK)
                {
                    // The one-click dialog gets a fresh SelectedObjects() sequence, while the
                    // other dialog gets the list copied above.
                    if (impltTypeFrm.OneClick)
                    {
                        using (frmAutoImplement frm = new frmAutoImplement(SelectedObjects()))
                        {
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        using (frmAddImplementation frm = new frmAddImplementation(selList))
                        {
                            frm.ShowDialog();
                        }
                    }
                }
            }
            
            // The refresh runs even when a dialog is cancelled.
            UpdateView();
        }

        private void EditYear()
        {
            if (SelectedRowCount() != 1)
                return;

            using (frmChangeYear frm = new frmChangeYear(SelectedObject()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
        }

        protected override void ContextMenuPrep()
        {
            base.ContextMenuPrep();

            int cnt = SelectedRowCount();
            // Implement is enabled only when every selected record is a plan; with none selected
            // it stays disabled.
            Toolbars.Tools["ImplementPlan"].SharedProps.Enabled = cnt > 0 && SelectedObjects().All(item => item.OperationStatus == Data.Land.Enums.PlanStatus.Plan);
            Toolbars.Tools["EditYear"].SharedProps.Enabled = cnt == 1;
            Toolbars.Tools["DeleteItem"].SharedProps.Enabled = cnt > 0; 
        }
        
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Every key goes to the shared handler first, and the switch then adds the two actions
            // this form defines.
            ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case "ImplementPlan":
                    ImplementPlan();
                    break;
                case "EditYear":
                    EditYear();
                    break;
            }
        }
	}
}
