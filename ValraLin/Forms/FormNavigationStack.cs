/*
 * Keeps a bounded last-in-first-out history of navigation items in a list whose end is the top.
 * Once the count passes MaxCapacity, which is 30 unless changed, each push drops the oldest entry
 * at index 0.
 */
using System;
using System.Collections.Generic;

namespace ValraLin.Forms
{
    public class FormNavigationStack
    {
        private readonly List<FormNavigationItem> items;

        public FormNavigationStack()
        {
            items = new List<FormNavigationItem>();
            MaxCapacity = 30;
        }

        public int MaxCapacity { get; set; }

        public int Count => items.Count;

        public void Clear()
        {
            items.Clear();
        }

        /// <summary>
        /// Throws InvalidOperationException on an empty stack, as Pop does, so check Count first.
        /// </summary>
        public FormNavigationItem Peek()
        {
            if (items.Count == 0)
            {
                throw new InvalidOperationException("Stack empty");
            }
            return items[items.Count - 1];
        }

        public FormNavigationItem Pop()
        {
            if (items.Count == 0)
            {
                throw new InvalidOperationException("Stack empty");
            }
            FormNavigationItem item = items[items.Count - 1];
            items.RemoveAt(items.Count - 1);
            return item;
        }

        public void Push(FormNavigationItem item)
        {
            items.Add(item);
            // At MaxCapacity 30, the 31st push removes index 0 and Count stays 30; only one item
            // is dropped per push.
            if (items.Count > MaxCapacity)
            {
                items.RemoveAt(0);
            }
        }
    }
}
