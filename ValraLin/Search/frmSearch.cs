/*
 * Builds a search dialog in which the user adds condition panels by table and column, then either
 * counts matching rows or produces a ready search command. Subclasses supply the SQL pieces
 * (connection factory, select statement, primary key, source table, table map) and override the
 * virtual hooks for column lists, condition panels and default criteria. Count and Search each run
 * on a BackgroundWorker, and only one may run at a time. Each builds a statement of the form
 * "source key IN (subquery WHERE clause AND clause...)" from the non-empty panels. The panel set
 * is saved as the recent search under SearchPrefix on close and restored on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data;
using Logs = ValraLin.Data.Logs;
using ValraLin.Data.Db;
using ValraLin.Data.Enums;
using ValraLin.Data.Net;
using ValraLin.Data.Search;
using ValraLin.Forms;
using ValraLin.Search.Panels;

namespace ValraLin.Search
{
    public partial class frmSearch : BaseDialog
    {
        public frmSearch()
        {
            InitializeComponent();

            // The base constructor clears these fields; a subclass constructor must set them after
            // this runs, or RunCount, RunSearch and CreateSubQuery will fail.
            GetConnection = null;
            selectStatement = null;
            primaryKey = null;
            sourceTable = null;
            tables = null;

            //
            // Buttons
            //
            picAdd.Image = Images.Size20x20.Normal.Add;
            picLoad.Image = Images.Size20x20.Normal.Folder;
            picSave.Image = Images.Size20x20.Normal.Save;
            picSettings.Image = Images.Size32x32.Normal.Gear;
            picHelp.Image = Images.Size24x24.Normal.Help;
            picClear.Image = Images.Size24x24.Normal.Clear;

            picInfoTable.Image =
                picInfoColumn.Image =
                    picInfoOutput.Image = Images.Size12x12.Normal.InfoGrey;
        }

        #region Variables

        /// <summary>
        /// Factory called once per count or search to get a new connection, which is then opened.
        /// </summary>
        protected System.Func<CyvirenConnection> GetConnection;
        /// <summary>
        /// Text that RunSearch prefixes to its generated WHERE clause; it must end where a WHERE
        /// can follow.
        /// </summary>
        protected string selectStatement;
        protected string primaryKey;
        protected string sourceTable;

        /// <summary>
        /// Maps each condition table name to SQL text that CreateSubQuery appends after the nested
        /// source expression; a table used by a panel but missing here throws KeyNotFoundException.
        /// </summary>
        protected Dictionary<string, string> tables;

        #endregion

        #region Properties

        public DbCommand DatabaseCommand { get; private set; }
        /// <summary>
        /// Key under which recent searches are saved and loaded and saved searches are listed.
        /// </summary>
        protected virtual string SearchPrefix => "Generic";

        #endregion

        #region Methods

        protected virtual SearchCriteria DefaultCriteria() => null;
        protected virtual List<string> GetColumnList(string groupReference) => new List<string>();
        protected virtual ConditionPanel GetConditionPanel(string groupReference, string columnName) => null;

        /// <summary>
        /// Runs on the count worker's thread. Table names go into a set so a table used by several
        /// panels is added to the subquery once, and all panel clauses are ANDed. A null or DBNull
        /// scalar is reported as 0 matches.
        /// </summary>
        protected virtual int RunCount(List<ConditionPanel> panels)
        {
            // Set the status
            Status = "Counting";

            var tableNames = new HashSet<string>();
            var parameters = new DbParameterList();
            var clauses = new List<string>();

            foreach (var pnl in panels)
            {
                tableNames.Add(pnl.Column.TableName);
                clauses.Add(pnl.Clause);
                parameters.AddRange(pnl.Parameters);
            }

            // The source table should always be a part of the statement
            tableNames.Remove(sourceTable);

            var subquery = CreateSubQuery(tableNames.ToList());

            using var con = GetConnection();
            con.Open();

            using var cmd = con.CreateCommand();

            cmd.CommandText = $"SELECT COUNT(1) FROM {sourceTable} WHERE {primaryKey} IN ({subquery} WHERE {string.Join(" AND ", clauses)})";
            cmd.AddParameters(parameters);

            var returnValue = cmd.ExecuteScalar();
            return returnValue == null || returnValue == DBNull.Value ? 0 : (int)returnValue;
        }
        /// <summary>
        /// Builds the same subquery as RunCount but prefixes selectStatement and returns the
        /// command unexecuted; the completion handler stores it in DatabaseCommand for the caller.
        /// </summary>
        protected virtual DbCommand RunSearch(List<ConditionPanel> panels)
        {
            // Set the status
            Status = "Searching";

            var tableNames = new HashSet<string>();
            var parameters = new DbParameterList();
            var clauses = new List<string>();

            foreach (var pnl in panels)
            {
                tableNames.Add(pnl.Column.TableName);
                clauses.Add(pnl.Clause);
                parameters.AddRange(pnl.Parameters);
            }

            // The source table should always be a part of the statement
            tableNames.Remove(sourceTable);

            var subquery = CreateSubQuery(tableNames.ToList());

            // Create and configure a new database connection
            using var con = GetConnection();
            con.Open();

            // Create and configure the command that will do the work
            var cmd = con.CreateCommand();

            cmd.CommandText = selectStatement + $" WHERE [{sourceTable}].[{primaryKey}] IN ({subquery} WHERE {string.Join(" AND ", clauses)})";
            cmd.AddParameters(parameters);

            // Move this command to the caller
            return cmd;
        }

        /// <summary>
        /// A null list hides the whole output panel and leaves ddOutput untouched.
        /// </summary>
        protected void LoadOutputs(DisplayPairList<int> outputs)
        {
            // Load the outputs into the combo box
            pnlOutput.Visible = outputs != null;
            if (outputs == null) return;

            ddOutput.Populate(outputs);
        }

        /// <summary>
        /// Also runs from each panel's Disposed handler, so it returns early while the form itself
        /// is being disposed.
        /// </summary>
        protected virtual void ClearCountResult()
        {
            if (Disposing) return;

            if (lblCheckResult != null)
            {
                lblCheckResult.Text = string.Empty;
            }
        }

        /// <summary>
        /// With no extra tables this is a plain DISTINCT select on the source table. Otherwise each
        /// table's text is appended and the whole expression wrapped in parentheses. Example:
        /// sourceTable S, key K, tables [A, B] with texts "ta" and "tb" gives "(S ta)", then "((S
        /// ta) tb)", and finally "SELECT DISTINCT K FROM ((S ta) tb)".
        /// </summary>
        protected virtual string CreateSubQuery(List<string> tableNames)
        {
            string subQuery;

            if (tableNames.Count == 0)
            {
                subQuery = $"SELECT DISTINCT {primaryKey} FROM {sourceTable} ";
            }
            else
            {
                subQuery = sourceTable;
                foreach (var tableName in tableNames)
                {
                    subQuery = $"{subQuery} {tables[tableName]})";
                    subQuery = subQuery.Insert(0, "(");
                }

                subQuery = subQuery.Insert(0, $"SELECT DISTINCT {primaryKey} FROM ");
            }

            return subQuery;
        }

        /// <summary>
        /// Opens the help video link and reports the request as handled.
        /// </summary>
        public override bool Help()
        {
            Internet.OpenLink("https://videos.example/search-help");

            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips database and file access while the form is hosted in the designer.
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            // To be a little more productive, load the most recent search
            var recent = SearchCriteria.LoadRecent(SearchPrefix);
            if (recent != null)
            {
                LoadCriteria(recent);
            }

            // If, for some reason, we don't have anything loaded at this point,
            // load the default search
            if (!pnlConditions.ClientArea.Controls.OfType<ConditionPanel>().Any())
            {
                LoadCriteria(DefaultCriteria());
            }
        }

        /// <summary>
        /// Saving runs after the base handler; any failure is logged and swallowed, so a save error
        /// never stops the form from closing.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            // Save the most recent search
            try
            {
                var actions = new SearchCriteria();

                // A null output selection is stored as index 0.
                actions.OutputIndex = ddOutput.Value == null ? 0 : (int)ddOutput.Value;
                // Panels are saved in TabIndex order so a reload rebuilds them in that sequence.
                foreach (var item in pnlConditions.ClientArea.Controls.OfType<ConditionPanel>().OrderBy(item => item.TabIndex))
                {
                    actions.Conditions.Add(item.ToSearchCondtion());
                }

                actions.SaveRecent(SearchPrefix);
            }
            catch (Exception ex)
            {
                Logs.Error.Add(ex);
            }
        }
        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);

            DatabaseCommand = null;
        }

        /// <summary>
        /// Refills the column list for the chosen table; a cleared table selection leaves the old
        /// columns in place.
        /// </summary>
        protected virtual void OnTableChanged(EventArgs e)
        {
            if (ddTable.Value == null) return;

            ddColumn.Items.Clear();
            foreach (var columnName in GetColumnList((string)ddTable.Value))
            {
                ddColumn.Items.Add(columnName, columnName);
            }
        }
        protected virtual void OnSettingsClick(EventArgs e)
        {

        }

        /// <summary>
        /// Ignores a request when a panel already exists for the same table and description. A null
        /// panel from GetConditionPanel is dropped by AddPanel.
        /// </summary>
        public void Add(string tableName, string columnName)
        {
            if (pnlConditions.ClientArea.Controls.OfType<ConditionPanel>().ToList().Exists(item => item.Column.TableName == tableName && item.Description == columnName)) return;

            AddPanel(GetConditionPanel(tableName, columnName));
        }
        protected virtual void OpenLoadSearch()
        {
            using var dlg = new frmLoadSearch(SearchPrefix);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                LoadCriteria(dlg.Selected);
            }
        }
        /// <summary>
        /// Existing panels are removed first, so loading replaces the current search rather than
        /// merging with it. Layout is suspended while panels are built and resumed once at the end.
        /// </summary>
        protected virtual void LoadCriteria(SearchCriteria criteria)
        {
            // When we are loading a search, turn off the display so that
            // we can load the controls faster
            pnlConditions.ClientArea.SuspendLayout();
            pnlConditions.ClientArea.Controls.Clear();

            // Put the output in the correct spot
            ddOutput.Value = criteria.OutputIndex;

            foreach (var item in criteria.Conditions)
            {
                var pnl = GetConditionPanel(item.Reference.Group, item.Reference.Column);
                // Conditions whose group and column no longer yield a panel are skipped silently.
                if (pnl != null)
                {
                    // Any edit to a loaded condition invalidates the shown count.
                    pnl.ValueChanged += (sender, args) => ClearCountResult();

                    AddPanel(pnl);
                    // The panel is added before its values are loaded, so it is already parented
                    // when LoadSearchCondition runs.
                    pnl.LoadSearchCondition(item);
                }
            }

            // Turn the panels back on
            pnlConditions.ClientArea.ResumeLayout(true);

            // Clear the result of any count
            ClearCountResult();
        }

        #region Panel Handling

        /// <summary>
        /// With Dock Top, the control at the front of the z-order is docked last, so BringToFront
        /// places each new panel below the ones already present.
        /// </summary>
        protected void AddPanel(ConditionPanel pnl)
        {
            // Make sure that we're not adding null stuff
            if (pnl == null) return;

            // Add a tie-in for disposing
            pnl.Disposed += (sender, args) => ClearCountResult();

            pnlConditions.ClientArea.Controls.Add(pnl);
            pnl.Dock = DockStyle.Top;

            pnl.BringToFront();
            pnlConditions.ClientArea.ScrollControlIntoView(pnl);
            pnlConditions.Focus();

            // Clear the search result
            ClearCountResult();
        }
        /// <summary>
        /// Panels reporting Empty are left out of both count and search.
        /// </summary>
        protected List<ConditionPanel> GetPanels()
        {
            return pnlConditions.ClientArea.Controls.OfType<ConditionPanel>().Where(item => !item.Empty).ToList();
        }

        #endregion

        #endregion

        #region Events

        #region Top Buttons

        private void picAdd_Click(object sender, EventArgs e)
        {
            // Both a table and a column must be chosen before a condition can be added.
            if (ddTable.Value == null || ddColumn.Value == null) return;

            Add((string)ddTable.Value, (string)ddColumn.Value);
        }

        private void picSave_Click(object sender, EventArgs e)
        {
            var criteria = new SearchCriteria();

            // Same snapshot as the recent-search save in OnFormClosing, handed to the save dialog.
            criteria.OutputIndex = ddOutput.Value == null ? 0 : (int)ddOutput.Value;
            foreach (var item in pnlConditions.ClientArea.Controls.OfType<ConditionPanel>().OrderBy(item => item.TabIndex))
            {
                criteria.Conditions.Add(item.ToSearchCondtion());
            }
            using var dlg = new frmSaveSearch(criteria, SearchPrefix);

            dlg.ShowDialog();
        }

        private void picLoad_Click(object sender, EventArgs e)
        {
            OpenLoadSearch();
        }

        private void picSettings_Click(object sender, EventArgs e)
        {
            OnSettingsClick(e);
        }

        /// <summary>
        /// Controls.Clear does not dispose the panels, so their Disposed hook does not fire and the
        /// count is cleared here explicitly.
        /// </summary>
        private void picClear_Click(object sender, EventArgs e)
        {
            pnlConditions.ClientArea.Controls.Clear();
            ClearCountResult();
        }

        #endregion

        #region Bottom Buttons

        private void btnCount_Click(object sender, EventArgs e)
        {
            var panels = GetPanels();
            // Does nothing when no panel has a value.
            if (!panels.Any()) return;

            lblCheckResult.Text = string.Empty;
            // A click while either worker is busy is ignored, so a count and a search never
            // overlap.
            if (!countWorker.IsBusy && !searchWorker.IsBusy)
            {
                countWorker.RunWorkerAsync(panels);
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            var panels = GetPanels();
            if (!panels.Any()) return;

            lblCheckResult.Text = string.Empty;
            if (!countWorker.IsBusy && !searchWorker.IsBusy)
            {
                searchWorker.RunWorkerAsync(panels);
            }
        }

        #endregion

        #region Drop Downs

        private void ddTable_ValueChanged(object sender, EventArgs e)
        {
            OnTableChanged(e);
        }

        #endregion

        #region Background Workers

        private void countWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = RunCount((List<ConditionPanel>)e.Argument);
        }
        /// <summary>
        /// On error the label stays empty and hidden and the status is left as set by RunCount.
        /// </summary>
        private void countWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            var result = (int)e.Result;

            lblCheckResult.Text = $"{result} Matches Found";
            // Zero matches show in red, any other count in green.
            lblCheckResult.Appearance.ForeColor = result == 0 ? Color.Red : Color.Green;

            Status = string.Empty;
        }

        private void searchWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = RunSearch((List<ConditionPanel>)e.Argument);
        }
        /// <summary>
        /// Setting DialogResult to OK closes the modal dialog with the command available through
        /// DatabaseCommand; on error the dialog stays open.
        /// </summary>
        private void searchWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            DatabaseCommand = (DbCommand)e.Result;
            DialogResult = DialogResult.OK;
        }

        #endregion

        /// <summary>
        /// Keeps the result label hidden whenever its text is empty, so clearing the text also
        /// hides it.
        /// </summary>
        private void lblCheckResult_TextChanged(object sender, EventArgs e)
        {
            lblCheckResult.Visible = lblCheckResult.Text.Empty() == false;
        }

        private void picHelp_Click(object sender, EventArgs e)
        {
            Help();
        }

        #endregion
    }
}
