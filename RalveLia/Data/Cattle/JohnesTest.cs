using System.Data;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Cattle;

/// <summary>Contains details on a single jonhs test event</summary>
public class JohnesTest : Event {

	/// <summary>The type of test used</summary>
	protected int testType;
	/// <summary>Animal number or id as recorded by the testing service</summary>
	protected string testReference;
	/// <summary>
	/// The optical density readings are stored as the lab reports them; no value is derived from
	/// them in this class.
	/// </summary>
	protected decimal positiveOd;
	protected decimal negativeOd;
	protected decimal opticalDensity;
	protected decimal percentageOd;
	protected int testResult;

	/// <summary>Creates a new instance of this class</summary>
	public JohnesTest () : this(new Animal()) {}

	/// <summary>Creates a new instance of the object, associated with the Animal provided</summary>
	/// <param name="animal">The animal this event belongs to</param>
	public JohnesTest(Animal animal) {
		Animal = animal;
		// Event type code for Johne's tests.
		eventType = Enums.EventType.JohnesTest; 
		testType = 1;
		testReference = string.Empty;
		// These defaults match the database column layout, which is decimal with precision 9 and
		// scale 3.
		positiveOd = 0;
		negativeOd = 0;
		opticalDensity = 0;
		percentageOd = 0;
		testResult = 0;
	}

	/// <summary>Gets or sets TestType</summary>
	public int TestType {
		get => testType;
		set {
			if (testType == value) {
				return;
			}

			testType = value;
			dirty = true;
		}
	}

	/// <summary>Tthe animals reference number given by the testing lab</summary>
	public string TestReference {
		get => testReference;
		set {
			if (testReference == value) { return; }
			testReference = value;
			dirty = true;
		}
	}

	/// <summary>The optical density of the positive testing beaker</summary>
	public decimal PositiveOd {
		get => positiveOd;
		set {
			if (positiveOd == value) { return; }
			positiveOd = value;
			dirty = true;
		}
	}

	/// <summary>The optical density of the negative testing beaker</summary>
	public decimal NegativeOd {
		get => negativeOd;
		set {
			if (negativeOd == value) { return; }
			negativeOd = value;
			dirty = true;
		}
	}

	/// <summary>The optical density of the animal</summary>
	public decimal OpticalDensity {
		get => opticalDensity;
		set {
			if (opticalDensity == value) { return; }
			opticalDensity = value;
			dirty = true;
		}
	}

	public decimal PercentageOd {
		get => percentageOd;
		set {
			if (percentageOd == value) { return; }
			percentageOd = value;
			dirty = true;
		}
	}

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
		JohnesTestFactory factory = new JohnesTestFactory();
		// The base event row is written first because fkEventId refers to CattleEvent.EventId.
		base.DbInsert();
		factory.DbInsert(this, Parameters);
	}

	/// <summary>Public update logic</summary>
	protected override void DbUpdate() {
		JohnesTestFactory factory = new JohnesTestFactory();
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
		// Every decimal and int cast here throws if its column is DBNull.
		testReference = (string)reader["TestReference"];
		positiveOd = (decimal)reader["PositiveOd"];
		negativeOd = (decimal)reader["NegativeOd"];
		opticalDensity = (decimal)reader["OpticalDensity"];
		percentageOd = (decimal)reader["PercentageOd"];
		testResult = (int)reader["TestResult"];
		// Leaves the loaded object clean so it is not saved again without a change.
		AcceptChanges();
	}

	#endregion

	#region Private methods

	/// <summary>
	/// With precision 9 and scale 3, values are stored to three decimal places; for example,
	/// 0.12345 is kept as 0.123.
	/// </summary>
	private void Parameters(DbCommand cmd) {
		cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
		cmd.AddParameter("@TestType", DbType.Int32).Value = testType;
		cmd.AddParameter("@TestReference", DbType.String).Value = testReference;
		cmd.AddParameter("@PositiveOd", DbType.Decimal).Value = positiveOd;
		cmd.AddParameter("@NegativeOd", DbType.Decimal).Value = negativeOd;
		cmd.AddParameter("@OpticalDensity", DbType.Decimal).Value = opticalDensity;
		cmd.AddParameter("@PercentageOd", DbType.Decimal).Value = percentageOd;
		cmd.AddParameter("@TestResult", DbType.Int32).Value = testResult;
	}

	#endregion

}
