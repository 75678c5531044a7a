// Stand-in for Infragistics.Win value lists: the items (value and shown text) that combos and grid cells offer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class ValueListItem
    {
        private string displayText;

        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; this.displayText = displayText; }

        public object DataValue { get; set; }
        /// <summary>The text shown; without one, the value's own text.</summary>
        public string DisplayText { get { return displayText ?? DataValue?.ToString() ?? string.Empty; } set { displayText = value; } }
        public CheckState CheckState { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public object Tag { get; set; }
        public override string ToString() { return DisplayText; }
    }

    public class ValueListItemsCollection : List<ValueListItem>
    {
        /// <summary>Raised after the items change, so a control showing them can refresh.</summary>
        internal event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public new ValueListItem Add(ValueListItem item) { base.Add(item); OnChanged(); return item; }
        public ValueListItem Add(object dataValue) { return Add(new ValueListItem(dataValue)); }
        public ValueListItem Add(object dataValue, string displayText) { return Add(new ValueListItem(dataValue, displayText)); }
        public new void AddRange(IEnumerable<ValueListItem> items) { base.AddRange(items); OnChanged(); }
        public new void Clear() { base.Clear(); OnChanged(); }
        public new bool Remove(ValueListItem item) { bool r = base.Remove(item); OnChanged(); return r; }
        public new void RemoveAt(int index) { base.RemoveAt(index); OnChanged(); }
        public new void Insert(int index, ValueListItem item) { base.Insert(index, item); OnChanged(); }
        public ValueListItem Insert(int index, object dataValue, string displayText) { var i = new ValueListItem(dataValue, displayText); Insert(index, i); return i; }
        public new ValueListItem this[int index] { get { return base[index]; } set { base[index] = value; OnChanged(); } }
        public ValueListItem ValueListItemFromValue(object value) { return Find(i => Equals(i.DataValue, value)); }
    }

    public class ValueList : IDisposable
    {
        public ValueList() { }
        public ValueList(string key) { Key = key; }

        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
        public ValueListDisplayStyle DisplayStyle { get; set; }
        public ValueListSortStyle SortStyle { get; set; }
        public int DropDownListWidth { get; set; }
        public int ItemHeight { get; set; }
        public int MaxDropDownItems { get; set; } = 8;
        public Appearance Appearance { get; set; } = new Appearance();
        public object Tag { get; set; }

        /// <summary>The items in the order SortStyle gives.</summary>
        public IEnumerable<ValueListItem> SortedItems
        {
            get
            {
                switch (SortStyle)
                {
                    case ValueListSortStyle.Ascending: return ValueListItems.OrderBy(i => i.DisplayText, StringComparer.CurrentCultureIgnoreCase);
                    case ValueListSortStyle.Descending: return ValueListItems.OrderByDescending(i => i.DisplayText, StringComparer.CurrentCultureIgnoreCase);
                    case ValueListSortStyle.AscendingByValue: return ValueListItems.OrderBy(i => i.DataValue);
                    default: return ValueListItems;
                }
            }
        }

        public void Dispose() { ValueListItems.Clear(); }

        /// <summary>The shown text for a value, or null when no item has it.</summary>
        public string GetText(object dataValue) { return ValueListItems.ValueListItemFromValue(dataValue)?.DisplayText; }
        /// <summary>The value of the first item showing the text, or null.</summary>
        public object GetValue(string text) { return ValueListItems.Find(i => i.DisplayText == text)?.DataValue; }
    }

    public class ValueListsCollection : List<ValueList>
    {
        public ValueList this[string key] { get { return Find(v => v.Key == key); } }
        public ValueList Add() { return Add(new ValueList()); }
        public ValueList Add(string key) { return Add(new ValueList(key)); }
        public new ValueList Add(ValueList list) { base.Add(list); return list; }
        public bool Exists(string key) { return this[key] != null; }
    }
}
