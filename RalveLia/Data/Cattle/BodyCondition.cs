using System.Data;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Cattle; 

/// <summary>Contains details on a single body condition score event</summary>
public class BodyCondition : Event {

	/// <summary>The body condition score</summary>
	protected decimal score;

	/// <summary>Creates a new instance of this class</summary>
	public BodyCondition() {
		// Event type code stored for body condition score events; the other event classes here use
		// 919, 921 and 922, so each value must stay distinct.
		eventType = Enums.EventType.BodyCondition;
		score = 0.0M;
	}

	/// <summary>Gets or sets the Score</summary>
	public decimal Score {
		get => score;
		set {
			// Setting the same value leaves the object clean, so an unchanged score causes no
			// update.
			if (score == value) { return; }
			score = value;
			dirty = true;
		}
	}

	#region Protected methods

	/// <summary>Public insert logic</summary>
	protected override void DbInsert() {
		BodyConditionFactory factory = new BodyConditionFactory();
		// The base event row is written first because this table's fkEventId is a foreign key to
		// CattleEvent.EventId and takes its value from eventId.
		base.DbInsert();
		factory.DbInsert(this, Parameters);
	}

	/// <summary>Public update logic</summary>
	protected override void DbUpdate() {
		BodyConditionFactory factory = new BodyConditionFactory();
		base.DbUpdate();
		factory.DbUpdate(this, Parameters);
	}

	#endregion

	#region Public methods

	/// <summary>Populates the fields from a DataReader</summary>
	/// <param name="reader">A DbDataReader object</param>
	public override void DataReader (DbDataReader reader) {
		base.DataReader (reader);
		// The cast throws if Score comes back as DBNull, so the column must always hold a value.
		score = (decimal)reader["Score"];
		// Marks the freshly loaded object as unchanged so loading alone never triggers a save.
		AcceptChanges();
	}

	#endregion

	#region Private methods

	/// <summary>
	/// Parameter names must match the column names in DbModifyColumns, fkEventId and Score.
	/// </summary>
	private void Parameters(DbCommand cmd) {
		cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
		cmd.AddParameter("@Score", DbType.Decimal).Value = score;
	}

	#endregion

}
