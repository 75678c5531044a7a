using System.Data;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Cattle;

/// <summary>Contains details on a single ibr test event</summary>
public class IbrTest : Event {

	/// <summary>The type of test used</summary>
	protected int testType;
	/// <summary>Animal number or id as recorded by the testing service</summary>
	protected string testReference;
	/// <summary>
	/// The numeric result code as stored; the default is 0.
	/// </summary>
	protected int testResult;

	/// <summary>Creates a new instance of this class</summary>
	public IbrTest() : this(new Animal()) { }

	/// <summary>Creates a new instance of the object, associated with the Animal provided</summary>
	/// <param name="animal">The animal this event belongs to</param>
	public IbrTest(Animal animal) {
		// The parameterless constructor passes a new Animal, so Animal is never null after
		// construction.
		Animal = animal;
		// Event type code for IBR tests.
		eventType = Enums.EventType.IbrTest;
		testType = 1;
		testReference = string.Empty;
		testResult = 0;
	}

	/// <summary>Gets or sets TestType</summary>
	public int TestType {
		get => testType;
		set {
			if (testType == value) { return; }
			testType = value;
			dirty = true;
		}
	}

	/// <summary>Gets or sets TestReference</summary>
	public string TestReference {
		get => testReference;
		set {
			// String equality is by value, so assigning an equal string does not mark the object
			// dirty.
			if (testReference == value) { return; }
			testReference = value;
			dirty = true;
		}
	}

	/// <summary>Gets or sets TestResult</summary>
	public int TestResult {
		get => testResult;
		set {
			if (testResult == value) { return; }
			testResult = value;
			dirty = true;
		}
	}
	
	#region Protected methods

	/// <summary>Public insert logic</summary>
	protected override void DbInsert() {
		IbrTestFactory factory = new IbrTestFactory();
		// The event row is inserted before the test row so that the foreign key on fkEventId can
		// be satisfied.
		base.DbInsert();
		factory.DbInsert(this, Parameters);
	}

	/// <summary>Public update logic</summary>
	protected override void DbUpdate() {
		IbrTestFactory factory = new IbrTestFactory();
		base.DbUpdate();
		factory.DbUpdate(this, Parameters);
	}

	#endregion
	#region Public methods

	/// <summary>Populates the fields from a DataReader</summary>
	/// <param name="reader">A DbDataReader object</param>
	public override void DataReader(DbDataReader reader) {
		base.DataReader(reader);
		testType = (int)reader["TestType"];
		// The cast throws on DBNull, so TestReference must not be stored as null.
		testReference = (string)reader["TestReference"];
		testResult = (int)reader["TestResult"];
		// Clears the dirty flag that the base reader or the field loads may have left set.
		AcceptChanges();
	}

	#endregion

	#region Private methods

	private void Parameters(DbCommand cmd) {
		cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
		cmd.AddParameter("@TestType", DbType.Int32).Value = testType;
		// A null testReference would be sent as a null value, not an empty string.
		cmd.AddParameter("@TestReference", DbType.String).Value = testReference;
		cmd.AddParameter("@TestResult", DbType.Int32).Value = testResult;
	}

	#endregion

}
