/*
 * Search-criteria panel that matches one typed text against several columns of one table joined
 * with single spaces, such as a first and a last name. The drop-down picks an exact match or a
 * LIKE pattern: Clause writes the joined column expression and Parameters supplies the single
 * value, adding % wildcards according to the same selection. The panel state converts to and from
 * a StringCondition.
 */
using System;

using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Search;
using ValraLin.Data.Search.Conditions;
using ValraLin.Data.Search.Enums;

namespace ValraLin.Search.Panels
{
    public partial class StringConcatPanel : ConditionPanel
    {


        /// <summary>
        /// These columns are joined in this order, and the first name also names the single
        /// parameter, so comparisons 0 to 3 need at least one entry.
        /// </summary>
        private readonly string[] columnNames;

        public StringConcatPanel(SearchSettings settings, string[] columnNames,string tableName, String description, SearchReference reference)
        {
            InitializeComponent();

            this.columnNames = columnNames;
            // Column carries only the table name here; its column name stays empty because the
            // column list is used instead.
            this.Column = new SearchColumn(tableName, "");
            this.Reference = reference;
            this.Description = description;

            ddCondition.Populate(StringComparator.ValuePairs());
            // Falls back to value 0 when the configured default matches no entry in the list.
            ddCondition.Value = settings.DefaultStringComparison;
            if (ddCondition.Empty)
            {
                ddCondition.Value = 0;
            }
        }

        #region Padres 'ConditionPanel' Implementtion

        /// <summary>
        /// Emptiness depends only on the text box, whatever comparison is selected.
        /// </summary>
        public override Boolean Empty => txtParameter.Empty();

        public override String Clause
        {
            get
            {
                // For example, table People with columns First and Last gives [People].[First] + '
                // ' + [People].[Last].
                string column = string.Join(" + ' ' + ", columnNames.Select(item => $"[{Column.TableName}].[{item}]"));

                switch (ddCondition.Value)
                {
                    // Value 1 is exact equality, while 0, 2 and 3 all use LIKE and differ only in
                    // the wildcards Parameters adds to the value.
                    case 1: { return column + " = @" + columnNames[0] + uniqueCode; }
                    case 0: { return column + " LIKE @" + columnNames[0] + uniqueCode; }
                    case 2: { return column + " LIKE @" + columnNames[0] + uniqueCode; }
                    case 3: { return column + " LIKE @" + columnNames[0] + uniqueCode; }
                }

                return String.Empty;
            }
        }

        public override DbParameterList Parameters
        {
            get
            {
                DbParameterList list = new DbParameterList();

                switch (ddCondition.Value)
                {
                    // With the text Ann, case 1 binds Ann, 0 binds %Ann% (contains), 2 binds Ann%
                    // (starts with) and 3 binds %Ann (ends with).
                    case 1: { list.Add(new DbParameterItem("@" + columnNames[0] + uniqueCode, System.Data.DbType.String, txtParameter.Text)); break; }
                    case 0: { list.Add(new DbParameterItem("@" + columnNames[0] + uniqueCode, System.Data.DbType.String, "%" + txtParameter.Text + "%")); break; }
                    case 2: { list.Add(new DbParameterItem("@" + columnNames[0] + uniqueCode, System.Data.DbType.String, txtParameter.Text + "%")); break; }
                    case 3: { list.Add(new DbParameterItem("@" + columnNames[0] + uniqueCode, System.Data.DbType.String, "%" + txtParameter.Text)); break; }
                }

                return list;
            }
        }
        #endregion

        protected override void OnClearClick(EventArgs e)
        {
            txtParameter.Clear();
        }

        #region Padres 'LoadProperties' Implementtion

        public override Boolean LoadSearchCondition(SearchCondition condtion)
        {
            StringCondition conditon = condtion as StringCondition;

            // Returns false without touching any control when the condition is not a
            // StringCondition.
            if (conditon == null) return false;

            ddCondition.Value = conditon.Comparator;
            txtParameter.Text = conditon.Text;

            return true;
        }

        public override SearchCondition ToSearchCondtion()
        {
            StringCondition condition = new StringCondition();
            condition.Reference = Reference;
            condition.Comparator = this.ddCondition.Value;
            // The raw text is stored without wildcards, because they are added only when
            // Parameters is read.
            condition.Text = this.txtParameter.Text;

            return condition;
        }

        #endregion

        /// <summary>
        /// Handles both text changes and comparison changes, raising the base panel's change
        /// notification.
        /// </summary>
        private void Criteria_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(e);
        }
    }
}
