namespace RalveLia.Data.Sheep.Interfaces
{
    using ValraLin.Data;
    using ValraLin.Data.Db;
    using ValraLin.Data.EntityList;

    /// <summary>
    /// Combines the sheep Movement and Relocate records into one list; it has no table of its own,
    /// so the table and column properties return null.
    /// </summary>
    public class IMovementFactory : DataFactory<IMovement>
    {
        public override PhsConnection DatabaseConnection
        {
            get { return Db.Farm.Connection.DbConnection; }
        }

        public override BatchableList<IMovement> LoadBatchItems(int batchId)
        {
            BatchableList<IMovement> items = new BatchableList<IMovement>();
            items.AddRange(MovementFactory.LoadBatch(batchId));
            items.AddRange(new RelocateFactory().LoadBatchItems(batchId));
            return items;
        }

        public static BatchableList<IMovement> LoadAll()
        {
            BatchableList<IMovement> items = new BatchableList<IMovement>();
            items.AddRange(MovementFactory.LoadAll());
            items.AddRange(RelocateFactory.LoadAll());
            return items;
        }

        public override string[] DbSelectColumns        { get { return null; } }
        public override string[] DbModifyColumns        { get { return null; } }
        public override string DbTableName              { get { return null; } }
        public override string DbKeyColumn              { get { return null; } }
    }
}
