/*
 * Shows the stored tag buckets in a grid supplied by the shared listing base class, and adds
 * toolbar commands to create, import, resync and hex-convert them. OnLoad fills mSource from
 * TagBucketFactory and wraps it in MainList. The import commands then replace or append items in
 * mSource and call UpdateView to refresh the grid. Each toolbar click goes first to the base
 * ToolClick and then to this form's switch, which opens one modal dialog per command. Edit and
 * delete pass the current grid selection to their dialogs and refresh only when the dialog returns
 * OK.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using ValraLin.Grid.Layout;
using ValraLin.Print;
using ValraLin.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Common.Grids;
using RalveLia.Data.Cattle;
using ValraLin.Utilities;
using ValraLin.Data.Binding;
using System.Linq;
using System.IO;
using System.Data.OleDb;
using Excel;
using RalveLia.Common;
using RalveLia.Common.Utilities;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using ToolClickEventArgs = Infragistics.Win.UltraWinToolbars.ToolClickEventArgs;

namespace RalveLia.Cattle.TagBucketItems
{
    /// <summary>
    /// This form displays the list of tag buckets that have been created in the system
    /// It also gives the user the ability to create, import, edit and delete tag buckets
    /// </summary>
    public partial class frmTagBucket : frmTagBucketGeneric
    {
        /// <summary>
        /// The load arguments stored here are read in OnLoad through LoadType and passed to each
        /// navigation item this form creates.
        /// </summary>
        public frmTagBucket(FormLoadArgs args)
        {
            InitializeComponent();
            loadArgs = args;
        }

        /// <summary>
        /// This event is raised when the user wants to edit an existing tag bucket
        /// </summary>
        protected override void EditItem()
        {
            // Editing needs exactly one selected row; none or several does nothing.
            if (SelectedRowCount() != 1)
                return;

            // The dialog receives the one selected object. A cancelled edit skips UpdateView, and
            // the using block disposes the dialog once it closes.
            using (var frm = new frmEditTagBucket(SelectedObject()))
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
        }

        protected override void DeleteItem()
        {
            // Delete takes every selected row, but does nothing when none are selected.
            if (!AnySelectedRows())
                return;

            // All selected objects go to a single delete dialog, so one confirmation covers the
            // whole selection.
            using (var frm = new frmDeleteTagBucket(SelectedObjects()))
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
        }

        /// <summary>
        /// Create and management import both navigate to item 20109 with the same load arguments.
        /// </summary>
        private void CreateTagBucket()
        {
            using (var frm = new frmAddReaderBucket())
            {
                frm.ShowDialog();
                // Navigation runs whatever result the add dialog returns.
                Navigate(new FormNavigationItem(20109, loadArgs));
            }
        }

        private void ImportTagBucket()
        {
            using (var fileChooser = new OpenFileDialog())
            {
                fileChooser.Title = "Cattle Tag Bucket";
                // The first filter entry joins all four extensions, and OpenFileDialog shows its
                // first entry unless told otherwise, so every supported format is listed at the
                // start.
                fileChooser.Filter = "Tag Bucket File Format (*.txt, *.csv, *.xls, *.xlsx)|*.txt;*.csv;*.xls;*.xlsx|" +
                                     "CSV File (*.csv)|*.csv|" +
                                     "Text File (*.txt)|*.txt|" +
                                     "Microsoft Excel File (*.xls, *.xlsx)|*.xls;*.xlsx|" +
                                     "All Files (*.*)|*.*";

                if (fileChooser.ShowDialog() == DialogResult.OK)
                    using (var tagsTable = new frmAddTagBucket(fileChooser.FileName))
                    {
                        // The dialog's result is not checked; only its Bucket property decides
                        // whether anything is merged.
                        tagsTable.ShowDialog();

                        // A null Bucket leaves the list untouched and skips the refresh.
                        if (tagsTable.Bucket == null) return;
                        foreach (var item in tagsTable.Bucket)
                        {
                            // An imported item replaces the matching record when Replace finds one
                            // and is appended otherwise, so re-importing the same tags updates
                            // rows instead of duplicating them.
                            if (!mSource.Replace(item)) mSource.Add(item);
                            // The second source is only updated in place, never added to, and is
                            // skipped when it is null.
                            bSource?.Replace(item);
                        }

                        // The view is refreshed once, after every imported item has been merged,
                        // rather than once per item.
                        UpdateView();
                    }
            }
        }

        /// <summary>
        /// Unlike the tag import, this path merges nothing into mSource itself; the grid changes
        /// only through navigation and the refresh that follows an OK.
        /// </summary>
        private void ImportManagementBucket()
        {
            using (var fileChooser = new OpenFileDialog())
            {
                fileChooser.Title = "Cattle Management Bucket";
                fileChooser.Filter = "Tag Bucket File Format (*.txt, *.csv, *.xls, *.xlsx)|*.txt;*.csv;*.xls;*.xlsx|" +
                                     "CSV File (*.csv)|*.csv|" +
                                     "Text File (*.txt)|*.txt|" +
                                     "Microsoft Excel File (*.xls, *.xlsx)|*.xls;*.xlsx|" +
                                     "All Files (*.*)|*.*";

                if (fileChooser.ShowDialog() == DialogResult.OK)
                    using (var importTagsform = new frmAddManagementBucket(fileChooser.FileName))
                    {
                        // Only an OK result navigates and refreshes; cancelling leaves the screen
                        // as it was.
                        if (importTagsform.ShowDialog() == DialogResult.OK)
                        {
                            Navigate(new FormNavigationItem(20109, loadArgs));
                            UpdateView();
                        }
                    }
            }
        }

        /// <summary>
        /// No refresh follows the resync dialog, so the grid keeps its current rows until something
        /// else calls UpdateView.
        /// </summary>
        private void ResyncTagBucket()
        {
            using (var frm = new frmResync())
                frm.ShowDialog();
        }

        private void HexConvertor()
        {
            // ToList copies the selection before the dialog opens.
            using (var frm = new frmHexConvertor(SelectedObjects().ToList()))
                frm.ShowDialog();

            // The view refreshes whatever result the convertor dialog returns.
            UpdateView();
        }

        /// <summary>
        /// Get the default layout for the grid
        /// </summary>
        protected override GridLayoutTable DefaultLayout()
        {
            // Both columns are added with a width of 140.
            var layout = new GridLayoutTable();
            // Passing layout.Count as the position puts columns in the order they are added:
            // OfficialTag at 0 and EidChipNumber at 1.
            layout.Add("OfficialTag", false, layout.Count, 140, "Official Tag");
            layout.Add("EidChipNumber", false, layout.Count, 140, "EID Chip Number");
            return layout;
        }

        /// <summary>
        /// Load the main tag bucket  grid data
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The batch type, heading and list are set after the base load has run.
            base.OnLoad(e);

            batchtype = RalveLia.Data.Common.Enums.BatchType.CattleTagBucket;

            // The heading is only set when LoadType is 0.
            if (loadArgs.LoadType == 0)
                heading = "Tag Bucket ";

            // Imports add to and replace items in mSource, so it must be loaded before MainList
            // wraps it.
            mSource = TagBucketFactory.LoadAll();

            // MainList is built over mSource, so items that imports add to or replace in mSource
            // reach the grid when UpdateView runs.
            MainList = new BindingListView<TagBucket>(mSource);

            // Toolbars is created in InitializeComponent, which the constructor runs, so it exists
            // by the time OnLoad passes it here.
            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Every key goes to the base handler first, which covers EditItem, DeleteItem and
            // GridSetup; the switch only adds this form's own tools, and any other key is ignored
            // here.
            ToolClick(e.Tool.Key);

            // These case strings must match the ButtonTool keys created in InitializeComponent; a
            // key that is renamed in only one place stops its command without any error.
            switch (e.Tool.Key)
            {
                case "CreateTagBucket":
                    CreateTagBucket();
                    break;
                case "ImportTagBucket":
                    ImportTagBucket();
                    break;
                case "ImportManagementBucket":
                    ImportManagementBucket();
                    break;
                case "ResyncTagBucket":
                    ResyncTagBucket();
                    break;
                case "HexConvertor":
                    HexConvertor();
                    break;
            }
        }

        /// <summary>
        /// Reclaim any memory and resources held in use
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on explicit disposal and only if it was
            // created, while base.Dispose runs in every case.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Designer generated code

        private IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        /// <summary>
        /// Each command key is created once as a shared tool in Toolbars.Tools, where its caption
        /// is set, and again as instances inside the GridMenu and Management popups. EditItem is
        /// shown in bold, and Toolbars_ToolClick is attached as the click handler for every tool.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportTagBucket");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportManagementBucket");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportTagBucket");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateTagBucket");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResyncTagBucket");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HexConvertor");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResyncTagBucket");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HexConvertor");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateTagBucket");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportManagementBucket");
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
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Cattle.DeathItems.frmDeathGeneric);
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "Batches";
            popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            popupMenuTool3,
            popupMenuTool4,
            buttonTool4});
            appearance2.FontData.BoldAsString = "True";
            buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool12.SharedPropsInternal.Caption = "View/Edit Tag Bucket...";
            buttonTool13.SharedPropsInternal.Caption = "Delete Tag Bucket...";
            buttonTool14.SharedPropsInternal.Caption = "Grid Setup...";
            buttonTool15.SharedPropsInternal.Caption = "Import Tag Bucket...";
            popupMenuTool5.SharedPropsInternal.Caption = "Management";
            buttonTool19.InstanceProps.IsFirstInGroup = true;
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19});
            buttonTool20.SharedPropsInternal.Caption = "Resync Tag Bucket...";
            buttonTool21.SharedPropsInternal.Caption = "HEX Convertor...";
            buttonTool22.SharedPropsInternal.Caption = "Create Tag Bucket...";
            buttonTool23.SharedPropsInternal.Caption = "Import Management Bucket...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            popupMenuTool5,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23});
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
            // frmTagBucket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmTagBucket";
            this.Text = "Tag Bucket";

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

    /// <summary>
    /// This class is the required generic base class to imlement the ListingGrid
    /// with the target type that is being listed, ie. A Tag Bucket
    /// </summary>
    public class frmTagBucketGeneric : RalveLia.Common.Forms.Listing<TagBucket, TagBucketFactory> { }
}
