/*
 * Builds the search condition for one text column from a comparator drop-down and a text box.
 * Clause produces a SQL fragment whose parameter name is the column name followed by uniqueCode,
 * and Parameters produces a parameter with that same name. Its value carries wildcards that match
 * the selected comparator. Both properties switch on the same value, so their names and cases must
 * stay in step. LoadSearchCondition and ToSearchCondtion convert the panel to and from a
 * StringCondition, and an edit in either control raises OnValueChanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Infragistics.Win;
using ValraLin.Controls;
using ValraLin.Data.Db;
using ValraLin.Data.Search;
using ValraLin.Data.Search.Conditions;
using ValraLin.Data.Search.Enums;

namespace ValraLin.Search.Panels
{
    [SuppressMessage("ReSharper", "LocalizableElement")]
    public partial class StringPanel : ConditionPanel
    {
        #region Constructors

        public StringPanel(SearchSettings settings, SearchColumn column, string description, SearchReference reference)
        {
            InitializeComponent();

            Column = column;
            Reference = reference;
            Description = description;

            ddCondition.Populate(StringComparator.ValuePairs());
            // If the saved default comparison leaves the drop-down with no selection, Like is used
            // instead.
            ddCondition.Value = settings.DefaultStringComparison;
            if (ddCondition.Empty)
            {
                ddCondition.Value = ValraLin.Data.Search.Enums.StringComparator.Like;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Whether the panel is empty depends only on the text box, not on the comparator.
        /// </summary>
        public override bool Empty => txtParameter.Empty();

        public override string Clause
        {
            get
            {
                // Like, Start and End all produce the same LIKE clause, for example "[T].[Name]
                // LIKE @Name3" when uniqueCode is 3. They differ only in where Parameters puts the
                // % signs.
                switch (ddCondition.Value)
                {
                    case ValraLin.Data.Search.Enums.StringComparator.Exact:
                        return string.Format("[{0}].[{1}] = @{1}{2}", Column.TableName, Column.ColumnName, uniqueCode);
                    case ValraLin.Data.Search.Enums.StringComparator.Like:
                        return string.Format("[{0}].[{1}] LIKE @{1}{2}", Column.TableName, Column.ColumnName, uniqueCode);
                    case ValraLin.Data.Search.Enums.StringComparator.Start:
                        return string.Format("[{0}].[{1}] LIKE @{1}{2}", Column.TableName, Column.ColumnName, uniqueCode);
                    case ValraLin.Data.Search.Enums.StringComparator.End:
                        return string.Format("[{0}].[{1}] LIKE @{1}{2}", Column.TableName, Column.ColumnName, uniqueCode);
                    // For an unrecognised comparator the clause is empty, and Parameters adds no
                    // parameter to match it.
                    default:
                        return string.Empty;
                }
            }
        }

        public override DbParameterList Parameters
        {
            get
            {
                var parameters = new DbParameterList();

                switch (ddCondition.Value)
                {
                    case ValraLin.Data.Search.Enums.StringComparator.Exact:
                        parameters.Add(new DbParameterItem("@" + Column.ColumnName + uniqueCode, System.Data.DbType.String, txtParameter.Text));
                        break;
                    case ValraLin.Data.Search.Enums.StringComparator.Like:
                        // For the text "smith", Like sends "%smith%", Start sends "smith%" and End
                        // sends "%smith". The text is not escaped, so any % or _ the user types
                        // also acts as a wildcard.
                        parameters.Add(new DbParameterItem("@" + Column.ColumnName + uniqueCode, System.Data.DbType.String, "%" + txtParameter.Text + "%"));
                        break;
                    case ValraLin.Data.Search.Enums.StringComparator.Start:
                        parameters.Add(new DbParameterItem("@" + Column.ColumnName + uniqueCode, System.Data.DbType.String, txtParameter.Text + "%"));
                        break;
                    case ValraLin.Data.Search.Enums.StringComparator.End:
                        parameters.Add(new DbParameterItem("@" + Column.ColumnName + uniqueCode, System.Data.DbType.String, "%" + txtParameter.Text));
                        break;
                }

                return parameters;
            }
        }

        #endregion

        #region Methods

        protected override void OnClearClick(EventArgs e)
        {
            txtParameter.Clear();
        }

        public override bool LoadSearchCondition(SearchCondition condtion)
        {
            // Returns false and leaves both controls unchanged when the condition is not a
            // StringCondition.
            if (!(condtion is StringCondition condition))
            {
                return false;
            }

            ddCondition.Value = condition.Comparator;
            txtParameter.Text = condition.Text;

            return true;
        }

        public override SearchCondition ToSearchCondtion()
        {
            // Stores the raw text without wildcards, so LoadSearchCondition restores exactly what
            // the user typed.
            return new StringCondition
            {
                Reference = Reference,
                Comparator = ddCondition.Value,
                Text = txtParameter.Text
            };
        }

        #endregion

        #region Events

        /// <summary>
        /// The text box and the drop-down share this handler, so an edit in either one notifies the
        /// parent panel.
        /// </summary>
        private void Criteria_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(e);
        }

        #endregion
    }
}
