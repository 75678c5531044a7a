/*
 * Loads and saves the lactation figures held by the other part of this class. DbInsert and
 * DbUpdate let the base Event write its own data first, then hand Parameters to a
 * LactationFactory, which writes this type's row keyed by eventId. DataReader fills the fields
 * from one reader row and then calls AcceptChanges.
 */
using System.Data;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Cattle {
	
	/// <summary>Contains details on a single lactation event</summary>
	public partial class Lactation : Event {

		#region Protected methods

		/// <summary>Public insert logic</summary>
		protected override void DbInsert() {
			LactationFactory factory = new LactationFactory();
			// Parameters is passed as a callback, so any values it binds are read after
			// base.DbInsert has already run.
			base.DbInsert();
			factory.DbInsert(this, Parameters);
		}

		/// <summary>Public update logic</summary>
		protected override void DbUpdate() {
			LactationFactory factory = new LactationFactory();
			// The same order as insert: base Event data first, then this type's row.
			base.DbUpdate();
			factory.DbUpdate(this, Parameters);
		}

		#endregion

		#region Public methods

		/// <summary>Populates the fields from a DataReader</summary>
		/// <param name="reader">A DbDataReader object</param>
		public override void DataReader (DbDataReader reader) {
			base.DataReader (reader);
			// Fields are assigned directly, so the setters that mark the object dirty are
			// bypassed.
			milkYield = (decimal)reader["MilkYield"];
			butterfatPercent = (decimal)reader["ButterfatPercent"];
			proteinPercent = (decimal)reader["ProteinPercent"];
			lactosePercent = (decimal)reader["LactosePercent"];
			somaticCellCount = (int)reader["SomaticCellCount"];
			AcceptChanges();
		}

		#endregion

		#region Private methods

		private void Parameters(DbCommand cmd) {
			// @fkEventId binds the key column; the other five parameters match the columns read in
			// DataReader.
			cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
			cmd.AddParameter("@MilkYield", DbType.Decimal).Value = milkYield;
			cmd.AddParameter("@ButterfatPercent", DbType.Decimal).Value = butterfatPercent;
			cmd.AddParameter("@ProteinPercent", DbType.Decimal).Value = proteinPercent;
			cmd.AddParameter("@LactosePercent", DbType.Decimal).Value = lactosePercent;
			cmd.AddParameter("@SomaticCellCount", DbType.Int32).Value = somaticCellCount;
		}

		#endregion
	}
}
