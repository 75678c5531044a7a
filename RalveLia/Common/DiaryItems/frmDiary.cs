/*
 * Shows every diary entry in a grid built on the generic listing form and routes toolbar clicks to
 * add, edit and delete. OnLoad fills the shared mSource list and wraps it in MainList. Each
 * handler works against that list and calls UpdateView afterwards to refresh the grid.
 */
using RalveLia.Common.Forms;
using RalveLia.Data.Common;
using ValraLin;
using ValraLin.Dialogs;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace RalveLia.Common.DiaryItems
{
    public class frmDiary : frmDiaryGeneric
    {
        private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;

        public frmDiary(FormLoadArgs args)
        {
            InitializeComponent();

            loadArgs = args;
        }

        /// <summary>
        /// Read-only users get no dialog. When the dialog returns OK, the new diary is added to
        /// mSource and the grid is refreshed before SelectRow runs, so the new row is already in
        /// the view when it is selected by DiaryId.
        /// </summary>
        protected override void AddItem()
        {

            if (Membership.Authentication.IsReadOnly())
            {
                return;
            }

            using (frmAddDiary frm = new frmAddDiary())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;

                mSource.Add(frm.Diary);

                UpdateView();
                SelectRow(frm.Diary.DiaryId);
            }

        }

        protected override void EditItem()
        {
            // Editing needs exactly one selected row. The edit dialog writes into that Diary
            // object itself, so a refresh is all that is needed afterwards.
            if (SelectedRowCount() != 1) return;

            using (frmEditDiary frm = new frmEditDiary(SelectedObject()))
            {
                if (frm.ShowDialog() != DialogResult.OK) return;

                UpdateView();
            }
        }

        protected override void DeleteItem()
        {


            if (!AnySelectedRows()) return;

            // The selection is copied into a list before the dialog opens, so the set passed to
            // frmDelete stays fixed.
            List<Diary> selectedDiarys = SelectedObjects().ToList();


            using (frmDelete frm = new frmDelete(RalveLia.Data.Db.Farm.Connection.GetConnection, selectedDiarys, "Diary Entry", "Diary Entries"))
            {

                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;

                }

                UpdateView();
            }
        }

        protected override GridLayoutTable DefaultLayout()
        {
         
            // Each column's position is the current count, so Event Date sits at 0 with width 120
            // and Description at 1 with width 480.
            GridLayoutTable layout = new GridLayoutTable();
            layout.Add("EventDate", false, layout.Count, 120, "Event Date");
            layout.Add("Description", false, layout.Count, 480, "Description");
            return layout;
            
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            batchtype = 902;

            _ = loadArgs.LoadType;
            heading = "Event Diary ";

            mSource = DiaryFactory.LoadAll();

            MainList = new ValraLin.Data.Binding.BindingListView<Diary>(mSource);
            SetContextMenu(Toolbars);

        }

        /// <summary>
        /// Passes the clicked tool's key, such as AddItem or GridSetup, on to ToolClick.
        /// </summary>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            ToolClick(e.Tool.Key);
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool _Management_Toolbar_Toolbars_0_Tool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance bold_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _Management_Toolbar_Toolbars_0_Tool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool _Management_Toolbar_Toolbars_0_Tool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool _Management_Toolbar_Toolbars_0_Tool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _Management_Toolbar_Toolbars_0_Tool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool _BatchMenu_Toolbar_Toolbars_0_Tool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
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
            // mainfilter
            // 
            this.mainfilter.Location = new System.Drawing.Point(0, 63);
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
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Common.WorkLogItems.frmWorkLogGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "Batches";
            popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            buttonTool14,
            popupMenuTool3,
            popupMenuTool4,
            buttonTool6});
            bold_Appearance.FontData.BoldAsString = "True";
            _Management_Toolbar_Toolbars_0_Tool2.SharedPropsInternal.AppearancesSmall.Appearance = bold_Appearance;
            _Management_Toolbar_Toolbars_0_Tool2.SharedPropsInternal.Caption = "View/Edit Diary Event...";
            _Management_Toolbar_Toolbars_0_Tool21.SharedPropsInternal.Caption = "Add Diary Event...";
            _Management_Toolbar_Toolbars_0_Tool3.SharedPropsInternal.Caption = "Delete Diary Event...";
            _Management_Toolbar_Toolbars_0_Tool4.SharedPropsInternal.Caption = "Grid Setup...";
            _Management_Toolbar_Toolbars_0_Tool5.SharedPropsInternal.Caption = "Management";
            _Management_Toolbar_Toolbars_0_Tool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _BatchMenu_Toolbar_Toolbars_0_Tool1});
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            _Management_Toolbar_Toolbars_0_Tool2,
            _Management_Toolbar_Toolbars_0_Tool21,
            _Management_Toolbar_Toolbars_0_Tool3,
            _Management_Toolbar_Toolbars_0_Tool4,
            _Management_Toolbar_Toolbars_0_Tool5});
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
            // frmDiary
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "frmDiary";
            this.Text = "Diary";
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
