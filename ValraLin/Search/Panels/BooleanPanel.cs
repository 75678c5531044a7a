using ValraLin.Controls.DrawFilters;
using ValraLin.Data.Search;
using ValraLin.Data.Search.Conditions;
using System;
using System.Data;
using Db = ValraLin.Data.Db;

namespace ValraLin.Search.Panels
{
    /// <summary>
    /// Panel containing a Yes/No search condition.
    /// </summary>
    public partial class BooleanPanel : ConditionPanel
    {
        /// <summary>
        /// Creates a new <see cref="BooleanPanel"/> instance using the specified settings,
        /// search column, description and reference.
        /// </summary>
        /// <param name="settings">The <see cref="SearchSettings"/>.</param>
        /// <param name="column">The <see cref="SearchColumn"/> containing the condition data.</param>
        /// <param name="description">The search condition description.</param>
        /// <param name="reference">The <see cref="SearchReference"/> for the search condition.</param>
        public BooleanPanel(SearchSettings settings, SearchColumn column, string description, SearchReference reference)
            : this(settings, column, description, reference, "Yes", "No")
        {
        }

        /// <summary>
        /// Creates a new <see cref="BooleanPanel"/> instance using the specified settings,
        /// search column, description and reference.
        /// </summary>
        /// <param name="settings">The <see cref="SearchSettings"/>.</param>
        /// <param name="column">The <see cref="SearchColumn"/> containing the condition data.</param>
        /// <param name="description">The search condition description.</param>
        /// <param name="reference">The <see cref="SearchReference"/> for the search condition.</param>
        /// <param name="trueText">Text to be used for the True radio button option.</param>
        /// <param name="falseText">Text to be used for the False radio button option.</param>
        public BooleanPanel(SearchSettings settings, SearchColumn column, string description, SearchReference reference, string trueText, string falseText)
            : base()
        {
            InitializeComponent();

            this.Column = column;
            this.Reference = reference;
            this.Description = description;

            // Item 0 is the true option and item 1 the false option; the default constructor
            // passes "Yes" and "No".
            this.optValue.Items[0].DisplayText = trueText;
            this.optValue.Items[1].DisplayText = falseText;

            this.optValue.DrawFilter = new NoFocusRect();
        }

        /// <summary>
        /// Determines if the search condition's value is empty.
        /// </summary>
        public override bool Empty => optValue.IsEmpty;

        /// <summary>
        /// Gets the search condition's SQL clause.
        /// </summary>
        public override string Clause => string.Format("[{0}].[{1}] = @{1}{2}", Column.TableName, Column.ColumnName, uniqueCode);

        /// <summary>
        /// Gets the search condition's <see cref="Db.DbParameterItem"/> list.
        /// </summary>
        public override Db.DbParameterList Parameters
        {
            get
            {
                var parameters = new Db.DbParameterList();
                // The name is column name plus uniqueCode, the same suffix used in Clause, so the
                // placeholder in the SQL text matches this parameter; changing one without the
                // other leaves the clause unbound.
                parameters.Add(new Db.DbParameterItem("@" + Column.ColumnName + uniqueCode, DbType.Boolean, optValue.Value));
                return parameters;
            }
        }

        /// <summary>
        /// Called when the clear button is pressed.  You can override this method to add your own clear logic.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> containing the event data.</param>
        protected override void OnClearClick(EventArgs e)
        {
            optValue.Clear();
        }

        /// <summary>
        /// Loads the specified <see cref="SearchCondition"/> into the panel.
        /// </summary>
        public override bool LoadSearchCondition(SearchCondition condtion)
        {
            // Returning false tells the caller this panel cannot take the condition, for example
            // when a different condition type is offered to it.
            var boolCondition = condtion as BooleanCondition;
            if (boolCondition == null)
                return false;

            // A saved condition with no value leaves the current selection untouched rather than
            // clearing it, so loading onto a panel that already has a choice keeps that choice.
            if (boolCondition.Value.HasValue)
                optValue.Value = boolCondition.Value.Value;

            return true;
        }

        /// <summary>
        /// Returns the panel as a <see cref="SearchCondition"/>.
        /// </summary>
        public override SearchCondition ToSearchCondtion()
        {
            // An empty selection is stored as null rather than false, so saving and reloading
            // keeps "no choice" distinct from "No".
            var condition = new BooleanCondition()
            {
                Reference = this.Reference,
                Value = !this.optValue.IsEmpty ? this.optValue.Value : (bool?)null
            };

            return condition;
        }

        private void optValue_ValueChanged(object sender, EventArgs e)
        {
            // Forwards the editor's change so listeners on the panel see every selection change,
            // including the one made by Clear.
            OnValueChanged(e);
        }
    }
}
