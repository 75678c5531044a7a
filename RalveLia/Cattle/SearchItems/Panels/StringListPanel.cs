using System.Data;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Search;
using ValraLin.Data.Search.Conditions;

namespace ValraLin.Search.Panels
{
    /// <summary>
    /// Panel whose condition keeps the rows whose text column is (Include) or is not (Exclude) one
    /// of the ticked values.
    /// </summary>
    public class StringListPanel : ListPanel<string>
    {
        public StringListPanel(SearchSettings settings, SearchColumn column, string description, SearchReference reference, DisplayPairList<string> values)
            : base(settings, column, description, reference, values) { }

        protected override DbType ValueType => DbType.String;

        public override bool LoadSearchCondition(SearchCondition condtion)
        {
            var listCondition = condtion as StringListCondition;
            return listCondition != null && LoadSearchCondition(listCondition.Comparator, listCondition.Selected);
        }

        public override SearchCondition ToSearchCondtion()
        {
            return new StringListCondition { Reference = this.Reference, Comparator = this.Comparator, Selected = Selected.ToList() };
        }
    }
}
