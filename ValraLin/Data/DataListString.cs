/*
 * Pairs a data value with the text shown for it and keeps the pairs in insertion order. Items come
 * in one at a time through Add or in bulk through either AddRange, and leave through enumeration
 * or a copied list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace ValraLin.Data
{
    /// <summary>
    /// Wraps a list of value and label pairs. It is enumerable, so lists can be written with
    /// collection initializers.
    /// </summary>
    public class DisplayPairList<T> : IEnumerable<DisplayPair<T>>
    {
        private readonly List<DisplayPair<T>> list;

        public DisplayPairList()
        {
            list = new List<DisplayPair<T>>();
        }

        /// <summary>
        /// Uses the given list itself, not a copy, so later changes made through either reference
        /// are seen by both.
        /// </summary>
        public DisplayPairList(List<DisplayPair<T>> itemList)
        {
            list = itemList;
        }

        public int Count
        {
            get { return list.Count; }
        }

        public void Add(T dataValue, string displayValue)
        {
            list.Add(new DisplayPair<T>(dataValue, displayValue));
        }

        public void AddRange(DisplayPairList<T> items)
        {
            foreach (var item in items) list.Add(item);
        }

        public void AddRange(IEnumerable<DisplayPair<T>> items)
        {
            // Appends in the given order after existing items; duplicates are not checked for.
            list.AddRange(items);
        }

        /// <summary>
        /// Returns a new list, so adding to or removing from it leaves this collection unchanged.
        /// </summary>
        public IList<DisplayPair<T>> GetList()
        {
            return list.ToList();
        }

        public IEnumerator<DisplayPair<T>> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class DisplayPair<T>
    {
        public DisplayPair(T dataValue, string displayValue)
        {
            DataValue = dataValue;
            DisplayValue = displayValue;
        }

        public T DataValue { get; set; }
        public string DisplayValue { get; set; }
    }
}
