using System;
using System.ComponentModel;
using System.Data.Common;

namespace ValraLin.Data
{
    /// <summary>
    /// An item that DataFactory loads and BatchableList tracks: its save state, the delete and
    /// change events the list hooks, and the reader and parameter methods.
    /// </summary>
    public interface IDataItem : IDataIdentity, INotifyPropertyChanged
    {
        event EventHandler DataItemDeleted;

        bool IsFresh { get; }

        bool IsDirty { get; }

        bool IsDeleted { get; }

        bool IsUnchanged { get; }

        void Delete();

        void DeleteAndUpdate();

        void AcceptChanges();

        void Update();

        void DataReader(DbDataReader reader);

        void Parameters(DbCommand cmd);
    }
}
