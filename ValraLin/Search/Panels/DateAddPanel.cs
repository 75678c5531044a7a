/*
 * Filters search results on a date column shifted by a per-row offset: the user picks a comparison
 * in ddCondition and enters one or two dates. Clause writes the dates into the SQL as literals, so
 * Parameters has nothing to supply. ToSearchCondtion and LoadSearchCondition copy the same state
 * to and from a DateAddCondition, so a search can be saved and restored. Changes to the comparison
 * or the From date are passed on through OnValueChanged.
 */
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.Enums;
using ValraLin.Data.Search;
using ValraLin.Data.Search.Conditions;
using ValraLin.Data.Search.Enums;
using ValraLin.Helpers;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace ValraLin.Search.Panels
{
    public partial class DateAddPanel : ConditionPanel
    {
        private readonly SearchSettings settings;
        /// <summary>
        /// Not readonly because LoadSearchCondition replaces this field, altDateColumn and interval
        /// with the values of a restored condition.
        /// </summary>
        private SearchColumn offsetColumn;
        private SearchColumn altDateColumn;
        private DateInterval interval;

        /// <summary>
        /// Chains to the full constructor with no alternate column, so Clause applies the offset to
        /// the date column directly.
        /// </summary>
        public DateAddPanel(SearchSettings settings, SearchColumn dateColumn, SearchColumn offsetColumn, DateInterval interval, string description, SearchReference reference)
            : this(settings, dateColumn, null, offsetColumn, interval, description, reference)
        {
        }

        public DateAddPanel(SearchSettings settings, SearchColumn dateColumn, SearchColumn altDateColumn, 
            SearchColumn offsetColumn, DateInterval interval, string description, SearchReference reference)
        {
            InitializeComponent();

            this.settings = settings;
            Column = dateColumn;
            Reference = reference;
            Description = description;
            this.offsetColumn = offsetColumn;
            this.altDateColumn = altDateColumn;
            this.interval = interval;

            // The items are loaded before the default is applied; when the configured default
            // leaves the drop-down empty, comparison 0 is used instead, which Clause renders as
            // equality.
            ddCondition.Populate(RangeComparator.ValuePairs());
            ddCondition.Value = settings.DefaultDateComparison;

            if (ddCondition.Empty)
            {
                ddCondition.Value = 0;
            }

            // Both editors start cleared, so the panel reports Empty until a From date is chosen.
            dtpFrom.Clear();
            dtpTo.Clear();
        }

        public override bool Empty
        {
            get
            {
                // Only the From date decides emptiness, so a panel with just a To date counts as
                // empty.
                return dtpFrom.Empty;
            }
        }

        public override string Clause
        {
            get
            {
                string adjustedColumn;

                if (altDateColumn == null)
                {
                    adjustedColumn = CyvirenDbQuery.DateAdd(settings.DatabaseType, interval, "[" + offsetColumn.TableName + "].[" + offsetColumn.ColumnName + "]", "[" + Column.TableName + "].[" + Column.ColumnName + "]");
                }
                else
                {
                    // With an alternate column, the base date comes from a conditional: rows whose
                    // date column equals the blank-date literal use the alternate column, and all
                    // other rows use the date column itself.
                    adjustedColumn = CyvirenDbQuery.DateAdd(settings.DatabaseType, interval, 
                                                        "[" + offsetColumn.TableName + "].[" + offsetColumn.ColumnName + "]", 
                                                        CyvirenDbQuery.IfStatement(settings.DatabaseType,
                                                                               "[" + Column.TableName + "].[" + Column.ColumnName + "] = " + CyvirenDbQuery.DateLiteral(settings.DatabaseType, ValraLin.Data.Constants.BLANK_DATE),
                                                                               "[" + altDateColumn.TableName + "].[" + altDateColumn.ColumnName + "]",
                                                                               "[" + Column.TableName + "].[" + Column.ColumnName + "]"));
                }

                // Comparator 3 with both dates gives "expr >= from AND expr <= to", repeating the
                // shifted expression on each side; with no To date it falls back to the same ">=
                // from" test as comparator 2. Unknown values yield an empty clause.
                switch (ddCondition.Value)
                {
                    case 0:
                        return $"{adjustedColumn} = {CyvirenDbQuery.DateLiteral(settings.DatabaseType, dtpFrom.Value)}";
                    case 1:
                        return $"{adjustedColumn} <= {CyvirenDbQuery.DateLiteral(settings.DatabaseType, dtpFrom.Value)}";
                    case 2:
                        return $"{adjustedColumn} >= {CyvirenDbQuery.DateLiteral(settings.DatabaseType, dtpFrom.Value)}";
                    case 3:
                        if (dtpTo.Empty)
                        {
                            return $"{adjustedColumn} >= {CyvirenDbQuery.DateLiteral(settings.DatabaseType, dtpFrom.Value)}";
                        }

                        return $"{adjustedColumn} >= {CyvirenDbQuery.DateLiteral(settings.DatabaseType, dtpFrom.Value)} AND {adjustedColumn} <= {CyvirenDbQuery.DateLiteral(settings.DatabaseType, dtpTo.Value)}";
                    default:
                        return string.Empty;
                }
            }
        }

        public override DbParameterList Parameters
        {
            get
            {
                // The dates are already embedded in Clause as literals, so an empty list is
                // returned.
                return new DbParameterList();
            }
        }

        protected override void OnClearClick(EventArgs e)
        {
            dtpFrom.Clear();
            dtpTo.Clear();
        }

        private void ddCondition_ValueChanged(object sender, EventArgs e)
        {
            // The To label and editor are shown only for the range comparison 3.
            lblTo.Visible = ddCondition.Value == 3;
            dtpTo.Visible = ddCondition.Value == 3;
            Criteria_ValueChanged(sender, e);
        }

        public override bool LoadSearchCondition(SearchCondition condtion)
        {
            // Any other condition type returns false and leaves the panel untouched.
            DateAddCondition dateCondition = condtion as DateAddCondition;
            if (dateCondition == null)
                return false;

            offsetColumn = dateCondition.OffsetColumn;
            altDateColumn = dateCondition.AltDateColumn;
            interval = dateCondition.Interval;
            ddCondition.Value = dateCondition.Comparator;

            // A missing date clears the matching editor rather than leaving an earlier value in
            // place.
            if (!dateCondition.From.HasValue)
            {
                dtpFrom.Clear();
            }
            else
            {
                dtpFrom.Value = dateCondition.From.Value;
            }

            if (!dateCondition.To.HasValue)
            {
                dtpTo.Clear();
            }
            else
            {
                dtpTo.Value = dateCondition.To.Value;
            }

            return true;
        }

        public override SearchCondition ToSearchCondtion()
        {
            // The To date is stored without its time part, while From keeps the editor's full
            // value.
            var condition = new DateAddCondition
            {
                Reference = Reference,
                Comparator = ddCondition.Value,
                From = dtpFrom.Empty ? null : (DateTime?)dtpFrom.Value,
                To = dtpTo.Empty ? null : (DateTime?)dtpTo.Value.Date,
                OffsetColumn = offsetColumn,
                AltDateColumn = altDateColumn,
                Interval = interval
            };

            return condition;
        }

        /// <summary>
        /// Receives changes from dtpFrom and, through ddCondition_ValueChanged, from the
        /// comparison, and reports them through the inherited OnValueChanged.
        /// </summary>
        private void Criteria_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(e);
        }
    }
}
