/*
 * Gathers cattle movement records from three separate sources (plain movements, transports and
 * relocations) into one `BatchableList<IMovement>`. `LoadBatchItems` and the static loaders each
 * call the matching loader on `MovementFactory`, `TransportFactory` and `RelocateFactory` in that
 * fixed order and append the results. Results are concatenated without sorting, so all movements
 * come first, then transports, then relocations. The factory has no table of its own, and its
 * table metadata overrides return null.
 */
namespace RalveLia.Data.Cattle.Interfaces
{
    using System;
    using System.Collections.Generic;
    
    using ValraLin.Data;
    using ValraLin.Data.Db;
    using ValraLin.Data.EntityList;
    
    public class IMovementFactory : DataFactory<IMovement>
    {
        ///<summary>Associated database connection object.</summary>
        public override PhsConnection DatabaseConnection
        {
            get { return Db.Farm.Connection.DbConnection; }
        }

        #region Overrides

        /// <summary>
        /// Builds the batch list by appending each source's batch in turn, so an empty source adds
        /// nothing. The typed foreach variables cast every element to the concrete class. Unlike
        /// the static loaders below, the transport batch is taken whole, with no event-type
        /// argument.
        /// </summary>
        public override BatchableList<IMovement> LoadBatchItems(int batchId)
        {
            BatchableList<IMovement> items = new BatchableList<IMovement>();
            foreach (Movement item in MovementFactory.LoadBatch(batchId))
            {
                items.Add(item);
            }
            foreach (Transport item in TransportFactory.LoadBatch(batchId))
            {
                items.Add(item);
            }
            foreach (Relocate item in RelocateFactory.LoadBatch(batchId))
            {
                items.Add(item);
            }
            return items;
        }

        #endregion Overrides

        #region Loaders

        /// <summary>
        /// Returns every movement and relocation, but only transports loaded under event type 111.
        /// </summary>
        public static BatchableList<IMovement> LoadAll()
        {
            BatchableList<IMovement> items = new BatchableList<IMovement>();
            items.AddRange(MovementFactory.LoadAll());
            items.AddRange(TransportFactory.LoadEventType(111));
            items.AddRange(RelocateFactory.LoadAll());
            return items;
        }
        
        /// <summary>
        /// Applies the same `from` cutoff to all three sources, and the same 111 event-type filter
        /// on transports as `LoadAll`.
        /// </summary>
        public static BatchableList<IMovement> LoadSince(DateTime from)
        {
            BatchableList<IMovement> items = new BatchableList<IMovement>();
            items.AddRange(MovementFactory.LoadSince(from));
            items.AddRange(TransportFactory.LoadEventTypeSince(from, 111));
            items.AddRange(RelocateFactory.LoadSince(from));
            return items;
        }

        /// <summary>
        /// Passes `from` and `to` unchanged to each source; how the range bounds are treated is
        /// left to each factory's `LoadBetween`.
        /// </summary>
        public static BatchableList<IMovement> LoadBetween(DateTime from, DateTime to)
        {
            BatchableList<IMovement> items = new BatchableList<IMovement>();
            items.AddRange(MovementFactory.LoadBetween(from, to));
            items.AddRange(TransportFactory.LoadEventTypeBetween(from, to, 111));
            items.AddRange(RelocateFactory.LoadBetween(from, to));
            return items;
        }

        #endregion Loaders

        #region DbMethods

        /// <summary>String array of every column returned by the SELECT ALL query.</summary>
        public override string[] DbSelectColumns        { get { return null; } }

        /// <summary>Required list of columns and their parameters for an INSERT.</summary>
        public override string[] DbModifyColumns        { get { return null; } }

        /// <summary>Table's formal name.</summary>
        public override string DbTableName              { get { return null; } }

        /// <summary>Table's primary key column name.</summary>
        public override string DbKeyColumn              { get { return null; } }

        #endregion DbMethods
    }
}
