/*
 * Lists cattle treatments in a grid, built on frmTreatmentGeneric. On load it reads
 * loadArgs.LoadType to choose a heading and a source list, wraps that source in a BindingListView
 * as MainList, and subscribes to AnimalChangeListener; OnDispose unsubscribes it. A toolbar click
 * goes first to the base ToolClick and then to this form's own handlers for editing an animal,
 * editing doses or opening the medicine book. The edit dialogs refresh the view only when they
 * close with OK.
 */
using RalveLia.Common.Reporting;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Lookup;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.Cattle.Reports;
using RalveLia.Data.ManagementPlan;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using ValraLin.Grid.Layout;
using ValraLin;
using PhsPrint;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Forms;
using RalveLia.Cattle.Reports;
using RalveLia.Cattle.TreatmentItems;
using frmEditDose = RalveLia.Sheep.TreatmentItems.frmEditDose;
using frmEditDoseChecker = RalveLia.Sheep.TreatmentItems.frmEditDoseChecker;

namespace RalveLia.Cattle.TreatmentItems
{
    public class frmTreatment : frmTreatmentGeneric, RalveLia.Data.Cattle.IAnimalListing
    {

        #region "Listing Functions"

        /// <summary>
        /// loadArgs is stored here and read in OnLoad, so it has to be set before the form is
        /// shown.
        /// </summary>
        public frmTreatment( FormLoadArgs args )
        {
            InitializeComponent();
            loadArgs = args;
        }

        /// <summary>
        /// Exactly one selected row opens the single editor for that object, and more than one
        /// opens the multi editor with all of them. With no rows selected nothing happens.
        /// </summary>
        protected override void EditItem()
        {
            if (SelectedRowCount() == 1)
            {
                using (frmEditTreatment frm = new frmEditTreatment(SelectedObject()))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        UpdateView();
                    }
                }
            }
            else if (SelectedRowCount() > 1)
            {
                using (frmEditTreatmentMulti frm = new frmEditTreatmentMulti(SelectedObjects().ToList() ))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        UpdateView();
                    }
                }
            }

        }

        /// <summary>
        /// Any one course, no-medication or previous-farm item in the selection blocks the dose
        /// edit for the whole selection. Each check shows its own message and returns before the
        /// next check runs.
        /// </summary>
        private void EditDose()
        {
            if (!AnySelectedRows()) { return; }
            List<Treatment> treatments = SelectedObjects().ToList();
            if (treatments.Any(item => item.IsCourse))
            {
                PhsMessageDialog.Show("Edit Dose", "Treatment courses cannot have their dosage edited, you will need to undo the treatment and re-enter it", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (treatments.Any(item => item.TreatmentType == (int)RalveLia.Data.Cattle.TreatmentType.NoTreatment))
            {
                PhsMessageDialog.Show("Edit Dose", "Treatment with no medication cannot have their dosage edited", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (treatments.Any(item => item.TreatmentType == (int)RalveLia.Data.Cattle.TreatmentType.TreatmentPreviousFarm))
            {
                PhsMessageDialog.Show("Edit Dose", "Treatment given on a previous farm cannot have their dosage edited", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // frmEditDoseChecker and frmEditDose are the Sheep TreatmentItems classes, through the
            // aliases above. The dialog opens only when ConfirmationCheck returns true.
            if (frmEditDoseChecker.ConfirmationCheck(treatments))
            {
                using (frmEditDose frm = new frmEditDose(treatments))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        UpdateView();
                    }
                }
            }
        }

        private void MedicineBook()
        {
            RalveLia.Medical.Reports.Create.MedicineBook();
        }
        #endregion

        #region "Form Interface Functions"
        #endregion

        #region "Form Member Functions"
        #endregion

        #region "Form Events"

        /// <summary>
        /// Each column is added at position grdlay.Count, so columns appear in the order they are
        /// added. Treatment Date carries a descending sort indicator.
        /// </summary>
        protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            GridLayoutTable grdlay = new GridLayoutTable( );

            grdlay.Add("EventDate", false, grdlay.Count, 110, "Treatment Date", SortIndicator.Descending);
            grdlay.Add("EndTreatmentDate", false, grdlay.Count, 110, "End Date");
            grdlay.Add("ManagementTag", false, grdlay.Count, 70, "MTag");
            grdlay.Add("Eartag", false, grdlay.Count, 170, "Eartag");
            grdlay.Add("MedicineName", false, grdlay.Count, 150, "Medicine Name");
            grdlay.Add("Dose", false, grdlay.Count, 90, "Dose");
            grdlay.Add("DoseUnit", false, grdlay.Count, 75, "Dose Unit");
            grdlay.Add("BatchNumber", false, grdlay.Count, 120, "Batch Number");
            grdlay.Add("MeatWithdrawalDate", false,grdlay.Count, 110, "Meat Withdrawal Date");

            return grdlay;
        }

        /// <summary>
        /// Applies the animal, event and treatment formats to the grid in that order.
        /// </summary>
        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            GridFormat.Animal.Load(grd,"");
            GridFormat.Event.Load(grd);
            GridFormat.Treatment.Load(grd,"");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            batchtype = 109;

            // Load types 0, 2, 3 and 4 query TreatmentFactory, and 3 and 4 pass today's date.
            // Types 5 and 6 take a list the caller already built. Any other value, including 1,
            // falls to the default. For example, with RecentYears set to 2 it calls LoadSince with
            // the date two years before today.
            switch (loadArgs.LoadType)
            {
                case 0:
                    heading = "All Treatments ";
                    mSource = TreatmentFactory.LoadAll();
                    break;
                case 2:
                    heading = "Treatments Needing Dairy Check ";
                    mSource = TreatmentFactory.LoadDairyNeedChecking();
                    break;
                case 3:
                    heading = "Treatment Courses Started Today ";
                    mSource = TreatmentFactory.LoadCourseStartedDate(DateTime.Today);
                    break;
                case 4:
                    heading = "Active Treatment Courses ";
                    mSource = TreatmentFactory.LoadActiveCourses(DateTime.Today);
                    break;
                case 5:
                    heading = "Treatment Courses Today ";
                    // Parameters must be a List<object> whose first element is a
                    // BatchableList<Treatment>. A wrong type throws InvalidCastException, an empty
                    // list throws ArgumentOutOfRangeException, and a null Parameters throws
                    // NullReferenceException when indexed.
                    mSource = (BatchableList<Treatment>)((List<object>)loadArgs.Parameters)[0];
                    break;
                case 6:
                    heading = "Treatment Courses Tomorrow ";
                    mSource = (BatchableList<Treatment>)((List<object>)loadArgs.Parameters)[0];
                    break;
                default:
                    heading = "Treatments ";
                    mSource = TreatmentFactory.LoadSince( DateTime.Today.AddYears(-Data.Settings.Cattle.RecentYears));
                    break;
            }


            // This runs after the switch, so MainList wraps whichever source was chosen.
            MainList = new BindingListView<Treatment>(mSource);
            // This is paired with the Unsubscribe in OnDispose, which keeps the listener from
            // holding on to a closed form.
            AnimalChangeListener.Subscribe(this);

            SetContextMenu(Toolbars);
        }

        protected override void OnDispose(bool disposing)
        {
            AnimalChangeListener.Unsubscribe(this);
            base.OnDispose(disposing);
        }

        #endregion

        #region "Control Events"
        /// <summary>
        /// Every key goes to the base ToolClick first. Only the three keys below get extra handling
        /// here.
        /// </summary>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case "EditAnimal":
                    EditAnimal();
                    break;
                case "EditDose":
                    EditDose();
                    break;
                case "MedicineBook":
                    MedicineBook();
                    break;
            }

        }

        #endregion

        #region Infragistics Form Generated Code
        /// <summary>
        /// Disposing components also disposes Toolbars, because Toolbars was created with this
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This container owns Toolbars and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        /// <summary>
        /// Several ButtonTool objects share a key, such as "EditItem", "EditDose" and
        /// "MedicineBook", across the root tool list and the popup menus. Toolbars_ToolClick
        /// dispatches by key, so each copy triggers the same action. Captions are set on the copies
        /// added to Toolbars.Tools.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            PopupMenuTool MenuBatch = new PopupMenuTool("BatchMenu");
            PopupMenuTool MenuGrid = new PopupMenuTool("GridMenu");
            ButtonTool GridMenuEditItem = new ButtonTool("EditItem");
            ButtonTool GridMenuEditAnimal = new ButtonTool("EditAnimal");
            PopupMenuTool GridMenuManagement = new PopupMenuTool("Management");
            PopupMenuTool GridMenuReports = new PopupMenuTool("Reports");
            PopupMenuTool GridMenuBatches = new PopupMenuTool("BatchMenu");
            ButtonTool GridMenuSetup = new ButtonTool("GridSetup");
            ButtonTool EditTreatment = new ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ButtonTool DeleteTreatment = new ButtonTool("DeleteItem");
            ButtonTool GridSetup = new ButtonTool("GridSetup");
            ButtonTool EditAnimal = new ButtonTool("EditAnimal");
            PopupMenuTool Management = new PopupMenuTool("Management");
            ButtonTool EditManagement = new ButtonTool("EditDose");
            ButtonTool DeleteManagement = new ButtonTool("DeleteItem");
            PopupMenuTool Reports = new PopupMenuTool("Reports");
            ButtonTool btn_MedicineBook = new ButtonTool("MedicineBook");
            ButtonTool MedicineBookTool = new ButtonTool("MedicineBook");
            ButtonTool EditDoseTool = new ButtonTool("EditDose");

            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
            this.sptForm.Panel1.SuspendLayout();
            this.sptForm.Panel2.SuspendLayout();
            this.sptForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // mainheader
            // 
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            appearance1.FontData.BoldAsString = "True";
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(frmTreatmentGeneric);
            this.Toolbars.ShowFullMenusDelay = 500;
            MenuBatch.SharedPropsInternal.Caption = "Batches";
            MenuGrid.SharedPropsInternal.Caption = "GridMenu";
            GridMenuManagement.InstanceProps.IsFirstInGroup = true;
            GridMenuSetup.InstanceProps.IsFirstInGroup = true;
            MenuGrid.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            GridMenuEditItem,
            GridMenuEditAnimal,
            GridMenuManagement,
            GridMenuReports,
            GridMenuBatches,
            GridMenuSetup});
            EditTreatment.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            EditTreatment.SharedPropsInternal.Caption = "View/Edit Treatment...";
            DeleteTreatment.SharedPropsInternal.Caption = "Undo Treatment...";
            GridSetup.SharedPropsInternal.Caption = "Grid Setup...";
            EditAnimal.SharedPropsInternal.Caption = "View/Edit Animal...";
            Management.SharedPropsInternal.Caption = "Management";
            DeleteManagement.InstanceProps.IsFirstInGroup = true;
            Management.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            EditManagement,
            DeleteManagement});
            Reports.SharedPropsInternal.Caption = "Reports";
            Reports.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btn_MedicineBook});
            MedicineBookTool.SharedPropsInternal.Caption = "Medicine Book...";
            EditDoseTool.SharedPropsInternal.Caption = "Edit Dose...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            MenuBatch,
            MenuGrid,
            EditTreatment,
            DeleteTreatment,
            GridSetup,
            EditAnimal,
            Management,
            Reports,
            MedicineBookTool,
            EditDoseTool});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _Listing_Toolbars_Dock_Area_Top
            // 
            this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 0);
            this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Bottom
            // 
            this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Listing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 697);
            this._Listing_Toolbars_Dock_Area_Bottom.Name = "_Listing_Toolbars_Dock_Area_Bottom";
            this._Listing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(924, 0);
            this._Listing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Left
            // 
            this._Listing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 0);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // frmTreatment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmTreatment";
            this.Text = "Treatments";
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.sptForm, 0);
            this.sptForm.Panel1.ResumeLayout(false);
            this.sptForm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
            this.sptForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
