using System.Data;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Cattle;

/// <summary>A BVD test of one animal: its references, result and the tag number tested</summary>
public class BvdTest : Event {

	protected string bvdTestReference;
	protected int bvdTestResult;
	protected string bvdResultReference;
	protected string bvdTestTagNumber;

	public BvdTest() : this(new Animal()) {}

	public BvdTest(Animal animal) {
		Animal = animal;
		eventType = Enums.EventType.BvdTest;
		bvdTestReference = string.Empty;
		bvdTestResult = 0;
		bvdResultReference = string.Empty;
		bvdTestTagNumber = string.Empty;
	}

	public string BvdTestReference {
		get => bvdTestReference;
		set {
			if (bvdTestReference == value) { return; }
			bvdTestReference = value;
			dirty = true;
		}
	}

	public int BvdTestResult {
		get => bvdTestResult;
		set {
			if (bvdTestResult == value) { return; }
			bvdTestResult = value;
			dirty = true;
		}
	}

	public string BvdResultReference {
		get => bvdResultReference;
		set {
			if (bvdResultReference == value) { return; }
			bvdResultReference = value;
			dirty = true;
		}
	}

	public string BvdTestTagNumber {
		get => bvdTestTagNumber;
		set {
			if (bvdTestTagNumber == value) { return; }
			bvdTestTagNumber = value;
			dirty = true;
		}
	}

	protected override void DbInsert() {
		BvdTestFactory factory = new BvdTestFactory();
		base.DbInsert();
		factory.DbInsert(this, Parameters);
	}

	protected override void DbUpdate() {
		BvdTestFactory factory = new BvdTestFactory();
		base.DbUpdate();
		factory.DbUpdate(this, Parameters);
	}

	public override void DataReader(DbDataReader reader) {
		base.DataReader(reader);
		bvdTestReference = (string)reader["BvdTestReference"];
		bvdTestResult = (int)reader["BvdTestResult"];
		bvdResultReference = (string)reader["BvdResultReference"];
		bvdTestTagNumber = (string)reader["BvdTestTagNumber"];
		AcceptChanges();
	}

	private void Parameters(DbCommand cmd) {
		cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
		cmd.AddParameter("@BvdTestReference", DbType.String).Value = bvdTestReference;
		cmd.AddParameter("@BvdTestResult", DbType.Int32).Value = bvdTestResult;
		cmd.AddParameter("@BvdResultReference", DbType.String).Value = bvdResultReference;
		cmd.AddParameter("@BvdTestTagNumber", DbType.String).Value = bvdTestTagNumber;
	}
}
