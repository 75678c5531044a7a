/*
 * Two-option radio set whose items carry the booleans true ("Yes") and false ("No"). It can also
 * be empty, with a null base value. Value reads an empty selection as EmptyValue, while
 * TriStateValue maps empty, false and true onto the three TriState members. The Y and N keys
 * select an option, and Clear empties it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Controls.DrawFilters;

namespace ValraLin.Controls.Editors
{
    public class YesNoRadio : UltraOptionSet
    {
        /// <summary>
        /// The item references are kept so that TextTrue and TextFalse can change the captions
        /// later.
        /// </summary>
        private readonly Infragistics.Win.ValueListItem yes;
        private readonly Infragistics.Win.ValueListItem no;

        public YesNoRadio()
        {
            yes = Items.Add(true, "Yes");
            no = Items.Add(false, "No");
            // Value reports false while nothing is selected, unless this property is changed.
            EmptyValue = false;

            // Remove focus rect, as UltraOptionSet seams to handle focus not as it should be
            DrawFilter = new NoFocusRect();

            // Set spacing
            ItemSpacingVertical = 4;

        }

        #region Properties

        public bool IsEmpty
        {
            get
            {
                // True only while nothing is selected, for example after Clear.
                if (base.Value == null) { return true; }
                return false;
            }
        }

        /// <summary>
        /// Get the values that should be display in the OptionSet
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Infragistics.Win.ValueListItemsCollection Items { get { return base.Items; } }

        /// <summary>
        /// Get/Set the empty value
        /// </summary>
        [DefaultValue(false)]
        public bool EmptyValue { get; set; }

        /// <summary>
        /// Get/Set the current TriState
        /// </summary>
        [DefaultValue(Data.Enums.TriState.No_Selection)]
        public Data.Enums.TriState TriStateValue
        {
            get
            {
                if (base.Value == null)
                {
                    return Data.Enums.TriState.No_Selection;
                }
                // Values set through this class are the items' booleans, so the cast matches them.
                if (!(bool)base.Value)
                {
                    return Data.Enums.TriState.False;
                }
                return Data.Enums.TriState.True;
            }
            set
            {
                // No_Selection clears the selection; True and False select the matching item.
                if (value == Data.Enums.TriState.No_Selection) {  Clear();  }
                else
                {
                    base.Value = value == Data.Enums.TriState.True;
                }
            }
        }

        /// <summary>
        /// Get/Set the Value
        /// </summary>
        [DefaultValue(false)]
        public new bool Value
        {
            get
            {
                if (base.Value == null)
                {
                    // An empty selection reads as EmptyValue, so a false result cannot tell "No"
                    // from no selection; IsEmpty can.
                    return EmptyValue;
                }
                return (bool)base.Value;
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
        /// Get/Set the display text for the true value
        /// </summary>
        [DefaultValue("Yes")]
        public string TextTrue
        {
            get { return yes.DisplayText; }
            set
            {
                yes.DisplayText = value;
            }
        }

        /// <summary>
        /// Get/Set the display text for the false value
        /// </summary>
        [DefaultValue("No")]
        public string TextFalse
        {
            get { return no.DisplayText; }
            set
            {
                no.DisplayText = value;
            }
        }

        #endregion Properties

        #region OnKeyUp

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            switch (e.KeyCode)
            {
                case Keys.N:
                    // The keys take effect on release, whichever item has focus.
                    base.Value = false;
                    break;
                case Keys.Y:
                    base.Value = true;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Clear

        public void Clear()
        {
            // A null base value is what IsEmpty, TriStateValue and Value treat as no selection.
            base.Value = null;
        }

        #endregion
    }
}
