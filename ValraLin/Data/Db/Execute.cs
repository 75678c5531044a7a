using System;
using System.Data.Common;

namespace ValraLin.Data.Db
{
    /// <summary>
    /// Connections closed on entry are opened, used, then disposed. Connections already open are
    /// left open, so a transaction in progress still applies.
    /// </summary>
    public class Execute
    {
        /// <summary>
        /// Make sure the connection is open (to allow for inherited transactions) - run the action, then close again when we're
        /// finished.
        /// </summary>
        /// <param name="action">funtion to run</param>
        /// <param name="connection">Database connection (WILL BE CLOSED IF NOT ALREADY OPENED)</param>
        public static void DbExecute(Action action, PhsConnection connection)
        {
            // If the connection is already open, just execute.
            if (connection.IsOpen)
            {
                // An already open connection is never closed here; its caller stays in charge of
                // it.
                action();
                return;
            }

            // Ensure open, execute, then close.
            using (connection) { connection.Open(); action(); }
        }

        /// <summary>
        /// Make sure the connection is open (to allow for inherited transactions) - run the action, then close again when we're
        /// finished.
        /// </summary>
        /// <typeparam name="F">Generic for the function performed, and therefore the type we pass back</typeparam>
        /// <param name="action">funtion to run</param>
        /// <param name="connection">Database connection (WILL BE CLOSED IF NOT ALREADY OPENED)</param>
        /// <returns></returns>
        public static F DbExecute<F>(Func<F> action, PhsConnection connection)
        {
            // If the connection is already open, just execute.
            if (connection.IsOpen)
            {
                return action();
            }

            // Ensure open, execute, then close.
            using (connection) { connection.Open(); return action(); }
        }

        public static void DbExecute(Action action, DbConnection connection)
        {
            // If the connection is already open, just execute.
            if (connection.IsOpen())
            {
                action();
                return;
            }

            // Ensure open, execute, then close.
            using (connection) { connection.Open(); action(); }
        }

        /// <summary>
        /// Make sure the connection is open (to allow for inherited transactions) - run the action, then close again when we're
        /// finished.
        /// </summary>
        /// <typeparam name="F">Generic for the function performed, and therefore the type we pass back</typeparam>
        /// <param name="action">function to run</param>
        /// <param name="connection">Database connection (WILL BE CLOSED IF NOT ALREADY OPENED)</param>
        /// <returns></returns>
        public static F DbExecute<F>(Func<F> action, DbConnection connection)
        {
            // If the connection is already open, just execute.
            if (connection.IsOpen())
            {
                return action();
            }

            // Ensure open, execute, then close.
            using (connection) { connection.Open(); return action(); }
        }
    }
}
