/*
 * Shows a filterable grid of dam and calf pairs, with printing, select-all, PDF and Excel export
 * passed on to the grid. OnLoad loads the pair list, wraps it in a BindingListView and binds that
 * view to the grid. The grid's InitializeLayout then sets value lists, header colours and the
 * column layout, and attaches the filter strip. Filter changes set the view's filter, and list
 * changes rewrite the header as "shown of total". The form subscribes to animal change notices on
 * load and unsubscribes on dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid;

using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Listeners;

namespace RalveLia.Cattle.AnimalItems
{ 
    public partial class frmCalvesAtFoot : ValraLin.Forms.SubForm, RalveLia.Data.Cattle.IAnimalListing
    {
        /// <summary>
        /// Filtered view over calves; its Count is the number of rows shown.
        /// </summary>
        private BindingListView<DamCalfPair> viewList;
        /// <summary>
        /// Unfiltered pairs; its Count is the total after "of" in the header.
        /// </summary>
        private List<DamCalfPair> calves;

        /// <summary>
        /// Empty until OnLoad sets it, so header text built earlier has no title.
        /// </summary>
        protected string heading = "";

        protected FormLoadArgs loadArgs;

        public frmCalvesAtFoot(FormLoadArgs args)
        {
            InitializeComponent();
            loadArgs = args;
            // Uses the full runtime type name, so a derived form gets its own layout name.
            grid.LayoutName = this.GetType().ToString();
        }

        public override bool AllowPrint { get { return true; } }
        public override bool AllowSelectAll { get { return true; } }
        public override bool AllowPdfExport { get { return true; } }
        public override bool AllowExcelExport { get { return true; } }

        public override void Print()
        {
            grid.PrintGrid();
        }
        public override void SelectAll()
        {
            if (grid != null)
            {
                grid.SelectAll();
            }
        }
        public override void PdfExport()
        {
            if (grid != null)
            {
                grid.PdfExport();
            }
        }
        public override void ExcelExport()
        {
            if (grid != null)
            {
                grid.ExcelExport();
            }
        }

        protected void RefreshHeaders()
        {
            // Needs viewList and calves, so it only works after OnLoad; 12 rows shown out of 40
            // gives "Cows With Calves At Foot (12 of 40)".
            mainheader.Text = heading + "(" + viewList.Count.ToString() + " of " + calves.Count.ToString() + ")";
        }

        /// <summary>
        /// Each column's position is layout.Count at the time it is added, so positions run 0 to 13
        /// in call order. The flag is false for the first ten columns and true for the last four
        /// dam columns.
        /// </summary>
        protected GridLayoutTable DefaultLayout()
        {
            GridLayoutTable layout = new GridLayoutTable();

            layout.Add("Dam_ManagementGroup", false, layout.Count, 90, "MGroup");
            layout.Add("DamType", false, layout.Count, 90, "Dam Type");
            layout.Add("Dam_Eartag", false, layout.Count, 180, "Eartag");
            layout.Add("Dam_ManagementTag", false, layout.Count, 70, "MTag");
            layout.Add("Calf_Sex", false, layout.Count, 65, "Sex");
            layout.Add("Calf_Eartag", false, layout.Count, 180, "Eartag");
            layout.Add("Calf_ManagementTag", false, layout.Count, 70, "MTag");
            layout.Add("Calf_CattleStatus", false, layout.Count, 90, "Status");
            layout.Add("Calf_DateOfBirth", false, layout.Count, 95, "Date of Birth");
            layout.Add("Calf_Breed", false, layout.Count, 95, "Breed");

            layout.Add("Dam_Sex", true, layout.Count, 65, "Sex");
            layout.Add("Dam_CattleStatus", true, layout.Count, 90, "Status");
            layout.Add("Dam_DateOfBirth", true, layout.Count, 95, "Date of Birth");
            layout.Add("Dam_Breed", true, layout.Count, 95, "Breed");
            
            return layout;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // A top-docked control sent to the back docks first, so the header sits above the
            // filter strip.
            mainheader.SendToBack();

            // The switch has only a default case, so every LoadType loads the same list.
            switch (loadArgs.LoadType)
            {
                default:
                    heading = "Cows With Calves At Foot ";
                    calves = DamCalfPairFactory.LoadCalvesAtFoot();
                    break;
            }

            // grid_InitializeLayout reads viewList and calves, so both are assigned before the
            // grid is bound.
            viewList = new BindingListView<DamCalfPair>(calves);
            viewList.ListChanged += new ListChangedEventHandler(View_ListChanged);
            grid.DataSource = viewList;

            // Balanced by Unsubscribe in Dispose.
            AnimalChangeListener.Subscribe(this);             
        }

        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            GridFormat.Animal.Load(grid, ""); //common animal settings

            band.Columns["DamType"].CreateValueList(Data.Cattle.Enums.DamType.ValuePairs());
            band.Columns["Dam_CattleStatus"].CreateValueList(Data.Cattle.Enums.CattleStatus.ValuePairs());
            band.Columns["Calf_CattleStatus"].CreateValueList(Data.Cattle.Enums.CattleStatus.ValuePairs());
            band.Columns["Dam_ManagementGroup"].ValueList = Common.ValueLists.CattleMGroupValueList.Populate("(none)");

            foreach (UltraGridColumn column in band.Columns)
            {
                // Calf columns get red headers, and every other column, DamType included, gets
                // blue.
                column.Header.Appearance.BackColor = column.Key.StartsWith("Calf") ? Color.Red : Color.Blue;
            }

            // Passes DefaultLayout as a method, not its result.
            grid.LoadLayout(false, DefaultLayout);

            mainfilter.Grid = grid;

            // Same text that RefreshHeaders builds.
            mainheader.Text = heading + "(" + viewList.Count.ToString() + " of " + calves.Count.ToString() + ")";
        }

        protected void View_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshHeaders();
        }
        private void mainfilter_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The header count follows through View_ListChanged when the view raises ListChanged.
            viewList.Filter = e.FilterString;
        }

        /// <summary>
        /// All three handlers are empty, so an open listing does not change when animals do.
        /// </summary>
        public void AnimalAdded(Animal animal)
        {
            //Not required.
        }
        public void AnimalEdited(Animal animal)
        {
            //Not required.
        }
        public void AnimalDeleted(Animal animal)
        {
            //Not required.
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Runs only when disposing is true.
                AnimalChangeListener.Unsubscribe(this);
            }
            base.Dispose(disposing);
        }
        
    }
}
