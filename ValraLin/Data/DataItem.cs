/*
 * Base for records that track their own change state and save themselves through insert, update
 * and delete operations supplied by subclasses. Three flags decide State, and Update dispatches on
 * it, then AcceptChanges clears fresh and dirty but not deleted. A new item starts fresh, so its
 * first Update inserts. Subclasses fill fields in DataReader and command parameters in Parameters,
 * and a per-table dictionary of concurrency ids is kept alongside.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;

namespace ValraLin.Data
{
    public abstract class DataItem : IDataItem, INotifyPropertyChanged, IDataIdentity
    {
        protected bool dirty;
        protected bool deleted;
        protected bool fresh;

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler DataItemDeleted;

        public abstract int PrimaryKey { get; set; }

        protected DataItem()
        {
            dirty = false;
            deleted = false;
            fresh = true;
            Concurrency = new Dictionary<string, string>();
        }

        /// <summary>
        /// The checks are ordered: deleted wins over fresh, and fresh over dirty, so a new item
        /// that was also edited still reports New.
        /// </summary>
        public int State
        {
            get
            {
                if (deleted)
                    return (int)DataStates.Deleted;
                if (fresh)
                    return (int)DataStates.New;
                if (dirty)
                    return (int)DataStates.Modified;
                return (int)DataStates.Unchanged;
            }
        }

        public bool IsFresh
        {
            get { return fresh; }
        }

        public bool IsDirty
        {
            get { return dirty; }
        }

        public bool IsDeleted
        {
            get { return deleted; }
        }

        public bool IsUnchanged
        {
            get { return !deleted && !fresh && !dirty; }
        }

        protected Dictionary<string, string> Concurrency { get; set; }

        public virtual void Update()
        {
            // Unchanged items return here without calling AcceptChanges; the switch below handles
            // the other three states.
            if (State == (int)DataStates.Unchanged) return;

            switch (State)
            {
                case (int)DataStates.New: DbInsert(); break;
                case (int)DataStates.Modified: DbUpdate(); break;
                case (int)DataStates.Deleted: DbDelete(); break;
            }
            // Runs only after the Db call returns, so if it throws the flags stay set and a later
            // Update tries again. The deleted flag is kept, so another Update on a deleted item
            // calls DbDelete again.
            AcceptChanges();
        }

        /// <summary>
        /// Same dispatch using a supplied connection; the connection overloads of DbInsert,
        /// DbUpdate and DbDelete throw NotSupportedException unless a subclass overrides them.
        /// </summary>
        public virtual void Update(CyvirenConnection connection)
        {
            if (State == (int)DataStates.Unchanged) return;

            switch (State)
            {
                case (int)DataStates.New: DbInsert(connection); break;
                case (int)DataStates.Modified: DbUpdate(connection); break;
                case (int)DataStates.Deleted: DbDelete(connection); break;
            }
            AcceptChanges();
        }

        /// <summary>
        /// Only marks the item; nothing is written until Update. The event is raised on every call,
        /// even if the item was already deleted.
        /// </summary>
        public void Delete()
        {
            deleted = true;
            if (DataItemDeleted != null)
                DataItemDeleted(this, EventArgs.Empty);
        }

        public void DeleteAndUpdate()
        {
            Delete();
            Update();
        }

        public virtual void AcceptChanges()
        {
            dirty = false;
            fresh = false;
        }

        /// <summary>
        /// Setting fresh sends Update down the insert path whatever the dirty flag is, unless the
        /// item is deleted, which is checked first.
        /// </summary>
        public void ForceCreate()
        {
            fresh = true;
            Update();
        }

        public void ForceUpdate()
        {
            dirty = true;
            Update();
        }

        protected abstract void DbInsert();
        protected abstract void DbUpdate();
        protected abstract void DbDelete();

        protected virtual void DbInsert(CyvirenConnection connection)
        {
            throw new NotSupportedException();
        }

        protected virtual void DbUpdate(CyvirenConnection connection)
        {
            throw new NotSupportedException();
        }

        protected virtual void DbDelete(CyvirenConnection connection)
        {
            throw new NotSupportedException();
        }

        public virtual void DataReader(DbDataReader reader)
        {
        }

        /// <summary>
        /// Keeps the given dictionary itself before reading, so ids set later through
        /// SetConcurrencyId go into that same dictionary.
        /// </summary>
        public virtual void DataReader(DbDataReader reader, Dictionary<string, string> concurrencyList)
        {
            Concurrency = concurrencyList;
            DataReader(reader);
        }

        public virtual void Parameters(DbCommand cmd)
        {
        }

        /// <summary>
        /// Uses the dictionary indexer, so it throws KeyNotFoundException if no id was stored for
        /// the table.
        /// </summary>
        public virtual string GetConcurrencyId(string table)
        {
            return Concurrency[table];
        }

        public virtual void SetConcurrencyId(string table, string concurencyId)
        {
            Concurrency[table] = concurencyId;
        }

        /// <summary>
        /// An empty property name tells listeners that all properties may have changed.
        /// </summary>
        public void NotifyPropertyChanged()
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(string.Empty));
        }
        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
        }
    }
}
