/*
 * Sow is an Operation with operation type 1 whose own LandSow row holds only the operation id, so
 * saving writes the base operation first and then this row.
 */
using System;
using System.Data;
using System.Data.Common;

using ValraLin.Data;

namespace RalveLia.Data.Land
{
	public class Sow : Operation
	{
		#region Construction and Finalization

		public Sow()
		{
			operationType = 1;
		}

		#endregion

		#region Database Loads and Commits
		protected override void DbInsert()
		{
			SowFactory factory = new SowFactory();

			// The base row goes first because Parameters then writes this.operationId as the
			// LandSow key.
			base.DbInsert();
			factory.DbInsert(this, Parameters, false);
		}

		protected override void DbUpdate()
		{
			SowFactory factory = new SowFactory();

			base.DbUpdate();
			factory.DbUpdate(this, Parameters);
		}

		public override void DataReader(DbDataReader reader)
		{
			base.DataReader(reader);
			AcceptChanges();
		}

		private void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@" + SowFactory.ColOperationId, DbType.Int32).Value = this.operationId;
		}
		#endregion
	}
}
