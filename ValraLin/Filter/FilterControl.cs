using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Data.EventHandlers;
using ValraLin.Data.Filter;

namespace ValraLin.Filter
{
    /// <summary>
    /// Base of the filter boxes that a Strip lines up under a grid's columns, one box per column
    /// keyed by the column's key.
    /// </summary>
    public class FilterControl : UserControl
    {
        protected string key = string.Empty;
        protected int mode;

        public event EventHandler FilterChanged;
        public event EventHandler ClearAllClicked;
        public event EventHandler<StringEventArgs> ToolTipTextChanged;

        [Browsable(false)]
        public string Key => key;

        /// <summary>The box's condition, or an empty string when it filters nothing.</summary>
        public virtual string FilterString => string.Empty;

        public virtual FilterItem FilterState(bool includeData) => null;

        public virtual void SetFilter(FilterItem item) { }

        public virtual void Clear() { }

        protected virtual void OnFilterChanged(EventArgs e) => FilterChanged?.Invoke(this, e);

        protected virtual void OnClearAllClicked(EventArgs e) => ClearAllClicked?.Invoke(this, e);

        protected virtual void OnToolTipTextChanged(StringEventArgs e) => ToolTipTextChanged?.Invoke(this, e);
    }
}
