/*
 * Stores one checklist record per year with a risk-map flag, using the year itself as the key.
 * Setters mark the item dirty only when the value really changes, and DataReader fills the fields
 * from a row. The insert, update and delete overrides hand the item to ChecklistFactory, with
 * Parameters supplying the column values.
 */
using ValraLin.Data;
using ValraLin.Data.Db;
using System;
using ValraLin.Data.EntityList;
using System.Data;
using System.Data.Common;
using RalveLia.Data.Nvz;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Db.Farm.Item;

namespace RalveLia.Data.Nvz
{
	public class Checklist : DataItem
	{
		#region Class Variables
		protected int checklistYear;
		protected bool riskMap;
		#endregion

		#region Constructor

		public Checklist() : base()
		{
			checklistYear = -1;
			riskMap = false;
		}
		#endregion

		#region Class Properties
		/// <summary>
		/// Routes through ChecklistYear, so setting the key also marks the item dirty when the year
		/// changes.
		/// </summary>
		public override int PrimaryKey
		{
			get { return ChecklistYear; }
			set { ChecklistYear = value; }
		}

		[DataMember(IsKey = true)]
		public int ChecklistYear
		{
			get { return checklistYear; }
			set
			{
				if (checklistYear == value)
					return;

				checklistYear = value;
				dirty = true;
			}
		}

		[DataMember()]
		public bool RiskMap
		{
			get { return riskMap; }
			set
			{
				if (riskMap == value)
					return;

				riskMap = value;
				dirty = true;
			}
		}
		#endregion

		#region Class Save/Load Functions
		#region Database functions

		protected override void DbInsert()
		{
			new ChecklistFactory().DbInsert(this, (cmd) => Parameters(cmd), true);
		}

		protected override void DbUpdate()
		{
			new ChecklistFactory().DbUpdate(this, (cmd) => Parameters(cmd));
		}

		protected override void DbDelete()
		{
			new ChecklistFactory().DbDelete(this);
		}

		public override void DataReader(System.Data.Common.DbDataReader reader)
		{
			// Fields are assigned directly rather than through the setters, so loading sets no
			// dirty flag; a NULL in either column makes its cast throw InvalidCastException.
			this.checklistYear = (int)reader["ChecklistYear"];
			this.riskMap = (bool)reader["RiskMap"];

			AcceptChanges();
		}

		private void Parameters(System.Data.Common.DbCommand cmd)
		{
			// The key year is bound alongside RiskMap, so insert and update both receive it.
			cmd.AddParameter("@ChecklistYear", DbType.Int32).Value = this.checklistYear;
			cmd.AddParameter("@RiskMap", DbType.Boolean).Value = this.riskMap;
		}
		#endregion
		#endregion
	}
}
