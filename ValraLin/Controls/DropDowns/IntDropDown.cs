using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data;

namespace ValraLin.Controls.DropDowns
{
    /// <summary>
    /// Drop-down of integer values with display texts. Value gives DefaultValue while nothing is
    /// selected, and Empty tells whether nothing is selected.
    /// </summary>
    public class IntDropDown : UltraComboEditor
    {
        [DefaultValue(-1)]
        public int DefaultValue { get; set; } = -1;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new int Value
        {
            get { return base.Value == null || base.Value == DBNull.Value ? DefaultValue : Convert.ToInt32(base.Value); }
            set { base.Value = value; }
        }

        [Browsable(false)]
        public bool Empty => SelectedIndex < 0;

        /// <summary>Whether the Delete key clears the choice.</summary>
        [DefaultValue(true)]
        public bool AllowDeleteKey { get; set; } = true;

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (AllowDeleteKey && e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                base.Value = null;
                e.Handled = true;
            }
        }

        /// <summary>Replaces the items with the given pairs.</summary>
        public void Populate(DisplayPairList<int> pairs)
        {
            BeginUpdate();
            Items.Clear();
            AddItems(pairs);
            EndUpdate();
        }

        /// <summary>Appends the pairs to the items.</summary>
        public void AddItems(DisplayPairList<int> pairs)
        {
            foreach (DisplayPair<int> pair in pairs)
                Items.Add(pair.DataValue, pair.DisplayValue);
        }
    }
}
