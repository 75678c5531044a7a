/*
 * Represents a cultivation as an Operation with its own one-column row keyed by the operation id.
 * Insert and update write the base Operation first, then the cultivation row through
 * CultivationFactory. Reading delegates to the base reader.
 */
using System.Data.Common;
using RalveLia.Data.Land.Enums;
using ValraLin.Data;

namespace RalveLia.Data.Land
{
    /// <summary>
    /// Class to store Cultivation data
    /// </summary>
    public class Cultivation : Operation
    {
        public Cultivation() : base()
        {
            // Fixes this instance's operation type to cultivation before any save.
            operationType = (int)Enums.OperationType.Cultivation;
        }

        #region Database
        protected override void DbInsert()
        {
            CultivationFactory factory = new CultivationFactory();
            // The base operation row goes first because fkOperationId in LandCultivation has a
            // foreign key to LandOperation.
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);
        }

        protected override void DbUpdate()
        {
            CultivationFactory factory = new CultivationFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);

            // clear the dirty flag
            AcceptChanges();
        }

        /// <summary>
        /// Action to add parameters to the command
        /// </summary>
        /// <param name="cmd"></param>
        private void Parameters(DbCommand cmd)
        {
            // set parameters
            cmd.AddParameter("@fkOperationId", System.Data.DbType.Int32).Value = operationId;
        }
        #endregion
    }
}
