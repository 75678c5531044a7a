/*
 * Finds rows in a slave table whose key column has no matching value in a master table's column,
 * and lets the user delete them. The four text boxes supply the table and column names, and
 * editing any of them shows the refresh image. Clicking that image runs a left-join query on the
 * background worker, which binds the resulting Orphan list to the grid and hides the image again.
 * Clicking a row's Remove cell asks for confirmation, then deletes every slave row with that key,
 * using the names stored on the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Db;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Farm = RalveLia.Data.Db.Farm;
using Logs = ValraLin.Data.Logs;

namespace RalveLia.Common.Database
{
    /// <summary>
    /// Lists slave rows whose key has no matching master row and deletes any of them after
    /// confirmation.
    /// </summary>
    public class frmOrphan : EditForm
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMasterTable;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSlaveColumn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSlaveTable;
        private DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMasterColumn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel93;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private DialogSectionHeader dialogSectionHeader3;
        protected PhsGrid grid;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picRefresh;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        /// <summary>
        /// Runs the orphan query off the UI thread. Its DoWork and RunWorkerCompleted handlers are
        /// wired in InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker checkWorker;

        #endregion

        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="frmOrphan"/> class.</summary>
        public frmOrphan()
        {
            InitializeComponent();
            SetHeader("Orphan Records");

            // InitializeComponent sets this image to hidden, so it first appears after one of the
            // text boxes is edited.
            this.picRefresh.Image = Images.Size24x24.Normal.Refresh;
        }

        #endregion

        #region Events

        private void picRefresh_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while the worker is busy, so a click during a running check
            // does nothing.
            if (!this.checkWorker.IsBusy)
            {
                this.checkWorker.RunWorkerAsync();
            }
        }

        private void Data_TextChanged(object sender, EventArgs e)
        {
            // Any edit marks the grid as stale, and the refresh image hides again only after a
            // check succeeds.
            this.picRefresh.Visible = true;
        }

        private void grid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Orphan has only scalar properties, so the bound list produces a single band that
            // holds every row.
            var band = e.Layout.Bands[0];
            // InitializeLayout can run again for each new data source, so the Remove column is
            // added only once.
            if (!band.Columns.Exists("Remove"))
            {
                band.AddColumnRemove();
            }

            // The other columns come from the Orphan properties, and Remove is shown last.
            band.ColumnsShowInOrder("SlaveTable", "SlaveColumn", "Key", "Remove");
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
        }

        private void grid_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // Clicks on any cell other than Remove are ignored, so selecting or sorting the grid
            // never deletes anything.
            if (e.Cell.Column.Key != "Remove")
            {
                return;
            }

            // ReSharper disable LocalizableElement
            if (PhsMessageDialog.Show("Remove Orphan", "Are you sure you want to remove this orphan?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                != DialogResult.Yes)
            {
                return;
            }

            int count;

            // ListObject is the Orphan instance from the List that DoWork produced, not a copy of
            // the cell values.
            var orphan = (Orphan)e.Cell.Row.ListObject;

            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    // The names come from the row rather than the text boxes, so editing the boxes
                    // after a check does not change which table is deleted from.
                    var slaveTable = Identifier(orphan.SlaveTable);
                    var slaveColumn = Identifier(orphan.SlaveColumn);
                    command.CommandText =
                        $"DELETE * FROM [{slaveTable}] WHERE [{slaveTable}].[{slaveColumn}] = @SlaveId";

                    // The parameter is typed Int32 to match the int cast applied to the key when
                    // it was read in DoWork.
                    command.AddParameter("@SlaveId", DbType.Int32).Value = orphan.Key;
                    // Every slave row sharing this key is deleted, so the count can exceed one
                    // when the grid lists the key several times.
                    count = command.ExecuteNonQuery();
                }
            }

            // The count is reported as returned, so if the slave table has three rows with key 7,
            // the message reads "3 orphans deleted".
            PhsMessageDialog.Show("Remove Orphan", $"{count} orphans deleted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // ReSharper restore LocalizableElement
        }

        /// <summary>
        /// This runs on the worker thread and builds the whole list before returning. The grid is
        /// not touched here.
        /// </summary>
        private void checkWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var masterTable = Identifier(this.txtMasterTable.Text);
            var masterColumn = Identifier(this.txtMasterColumn.Text);
            var slaveTable = Identifier(this.txtSlaveTable.Text);
            var slaveColumn = Identifier(this.txtSlaveColumn.Text);

            var orphans = new List<Orphan>();

            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    // A slave row with no matching master row gets nulls for the master columns in
                    // the left join, so IS NULL keeps only those rows. For example, if the slave
                    // keys are 1, 2, 2 and 5 and the master holds 1 and 2, only 5 is returned.
                    command.CommandText =
                        $"SELECT [{slaveTable}].[{slaveColumn}] AS SlaveId FROM [{slaveTable}] LEFT JOIN [{masterTable}] ON [{slaveTable}].[{slaveColumn}] = [{masterTable}].[{masterColumn}] WHERE [{masterTable}].[{masterColumn}] IS NULL";
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The slave column must hold integers, because a null or non-int value
                            // makes this cast throw and the error reaches RunWorkerCompleted. The
                            // stripped names are stored so that the delete targets the same table
                            // and column.
                            orphans.Add(new Orphan { SlaveTable = slaveTable, SlaveColumn = slaveColumn, Key = (int)reader["SlaveId"] });
                        }
                    }
                }
            }

            // The list is handed to RunWorkerCompleted, which runs back on the UI thread.
            e.Result = orphans;
        }

        private void checkWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its previous rows and the refresh image stays visible, so
            // the user can correct a name and click again.
            if (e.Error != null)
            {
                // ReSharper disable LocalizableElement
                Logs.Error.Add(e.Error);
                PhsMessageDialog.Show("Error", e.Error.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // ReSharper restore LocalizableElement
                return;
            }

            // Result is read only after the error check, because reading it when Error is set
            // rethrows that error.
            this.grid.DataSource = (List<Orphan>)e.Result;
            // Hiding the image marks the grid as matching the current names until the next edit.
            this.picRefresh.Visible = false;
        }

        #endregion

        #region Methods

        /// <summary>Makes a name safe to place between square brackets in a query.</summary>
        private static string Identifier(string name)
        {
            // A null name becomes empty, and removing ']' stops the name from closing its bracket
            // early, so "a]b" becomes "ab".
            return (name ?? string.Empty).Replace("]", string.Empty);
        }

        /// <summary>
        /// Components are disposed only on an explicit dispose (disposing true), and the base form
        /// is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the TextChanged events of all four text boxes, the grid
        /// events and the worker events. The constructor calls it first, because picRefresh must
        /// exist before its image is set.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Click here to refresh calculation", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.grid = new PhsGrid();
            this.dialogSectionHeader3 = new DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.picRefresh = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSlaveColumn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSlaveTable = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMasterColumn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel93 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMasterTable = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new DialogSectionHeader();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.checkWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.grid).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtSlaveColumn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSlaveTable).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtMasterColumn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtMasterTable).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 402);
            this.pnlButtons.Size = new System.Drawing.Size(464, 48);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.grid);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(464, 352);
            this.ultraPanel1.TabIndex = 677;
            // 
            // grid
            // 
            this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.grid.DisplayLayout.MaxColScrollRegions = 1;
            this.grid.DisplayLayout.MaxRowScrollRegions = 1;
            this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.LayoutName = null;
            this.grid.Location = new System.Drawing.Point(216, 24);
            this.grid.Name = "grid";
            this.grid.PhsLayout = null;
            this.grid.Size = new System.Drawing.Size(248, 328);
            this.grid.StyleSetName = "UpdateScreen";
            this.grid.TabIndex = 626;
            this.grid.Text = "grid1";
            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.grid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grid_ClickCell);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(216, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(248, 24);
            this.dialogSectionHeader3.TabIndex = 625;
            this.dialogSectionHeader3.Title = "Orphaned records";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.picRefresh);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(216, 352);
            this.ultraPanel2.TabIndex = 0;
            // 
            // picRefresh
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(255, 255, 180);
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picRefresh.Appearance = appearance4;
            this.picRefresh.BorderShadowColor = System.Drawing.Color.Empty;
            this.picRefresh.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picRefresh.Location = new System.Drawing.Point(0, 272);
            this.picRefresh.Name = "picRefresh";
            this.picRefresh.Size = new System.Drawing.Size(215, 80);
            this.picRefresh.StyleSetName = "Custom";
            this.picRefresh.TabIndex = 699;
            ultraToolTipInfo1.ToolTipText = "Click here to refresh calculation";
            this.ToolTipController.SetUltraToolTip(this.picRefresh, ultraToolTipInfo1);
            this.picRefresh.Visible = false;
            this.picRefresh.Click += new System.EventHandler(this.picRefresh_Click);
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel4.ClientArea.Controls.Add(this.txtSlaveColumn);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel4.ClientArea.Controls.Add(this.txtSlaveTable);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 160);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(215, 112);
            this.ultraPanel4.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleLibraryName = "Custom";
            this.ultraLabel2.TabIndex = 697;
            this.ultraLabel2.Text = "Column";
            // 
            // txtSlaveColumn
            // 
            this.txtSlaveColumn.AutoSize = false;
            this.txtSlaveColumn.Location = new System.Drawing.Point(8, 80);
            this.txtSlaveColumn.MaxLength = 20;
            this.txtSlaveColumn.Name = "txtSlaveColumn";
            this.txtSlaveColumn.Size = new System.Drawing.Size(200, 23);
            this.txtSlaveColumn.TabIndex = 2;
            this.txtSlaveColumn.Tag = "";
            this.txtSlaveColumn.TextChanged += new System.EventHandler(this.Data_TextChanged);
            // 
            // ultraLabel3
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleLibraryName = "Custom";
            this.ultraLabel3.TabIndex = 697;
            this.ultraLabel3.Text = "Table";
            // 
            // txtSlaveTable
            // 
            this.txtSlaveTable.AutoSize = false;
            this.txtSlaveTable.Location = new System.Drawing.Point(8, 32);
            this.txtSlaveTable.MaxLength = 20;
            this.txtSlaveTable.Name = "txtSlaveTable";
            this.txtSlaveTable.Size = new System.Drawing.Size(200, 23);
            this.txtSlaveTable.TabIndex = 1;
            this.txtSlaveTable.Tag = "";
            this.txtSlaveTable.TextChanged += new System.EventHandler(this.Data_TextChanged);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 111);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(215, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 698;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(215, 24);
            this.dialogSectionHeader2.TabIndex = 626;
            this.dialogSectionHeader2.Title = "Slave";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtMasterColumn);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel93);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtMasterTable);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(215, 112);
            this.ultraPanel3.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleLibraryName = "Custom";
            this.ultraLabel1.TabIndex = 697;
            this.ultraLabel1.Text = "Column";
            // 
            // txtMasterColumn
            // 
            this.txtMasterColumn.AutoSize = false;
            this.txtMasterColumn.Location = new System.Drawing.Point(8, 80);
            this.txtMasterColumn.MaxLength = 20;
            this.txtMasterColumn.Name = "txtMasterColumn";
            this.txtMasterColumn.Size = new System.Drawing.Size(200, 23);
            this.txtMasterColumn.TabIndex = 2;
            this.txtMasterColumn.Tag = "";
            this.txtMasterColumn.TextChanged += new System.EventHandler(this.Data_TextChanged);
            // 
            // ultraLabel93
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            this.ultraLabel93.Appearance = appearance8;
            this.ultraLabel93.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel93.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel93.Name = "ultraLabel93";
            this.ultraLabel93.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel93.StyleLibraryName = "Custom";
            this.ultraLabel93.TabIndex = 697;
            this.ultraLabel93.Text = "Table";
            // 
            // txtMasterTable
            // 
            this.txtMasterTable.AutoSize = false;
            this.txtMasterTable.Location = new System.Drawing.Point(8, 32);
            this.txtMasterTable.MaxLength = 20;
            this.txtMasterTable.Name = "txtMasterTable";
            this.txtMasterTable.Size = new System.Drawing.Size(200, 23);
            this.txtMasterTable.TabIndex = 1;
            this.txtMasterTable.Tag = "";
            this.txtMasterTable.TextChanged += new System.EventHandler(this.Data_TextChanged);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(215, 24);
            this.dialogSectionHeader1.TabIndex = 624;
            this.dialogSectionHeader1.Title = "Master";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel4.Location = new System.Drawing.Point(215, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(1, 352);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 698;
            // 
            // checkWorker
            // 
            this.checkWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkWorker_DoWork);
            this.checkWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.checkWorker_RunWorkerCompleted);
            // 
            // frmOrphan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(464, 450);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmOrphan";
            this.SaveText = "";
            this.Text = "Orphan Records";
            this.Theme = ValraLin.Data.Enums.Theme.Database;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.grid).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txtSlaveColumn).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSlaveTable).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txtMasterColumn).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtMasterTable).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// One grid row, holding the names the query used and the orphaned key.
        /// </summary>
        private class Orphan
        {
            public string SlaveTable { get; set; } = string.Empty;
            public string SlaveColumn { get; set; } = string.Empty;
            /// <summary>
            /// Each row created in DoWork sets all three properties, so these defaults stay only on
            /// an Orphan built elsewhere.
            /// </summary>
            public int Key { get; set; } = -1;
        }
    }
}
