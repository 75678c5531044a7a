/*
 * A listing form for feed recipes. OnLoad loads every recipe into mSource, wraps it in a
 * BindingListView as MainList, and hands the Toolbars menus to SetContextMenu. Toolbar clicks go
 * through Toolbars_ToolClick to the inherited ToolClick by tool key. AddItem, EditItem and
 * DeleteItem each open a dialog or remove the selected recipes, then call UpdateView to redraw
 * from MainList. The constructor stores loadArgs before OnLoad runs.
 */
using ValraLin;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common.Forms;
using RalveLia.Data.Stock;
using ValraLin.Grid.Layout;
using ValraLin.Data.Binding;

namespace RalveLia.Stock.FeedItems
{
    public class frmRecipe : frmRecipeGeneric
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Owns every menu tool. It is created with components, so Dispose frees it, and the four
        /// dock areas below are bound to it.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        /// <summary>
        /// OnLoad reads loadArgs, so it must be set before the form loads.
        /// </summary>
        public frmRecipe(ValraLin.Forms.FormLoadArgs args) : base()
        {
            // This call is required by the designer.

            InitializeComponent();
            // Add any initialization after the InitializeComponent() call.
            loadArgs = args;
        }

        #region Item Processing

        protected override void AddItem()
        {
            // Read-only users get no dialog and no message.
            if (RalveLia.Common.Membership.Authentication.IsReadOnly())
                return;
            // The dialog's Recipe is read inside the using block, before the dialog is disposed.
            using (var frm = new frmAddRecipe())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                // Added to mSource, which MainList wraps, so the new recipe shows after UpdateView
                // without reloading.
                mSource.Add(frm.Recipe);
                UpdateView();
            }
        }

        protected override void EditItem()
        {
            // Nothing happens unless exactly one row is selected.
            if (SelectedRowCount() != 1) return;
            // The dialog gets the selected recipe object itself. On OK only the view is refreshed
            // and nothing is reloaded, so the grid shows whatever state that object now holds.
            using (var frm = new frmEditRecipe(SelectedObject()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        protected override void DeleteItem()
        {
            // With an empty selection nothing is checked or asked.
            if (SelectedRowCount() == 0) return;
            // Taken as a list before any row changes, so the count in the closing message is the
            // number originally selected.
            var MItems = SelectedObjects().ToList();
            using (var cn = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                // Commit runs after the confirmation whether the answer was Yes or No. On the
                // early return below, the using block disposes cn without reaching Commit.
                cn.Open(true);
                // check whether mix has been created used recipe
                foreach (FeedRecipe rp in MItems)
                {
                    // One recipe with a mix stops the whole delete before the confirmation, so no
                    // recipe in the selection is deleted.
                    if (FeedMixFactory.ExistsRecipe(rp.RecipeId))
                    {
                        CyvirenMessageDialog.Show("Delete Recipe", rp.RecipeName + " cannot be deleted as a mix has already been created", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // A single confirmation covers every selected recipe.
                if (CyvirenMessageDialog.Show("Delete Recipe", "Are you sure you want to delete the selected recipes?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (FeedRecipe mi in MItems)
                    {
                        // Each recipe is deleted and updated in turn. UpdateView runs once, after
                        // the whole loop.
                        mi.Delete();
                        mi.Update();
                    }
                    UpdateView();
                    // With three recipes selected, the message reads "The 3 selected recipes have
                    // been deleted".
                    CyvirenMessageDialog.Show("Delete Recipe", string.Format("The {0} selected recipes have been deleted", MItems.Count), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                cn.Commit();
            }
        }

        protected override GridLayoutTable DefaultLayout()
        {
            // RecipeName gets position 0, width 380 and an ascending sort. IsActive gets position
            // 1 and width 90.
            var tb = new GridLayoutTable();
            // tb.Count as the position keeps the columns in the order they are added here.
            tb.Add("RecipeName", false, tb.Count, 380, "Recipe Name", SortIndicator.Ascending);
            tb.Add("IsActive", false, tb.Count, 90, "Active");
            return tb;
        }

        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            // Only band 0 is formatted. Its PrimaryKey and RecipeId columns are looked up by key,
            // so both must exist in the bound band.
            UltraGridBand b = grd.DisplayLayout.Bands[0];
            b.Columns["PrimaryKey"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            b.Columns["RecipeId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base OnLoad runs before batchtype, heading, mSource and MainList are set here.
            // Anything it does sees their earlier values.
            base.OnLoad(e);
            batchtype = RalveLia.Data.Common.Enums.BatchType.StockFeedRecipe;
            int id = loadArgs.LoadType;
            heading = "All Feed Mix Recipes ";
            mSource = FeedRecipeFactory.LoadAll();
            MainList = new BindingListView<FeedRecipe>(mSource);
            // Called last, after MainList has been set.
            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(System.Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The tool keys set in InitializeComponent (AddItem, EditItem, DeleteItem, GridSetup)
            // are passed on unchanged, so they must match what ToolClick expects.
            ToolClick(e.Tool.Key);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran. Otherwise it holds
            // Toolbars.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tools share a key across menus: EditItem, AddItem, DeleteItem, GridSetup, BatchMenu and
        /// Management each appear more than once. The captions set on the tools in Toolbars.Tools
        /// are shared by every instance with that key. GridMenu lists EditItem, AddItem, the
        /// Management and BatchMenu submenus and GridSetup, and Management holds DeleteItem. A new
        /// tool needs its key in both Toolbars.Tools and the menu that shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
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
            this.Toolbars.DockWithinContainerBaseType = typeof(frmRecipeGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            PopupMenuTool1.SharedPropsInternal.Caption = "Batches";
            PopupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            PopupMenuTool3.InstanceProps.IsFirstInGroup = true;
            ButtonTool3.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool1, ButtonTool2, PopupMenuTool3, PopupMenuTool4, ButtonTool3 });
            Appearance1.FontData.BoldAsString = "True";
            ButtonTool4.SharedPropsInternal.AppearancesSmall.Appearance = Appearance1;
            ButtonTool4.SharedPropsInternal.Caption = "View/Edit Recipe...";
            ButtonTool5.SharedPropsInternal.Caption = "Delete Recipe...";
            ButtonTool6.SharedPropsInternal.Caption = "Grid Setup...";
            PopupMenuTool5.SharedPropsInternal.Caption = "Management";
            ButtonTool7.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool7 });
            ButtonTool8.SharedPropsInternal.Caption = "Add Recipe";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { PopupMenuTool1, PopupMenuTool2, ButtonTool4, ButtonTool5, ButtonTool6, PopupMenuTool5, ButtonTool8 });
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
            // frmRecipe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmRecipe";
            this.Text = "Feed Recipe";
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

    /// <summary>
    /// Closes the generic Listing base to a plain type, which Toolbars.DockWithinContainerBaseType
    /// names.
    /// </summary>
    public class frmRecipeGeneric : Listing<FeedRecipe, FeedRecipeFactory>
    {
        public frmRecipeGeneric()
        {

        }
       
    }
}
