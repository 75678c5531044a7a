/*
 * Records one waste disposal: a date and free-text fields saying what was disposed of and how,
 * keyed by an identifier that is -1 in a new item. Setters mark the item dirty only when a value
 * changes. DataReader fills the fields directly from a row and then calls AcceptChanges. Insert,
 * update and delete each pass the item to a new WasteManagementFactory, with Parameters binding
 * the three editable columns.
 */
using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;

namespace RalveLia.Data.Stock
{
	public class WasteManagement : DataItem
	{
		protected int wasteManagementId;
		protected DateTime disposalDate;
		protected string what;
		protected string how;

		public WasteManagement()
		{
			wasteManagementId = -1;
			// A new item starts at Constants.BLANK_DATE rather than at a real disposal date.
			disposalDate = Constants.BLANK_DATE;
			what = string.Empty;
			how = string.Empty;
		}

		public override int PrimaryKey
		{
			get
			{
				return wasteManagementId;
			}

			set
			{
				wasteManagementId = value;
			}
		}

		public int WasteManagementId { get { return wasteManagementId; } }

		public DateTime DisposalDate
		{
			get { return disposalDate; }
			set
			{
				if (disposalDate == value)
					return;

				disposalDate = value;
				dirty = true;
			}
		}

		public string What
		{
			get { return what; }
			set
			{
				if (what == value)
					return;

				what = value;
				dirty = true;
			}
		}

		public string How
		{
			get { return how; }
			set
			{
				if (how == value)
					return;

				how = value;
				dirty = true;
			}
		}

		protected override void DbInsert()
		{
			new WasteManagementFactory().DbInsert(this, Parameters, true);
		}

		protected override void DbUpdate()
		{
			new WasteManagementFactory().DbUpdate(this, Parameters);
		}

		protected override void DbDelete()
		{
			new WasteManagementFactory().DbDelete(this);
		}

		public override void DataReader(DbDataReader reader)
		{
			// Fields are assigned directly rather than through the setters, so loading does not
			// set dirty by itself.
			wasteManagementId = (int)reader["WasteManagementId"];
			disposalDate = (DateTime)reader["DisposalDate"];
			what = (string)reader["What"];
			how = (string)reader["How"];

			AcceptChanges();
		}

		/// <summary>
		/// The key is not bound here; the factory's modify columns list only these three.
		/// </summary>
		private void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@DisposalDate", DbType.DateTime).Value = disposalDate;
			cmd.AddParameter("@What", DbType.String).Value = what;
			cmd.AddParameter("@How", DbType.String).Value = how;
		}
	}
}
