/*
 * Shows one grid row per dam from a session's offspring records, each with up to four calves, and
 * lets the user open a birth entry dialog for a calf from its add column. When the form is shown,
 * loadWorker fills Motherings in the background; on completion the list is wrapped in animalsView
 * and bound to the grid. Binding raises InitializeLayout, which adds the AddChild1 to AddChild4
 * columns, and InitializeRow, which colours each row. ClickCell opens frmAddBirth and then
 * recolours its row, the filter strip narrows animalsView, and closing is refused while a load is
 * running.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Cattle.BirthItems;
using ValraLin.Images;
using ValraLin;
using ExtensionMethods = ValraLin.Data.Extensions;

namespace RalveLia.TruTest.Xrs2Items.SessionItems
{
    public class frmCalving : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Created after InitializeComponent and added to the form; it is shown only while the
        /// pointer is over btnLegend.
        /// </summary>
        private readonly CalvingLegend calvingLegend;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Assigned only after a successful load; the filter strip handler writes its Filter.
        /// </summary>
        private BindingListView<Xrs2OffspringCattle> animalsView;

        public frmCalving(Xrs2Session session)
        {
            InitializeComponent();

            Session = session;

            SetHeader(session.SessionName);

            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnSpreadsheet.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);

            btnLegend.Appearance.Image = ValraLin.Images.Size32x32.Normal.Legend;

            // Named appearances registered here are looked up by key in InitializeRow: pale red
            // for an unknown dam, pale green for an existing birth, and an add icon with a hand
            // cursor.
            gridAnimals.CreateAppearance("UnknownDam", Color.FromArgb(255, 210, 210));
            gridAnimals.CreateAppearance("BirthExists", Color.FromArgb(210, 255, 210));
            gridAnimals.CreateAppearance("AddBirth", ValraLin.Images.Size20x20.Normal.Add, Cursors.Hand);

            // The layout name is the runtime type name followed by ".Animals".
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";

            calvingLegend = new CalvingLegend();
            Controls.Add(calvingLegend);
        }

        public Xrs2Session Session { get; }
        public List<Xrs2OffspringCattle> Motherings { get; private set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // RunWorkerAsync throws InvalidOperationException on a busy worker, so a load already
            // in progress is left to finish.
            if (!loadWorker.IsBusy)
            {
                loadWorker.RunWorkerAsync();
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.Control && e.KeyCode == Keys.A)
            {
                gridAnimals.SelectAll();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is refused while loading, so the completion handler never binds a closed
            // form's grid; the user must close again once the load ends.
            if (loadWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }



        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridAnimals.PrintGrid();
        }
        private void btnSpreadsheet_Click(object sender, EventArgs e)
        {
            gridAnimals.ExcelExport();
        }



        /// <summary>
        /// Runs off the UI thread and only sets Status and Motherings; the grid is left for
        /// RunWorkerCompleted.
        /// </summary>
        private void loadWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Status = "Loading Offspring Records";

            Motherings = Xrs2OffspringCattle.Load(Session);
        }
        private void loadWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On failure the error is reported and the grid stays unbound, leaving animalsView
            // unset.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            gridAnimals.DataSource = animalsView = new BindingListView<Xrs2OffspringCattle>(Motherings);

            Status = string.Empty;
        }




        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Index 1 to 4 pairs each bound Child{n}Eartag column with a new unbound AddChild{n}
            // column 24 pixels wide; those four eartag columns must exist on the bound type.
            for (int index = 1; index < 5; index++)
            {
                band.Columns.Add("AddChild" + index, string.Empty).StaticWidth(24);

                UltraGridColumn childEartagColumn = band.Columns["Child" + index + "Eartag"];
                childEartagColumn.Header.Caption = "Calf " + index;
                childEartagColumn.StaticWidth(130);
            }

            // Puts each add column directly after its calf's eartag column.
            band.ColumnsShowInOrder("DamEartag", "DamManagementTag", "Child1Eartag", "AddChild1", "Child2Eartag", "AddChild2", "Child3Eartag", "AddChild3", "Child4Eartag", "AddChild4");

            band.Columns["DamEartag"].Header.Caption = "Dam Eartag";
            band.Columns["DamManagementTag"].Header.Caption = "MTag";

            band.Columns["DamEartag"].StaticWidth(130);

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.Override.SelectTypeCell = SelectType.None;
            e.Layout.Override.SelectTypeCol = SelectType.None;

            // The filter strip is attached here, once the grid's columns exist.
            ftrAnimals.Grid = gridAnimals;
        }

        private void gridAnimals_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            Xrs2OffspringCattle offspring = (Xrs2OffspringCattle)e.Row.ListObject;

            // A null appearance clears any earlier colour, which matters because a row is
            // reinitialised after a birth is added.
            e.Row.Cells["DamEartag"].Appearance = offspring.Dam.CattleAnimal == null ? gridAnimals.DisplayLayout.Appearances["UnknownDam"] : null;
            e.Row.Cells["DamManagementTag"].Appearance = offspring.Dam.CattleAnimal == null ? gridAnimals.DisplayLayout.Appearances["UnknownDam"] : null;

            // A calf cell turns green only when the calf exists and its birth is recorded;
            // otherwise it is cleared.
            e.Row.Cells["Child1Eartag"].Appearance = offspring.Child1 != null ? offspring.HasChild1Birth ? gridAnimals.DisplayLayout.Appearances["BirthExists"] : null : null;
            e.Row.Cells["Child2Eartag"].Appearance = offspring.Child2 != null ? offspring.HasChild2Birth ? gridAnimals.DisplayLayout.Appearances["BirthExists"] : null : null;
            e.Row.Cells["Child3Eartag"].Appearance = offspring.Child3 != null ? offspring.HasChild3Birth ? gridAnimals.DisplayLayout.Appearances["BirthExists"] : null : null;
            e.Row.Cells["Child4Eartag"].Appearance = offspring.Child4 != null ? offspring.HasChild4Birth ? gridAnimals.DisplayLayout.Appearances["BirthExists"] : null : null;

            // No calf gives a blank cell, a recorded birth gives green, an unknown dam gives
            // blank, otherwise the add icon shows. Example: Child2 present, no birth, dam matched,
            // so AddChild2 shows the icon.
            e.Row.Cells["AddChild1"].Appearance = offspring.Child1 != null ? offspring.HasChild1Birth ? gridAnimals.DisplayLayout.Appearances["BirthExists"] : offspring.Dam.CattleAnimal == null ? null : gridAnimals.DisplayLayout.Appearances["AddBirth"] : null;
            e.Row.Cells["AddChild2"].Appearance = offspring.Child2 != null ? offspring.HasChild2Birth ? gridAnimals.DisplayLayout.Appearances["BirthExists"] : offspring.Dam.CattleAnimal == null ? null : gridAnimals.DisplayLayout.Appearances["AddBirth"] : null;
            e.Row.Cells["AddChild3"].Appearance = offspring.Child3 != null ? offspring.HasChild3Birth ? gridAnimals.DisplayLayout.Appearances["BirthExists"] : offspring.Dam.CattleAnimal == null ? null : gridAnimals.DisplayLayout.Appearances["AddBirth"] : null;
            e.Row.Cells["AddChild4"].Appearance = offspring.Child4 != null ? offspring.HasChild4Birth ? gridAnimals.DisplayLayout.Appearances["BirthExists"] : offspring.Dam.CattleAnimal == null ? null : gridAnimals.DisplayLayout.Appearances["AddBirth"] : null;
        }

        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only add columns react; other clicks keep the row-select click action.
            if (e.Cell.Column.Key.StartsWith("AddChild"))
            {
                // The key's last character is the calf number: "AddChild3" gives 3, so index 2.
                // This reads a single digit, which covers the four add columns.
                int childIndex = Convert.ToInt32(ExtensionMethods.LastCharacters(e.Cell.Column.Key, 1)) - 1;

                Xrs2OffspringCattle offspring = (Xrs2OffspringCattle)e.Cell.Row.ListObject;

                // These two checks match the cases where InitializeRow leaves the add cell blank,
                // so a click on a blank cell does nothing.
                if (offspring.Dam.CattleAnimal == null)
                {
                    return;
                }

                if (offspring.Children[childIndex] == null)
                {
                    return;
                }

                // Adding over an existing birth needs confirmation; any answer but Yes cancels.
                if (offspring.HasChildBirth(childIndex) && CyvirenMessageDialog.Show("Add Birth", "A birth record already exists for\n" + offspring.Children[childIndex].Eartag + "\n\nAre you sure you want to continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                Xrs2Row child = offspring.Children[childIndex];

                using (frmAddBirth frm = new frmAddBirth(offspring.Dam.CattleAnimal, Session, child))
                {
                    // The birth is flagged only when the dialog returns OK and its calf keeps the
                    // row's eartag; the refresh then fires InitializeRow to recolour the cells.
                    if (frm.ShowDialog() == DialogResult.OK && child.Eartag == frm.Calf.Eartag)
                    {
                        offspring.SetChildBirth(childIndex, true);

                        e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
                    }
                }
            }
        }

        /// <summary>
        /// A right click selects the row under the pointer. Other selected rows are cleared unless
        /// that row was already selected, so a right click inside a multi-row selection keeps it.
        /// </summary>
        private void gridAnimals_MouseUp(object sender, MouseEventArgs e)
        {
            CyvirenGrid grid = (CyvirenGrid)sender;

            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            UIElement gridElement = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));

            if (gridElement == null)
            {
                return;
            }

            UltraGridRow row = (UltraGridRow)gridElement.GetContext(typeof(UltraGridRow));

            if (row == null)
            {
                return;
            }

            if (!row.Selected)
            {
                grid.Selected.Rows.Clear();
            }

            row.Selected = true;
            grid.ActiveRow = row;
        }




        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The strip's filter string is applied to the bound view.
            animalsView.Filter = e.FilterString;
        }




        private void btnLegend_MouseEnter(object sender, EventArgs e)
        {
            // Right and Bottom are relative to the toolbar panel, which sits at the top of
            // pnlMothering, 48 pixels down the form. The 48 offset therefore opens the legend just
            // below the button with its right edge aligned.
            calvingLegend.Location = new Point(btnLegend.Right - calvingLegend.Width, btnLegend.Bottom + 48);
            calvingLegend.BringToFront();
            calvingLegend.Visible = true;
        }
        private void btnLegend_MouseLeave(object sender, EventArgs e)
        {
            if (calvingLegend != null)
            {
                calvingLegend.Visible = false;
            }
        }



        /// <summary>
        /// Disposes designer components, then defers to the base form.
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
        /// Builds and docks the toolbar, filter strip and grid inside pnlMothering and wires every
        /// event handler; pnlButtons and ToolTipController come from the base form.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance legendAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance printAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo printToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance spreadsheetAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo spreadsheetToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Excel Export", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            gridAnimals = new ValraLin.Grid.CyvirenGrid();
            ftrAnimals = new ValraLin.Filter.Strip();
            ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            btnLegend = new ValraLin.Controls.Buttons.ImageButton();
            btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            loadWorker = new System.ComponentModel.BackgroundWorker();
            pnlMothering = new Infragistics.Win.Misc.UltraPanel();
            btnSpreadsheet = new ValraLin.Controls.Buttons.ImageButton();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridAnimals).BeginInit();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            pnlMothering.ClientArea.SuspendLayout();
            pnlMothering.SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 512);
            pnlButtons.Size = new System.Drawing.Size(824, 48);
            pnlButtons.StyleSetName = "PrintScreen";
            // 
            // gridAnimals
            // 
            gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
            gridAnimals.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            bandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
            gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            promptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            promptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            promptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            promptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
            gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            gridAnimals.LayoutName = null;
            gridAnimals.Location = new System.Drawing.Point(0, 54);
            gridAnimals.Name = "gridAnimals";
            gridAnimals.CyvirenLayout = null;
            gridAnimals.Size = new System.Drawing.Size(824, 410);
            gridAnimals.StyleSetName = "PrintScreen";
            gridAnimals.TabIndex = 117;
            gridAnimals.Text = "grid1";
            gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(gridAnimals_InitializeLayout);
            gridAnimals.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(gridAnimals_InitializeRow);
            gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(gridAnimals_ClickCell);
            gridAnimals.MouseUp += new System.Windows.Forms.MouseEventHandler(gridAnimals_MouseUp);
            // 
            // ftrAnimals
            // 
            ftrAnimals.BackColor = System.Drawing.Color.White;
            ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            ftrAnimals.FixedFilter = "";
            ftrAnimals.Location = new System.Drawing.Point(0, 32);
            ftrAnimals.Name = "ftrAnimals";
            ftrAnimals.Size = new System.Drawing.Size(824, 22);
            ftrAnimals.TabIndex = 118;
            ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(ftrAnimals_FilterChanged);
            // 
            // ultraPanel2
            // 
            ultraPanel2.ClientArea.Controls.Add(btnSpreadsheet);
            ultraPanel2.ClientArea.Controls.Add(btnLegend);
            ultraPanel2.ClientArea.Controls.Add(btnPrint);
            ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel2.Location = new System.Drawing.Point(0, 0);
            ultraPanel2.Name = "ultraPanel2";
            ultraPanel2.Size = new System.Drawing.Size(824, 32);
            ultraPanel2.StyleSetName = "Toolbar";
            ultraPanel2.TabIndex = 677;
            // 
            // btnLegend
            // 
            legendAppearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            legendAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            btnLegend.Appearance = legendAppearance;
            btnLegend.Cursor = System.Windows.Forms.Cursors.Help;
            btnLegend.Dock = System.Windows.Forms.DockStyle.Right;
            btnLegend.ImageSize = new System.Drawing.Size(24, 24);
            btnLegend.LeftLine = true;
            btnLegend.Location = new System.Drawing.Point(792, 0);
            btnLegend.Name = "btnLegend";
            btnLegend.Padding = new System.Drawing.Size(2, 0);
            btnLegend.Size = new System.Drawing.Size(32, 32);
            btnLegend.StyleSetName = "Toolbar";
            btnLegend.TabIndex = 670;
            btnLegend.TabStop = false;
            btnLegend.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            btnLegend.MouseEnter += new System.EventHandler(btnLegend_MouseEnter);
            btnLegend.MouseLeave += new System.EventHandler(btnLegend_MouseLeave);
            // 
            // btnPrint
            // 
            printAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            printAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            btnPrint.Appearance = printAppearance;
            btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            btnPrint.Location = new System.Drawing.Point(0, 0);
            btnPrint.Name = "btnPrint";
            btnPrint.RightLine = true;
            btnPrint.Size = new System.Drawing.Size(32, 32);
            btnPrint.StyleSetName = "Toolbar";
            btnPrint.TabIndex = 669;
            printToolTip.ToolTipText = "Print Grid";
            ToolTipController.SetUltraToolTip(btnPrint, printToolTip);
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // 
            // loadWorker
            // 
            loadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(loadWorker_DoWork);
            loadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(loadWorker_RunWorkerCompleted);
            // 
            // pnlMothering
            // 
            pnlMothering.ClientArea.Controls.Add(gridAnimals);
            pnlMothering.ClientArea.Controls.Add(ftrAnimals);
            pnlMothering.ClientArea.Controls.Add(ultraPanel2);
            pnlMothering.Location = new System.Drawing.Point(0, 48);
            pnlMothering.Name = "pnlMothering";
            pnlMothering.Size = new System.Drawing.Size(824, 464);
            pnlMothering.TabIndex = 678;
            // 
            // btnSpreadsheet
            // 
            spreadsheetAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            spreadsheetAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            btnSpreadsheet.Appearance = spreadsheetAppearance;
            btnSpreadsheet.Dock = System.Windows.Forms.DockStyle.Left;
            btnSpreadsheet.ImageSize = new System.Drawing.Size(24, 24);
            btnSpreadsheet.Location = new System.Drawing.Point(32, 0);
            btnSpreadsheet.Name = "btnSpreadsheet";
            btnSpreadsheet.RightLine = true;
            btnSpreadsheet.Size = new System.Drawing.Size(32, 32);
            btnSpreadsheet.StyleSetName = "Toolbar";
            btnSpreadsheet.TabIndex = 671;
            spreadsheetToolTip.ToolTipText = "Excel Export";
            ToolTipController.SetUltraToolTip(btnSpreadsheet, spreadsheetToolTip);
            btnSpreadsheet.Click += new System.EventHandler(btnSpreadsheet_Click);
            // 
            // frmCalving
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            CancelText = "Close";
            ClientSize = new System.Drawing.Size(824, 560);
            Controls.Add(pnlMothering);
            Motif = ValraLin.Forms.BaseDialog.MotifType.Header;
            Name = "frmCalving";
            SaveText = "";
            Text = "Mothering - Cattle";
            Theme = ValraLin.Data.Enums.Theme.Cattle;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlMothering, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridAnimals).EndInit();
            ultraPanel2.ClientArea.ResumeLayout(false);
            ultraPanel2.ResumeLayout(false);
            pnlMothering.ClientArea.ResumeLayout(false);
            pnlMothering.ResumeLayout(false);
            ResumeLayout(false);
        }

        private ValraLin.Grid.CyvirenGrid gridAnimals;
        /// <summary>
        /// Protected, unlike the other controls, so derived forms can reach the filter strip.
        /// </summary>
        protected ValraLin.Filter.Strip ftrAnimals;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private System.ComponentModel.BackgroundWorker loadWorker;
        private Infragistics.Win.Misc.UltraPanel pnlMothering;
        private ImageButton btnLegend;
        private ImageButton btnSpreadsheet;
    }
}
