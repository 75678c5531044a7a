/*
 * Search-criteria panel for one integer column: the user picks a comparison from a drop-down and
 * enters one number, or two for a range, and the panel turns that into SQL condition text plus
 * matching Int32 parameters. Clause and Parameters switch on the same drop-down value and must
 * build identical placeholder names, so a change to one needs the same change in the other. The
 * selected comparison also decides whether the upper-bound editor is shown, and every edit or
 * selection change is passed on through OnValueChanged. LoadSearchCondition and ToSearchCondtion
 * copy the panel state to and from an IntegerCondition.
 */
using System;

using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Search;
using ValraLin.Data.Search.Conditions;
using ValraLin.Data.Search.Enums;
using ValraLin.Search.Criteria;
using ValraLin;

namespace ValraLin.Search.Panels
{
    public partial class IntegerPanel : ConditionPanel
    {
        /// <summary>
        /// Stores Column, Reference and Description for the base panel, since Clause and Parameters
        /// read Column to build their text and names.
        /// </summary>
        public IntegerPanel(SearchSettings settings, SearchColumn column, String description, SearchReference reference)
        {
            InitializeComponent();

            this.Column = column;
            this.Reference = reference;
            this.Description = description;

            ddCondition.Populate(RangeComparator.AltValuePairs());
            // The configured default comparison is applied first; if it matches no entry the
            // drop-down reads as empty and the panel falls back to value 0, the equality
            // comparison.
            ddCondition.Value = settings.DefaultIntegerComparison;
            if (ddCondition.Empty)
            {
                ddCondition.Value = 0;
            }
            // Both editors start blank, so a new panel starts out Empty.
            numFrom.Clear();
            numTo.Clear();
        }

        /// <summary>
        /// Only the lower editor decides emptiness, so a range with a To value but no From value
        /// still counts as empty.
        /// </summary>
        public override Boolean Empty
        {
            get { return numFrom.Empty; }
        }

        public override String Clause
        {
            get
            {
                // Each case writes a placeholder of @ plus column name plus uniqueCode; for
                // example, table Orders, column Qty and uniqueCode 1 give [Orders].[Qty] = @Qty1.
                switch (ddCondition.Value)
                {
                    case 0:
                        {
                            return String.Format("[{0}].[{1}] = @{1}{2}", Column.TableName, Column.ColumnName, uniqueCode);
                        }
                    case 1:
                        {
                            return String.Format("[{0}].[{1}] <= @{1}{2}", Column.TableName, Column.ColumnName, uniqueCode);
                        }
                    case 2:
                        {
                            return String.Format("[{0}].[{1}] >= @{1}{2}", Column.TableName, Column.ColumnName, uniqueCode );
                        }
                    // With no upper bound the range case gives the same text as case 2; otherwise
                    // the two placeholders get From and To suffixes, as in [Orders].[Qty] >=
                    // @Qty1From AND [Orders].[Qty] <= @Qty1To.
                    case 3:
                        {
                            if (numTo.Empty)
                                return String.Format("[{0}].[{1}] >= @{1}{2}", Column.TableName, Column.ColumnName, uniqueCode);
                            else
                                return String.Format("[{0}].[{1}] >= @{1}{2}From AND [{0}].[{1}] <= @{1}{2}To", Column.TableName, Column.ColumnName, uniqueCode);
                        }
                    // Any other value yields no condition text, which matches the empty list
                    // Parameters returns for it.
                    default:
                        {
                            return String.Empty;
                        }
                }
            }
        }

        public override DbParameterList Parameters
        {
            get
            {
                DbParameterList list = new DbParameterList();

                // Mirrors Clause case by case; each parameter name here must equal the placeholder
                // Clause writes for the same selection.
                switch (ddCondition.Value)
                {
                    // The single comparisons bind numFrom only, and numTo is ignored even if it
                    // still holds a value from an earlier range selection.
                    case 0:
                    case 1:
                    case 2:
                        {
                            {
                                list.Add(new DbParameterItem(
                                    "@" + Column.ColumnName + uniqueCode,
                                    System.Data.DbType.Int32,
                                    numFrom.AsInteger));
                            }
                            break;
                        }
                    case 3:
                        {
                            if (numTo.Empty)
                            {
                                list.Add(new DbParameterItem(
                                    "@" + Column.ColumnName + uniqueCode,
                                    System.Data.DbType.Int32,
                                    numFrom.AsInteger));
                            }
                            else
                            {
                                list.Add(new DbParameterItem(
                                    "@" + Column.ColumnName + uniqueCode + "From",
                                    System.Data.DbType.Int32,
                                    numFrom.AsInteger));
                                list.Add(new DbParameterItem(
                                    "@" + Column.ColumnName + uniqueCode + "To",
                                    System.Data.DbType.Int32,
                                    numTo.AsInteger));
                            }
                            break;
                        }
                }

                return list;
            }
        }

        protected override void OnClearClick(EventArgs e)
        {
            numFrom.Clear();
            numTo.Clear();
        }

        /// <summary>
        /// The To label and editor are visible only for the range comparison (3); hiding them does
        /// not clear numTo.
        /// </summary>
        private void ddCondition_ValueChanged(object sender, EventArgs e)
        {
            lblTo.Visible = ddCondition.Value == 3;
            numTo.Visible = ddCondition.Value == 3;

            // A new comparison changes the condition, so it is reported the same way as an edited
            // value.
            Criteria_ValueChanged(sender, e);
        }

        #region Padres 'LoadProperties' Implementtion

        public override Boolean LoadSearchCondition(SearchCondition condtion)
        {
            IntegerCondition conditon = condtion as IntegerCondition;

            // Returns false without touching any control when the condition is not an
            // IntegerCondition.
            if (conditon == null) return false;

            ddCondition.Value = conditon.Comparator;
            numFrom.Value = conditon.From;
            numTo.Value = conditon.To;

            return true;
        }

        public override SearchCondition ToSearchCondtion()
        {
            IntegerCondition condition = new IntegerCondition();
            condition.Reference = Reference;
            condition.Comparator = ddCondition.Value;
            // Blank editors are stored as null instead of reading AsInteger, so an empty bound
            // stays empty when the condition is loaded back.
            condition.From = numFrom.Empty ? (Int32?)null : numFrom.AsInteger;
            condition.To = numTo.Empty ? (Int32?)null : numTo.AsInteger;

            return condition;
        }

        #endregion

        /// <summary>
        /// Handles ValueChanged from both number editors and is called after comparison changes,
        /// raising the base panel's change notification.
        /// </summary>
        private void Criteria_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(e);
        }
    }
}
