/*
 * Filters search results on one date column: the user chooses a comparison in ddCondition and
 * enters one or two dates. Clause emits SQL that refers to named parameters, and Parameters
 * supplies the matching values, so both must switch on the comparison in the same way.
 * ToSearchCondtion and LoadSearchCondition save and restore the comparison and dates through a
 * DateCondition. Edits to either date or to the comparison are reported through OnValueChanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.Search;
using ValraLin.Data.Search.Conditions;
using ValraLin.Data.Search.Enums;
using ValraLin.Helpers;

namespace ValraLin.Search.Panels
{
    public partial class DatePanel : ConditionPanel
    {
        public DatePanel(SearchSettings settings, SearchColumn column, string description, SearchReference reference)
        {
            InitializeComponent();

            Column = column;
            Reference = reference;
            Description = description;

            // The items are loaded first; when the configured default leaves the drop-down empty,
            // comparison 0 (equality) is used.
            ddCondition.Populate(RangeComparator.ValuePairs());
            ddCondition.Value = settings.DefaultDateComparison;

            if (ddCondition.Empty)
            {
                ddCondition.Value = 0;
            }

            dtpFrom.Clear();
            dtpTo.Clear();
        }

        public override bool Empty
        {
            get
            {
                // Emptiness depends only on the From date, so a To date alone does not make the
                // panel active.
                return dtpFrom.Empty;
            }
        }

        public override string Clause
        {
            get
            {
                // Each parameter name is @ plus the column name plus the inherited uniqueCode,
                // with From and To suffixes for a full range. For example, column Due in table T
                // with uniqueCode rendering as 7, using comparison 3 with both dates, gives
                // "[T].[Due] >= @Due7From AND [T].[Due] <= @Due7To".
                switch (ddCondition.Value)
                {
                    case 0:
                        return $"[{Column.TableName}].[{Column.ColumnName}] = @{Column.ColumnName}{uniqueCode}";
                    case 1:
                        return $"[{Column.TableName}].[{Column.ColumnName}] <= @{Column.ColumnName}{uniqueCode}";
                    case 2:
                        return $"[{Column.TableName}].[{Column.ColumnName}] >= @{Column.ColumnName}{uniqueCode}";
                    case 3:
                        // With no To date, the range falls back to the single >= test under the
                        // unsuffixed name.
                        if (dtpTo.Empty)
                        {
                            return $"[{Column.TableName}].[{Column.ColumnName}] >= @{Column.ColumnName}{uniqueCode}";
                        }

                        return $"[{Column.TableName}].[{Column.ColumnName}] >= @{Column.ColumnName}{uniqueCode}From AND [{Column.TableName}].[{Column.ColumnName}] <= @{Column.ColumnName}{uniqueCode}To";
                    default:
                        return string.Empty;
                }
            }
        }

        public override DbParameterList Parameters
        {
            get
            {
                DbParameterList parameters = new DbParameterList();

                // Each case mirrors the same case in Clause, so every placeholder gets a DateTime
                // value; an unknown comparison yields an empty clause and no parameters.
                switch (ddCondition.Value)
                {
                    case 0:
                    case 1:
                    case 2:
                        parameters.Add(new DbParameterItem($"@{Column.ColumnName}{uniqueCode}", DbType.DateTime, dtpFrom.Value));
                        break;
                    case 3:
                        if (dtpTo.Empty)
                        {
                            parameters.Add(new DbParameterItem($"@{Column.ColumnName}{uniqueCode}", DbType.DateTime, dtpFrom.Value));
                        }
                        else
                        {
                            parameters.Add(new DbParameterItem($"@{Column.ColumnName}{uniqueCode}From", DbType.DateTime, dtpFrom.Value));
                            parameters.Add(new DbParameterItem($"@{Column.ColumnName}{uniqueCode}To", DbType.DateTime, dtpTo.Value));
                        }

                        break;
                }

                return parameters;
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
            // Other condition types return false without changing the panel. Only the comparison
            // and the dates are restored here, because the column is fixed by the constructor.
            DateCondition dateCondition = condtion as DateCondition;
            if (dateCondition == null)
                return false;

            ddCondition.Value = dateCondition.Comparator;

            // A missing date clears its editor, so no earlier value survives.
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
            // Both dates keep the editor's full value, and an empty editor is stored as null.
            DateCondition condition = new DateCondition
            {
                Reference = Reference,
                Comparator = ddCondition.Value,
                From = dtpFrom.Empty ? null : (DateTime?)dtpFrom.Value,
                To = dtpTo.Empty ? null : (DateTime?)dtpTo.Value
            };

            return condition;
        }

        private void Criteria_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(e);
        }
    }
}
