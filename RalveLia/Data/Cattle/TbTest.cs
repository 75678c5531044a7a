/*
 * Holds a cattle TB test event on top of the inherited event data. It adds integer readings
 * (Avian, Bovine, Avian2, Bovine2), the result, method, stage, performer, location and product
 * details. Setters mark the object dirty only when a value really changes. DataReader fills the
 * fields from a query row and then calls AcceptChanges. Saving runs the inherited Event insert or
 * update first, then the TbTestFactory call, with Parameters supplying every column value.
 */
using System;
using System.Data;
using System.Data.Common;

using ValraLin.Data;

namespace RalveLia.Data.Cattle
{
	public class TbTest : Event
	{
		#region Fields and Constructors
		protected int testType;
		protected int avian;
		protected int bovine;
		protected bool previousKeeper;
		protected int tbTestResult;
		protected int avian2;
		protected int bovine2;
		protected bool preMovementValid;
		protected int tbTestMethod;
		protected int tbTestStage;
		protected int performedBy;
		protected string tbProductUsed;
		protected int tbTestLocation;
		protected string tbProductBatchNumber;

		/// <summary>
		/// A new test starts with TbTestMethod 3, TbTestStage 1, and -1 for PerformedBy and
		/// TbTestLocation. For those last two, -1 is also the column default in
		/// TbTestFactory.DbTableSetup.
		/// </summary>
		public TbTest()
		{
			eventType = Enums.EventType.TbTest;
			testType = 0;
			avian = 0;
			bovine = 0;
			previousKeeper = false;
			tbTestResult = 0;
			avian2 = 0;
			bovine2 = 0;
			preMovementValid = false;
			tbTestMethod = 3;
			tbTestStage = 1;
			performedBy = -1;
			tbProductUsed = string.Empty;
			tbTestLocation = -1;
			tbProductBatchNumber = string.Empty;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Obsolete only warns callers at compile time. The value is still read, written and saved
		/// like every other field.
		/// </summary>
		[Obsolete("Use TbTestMethod instead")]
		public int TestType { get { return testType; } set { if (testType == value) return; testType = value; dirty = true; } }
		/// <summary>
		/// Each setter returns early on an equal value, so assigning the current value leaves dirty
		/// unchanged.
		/// </summary>
		public int Avian { get { return avian; } set { if (avian == value) return; avian = value; dirty = true; } }
		public int Bovine { get { return bovine; } set { if (bovine == value) return; bovine = value; dirty = true; } }
		[Obsolete("No longer used")]
		public bool PreviousKeeper { get { return previousKeeper; } set { if (previousKeeper == value) return; previousKeeper = value; dirty = true; } }
		public int TbTestResult { get { return tbTestResult; } set { if (tbTestResult == value) return; tbTestResult = value; dirty = true; } }
		public int Avian2 { get { return avian2; } set { if (avian2 == value) return; avian2 = value; dirty = true; } }
		public int Bovine2 { get { return bovine2; } set { if (bovine2 == value) return; bovine2 = value; dirty = true; } }
		public bool PreMovementValid { get { return preMovementValid; } set { if (preMovementValid == value) return; preMovementValid = value; dirty = true; } }
		public int TbTestMethod { get { return tbTestMethod; } set { if (tbTestMethod == value) return; tbTestMethod = value; dirty = true; } }
		public int TbTestStage { get { return tbTestStage; } set { if (tbTestStage == value) return; tbTestStage = value; dirty = true; } }

		[Contacts.IsContactPerson(true)]
		public int PerformedBy { get { return performedBy; } set { if (performedBy == value) return; performedBy = value; dirty = true; } }
		/// <summary>
		/// String == compares by value, so assigning an equal string does not mark the object
		/// dirty.
		/// </summary>
		public string TbProductUsed { get { return tbProductUsed; } set { if (tbProductUsed == value) return; tbProductUsed = value; dirty = true; } }
		[Contacts.IsContactLocation(true)]
		public int TbTestLocation { get { return tbTestLocation; } set { if (tbTestLocation == value) return; tbTestLocation = value; dirty = true; } }
		public string TbProductBatchNumber
		{
			get { return tbProductBatchNumber; }
			set { if (tbProductBatchNumber == value) return; tbProductBatchNumber = value; dirty = true; }
		}
		#endregion

		#region Database Operations
		protected override void DbInsert()
		{
			var factory = new TbTestFactory();
			// The inherited event is written first. Parameters then reads eventId for @fkEventId,
			// so the TB test row carries the key of its CattleEvent row.
			base.DbInsert();

			factory.DbInsert(this, Parameters);
		}

		protected override void DbUpdate()
		{
			var factory = new TbTestFactory();
			base.DbUpdate();

			factory.DbUpdate(this, Parameters);
		}

		public override void DataReader(DbDataReader reader)
		{
			// The inherited event columns are read from the same row before the TB test columns.
			base.DataReader(reader);

			// Direct casts need each column to be non-null and of exactly this type. A DBNull
			// value makes the cast throw InvalidCastException.
			testType = (int)reader["TestType"];
			avian = (int)reader["Avian"];
			bovine = (int)reader["Bovine"];
			previousKeeper = (bool)reader["PreviousKeeper"];
			tbTestResult = (int)reader["TbTestResult"];
			avian2 = (int)reader["Avian2"];
			bovine2 = (int)reader["Bovine2"];
			preMovementValid = (bool)reader["PreMovementValid"];
			tbTestMethod = (int)reader["TbTestMethod"];
			tbTestStage = (int)reader["TbTestStage"];
			performedBy = (int)reader["PerformedBy"];
			tbProductUsed = (string)reader["TbProductUsed"];
			tbTestLocation = (int)reader["TbTestLocation"];
			tbProductBatchNumber = (string)reader["TbProductBatchNumber"];
			// The fields were set directly and bypass the setters, so loading marks nothing dirty
			// through them. AcceptChanges runs only after every field is read.
			AcceptChanges();
		}

		private void Parameters(DbCommand cmd)
		{
			// The parameter names are the TbTestFactory.DbModifyColumns names with an @ prefix,
			// one parameter for each of the 15 columns.
			cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
			cmd.AddParameter("@TestType", DbType.Int32).Value = testType;
			cmd.AddParameter("@Avian", DbType.Int32).Value = avian;
			cmd.AddParameter("@Bovine", DbType.Int32).Value = bovine;
			cmd.AddParameter("@PreviousKeeper", DbType.Boolean).Value = previousKeeper;
			cmd.AddParameter("@TbTestResult", DbType.Int32).Value = tbTestResult;
			cmd.AddParameter("@Avian2", DbType.Int32).Value = avian2;
			cmd.AddParameter("@Bovine2", DbType.Int32).Value = bovine2;
			cmd.AddParameter("@PreMovementValid", DbType.Boolean).Value = preMovementValid;
			cmd.AddParameter("@TbTestMethod", DbType.Int32).Value = tbTestMethod;
			cmd.AddParameter("@TbTestStage", DbType.Int32).Value = tbTestStage;
			cmd.AddParameter("@PerformedBy", DbType.Int32).Value = performedBy;
			cmd.AddParameter("@TbProductUsed", DbType.String).Value = tbProductUsed;
			cmd.AddParameter("@TbTestLocation", DbType.Int32).Value = tbTestLocation;
			cmd.AddParameter("@TbProductBatchNumber", DbType.String).Value = tbProductBatchNumber;
		}
		#endregion
	}
}
