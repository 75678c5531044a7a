using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Controls.DrawFilters;

namespace ValraLin.Controls.Editors
{
    /// <summary>
    /// Tri state radio button editor, allows empty value
    /// </summary>
    public class TriStateEditor : UltraOptionSet
    {
        #region Members

        private string textEmpty;
        private string textTrue;
        private string textFalse;

        #endregion

        #region Constructor

        /// <summary>
        /// Create the control
        /// </summary>
        public TriStateEditor()
        {
            textEmpty = "Empty";
            textTrue = "Yes";
            textFalse = "No";

            #region If in DesignMode we will not initialize the items

            // At design time the items are not added, so the designer shows an empty option set
            // and the Text properties only store their strings.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            #endregion

            Items.Clear();
            // The order of these three items is fixed: TextEmpty, TextTrue and TextFalse update
            // Items[0], [1] and [2] by position.
            Items.Add(Data.Enums.TriState.No_Selection, textEmpty);
            Items.Add(Data.Enums.TriState.True, textTrue);
            Items.Add(Data.Enums.TriState.False, textFalse);

            // This way no item is checked, and the checkboxes are empty squres
            // instead of a check over crossed out squares as BindingState not selected does normaly
            base.Value = DataGridViewTriState.NotSet;

            // Remove focus rect, as UltraOptionSet seams to handle focus not as it should be
            DrawFilter = new NoFocusRect();

            // Set spacing
            ItemSpacingVertical = 4;
        }

        #endregion

        public bool IsEmpty
        {
            get
            {
                // Clear() sets the base value to null, and that is the only state reported as
                // empty. Choosing the No_Selection item is not reported as empty.
                if (base.Value == null) { return true; }
                return false;
            }
        }

        #region Properties

        /// <summary>
        /// Get the values that should be display in the OptionSet
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Infragistics.Win.ValueListItemsCollection Items { get { return base.Items; } }

        /// <summary>
        /// Get/Set the current TriState
        /// </summary>
        [DefaultValue(Data.Enums.TriState.No_Selection)]
        public new Data.Enums.TriState Value
        {
            get
            {
                // A null base value reads as No_Selection, so callers never see null.
                if (base.Value == null) { return Data.Enums.TriState.No_Selection; }

                // The cast holds only while every item's data value is a TriState. Adding items
                // with other value types would make this throw.
                return (Data.Enums.TriState)base.Value;
            }
            set
            {
                base.Value = value;
            }
        }

        [DefaultValue(4)]
        public int ItemSpacingVertical
        {
            get
            {
                return base.ItemSpacingVertical;
            }
            set
            {
                base.ItemSpacingVertical = value;

            }
        }

        /// <summary>
        /// Get/Set the display text for the empty value
        /// </summary>
        [DefaultValue("Empty")]
        public string TextEmpty
        {
            get { return textEmpty; }
            set
            {
                textEmpty = value;

                // Before the items exist (design time), only the field is stored. The
                // constructor's Items.Add uses the fields, so a later value still reaches the item
                // once it is created.
                if (Items.Count > 0)
                {
                    Items[0].DisplayText = textEmpty;
                }
            }
        }

        /// <summary>
        /// Get/Set the display text for the true value
        /// </summary>
        [DefaultValue("Yes")]
        public string TextTrue
        {
            get { return textTrue; }
            set
            {
                textTrue = value;
                if (Items.Count > 1)
                {
                    Items[1].DisplayText = textTrue;
                }

            }
        }

        /// <summary>
        /// Get/Set the display text for the false value
        /// </summary>
        [DefaultValue("No")]
        public string TextFalse
        {
            get { return textFalse; }
            set
            {
                textFalse = value;
                if (Items.Count > 2)
                {
                    Items[2].DisplayText = textFalse;
                }
            }
        }

        #endregion Properties

        #region OnKeyUp

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // Y and N pick True and False directly. No key selects the empty item; that needs
            // Clear() or a click.
            switch (e.KeyCode)
            {
                case Keys.N:
                    Value = Data.Enums.TriState.False;
                    break;
                case Keys.Y:
                    Value = Data.Enums.TriState.True;
                    break;
            }
        }

        #endregion OnKeyUp
        
        #region Clear

        /// <summary>
        /// Clear the set value
        /// </summary>
        public void Clear()
        {
            base.Value = null;
        }

        #endregion Clear
    }
}
