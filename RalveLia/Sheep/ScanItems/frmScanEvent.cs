/*
 * Lists scan sessions in a grid and routes the user's toolbar and menu choices to add, edit,
 * delete or drill-down actions. OnLoad fills mSource from the factory and wraps it in MainList.
 * DefaultLayout supplies the default columns, and FormatGrid styles them. Each add, edit or delete
 * runs a modal dialog or call and refreshes through UpdateView only on success. ContextMenuPrep
 * enables tools by selection count, and Toolbars_ToolClick sends each click to the shared
 * ToolClick handler.
 */
using ValraLin.Forms;

namespace RalveLia.Sheep.ScanItems
{
    /// <summary>
    /// Lists every sheep scan session and lets the user add, edit or delete a session, or open one
    /// session's individual results.
    /// </summary>
    public class frmScanEvent : frmScanGroupGeneric
    {
        /// <summary>
        /// Only stores the arguments. OnLoad reads loadArgs.LoadType later, so a null args value
        /// surfaces there rather than here.
        /// </summary>
        public frmScanEvent(FormLoadArgs args)
        {
            InitializeComponent();
            loadArgs = args;
        }

        #region Form Methods

        /// <summary>
        /// The using block disposes the dialog after its ScanEvent has been read. The new session
        /// goes into mSource, the list that MainList wraps.
        /// </summary>
        protected override void AddItem()
        {
            using (var frm = new frmAddScan())
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The grid refreshes only when the dialog returns OK, so a cancelled add
                    // leaves the list unchanged.
                    mSource.Add(frm.ScanEvent); // Add to list.
                    UpdateView();
                }
            }
        }
        /// <summary>
        /// The dialog receives the selected ScanEvent object itself, not a key. The grid redraws
        /// only when the dialog returns OK.
        /// </summary>
        protected override void EditItem()
        {
            // Editing works on exactly one session. This matches the menu state set in
            // ContextMenuPrep.
            if (SelectedRowCount() != 1) { return; }
            using (var frm = new frmEditScanEvent(SelectedObject()))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }
        /// <summary>
        /// With nothing selected this returns at once. Delete is given both mSource and bSource
        /// along with the selection.
        /// </summary>
        protected override void DeleteItem()
        {
            if (!AnySelectedRows()) { return; }
            // Any number of selected sessions can be deleted together. The view refreshes only
            // when Delete returns true.
            if (EventItems.frmDeleteEvent.Delete(SelectedObjects(), mSource, bSource))
            {
                UpdateView();
            }
        }

        /// <summary>
        /// Does nothing unless exactly one row is selected. The target form is identified by the
        /// number passed to FormNavigationItem.
        /// </summary>
        private void ViewIndividual()
        {
            if (SelectedRowCount() == 1)
            {
                // Passes the single selected session as the only item in the load arguments.
                Navigate(new FormNavigationItem(32402, new FormLoadArgs(1,
                    new System.Collections.Generic.List<object> ()
                    {
                        SelectedObject()
                    })));
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// The column keys here must match the keys FormatGrid looks up. Renaming one here without
        /// changing it there leaves FormatGrid asking for a column that is not in the layout.
        /// </summary>
        protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            var layout = new ValraLin.Grid.Layout.GridLayoutTable();
            // Each column takes layout.Count as its position, so the order of these calls sets the
            // column order. The date sorts descending, newest first.
            layout.Add("EventDate", false, layout.Count, 90, "Date", Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
            layout.Add("Reference", false, layout.Count, 170, "Reference");
            layout.Add("Qty", false, layout.Count, 90, "Sheep Scanned");
            layout.Add("ScanAverage", false, layout.Count, 100, "Average Scanned");
            layout.Add("ScanMinimum", false, layout.Count, 100, "Minimum Scanned");
            layout.Add("ScanMaximum", false, layout.Count, 100, "Maximum Scanned");
            layout.Add("ScanTotal", true, layout.Count, 100, "Total Scanned");
            layout.Add("Notes", true, layout.Count, 150, "Notes");
            return layout;
        }
        /// <summary>
        /// Only band 0 is styled. ScanAverage is the only column given a number format, and the
        /// other counts display as bound.
        /// </summary>
        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            var b = grd.DisplayLayout.Bands[0];

            // The shared event formatting is applied first, so the column settings below override
            // it.
            GridFormat.Event.Load(grd);


            // For example, 1.5 shows as "1.50" and 12.345 as "12.35".
            b.Columns["ScanAverage"].Format = "#0.00";
            // Right alignment lines up the digits of the numeric scan columns.
            b.Columns["ScanAverage"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["ScanMinimum"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["ScanMaximum"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["ScanTotal"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }

        #endregion

        /// <summary>
        /// base.OnLoad runs before the batch type, heading and data are set.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            this.batchtype = RalveLia.Data.Common.Enums.BatchType.SheepScanGroup;
            var ltype = loadArgs.LoadType;
            heading = "All Scans ";
            // Every session is loaded, with no filter by loadArgs.
            mSource = RalveLia.Data.Sheep.ScanEventFactory.LoadAll();

            // mSource must be loaded before it is wrapped, because MainList is built over that
            // list.
            MainList = new ValraLin.Data.Binding.BindingListView<RalveLia.Data.Sheep.ScanEvent>(mSource);
            // Attaching the context menu comes last, after MainList exists and selections can be
            // counted.
            SetContextMenu(Toolbars);
        }

        #region Contextmenu Events & Support

        /// <summary>
        /// The base preparation runs first, so these enable states override whatever it set. For
        /// example, three selected rows disable Edit and View Individual but leave Delete enabled.
        /// </summary>
        protected override void ContextMenuPrep()
        {
            base.ContextMenuPrep();

            int selRows = SelectedRowCount();
            // These enable rules mirror the guards in EditItem, ViewIndividual and DeleteItem.
            Toolbars.Tools["EditItem"].SharedProps.Enabled = (selRows == 1);
            Toolbars.Tools["ViewIndividual"].SharedProps.Enabled = (selRows == 1);
            Toolbars.Tools["DeleteItem"].SharedProps.Enabled = selRows >= 1;
        }

        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The shared handling runs for every tool key. Only ViewIndividual needs extra
            // handling on this form.
            ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case "ViewIndividual":
                    this.ViewIndividual();
                    break;
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// components owns the Toolbars manager, which is created with this.components. Disposing
        /// the container therefore releases it before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewIndividual");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewIndividual");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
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
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Sheep.WeightItems.frmWeightGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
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
            appearance1.FontData.BoldAsString = "True";
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool5.SharedPropsInternal.Caption = "View/Edit Scan...";
            buttonTool6.SharedPropsInternal.Caption = "Delete Scan...";
            buttonTool7.SharedPropsInternal.Caption = "Grid Setup...";
            buttonTool8.SharedPropsInternal.Caption = "Add Scan...";
            buttonTool9.SharedPropsInternal.Caption = "View Individual Scans...";
            popupMenuTool5.SharedPropsInternal.Caption = "Management";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10});
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            popupMenuTool5});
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
            // frmScanEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmScanEvent";
            this.Text = "Scan Groups";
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

        /// <summary>
        /// Stays null until InitializeComponent creates it. Dispose checks for that null case.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
    }
}
