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

        System.Collections.Generic.List<ValraLin.Data.Hardware.ReadItem> LoadReadItems();

        void DeleteSession();
    }

    /// <summary>The device a session came from, as each session class gives its SessionSource.</summary>
    public enum SessionSource
    {
        Console = -1,
        Renvalia = 0,
        Allflex = 7,
        Gallagher = 11,
        Agrident = 14,
        TruTest = 18
    }
}
