/*
 * Holds one land area that belongs to a farm-limit calculation: its name, reference, size and zone
 * number, with FarmLimitId naming the parent calculation row. Setters flag real changes as dirty,
 * and DataReader loads a row. The insert, update and delete overrides pass the item to
 * AreaFactory, with Parameters supplying the values. Clone copies the descriptive fields into a
 * new area.
 */
using ValraLin.Data;
using ValraLin.Data.Db;
using System;
using ValraLin.Data.EntityList;
using System.Data;
using System.Data.Common;
using System.Web;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Db.Farm.Item;

namespace RalveLia.Data.Nvz.FarmLimit
{
	public class Area : DataItem
	{
		#region Class Variables
		protected int areaId;
		protected int fkFarmLimitId;
		protected string areaName;
		protected string areaReference;
		protected decimal areaSize;
		protected int nvZone;
		#endregion

		#region Constructor

		public Area() : base()
		{
			areaId = -1;
			fkFarmLimitId = -1;
			areaName = string.Empty;
			areaReference = string.Empty;
			areaSize = 0;
			nvZone = 0;
		}
		#endregion

		#region Class Properties
		/// <summary>
		/// Writes areaId directly without marking the item dirty; AreaId has no setter, so this is
		/// the public way to assign the id.
		/// </summary>
		public override int PrimaryKey
		{
			get { return areaId; }
			set { areaId = value; }
		}

		[DataMember(IsKey = true)]
		public int AreaId
		{
			get { return areaId; }
		}

		[DataMember()]
		public int FarmLimitId
		{
			get { return fkFarmLimitId; }
			set
			{
				if (fkFarmLimitId == value)
					return;

				fkFarmLimitId = value;
				dirty = true;
			}
		}

		[DataMember()]
		public string AreaName
		{
			get { return areaName; }
			set
			{
				if (areaName == value)
					return;

				areaName = value;
				dirty = true;
			}
		}

		[DataMember()]
		public string AreaReference
		{
			get { return areaReference; }
			set
			{
				if (areaReference == value)
					return;

				areaReference = value;
				dirty = true;
			}
		}

		[DataMember()]
		public decimal AreaSize
		{
			get { return areaSize; }
			set
			{
				if (areaSize == value)
					return;

				areaSize = value;
				dirty = true;
			}
		}

		[DataMember()]
		public int NvZone
		{
			get { return nvZone; }
			set
			{
				if (nvZone == value)
					return;

				nvZone = value;
				dirty = true;
			}
		}

		public string FullName
		{
			// Joins both parts, e.g. "North" and "F12" give "North - F12"; if one part is empty
			// the other is returned alone, and an empty name returns the reference even when that
			// is empty too.
			get {
				if (string.IsNullOrEmpty(areaName))
					return areaReference;
				if (string.IsNullOrEmpty(areaReference))
					return areaName;
				return areaName + " - " + areaReference;
			}
		}

		#endregion

		#region Class Save/Load Functions
		#region Database functions

		protected override void DbInsert()
		{
			new AreaFactory().DbInsert(this, (cmd) => Parameters(cmd), true);
		}

		protected override void DbUpdate()
		{
			new AreaFactory().DbUpdate(this, (cmd) => Parameters(cmd));
		}

		protected override void DbDelete()
		{
			new AreaFactory().DbDelete(this);
		}

		public override void DataReader(System.Data.Common.DbDataReader reader)
		{
			// Loading bypasses the setters, so no dirty flag is set; a NULL in any column makes
			// its cast throw InvalidCastException.
			this.areaId = (int)reader["AreaId"];
			this.fkFarmLimitId = (int)reader["fkFarmLimitId"];
			this.areaName = (string)reader["AreaName"];
			this.areaReference = (string)reader["AreaReference"];
			this.areaSize = (decimal)reader["AreaSize"];
			this.nvZone = (int)reader["NvZone"];

			AcceptChanges();
		}

		private void Parameters(System.Data.Common.DbCommand cmd)
		{
			// AreaId is not bound, so inserts leave the key to the auto-increment column.
			cmd.AddParameter("@fkFarmLimitId", DbType.Int32).Value = this.fkFarmLimitId;
			cmd.AddParameter("@AreaName", DbType.String).Value = this.areaName;
			cmd.AddParameter("@AreaReference", DbType.String).Value = this.areaReference;
			cmd.AddParameter("@AreaSize", DbType.Decimal).Value = this.areaSize;
			cmd.AddParameter("@NvZone", DbType.Int32).Value = this.nvZone;
		}
		#endregion
		#endregion
		#region Clone
		public Area Clone()
		{
			// AreaId and FarmLimitId stay at -1; values pass through the setters, so the copy is
			// dirty whenever a copied value differs from a new area's default.
			return new Area {
						AreaName = this.areaName,
						AreaReference = this.areaReference,
						AreaSize = this.areaSize,
						NvZone = this.nvZone
			};
		}
		#endregion
	}
}
