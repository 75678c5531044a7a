/*
 * A List<T> of data items that stays subscribed to each member's deletion and property-change
 * events and reports every change through one ListChanged event. The add, insert, remove and
 * replace methods hide the base ones with new, so they apply only when called through a
 * BatchableList reference. A call made through a List<T> reference changes the contents without
 * attaching or detaching handlers. When an item raises DataItemDeleted it leaves the list, and if
 * it is not fresh it is queued so that Update writes it along with the live items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ValraLin.Data.Db;

namespace ValraLin.Data.EntityList
{
	public class BatchableList<T> : List<T> where T : IDataItem
	{
		/// <summary>
		/// Holds items removed by their own DataItemDeleted event while not fresh. Update calls
		/// each one's Update and then empties this list.
		/// </summary>
		protected List<T> deleted;

		public BatchableList()
			: base()
		{
			deleted = new List<T>();
		}

		public BatchableList(IEnumerable<T> aList)
			: this()
		{
			foreach (T item in aList)
			{
				Add(item);
			}
		}

		public new void Add(T item)
		{
			base.Add(item);
			item.DataItemDeleted += Item_DataItemDeleted;
			item.PropertyChanged += OnListChanged;
			OnListChanged(item, EventArgs.Empty);
		}

		public new void AddRange(IEnumerable<T> collection)
		{
			// Materializes the input once, so the items added to the list are the same ones that
			// get handlers, even if a second pass over the sequence would yield different objects.
			List<T> newcollection = collection as List<T> ?? collection.ToList();
			base.AddRange(newcollection);

			foreach (T item in newcollection)
			{
				item.DataItemDeleted += Item_DataItemDeleted;
				item.PropertyChanged += OnListChanged;
			}

			// Raises one notification for the whole range rather than one per item. The sender
			// passed here is ignored by OnListChanged.
			OnListChanged(collection, EventArgs.Empty);
		}

		public new void Insert(int index, T item)
		{
			base.Insert(index, item);
			item.DataItemDeleted += Item_DataItemDeleted;
			item.PropertyChanged += OnListChanged;
			OnListChanged(item, EventArgs.Empty);
		}

		public new void InsertRange(int index, IEnumerable<T> collection)
		{
			List<T> newcollection = collection as List<T> ?? collection.ToList();
			base.InsertRange(index, newcollection);

			foreach (T item in newcollection)
			{
				item.DataItemDeleted += Item_DataItemDeleted;
				item.PropertyChanged += OnListChanged;
			}

			OnListChanged(collection, EventArgs.Empty);
		}

		public new bool Remove(T item)
		{
			var result = base.Remove(item);
			// Handlers are detached even when the item was not in the list. Removing a handler
			// that was never attached has no effect.
			item.DataItemDeleted -= Item_DataItemDeleted;
			item.PropertyChanged -= OnListChanged;
			OnListChanged(item, EventArgs.Empty);
			return result;
		}

		public new int RemoveAll(Predicate<T> match)
		{
			// RemoveAll and RemoveRange always throw. Bulk removal goes through RemoveWhere
			// instead, which removes each match through Remove so its handlers are detached.
			throw new Exception("Method not supported on a data binding list");
		}

		public new void RemoveAt(int index)
		{
			var item = base[index];
			base.RemoveAt(index);
			item.DataItemDeleted -= Item_DataItemDeleted;
			item.PropertyChanged -= OnListChanged;
			OnListChanged(item, EventArgs.Empty);
		}

		public new int RemoveRange(int index, int count)
		{
			throw new Exception("Method not supported on a data binding list");
		}

		public bool RemoveKey(int primaryKey)
		{
			T item = FindPrimaryKey(primaryKey);
			if (item is null)
				return false;

			var result = base.Remove(item);
			item.DataItemDeleted -= Item_DataItemDeleted;
			item.PropertyChanged -= OnListChanged;
			OnListChanged(item, EventArgs.Empty);
			return result;
		}

		public int RemoveWhere(Func<T, bool> match)
		{
			// Matches are copied to a list first because Remove changes this list, and changing it
			// would break a direct enumeration.
			var itemsToRemove = this.Where(match).ToList();
			foreach (T item in itemsToRemove)
			{
				Remove(item);
			}

			return itemsToRemove.Count;
		}

		public bool RemoveFirst(Func<T, bool> match)
		{
			T item = this.FirstOrDefault(match);
			if (item is null)
				return false;

			Remove(item);
			return true;
		}

		/// <summary>
		/// Matches on PrimaryKey; the old item's event hookup is removed and the new item gets its
		/// own.
		/// </summary>
		public bool Replace(T item)
		{
			var index = FindIndex(x => x.PrimaryKey == item.PrimaryKey);
			if (index == -1)
				return false;

			var old = this[index];
			// The old item is detached before it is swapped out, so its later deletion or property
			// changes no longer reach this list.
			old.DataItemDeleted -= Item_DataItemDeleted;
			old.PropertyChanged -= OnListChanged;
			this[index] = item;
			item.DataItemDeleted += Item_DataItemDeleted;
			item.PropertyChanged += OnListChanged;
			OnListChanged(item, EventArgs.Empty);
			return true;
		}

		public bool Replace(T item, Predicate<T> predicate)
		{
			var index = FindIndex(predicate);
			if (index == -1)
				return false;

			var old = this[index];
			old.DataItemDeleted -= Item_DataItemDeleted;
			old.PropertyChanged -= OnListChanged;
			this[index] = item;
			item.DataItemDeleted += Item_DataItemDeleted;
			item.PropertyChanged += OnListChanged;
			OnListChanged(item, EventArgs.Empty);
			return true;
		}

		public T FindPrimaryKey(int findKey)
		{
			return Find(item => item.PrimaryKey == findKey);
		}

		public event ListChangedEventHandler ListChanged;

		public void Update(CyvirenConnection connection)
		{
			// Writes every live item and then every queued deleted item, all inside
			// Execute.DbExecute with the given connection. The queue is cleared only after both
			// loops finish within that callback.
			Execute.DbExecute(() =>
			{
				foreach (T item in this)
				{
					item.Update();
				}

				foreach (T item in deleted)
				{
					item.Update();
				}

				deleted.Clear();
			}, connection);
		}

		private void Item_DataItemDeleted(object sender, EventArgs e)
		{
			T item = (T)sender;
			// Fresh items are dropped without being queued, so Update does not write them.
			if (!item.IsFresh)
			{
				deleted.Add(item);
			}

			Remove(item);
		}

		private void OnListChanged(object sender, EventArgs e)
		{
			// Always signals a full Reset with index -1, whatever changed, so listeners must
			// re-read the whole list.
			ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
		}
	}
}
