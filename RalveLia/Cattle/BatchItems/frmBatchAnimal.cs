/*
 * Shows the batches that one animal belongs to and lets the user add it to a batch, remove it from
 * one batch or from all of them, print the list, or pick a batch to open. The constructor loads
 * the animal's batches into a BindingList that is the grid's data source. Each handler writes to
 * the database first and then changes that same list, so the grid follows. Clicking an OpenFolder
 * cell stores that row's batch in SelectedBatch and closes the dialog with OK, for the caller to
 * read after ShowDialog.
 */
#pragma warning disable CS1591

namespace RalveLia.Cattle.BatchItems
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Data.Db;
    using ValraLin;
    using ValraLin.Controls;
    using ValraLin.Data;
    using ValraLin.Data.Enums;
    using ValraLin.Dialogs.Batching;
    using ValraLin.Forms;
    using ValraLin.Grid;

    using Data.Cattle;

    using Infragistics.Win.UltraWinGrid;
    using RalveLia.Common;

    public class frmBatchAnimal : EditForm
    {
        /// <summary>
        /// Batch item type code, passed both to the load in the constructor and to the batch
        /// picker, so the picker offers the same kind of batch that this grid lists.
        /// </summary>
        private const int AnimalBatchItemType = 102;

        public frmBatchAnimal(Animal animal)
        {
            InitializeComponent();
            this.animal = animal;
            SetHeader(animal.DialogTitle);
            #region Images
            btnAdd.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
            #endregion
            // The grid is bound to the kept list, so later Add, Remove and Clear calls on batches
            // update the rows without rebinding.
            gridAnimals.DataSource = batches = new BindingList<Batch>(BatchFactory.LoadByTypeItem(AnimalBatchItemType, animal.AnimalId, Data.Db.Farm.Connection.DbConnection));
        }

        /// <summary>
        /// Set only by a click on an OpenFolder cell, just before the dialog closes with OK.
        /// </summary>
        public Batch SelectedBatch { get; set; }

        private readonly BindingList<Batch> batches;
        private readonly Animal animal;

        #region Events

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The picker is given a method that supplies connections, not an open connection.
            using (var frm = new frmBatchListing(AnimalBatchItemType, Data.Db.Farm.Connection.GetConnection))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (var pc = Data.Db.Farm.Connection.DbConnection)
                    {
                        pc.Open();
                        // The insert runs before the list is changed, so if it throws, the grid is
                        // left as it was. No check against rows already listed is made here.
                        BatchFactory.InsertItem(pc, frm.Selected.BatchId, animal.AnimalId);
                    }
                    batches.Add(frm.Selected);
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridAnimals.PrintGrid();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (PhsMessageDialog.Show("Batch", "Are you sure you want to remove " + animal.Eartag + " from all batches?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            using (var pc = Data.Db.Farm.Connection.DbConnection)
            {
                // All the deletes run between Open(true) and Commit, while the single-row paths
                // open with Open() and have no Commit.
                pc.Open(true);
                foreach (var batch in batches)
                {
                    BatchFactory.DeleteItem(pc, batch.BatchId, animal.AnimalId);
                }
                pc.Commit();
            }

            // The list is cleared only after Commit returns, so a failed delete leaves every row
            // in the grid.
            batches.Clear();
        }

        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            #region Init Grids
            var band = e.Layout.Bands[0];

            band.AddColumnOpenFolder();
            band.AddColumnRemove();
            // The OpenFolder and Remove keys are the ones that gridAnimals_ClickCell matches on.
            band.ColumnsShowInOrder("BatchName", "OpenFolder", "Remove");
            band.Columns["BatchName"].Header.Caption = "Batch Name";
            #endregion

            // With cells view-only and no selection allowed, clicks act only through
            // gridAnimals_ClickCell.
            band.ViewOnly();
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeCell = SelectType.None;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.Override.SelectTypeCol = SelectType.None;
        }

        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Remove")
            {
                // ListObject is the Batch instance held in batches, so batches.Remove finds that
                // same object.
                var batch = (Batch)e.Cell.Row.ListObject;
                if (PhsMessageDialog.Show("Batch", "Are you sure you want to remove " + animal.Eartag + " from batch '" + batch.BatchName + "'?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                using (var pc = Data.Db.Farm.Connection.DbConnection)
                {
                    pc.Open();
                    BatchFactory.DeleteItem(pc, batch.BatchId, animal.AnimalId);
                }
                batches.Remove(batch);
            }
            else if (e.Cell.Column.Key == "OpenFolder")
            {
                SelectedBatch = (Batch)e.Cell.Row.ListObject;
                // Setting DialogResult closes the modal form, and the caller then reads
                // SelectedBatch.
                DialogResult = DialogResult.OK;
            }
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add to Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Animal from Batches", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.gridAnimals = new ValraLin.Grid.PhsEditGrid();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAdd = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 399);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.gridAnimals);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 352);
            this.ultraPanel1.TabIndex = 675;
            // 
            // gridAnimals
            // 
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.gridAnimals.DisplayLayout.MaxBandDepth = 1;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point(0, 56);
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.PhsLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(368, 296);
            this.gridAnimals.StyleSetName = "PrintScreen";
            this.gridAnimals.TabIndex = 656;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAdd);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 658;
            // 
            // btnPrint
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance7;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(32, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 668;
            ultraToolTipInfo1.ToolTipText = "Print Grid";
            ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo1);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnAdd
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAdd.Appearance = appearance8;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAdd.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAdd.Location = new System.Drawing.Point(0, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightLine = true;
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.StyleSetName = "Toolbar";
            this.btnAdd.TabIndex = 0;
            ultraToolTipInfo2.ToolTipText = "Add to Batch";
            ToolTipController.SetUltraToolTip(this.btnAdd, ultraToolTipInfo2);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClear
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance9;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(336, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo3.ToolTipText = "Clear Animal from Batches";
            ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo3);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 657;
            this.dialogSectionHeader3.Title = "Batches";
            // 
            // frmBatchAnimal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(368, 447);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Ellipse;
            this.Name = "frmBatchAnimal";
            this.SaveText = "";
            this.Text = "Animal Batches";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Grid.PhsEditGrid gridAnimals;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.Buttons.ImageButton btnAdd;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
    }
}
