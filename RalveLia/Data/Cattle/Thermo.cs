using System.Data;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Cattle;

/// <summary>
/// A temperature taken from one animal. The temperature is held on the event row; the
/// CattleThermo row holds only the event key.
/// </summary>
public class Thermo : Event {

	public Thermo() {
		eventType = Enums.EventType.Thermo;
	}

	protected override void DbInsert() {
		ThermoFactory factory = new ThermoFactory();
		base.DbInsert();
		factory.DbInsert(this, Parameters);
	}

	protected override void DbUpdate() {
		ThermoFactory factory = new ThermoFactory();
		base.DbUpdate();
		factory.DbUpdate(this, Parameters);
	}

	private void Parameters(DbCommand cmd) {
		cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
	}
}
