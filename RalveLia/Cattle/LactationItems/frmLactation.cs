/*
 * Lists lactation records in a grid. OnLoad picks the source from the load arguments, either every
 * lactation or those since a cut-off from the recent-years setting, and wraps it in a
 * BindingListView as MainList. It then subscribes to animal change notifications and uses the
 * designer-built toolbar as the context menu. DefaultLayout and FormatGrid define the columns. The
 * constructor has to store the arguments before OnLoad reads them.
 */
using System;
using ValraLin.Forms;
using RalveLia.Data.Cattle;
using ValraLin;
using ValraLin.Data.Binding;
using RalveLia.Data.Cattle.Listeners;
using System.Windows.Forms;
using ValraLin.Grid.Layout;

namespace RalveLia.Cattle.LactationItems
{
    public partial class frmLactation : frmLactationGeneric, IAnimalListing
    {
        public frmLactation(FormLoadArgs args)
            : base()
        {
            InitializeComponent();
            // OnLoad reads loadArgs, so it must be set here before the form is shown.
            this.loadArgs = args;
        }

        protected override void EditItem()
        {
            // Editing runs only when exactly one row is selected; zero or several selected rows do
            // nothing.
            if (this.SelectedRowCount() == 1)
            {
                using (frmEditLactation frm = new frmEditLactation(this.SelectedObject()))
                {
                    // The view is refreshed only on OK, so a cancelled edit leaves the grid
                    // unchanged.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        UpdateView();
                    }
                }
            }
        }

        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable layout = new GridLayoutTable();
            // Each Add passes layout.Count as the position, so the columns are numbered 0, 1, 2
            // and so on in call order. The date column starts sorted descending.
            layout.Add("EventDate", false, layout.Count, 105, "Lactation Date", Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
            layout.Add("ManagementTag", false, layout.Count, 70, "MTag");
            layout.Add("Eartag", false, layout.Count, 170, "Eartag");
            layout.Add("MilkYield", false, layout.Count, 170, "Milk Yield");
            layout.Add("ButterfatPercent", false, layout.Count, 170, "Butterfat%");
            layout.Add("ProteinPercent", false, layout.Count, 170, "Protein%");
            layout.Add("LactosePercent", false, layout.Count, 170, "Lactose%");
            layout.Add("SomaticCellCount", false, layout.Count, 170, "Somatic Cell Count");
            return layout;
        }

        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            GridFormat.Animal.Load(grd, "");
            GridFormat.Event.Load(grd);
            GridFormat.Lactation.Load(grd);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.batchtype = Data.Common.Enums.BatchType.CattleCastration;
            if (loadArgs.LoadType == FormLoadArgs.LoadTypes.All)
            {
                this.heading = "All Lactations ";
                this.mSource = LactationFactory.LoadAll();
            }
            else
            {
                this.heading = "Lactations ";
                // With RecentYears at 2, opening the form today loads lactations dated from this
                // day two years ago onward.
                this.mSource = LactationFactory.LoadSince(DateTime.Today.AddYears(-Data.Settings.Cattle.RecentYears));
            }
            this.MainList = new BindingListView<Lactation>(mSource);
            // This is paired with the Unsubscribe in OnDispose, so both must stay in step.
            AnimalChangeListener.Subscribe(this);
            this.SetContextMenu(this.Toolbars);
        }

        protected override void OnDispose(bool disposing)
        {
            AnimalChangeListener.Unsubscribe(this);
            base.OnDispose(disposing);
        }


        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Every key goes to the base ToolClick first; EditAnimal then gets extra handling
            // here.
            ToolClick(e.Tool.Key);
            if (e.Tool.Key == "EditAnimal")
            {
                EditAnimal();
            }
        }
    }
}
