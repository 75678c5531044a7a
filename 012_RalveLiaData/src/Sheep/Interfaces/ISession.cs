namespace RalveLia.Data.Sheep.Interfaces
{
    using System;

    /// <summary>
    /// Read-only view of a recording session; only deletion can change it.
    /// </summary>
    public interface ISession
    {
        /// <summary>
        /// Unique key identifying the session record.
        /// </summary>
        int PrimaryKey { get; }

        int SessionSource { get; }

        DateTime SessionDate { get; }

        string SessionName { get; }

        /// <summary>
        /// Number of records in the session.
        /// </summary>
        int SessionCount { get; }

        void DeleteSession();
    }
}
