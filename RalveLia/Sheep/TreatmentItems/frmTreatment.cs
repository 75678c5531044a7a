/*
 * Lists sheep treatment records in a grid and lets the user edit, undo or re-dose them. OnLoad
 * loads every treatment through TreatmentFactory into mSource, wraps it in a BindingListView as
 * MainList, attaches the toolbar context menu and only then runs the base load. Each toolbar click
 * goes first to the base ToolClick, then this form handles the dose and report keys. Edits,
 * deletes and dose changes open modal dialogs and refresh the grid only when the dialog succeeds,
 * and edited treatments are merged back into mSource one by one.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Phs = ValraLin;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using Fmr = RalveLia;
using RalveLia;
using System.ComponentModel;
using ValraLin.Data;
using ValraLin.Data.Binding;
using RalveLia.Data.Sheep;
using TreatmentType = RalveLia.Data.Medical.Enums.TreatmentType;
using RalveLia.Common.Forms;

namespace RalveLia.Sheep.TreatmentItems
{
    /// <summary>
	/// Lists Treatment entities.
	/// </summary>
	public class frmTreatment : frmTreatmentGeneric
	{
        #region Designer variables

        /// <summary>
        /// Toolbars is created with this container, so disposing components in Dispose also
        /// releases the toolbar manager.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="frmTreatment"/> class.
        /// </summary>
        public frmTreatment(ValraLin.Forms.FormLoadArgs args)
        {
            InitializeComponent();
            this.loadArgs = args;
        }
        #endregion

        protected override void EditItem()
        {
            // Editing needs exactly one selected row; none or several return without doing
            // anything.
            if (this.SelectedRowCount() != 1)
            {
                return;
            }

            Treatment treatment = this.SelectedObject();

            // The dialog is opened by the treatment's GroupId rather than by the row itself, so it
            // can hand back several treatments, and each one is merged into the list.
            using (TreatmentItems.frmEditTreatment edit = new frmEditTreatment(treatment.GroupId))
            {
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    foreach (var item in edit.Treatments)
                    {
                        CheckListEntity(item);
                    }

                    this.UpdateView();
                }
            }
        }

        protected override void DeleteItem()
        {
            if (!this.AnySelectedRows())
            {
                return;
            }

            // The delete helper gets both mSource and bSource, and the grid is refreshed only when
            // it reports true.
            if (EventItems.frmDeleteEvent.Delete(this.SelectedObjects(), this.mSource, this.bSource))
            {
                this.UpdateView();
            }
        }

		private void EditDose()
		{
			if (!this.AnySelectedRows())
            {
                return;
            }

            // ToList takes the selection once, so the checks below and the dose dialog all work on
            // the same list.
            var entities = this.SelectedObjects().ToList();

            // The rules are checked in this order and the first match shows its message and stops.
            // For example, a selection holding one course and one FarmNR treatment shows only the
            // course message.
            if (entities.Any(item => item.IsCourse))
            {
                ValraLin.PhsMessageDialog.Show("Edit Dose", "Treatment courses cannot have their dosage edited, you will need to undo the treatment and re-enter it", MessageBoxButtons.OK, MessageBoxIcon.Information);					
                return;
            }
            else if(entities.Any(item => item.TreatmentType == TreatmentType.NoMedication))
            {
                ValraLin.PhsMessageDialog.Show("Edit Dose", "Treatment with no medication cannot have their dosage edited", MessageBoxButtons.OK, MessageBoxIcon.Information);					
                return;
            }
            else if (entities.Any(item => item.TreatmentType == TreatmentType.FarmNR))
            {
                ValraLin.PhsMessageDialog.Show("Edit Dose", "Treatment given on a previous farm cannot have their dosage edited", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (TreatmentItems.frmEditDoseChecker.ConfirmationCheck(entities))
            {
                using (TreatmentItems.frmEditDose edit = new frmEditDose(entities))
                {
                    if (edit.ShowDialog() == DialogResult.OK)
                    {
                        this.UpdateView();
                    }
                }
            }
        }

		#region Overrides

		protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
		{
            ValraLin.Grid.Layout.GridLayoutTable layoutTable = new ValraLin.Grid.Layout.GridLayoutTable ();

            // Passing layoutTable.Count as the position puts the columns in the order they are
            // added: FlockName at 0, EventDate at 1, on to MeatWithdrawalDate at 9. EventDate is
            // the default sort, newest first.
            layoutTable.Add("FlockName", false, layoutTable.Count, 120, "Flock Name");
            layoutTable.Add("EventDate", false, layoutTable.Count, 110, "Treatment Date", SortIndicator.Descending);
            layoutTable.Add("EndTreatmentDate", false, layoutTable.Count, 110, "End Date");
            layoutTable.Add("Qty", false, layoutTable.Count, 70, "Qty");
            layoutTable.Add("SheepTypeId", false, layoutTable.Count, 170, "Sheep Type");
            layoutTable.Add("MedicineName", false, layoutTable.Count, 150, "Medicine");
            layoutTable.Add("Dose", false, layoutTable.Count, 90, "Dose");
            layoutTable.Add("Unit", false, layoutTable.Count, 70, "Unit");
			layoutTable.Add("BatchNumber", false, layoutTable.Count, 120, "Batch Number");
			layoutTable.Add("MeatWithdrawalDate", false, layoutTable.Count, 110, "Meat Withdrawal Date");

			return layoutTable;
		}
		
		protected override void FormatGrid(Phs.Grid.CyvirenGrid grd)
		{
			// Event formatting is loaded before the treatment-specific formatting.
			GridFormat.Event.Load(grd);
			GridFormat.Treatment.Load(grd);
		}

		protected override void OnLoad(EventArgs e)
		{
            // The batch type, heading, mSource and MainList are all set before base.OnLoad runs
            // last, so they are in place for the base load.
            this.batchtype = RalveLia.Data.Common.Enums.BatchType.SheepTreatment;

            //Heading
            this.heading = "All Treatments ";

            //Create list
            this.mSource = TreatmentFactory.LoadAll();
            //Create List View
            this.MainList = new BindingListView<Treatment>(this.mSource);
            this.SetContextMenu(this.Toolbars);

            base.OnLoad(e);
		}

		#endregion

        #region Command Bar Functions

        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Every key reaches the base handler first. Only EditDose and the two report keys get
            // extra handling here, and any other key ends at default.
            this.ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case "EditDose":
                    this.EditDose();
                    break;

				case "HoldingRegister":
					Sheep.Reports.Create.HoldingRegister();
					break;

				case "MedicineBook":
					Medical.Reports.Create.MedicineBook();
					break;

                default:
                    break;
            }
        }
        #endregion

        #region
        /// <summary>
        /// Merges one returned treatment into mSource by matching its EventId to PrimaryKey. If it
        /// is deleted and listed, it is removed. If it is not deleted and not listed, it is added.
        /// Any other case goes to Replace. For example, an undeleted treatment whose EventId is
        /// already listed is replaced in place.
        /// </summary>
        private void CheckListEntity(Treatment treatment)
        {
            bool doesExits = (!treatment.IsDeleted);
            Treatment existingEntity = this.mSource.FirstOrDefault(item => item.PrimaryKey == treatment.EventId);
            if (!doesExits && existingEntity != null)
            {
                this.mSource.Remove(existingEntity);
            }
            else if (doesExits && existingEntity == null)
            {
                this.mSource.Add(treatment);
            }
            else
            {
                this.mSource.Replace(treatment);
                // bSource may be null, so the null-conditional call skips it in that case.
                this.bSource?.Replace(treatment);
            }

            // The grid is refreshed after every merged treatment, so an edit returning three
            // treatments refreshes three times before EditItem refreshes once more.
            this.UpdateView();
        }
        #endregion

        #region Disposal

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, but base.Dispose always
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditDose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HoldingRegister");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MedicineBook");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MedicineBook");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HoldingRegister");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditDose");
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
            // sptForm
            // 
            this.sptForm.Location = new System.Drawing.Point(0, 25);
            this.sptForm.Size = new System.Drawing.Size(924, 672);
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(frmTreatmentGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool15.SharedPropsInternal.Caption = "Batches";
            popupMenuTool16.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool18.InstanceProps.IsFirstInGroup = true;
            buttonTool24.InstanceProps.IsFirstInGroup = true;
            popupMenuTool16.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool17,
            popupMenuTool18,
            popupMenuTool19,
            popupMenuTool20,
            buttonTool24});
            appearance2.FontData.BoldAsString = "True";
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool22.SharedPropsInternal.Caption = "View/Edit Treatment...";
            buttonTool23.SharedPropsInternal.Caption = "Undo Treatment...";
            buttonTool21.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool11.SharedPropsInternal.Caption = "Management";
            buttonTool10.InstanceProps.IsFirstInGroup = true;
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10});
            popupMenuTool14.SharedPropsInternal.Caption = "Reports";
            popupMenuTool14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12,
            buttonTool13});
            buttonTool25.SharedPropsInternal.Caption = "Medicine Book...";
            buttonTool26.SharedPropsInternal.Caption = "Holding Register...";
            buttonTool27.SharedPropsInternal.Caption = "Edit Dose...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool15,
            popupMenuTool16,
            buttonTool22,
            buttonTool23,
            buttonTool21,
            popupMenuTool11,
            popupMenuTool14,
            buttonTool25,
            buttonTool26,
            buttonTool27});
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
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 25);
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
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 672);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 25);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 672);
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
