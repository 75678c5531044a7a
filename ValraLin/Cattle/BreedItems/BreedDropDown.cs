using System;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Cattle;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace ValraLin.Cattle.BreedItems
{
    public abstract class BreedDropDown : UltraCombo
    {
        protected BindingListView<Breed> dView;
        protected Breeds breeds;
        public abstract bool Find();
        protected BreedDropDown()
        {
            this.DropDownButtonDisplayStyle = ButtonDisplayStyle.OnFocus;
            this.DropDownStyle = UltraComboStyle.DropDownList;
        }

        /// <summary>
        /// Breeds that populate this combobox.
        /// </summary>
        public Breeds Breeds
        {
            get => breeds;
        }
                   
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (DesignMode)
            {
                return;
            }

            // The drop-down is resized to the control's width on every layout pass, so it follows
            // any resizing of the combo.
            this.DropDownWidth = this.Width;

            var band = this.DisplayLayout.Bands[0];

            band.ColumnsShowInOrder("Code", "Name"); //show certain columns
            band.Columns["Code"].Width = 59;
            band.ColHeadersVisible = false; //hide header

            // With Or, a row shows when it passes any column filter, so a Code filter added beside
            // the Active filter lets one inactive breed appear alongside the active ones.
            band.ColumnFilters.LogicalOperator = FilterLogicalOperator.Or;
            // Code stays at its fixed width and Name takes up whatever width is left.
            this.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

            //show only active breeds
            AddFilter("Active", true);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.KeyCode == Keys.Delete)
            {
                // Setting an empty code clears the selection, because the getter treats the empty
                // string as no value.
                BreedCode = string.Empty;
            }

            if (e.Control && e.KeyCode == Keys.F)
            {
                // The search itself is left to each subclass, and its result is not used here.
                Find();
            }
        }

        /// <summary>
        /// Return true if combo box is empty.
        /// </summary>
        public bool Empty => string.IsNullOrEmpty(BreedCode);

        [System.ComponentModel.DefaultValue("")]
        public string BreedCode
        {
            get
            {
                // A null or non-string value reads as an empty string, so Empty is true when
                // nothing is chosen.
                return this.Value as string  ?? string.Empty;
            }

            set
            {
                this.Value = value;
            }
        }

        /// <summary>
        /// Returns true if the selected breed is a valid BCMS dropdown.
        /// </summary>
        public bool BcmsValid
        {
            get
            {
                // With no row selected the breed counts as not valid.
                if (SelectedRow == null)
                {
                    return false;
                }

                return (bool)SelectedRow.GetCellValue("BcmsValid");
            }
        }

        #region Filtering
        /// <summary>
        /// Add a new filter to the filter collection for this combobox.
        /// </summary>
        /// <param name="column">Description of the column.</param>
        /// <param name="value">Value to filter on.</param>
        /// <param name="comparison">Comparison operator to use.</param>
        public void AddFilter(string column, object value, FilterComparisionOperator comparison = FilterComparisionOperator.Equals)
        {
            this.DisplayLayout.Bands[0].ColumnFilters[column].FilterConditions.Add(comparison, value);
        }

        /// <summary>
        /// Clear all filters.
        /// </summary>
        public void ClearFilters()
        {
            this.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
        }
        #endregion Filtering

        #region Update
        /// <summary>
        /// Update the list of breeds.
        /// </summary>
        public void UpdateList() => dView.UpdateView();

        #endregion Update

        #region Functions.

        /// <summary>
        /// Show all breeds but show the selected one.
        /// </summary>
        /// <param name="selected">Breed to select.</param>
        public void FilterSelected(string selected = null)
        {
            // The filters are rebuilt from scratch so a code filter from an earlier call does not
            // keep its breed visible.
            ClearFilters();
            AddFilter("Active", true);

            // With no breed given, only the active filter remains.
            if (selected == null)
            {
                return;
            }

            //set the value
            AddFilter("Code", selected);
            Value = selected;
        }

        #endregion Functions.
    }
}
