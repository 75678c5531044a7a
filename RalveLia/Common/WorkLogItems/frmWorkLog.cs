/*
 * A Windows Forms screen that lists work log records in a grid, built on frmWorkLogGeneric, which
 * supplies mSource, MainList, UpdateView and the selection helpers. OnLoad loads every record,
 * wraps the list in a BindingListView and attaches the toolbar menus through SetContextMenu.
 * Clicks on menu items pass their key to the inherited ToolClick. Add, edit and delete each open a
 * modal dialog and refresh the view only when that dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ValraLin.Grid.Layout;
using RalveLia.Common.Membership;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.FormattedLinkLabel;
using RalveLia.Data.Common;
using ValraLin.Dialogs;

namespace RalveLia.Common.WorkLogItems
{
    /// <summary>
    /// Listing of all work logs, with add, edit and delete reached through the context menu.
    /// </summary>
    public class frmWorkLog : frmWorkLogGeneric
    {
        /// <summary>
        /// Holds the Toolbars manager, so Dispose releases it together with this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in InitializeComponent, then passed to SetContextMenu in OnLoad, which is why
        /// OnLoad must run after InitializeComponent.
        /// </summary>
        private UltraToolbarsManager Toolbars;

        /// <summary>
        /// One dock area per form edge; only the top one is given a height (924 by 25), the others
        /// are zero-sized.
        /// </summary>
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        public frmWorkLog(ValraLin.Forms.FormLoadArgs args)
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // Kept for OnLoad, which reads the load type.
            loadArgs = args;
        }

        protected override void AddItem()
        {
            // Read-only users get no dialog and no message.
            if (RalveLia.Common.Membership.Authentication.IsReadOnly())
                return;

            using (frmAddWorkLog frm = new frmAddWorkLog())
            {
                // A cancelled dialog leaves mSource untouched.
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                // The new entry is added to the loaded source rather than reloaded, so the view
                // must refresh before SelectRow can find its row.
                this.mSource.Add(frm.WorkLog);
                UpdateView();
                SelectRow(frm.WorkLog.WorkLogId);
            }
        }

        protected override void EditItem()
        {
            // Nothing happens with no rows or several rows selected.
            if (SelectedRowCount() != 1)
                return;
            // The dialog works on the selected WorkLog object itself, so nothing is swapped in
            // mSource afterwards and UpdateView only redraws.
            using (frmEditWorkLog frm = new frmEditWorkLog(SelectedObject()))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        protected override void DeleteItem()
        {
            if (!AnySelectedRows())
                return;

            // The selection is copied before the dialog opens, so the delete set is fixed.
            List<WorkLog> delItems = SelectedObjects().ToList();

            // The method group GetConnection is passed, not a connection, so frmDelete decides
            // when to obtain one; the text labels the records being deleted.
            using (frmDelete deleteform = new frmDelete(RalveLia.Data.Db.Farm.Connection.GetConnection, delItems, "Work Log Record"))
            {
                if (deleteform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        /// <summary>
        /// grid.Count gives columns 0 to 3 in this order; field names must match WorkLog
        /// properties.
        /// </summary>
        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable grid = new GridLayoutTable();
            // Widths add up to 120 + 130 + 280 + 280 = 810 pixels.
            grid.Add("WorkDate", false, grid.Count, 120, "Work Date");
            grid.Add("Reference", false, grid.Count, 130, "Reference");
            grid.Add("Description", false, grid.Count, 280, "Description");
            grid.Add("WorkNotes", false, grid.Count, 280, "Notes");
            return grid;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The Load event is raised here, before mSource and MainList are assigned below, so
            // Load handlers see them unset.
            base.OnLoad(e);

            batchtype = 202;

            int load = loadArgs.LoadType;

            heading = "Work Log ";

            // The source must be loaded before MainList wraps it.
            mSource = WorkLogFactory.LoadAll();

            MainList = new BindingListView<WorkLog> (mSource);
            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The tool key goes through unchanged, so the keys set in InitializeComponent decide
            // the action.
            ToolClick(e.Tool.Key);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each key appears twice: the instances in the root Tools collection carry the captions,
        /// while the copies inside GridMenu and Management share those settings by key. Delete is
        /// reached only through the Management submenu, and the keys AddItem, EditItem, DeleteItem
        /// and GridSetup are what Toolbars_ToolClick forwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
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
            this.mainheader.Value = new ParsedFormattedTextValue("(0 of 0)");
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
            this.Toolbars.DockWithinContainerBaseType = typeof(frmWorkLogGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool3.SharedPropsInternal.Caption = "Batches";
            popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool7.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool6,
            popupMenuTool4,
            popupMenuTool5,
            buttonTool7});
            appearance4.FontData.BoldAsString = "True";
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool4.SharedPropsInternal.Caption = "View/Edit Work Log...";
            buttonTool5.SharedPropsInternal.Caption = "Add Work Log...";
            buttonTool8.SharedPropsInternal.Caption = "Delete Work Log...";
            buttonTool9.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool6.SharedPropsInternal.Caption = "Management";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10});
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool3,
            popupMenuTool1,
            buttonTool4,
            buttonTool5,
            buttonTool8,
            buttonTool9,
            popupMenuTool6});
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
            // frmWorkLog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "frmWorkLog";
            this.Text = "Work Log";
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
    }
}
