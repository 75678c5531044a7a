/*
 * Lists the layouts of a GridLayoutSet in a grid bound straight to group.Layouts, and lets the
 * user delete any layout except the active one. InitializeLayout hides every column except the
 * name and adds a remove column. InitializeRow shades the active layout's row green. A click in a
 * Remove cell asks for confirmation, then removes the layout from the shared list and sets
 * HasChanged. Callers can read HasChanged to see whether anything was removed.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Forms;

namespace ValraLin.Grid.Layout
{
    public class frmLayouts : EditForm
    {
        private readonly GridLayoutSet group;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private CyvirenGrid gridLayouts;
        private ValraLin.Controls.DialogSectionHeader hdrStats;

        public frmLayouts(GridLayoutSet group)
        {
            InitializeComponent();
            this.group = group;
            SetHeader("Grid Layouts");
            HasChanged = false;
            // group must be assigned before binding, because InitializeRow reads group.CurrentName
            // while the grid builds its rows.
            gridLayouts.DataSource = group.Layouts;
        }

        /// <summary>
        /// Turns true only after a confirmed deletion; no other code here sets it.
        /// </summary>
        public bool HasChanged { get; private set; }

        private void gridLayouts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.ColumnsHidden();
            band.AddColumnRemove();
            band.Columns["LayoutName"].Hidden = false;
            band.Columns["LayoutName"].Header.Caption = "Name";
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridLayouts_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Matches on name, not on the object, so layouts that share the active name are all
            // highlighted.
            if (((GridLayoutTable) e.Row.ListObject).LayoutName == group.CurrentName)
                e.Row.CellAppearance.BackColor = System.Drawing.Color.PaleGreen;
        }

        private void gridLayouts_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Remove")
            {
                GridLayoutTable layout = (GridLayoutTable) e.Cell.Row.ListObject;
                // The active layout is found by name, the same test InitializeRow uses for
                // highlighting.
                if (layout.LayoutName == group.CurrentName)
                    CyvirenMessageDialog.Show("Delete Layout", "The active layout cannot be deleted",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                else if (CyvirenMessageDialog.Show("Delete Layout", "Are you sure you want to delete layout " +
                    layout.LayoutName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Removes the layout from the GridLayoutSet's own list, and Refresh then
                    // redraws the bound grid to show it.
                    group.Layouts.Remove(layout);
                    gridLayouts.Refresh();
                    HasChanged = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.gridLayouts = new CyvirenGrid();
            this.hdrStats = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLayouts)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.gridLayouts);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrStats);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(366, 414);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 679;
            // 
            // gridLayouts
            // 
            this.gridLayouts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridLayouts.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLayouts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridLayouts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLayouts.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridLayouts.DisplayLayout.MaxBandDepth = 1;
            this.gridLayouts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridLayouts.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridLayouts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridLayouts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridLayouts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridLayouts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridLayouts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridLayouts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLayouts.LayoutName = null;
            this.gridLayouts.Location = new System.Drawing.Point(0, 24);
            this.gridLayouts.Name = "gridLayouts";
            this.gridLayouts.CyvirenLayout = null;
            this.gridLayouts.Size = new System.Drawing.Size(366, 390);
            this.gridLayouts.StyleSetName = "PrintScreen";
            this.gridLayouts.TabIndex = 630;
            this.gridLayouts.Text = "grid1";
            this.gridLayouts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridLayouts_InitializeLayout);
            this.gridLayouts.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridLayouts_InitializeRow);
            this.gridLayouts.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridLayouts_ClickCell);
            // 
            // hdrStats
            // 
            this.hdrStats.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrStats.Location = new System.Drawing.Point(0, 0);
            this.hdrStats.Name = "hdrStats";
            this.hdrStats.Size = new System.Drawing.Size(366, 24);
            this.hdrStats.TabIndex = 629;
            this.hdrStats.Title = "Layouts";
            // 
            // frmLayouts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.None;
            this.Name = "frmLayouts";
            this.SaveText = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grid Layouts";
            this.Theme = ValraLin.Data.Enums.Theme.Standard;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLayouts)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
