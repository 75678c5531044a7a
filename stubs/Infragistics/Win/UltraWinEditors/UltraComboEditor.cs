// Stand-in for Infragistics.Win.UltraWinEditors.UltraComboEditor: a combo box that lists its value list's
// items and reports the chosen item's DataValue as its Value.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraComboEditor : ComboBox, ISupportInitialize, IProvidesEmbeddableEditor
    {
        private DropDownStyle dropDownStyle = DropDownStyle.DropDown;
        private object value;
        private bool syncing;

        public UltraComboEditor()
        {
            ValueList = new ValueList();
            ValueList.ValueListItems.Changed += (s, e) => SyncItems();
        }

        public ValueList ValueList { get; }
        public new ValueListItemsCollection Items { get { return ValueList.ValueListItems; } }
        public ValueListSortStyle SortStyle { get { return ValueList.SortStyle; } set { ValueList.SortStyle = value; SyncItems(); } }
        public DropDownListAlignment DropDownListAlignment { get; set; }
        public int DropDownListWidth { get { return DropDownWidth; } set { if (value > 0) DropDownWidth = value; } }
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ItemAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public string NullText { get; set; } = string.Empty;
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseOsThemes { get; set; }
        public IUIElementDrawFilter DrawFilter { get; set; }
        public EmbeddableEditorBase Editor { get; } = new EmbeddableEditorBase();
        public CharacterCasing CharacterCasing { get; set; }

        /// <summary>Typed letters take the CharacterCasing.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (CharacterCasing == CharacterCasing.Upper) e.KeyChar = char.ToUpper(e.KeyChar);
            else if (CharacterCasing == CharacterCasing.Lower) e.KeyChar = char.ToLower(e.KeyChar);
            base.OnKeyPress(e);
        }

        [DefaultValue(DropDownStyle.DropDown)]
        public new virtual DropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set { dropDownStyle = value; base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public new ValueListItem SelectedItem
        {
            get { return base.SelectedItem as ValueListItem; }
            set { base.SelectedItem = value; }
        }

        /// <summary>The chosen item's DataValue; in a DropDown editor, the text typed when no item shows it.</summary>
        [Browsable(false)]
        public object Value
        {
            get { return value; }
            set
            {
                var item = Items.FirstOrDefault(i => ValueEquals(i.DataValue, value));
                syncing = true;
                try
                {
                    if (item != null) base.SelectedItem = item;
                    else
                    {
                        SelectedIndex = -1;
                        if (dropDownStyle != DropDownStyle.DropDownList) Text = value == null || value is DBNull ? string.Empty : value.ToString();
                    }
                }
                finally { syncing = false; }
                // A DropDownList editor keeps no value that none of its items has, as the real editor does.
                SetValue(item != null ? item.DataValue : dropDownStyle == DropDownStyle.DropDownList ? null : value);
            }
        }

        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged(EventArgs e) { ValueChanged?.Invoke(this, e); }

        private void SetValue(object newValue)
        {
            if (ValueEquals(value, newValue) && (value == null) == (newValue == null)) return;
            value = newValue;
            OnValueChanged(EventArgs.Empty);
        }

        private static bool ValueEquals(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            // A boxed int and a boxed long or decimal of the same amount stand for the same item.
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { return false; }
            return false;
        }

        /// <summary>Refills the list from the value list's items and keeps the value chosen.</summary>
        private void SyncItems()
        {
            var keep = value;
            syncing = true;
            try
            {
                BeginUpdate();
                base.Items.Clear();
                base.Items.AddRange(ValueList.SortedItems.Cast<object>().ToArray());
                EndUpdate();
                var item = Items.FirstOrDefault(i => ValueEquals(i.DataValue, keep));
                if (item != null) base.SelectedItem = item;
            }
            finally { syncing = false; }
            Invalidate();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (syncing) return;
            var item = base.SelectedItem as ValueListItem;
            if (item != null) SetValue(item.DataValue);
            else if (dropDownStyle == DropDownStyle.DropDownList) SetValue(null);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (syncing || dropDownStyle == DropDownStyle.DropDownList) return;
            if (base.SelectedItem is ValueListItem item && item.DisplayText == Text) return;
            var match = Items.FirstOrDefault(i => string.Equals(i.DisplayText, Text, StringComparison.CurrentCultureIgnoreCase));
            SetValue(match != null ? match.DataValue : (Text.Length == 0 ? null : Text));
        }

        /// <summary>Empties the editor: no item chosen and no text.</summary>
        public void Clear() { Value = null; }

        /// <summary>Closes the list if it is open.</summary>
        public void CloseUp() { if (DroppedDown) DroppedDown = false; }
        /// <summary>Opens the list; hides the ComboBox event of that name, to which no caller subscribes.</summary>
        public new void DropDown() { DroppedDown = true; }

        /// <summary>Called before the list drops down; cancelling keeps it closed.</summary>
        protected virtual void OnBeforeDropDown(CancelEventArgs e) { }

        protected override void OnDropDown(EventArgs e)
        {
            var args = new CancelEventArgs();
            OnBeforeDropDown(args);
            if (args.Cancel) { BeginInvoke((Action)(() => DroppedDown = false)); return; }
            base.OnDropDown(e);
        }

        public void BeginInit() { }
        public void EndInit() { SyncItems(); }
    }
}
