using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Interfaces;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Cattle.DeathReasonItems
{
    /// <summary>
    /// UltraCombo configured to display a list of DeathReasons
    /// </summary>
    public class DeathReasonDropDown : UltraCombo
    {
        /// <summary>Sorted view over the Reasons list used as the data source</summary>
        private readonly BindingListView<DeathReason> dView;
        /// <summary>
        /// Constructor. Loads the DeathReasonList and binds a view sorted by reason name to the drop down
        /// </summary>
        public DeathReasonDropDown()
        {
            this.DropDownButtonDisplayStyle = ButtonDisplayStyle.Always;
            this.DropDownStyle = UltraComboStyle.DropDownList;

            // In the designer this returns before any data loads, so Reasons and dView stay unset
            // there and only the two style settings apply.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            Reasons = DeathReasonList.LoadList();
            dView = new BindingListView<DeathReason>(Reasons) { Sort = "ReasonName" };
            this.ValueMember = "ReasonId";
            this.DisplayMember = "ReasonName";
            this.DataSource = dView;
        }

        public event EventHandler Find;

        /// <summary>Gets the list of reasons shown by the drop down</summary>
        public DeathReasonList Reasons { get; }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (this.DesignMode)
                return;
            
            // Layout runs again on every resize, so the drop-down list keeps the control's width.
            this.DropDownWidth = this.Width;

            var band = this.DisplayLayout.Bands[0];

            // Hide every column first, then show only ReasonName, so new data columns stay hidden.
            band.ColumnsHidden(true);
            band.ColumnsHidden(false, new string[] { "ReasonName" });
            band.ColHeadersVisible = false;
            // Conditions on different columns are joined with Or, so FilterSelected shows every
            // active reason plus the chosen one, even when the chosen one is inactive.
            band.ColumnFilters.LogicalOperator = FilterLogicalOperator.Or;
            this.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            // The default view offers only active reasons.
            AddFilter("Active", true);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // Delete clears the choice by writing the no-selection value -1.
            if (e.KeyCode == Keys.Delete)
                ReasonId = -1;

            // Ctrl+F raises Find only when a handler is attached.
            if (Find != null && e.Control && e.KeyCode == Keys.F)
                Find.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Gets if the drop down contains Nothing
        /// </summary>
        public bool Empty => this.Value == null;

        /// <summary>
        /// Gets and Sets the ReasonId stored as the Value of the drop down
        /// </summary>
        /// <remarks>Updating ReasonId will update the Value property</remarks>
        [DefaultValue(-1)]
        public int ReasonId
        {
            get
            {
                object value = this.Value;

                // Null or any non-int Value reads as -1, which stands for no selection.
                if (value is int)
                    return (int)value;
                else
                    return -1;
            }
            set
            {
                this.Value = value;
            }
        }

        /// <summary>Adds a column filter with the specified value and comparison type</summary>
        /// <param name="column">The column to filter by</param>
        /// <param name="value">The value to compare the column against</param>
        /// <param name="comparison">The type of comparison to perform on the value and column</param>
        /// <remarks>
        /// Adds a new column filter to Bands[0] with the specified value and comparison type
        /// </remarks>
        public void AddFilter(string column, object value, FilterComparisionOperator comparison = FilterComparisionOperator.Equals)
        {
            this.DisplayLayout.Bands[0].ColumnFilters[column].FilterConditions.Add(comparison, value);
        }

        /// <summary>
        /// Clears all the column filters from the UltraCombo display band
        /// </summary>
        public void ClearFilters()
        {
            this.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
        }

        public void UpdateList()
        {
            this.dView.UpdateView();
        }

        public void FilterSelected(string selected = null)
        {
            // Filters are cleared first so repeated calls don't stack conditions, which removes
            // the Active filter too, so it is added back.
            ClearFilters();
            AddFilter("Active", true);

            // With no reason given, the list falls back to the active-only view.
            if (selected == null)
                return;

            // The string is compared against the ReasonId column and then becomes the Value.
            AddFilter("ReasonId", selected);
            this.Value = selected;
        }
    }
}
