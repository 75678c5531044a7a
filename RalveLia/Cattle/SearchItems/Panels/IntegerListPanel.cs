using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Data.Search;
using ValraLin.Data.Search.Conditions;
using ValraLin.Data.Search.Enums;
using Db = ValraLin.Data.Db;

namespace ValraLin.Search.Panels
{
    /// <summary>
    /// Panel whose condition keeps the rows whose whole-number (T int) or text (T string) column
    /// is (Include) or is not (Exclude) one of the ticked values. IntegerListPanel and StringListPanel
    /// give the parameters' type and the saved condition.
    /// </summary>
    public abstract class ListPanel<T> : ConditionPanel
    {
        private readonly ComboBox ddComparator;
        private readonly CheckedListBox lstValues;

        protected ListPanel(SearchSettings settings, SearchColumn column, string description, SearchReference reference, DisplayPairList<T> values)
        {
            this.Column = column;
            this.Reference = reference;
            this.Description = description;

            ddComparator = new ComboBox { Dock = DockStyle.Left, Width = 90, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "DisplayValue", ValueMember = "DataValue" };
            ddComparator.DataSource = ListComparator.ValuePairs().GetList().ToList();
            lstValues = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, MultiColumn = true, ColumnWidth = 150, DisplayMember = "DisplayValue" };
            foreach (var pair in values)
                lstValues.Items.Add(pair);
            lstValues.ItemCheck += (sender, e) => BeginInvoke((Action)(() => OnValueChanged(EventArgs.Empty)));
            ddComparator.SelectedIndexChanged += (sender, e) => OnValueChanged(e);
            pnlContainer.ClientArea.Controls.Add(lstValues);
            pnlContainer.ClientArea.Controls.Add(ddComparator);
            Height = Math.Min(160, 40 + 16 * ((values.Count + 2) / 3));
        }

        protected int Comparator => ddComparator.SelectedValue is int ? (int)ddComparator.SelectedValue : ListComparator.In;

        protected T[] Selected => lstValues.CheckedItems.Cast<DisplayPair<T>>().Select(pair => pair.DataValue).ToArray();

        /// <summary>The parameters' type: the column's.</summary>
        protected abstract DbType ValueType { get; }

        /// <summary>Nothing ticked leaves the panel out of the search.</summary>
        public override bool Empty => lstValues.CheckedItems.Count == 0;

        public override string Clause
        {
            get
            {
                // One parameter per ticked value, named after the column, uniqueCode and position.
                var names = Selected.Select((value, i) => string.Format("@{0}{1}_{2}", Column.ColumnName, uniqueCode, i));
                return string.Format("[{0}].[{1}] {2} ({3})", Column.TableName, Column.ColumnName, ListComparator.ToSql(Comparator), string.Join(", ", names));
            }
        }

        public override Db.DbParameterList Parameters
        {
            get
            {
                var parameters = new Db.DbParameterList();
                var selected = Selected;
                for (int i = 0; i < selected.Length; i++)
                    parameters.Add(new Db.DbParameterItem(string.Format("@{0}{1}_{2}", Column.ColumnName, uniqueCode, i), ValueType, selected[i]));
                return parameters;
            }
        }

        protected override void OnClearClick(EventArgs e)
        {
            foreach (int i in lstValues.CheckedIndices.Cast<int>().ToList())
                lstValues.SetItemChecked(i, false);
        }

        /// <summary>Shows a saved condition's comparator and ticks its values.</summary>
        protected bool LoadSearchCondition(int comparator, List<T> selected)
        {
            ddComparator.SelectedValue = comparator;
            for (int i = 0; i < lstValues.Items.Count; i++)
                lstValues.SetItemChecked(i, selected.Contains(((DisplayPair<T>)lstValues.Items[i]).DataValue));
            return true;
        }
    }

    /// <summary>
    /// Panel whose condition keeps the rows whose whole-number column is (Include) or is not
    /// (Exclude) one of the ticked values.
    /// </summary>
    public class IntegerListPanel : ListPanel<int>
    {
        public IntegerListPanel(SearchSettings settings, SearchColumn column, string description, SearchReference reference, DisplayPairList<int> values)
            : base(settings, column, description, reference, values) { }

        protected override DbType ValueType => DbType.Int32;

        public override bool LoadSearchCondition(SearchCondition condtion)
        {
            var listCondition = condtion as IntegerListCondition;
            return listCondition != null && LoadSearchCondition(listCondition.Comparator, listCondition.Selected);
        }

        public override SearchCondition ToSearchCondtion()
        {
            return new IntegerListCondition { Reference = this.Reference, Comparator = this.Comparator, Selected = Selected.ToList() };
        }
    }
}
