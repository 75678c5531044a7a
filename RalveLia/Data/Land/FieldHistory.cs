/*
 * Holds one snapshot of a field's grid reference, zone, soil and area values, linked to a
 * LandField row by fkFieldId and dated by changeDate. A setter marks the item dirty only when its
 * value changes. DataReader fills the fields from a LandFieldHistory row. The DbInsert, DbUpdate
 * and DbDelete overrides pass the item and its Parameters method to a new FieldHistoryFactory to
 * write it.
 */
using System;

using ValraLin;
using ValraLin.Data;
using System.Data.Common;
using System.Data;

namespace RalveLia.Data.Land
{
	public class FieldHistory : DataItem
	{

		#region Variables
		
		/// <summary>
		/// fieldHistoryId backs both PrimaryKey and the read-only FieldHistoryId. fkFieldId points
		/// at LandField.FieldId through the foreign key declared in FieldHistoryFactory.
		/// </summary>
		protected int fieldHistoryId;
		protected int fkFieldId;
		protected DateTime changeDate;
		protected string osGridReference;
		protected string ngFieldNumber;
		protected int nvZone;
		protected int soilType;
		protected int soilCategory;
		protected decimal totalArea;
		protected decimal croppableArea;
		protected decimal spreadableArea;
		protected decimal spreadableAreaOrganic;
		protected decimal sprayableArea;
		protected int watercourse;

		#endregion

		#region Construction

		/// <summary>
		/// Ids start at -1. The zone and soil defaults of 1, 11 and 2 match the column defaults in
		/// FieldHistoryFactory.DbTableSetup, so an item written unchanged stores the same values
		/// the table would.
		/// </summary>
		public FieldHistory()
		{

			this.fieldHistoryId = -1;
			this.fkFieldId = -1;
			this.changeDate = Constants.BLANK_DATE;
			this.osGridReference = "";
			this.ngFieldNumber = "";
			this.nvZone = 1;
			this.soilType = 11;
			this.soilCategory = 2;
			this.totalArea = 0M;
			this.croppableArea = 0M;
			this.spreadableArea = 0M;
			this.spreadableAreaOrganic = 0M;
			this.sprayableArea = 0M;
			this.watercourse = 0;

		}

		#endregion

		#region Properties

		/// <summary>
		/// The PrimaryKey setter writes fieldHistoryId without marking the item dirty.
		/// </summary>
		public override int PrimaryKey
		{

			get { return this.fieldHistoryId; }
			set { this.fieldHistoryId = value; }

		}

		public int FieldHistoryId { get { return this.fieldHistoryId; } }

		public int FieldId
		{

			get { return this.fkFieldId; }
			set
			{

				// Returning on an equal value keeps an unchanged assignment from marking the item
				// dirty; every setter below does the same check.
				if (this.fkFieldId == value) return;

				this.fkFieldId = value;

				this.dirty = true;

			}

		}
		public DateTime ChangeDate
		{

			get { return this.changeDate; }
			set
			{

				if (this.changeDate == value) return;

				this.changeDate = value;

				this.dirty = true;

			}

		}
		public string OsGridReference
		{

			get { return this.osGridReference; }
			set
			{

				if (this.osGridReference == value) return;

				this.osGridReference = value;

				this.dirty = true;

			}

		}
		public string NgFieldNumber
		{

			get { return this.ngFieldNumber; }
			set
			{

				if (this.ngFieldNumber == value) return;

				this.ngFieldNumber = value;

				this.dirty = true;

			}

		}
		public int NvZone
		{

			get { return this.nvZone; }
			set
			{

				if (this.nvZone == value) return;

				this.nvZone = value;

				this.dirty = true;

			}

		}
		public int SoilType
		{

			get { return this.soilType; }
			set
			{

				if (this.soilType == value) return;

				this.soilType = value;

				this.dirty = true;

			}

		}
		public int SoilCategory
		{

			get { return this.soilCategory; }
			set
			{

				if (this.soilCategory == value) return;

				this.soilCategory = value;

				this.dirty = true;

			}

		}
		public decimal TotalArea
		{

			get { return this.totalArea; }
			set
			{

				if (this.totalArea == value) return;

				this.totalArea = value;

				this.dirty = true;

			}

		}
		public decimal CroppableArea
		{

			get { return this.croppableArea; }
			set
			{

				if (this.croppableArea == value) return;

				this.croppableArea = value;

				this.dirty = true;

			}

		}
		public decimal SpreadableArea
		{

			get { return this.spreadableArea; }
			set
			{

				if (this.spreadableArea == value) return;

				this.spreadableArea = value;

				this.dirty = true;

			}

		}
		public decimal SpreadableAreaOrganic
		{

			get { return this.spreadableAreaOrganic; }
			set
			{

				if (this.spreadableAreaOrganic == value) return;

				this.spreadableAreaOrganic = value;

				this.dirty = true;

			}

		}
		public decimal SprayableArea
		{

			get { return this.sprayableArea; }
			set
			{

				if (this.sprayableArea == value) return;

				this.sprayableArea = value;

				this.dirty = true;

			}

		}
		public int Watercourse
		{

			get { return this.watercourse; }
			set
			{

				if (this.watercourse == value) return;

				this.watercourse = value;

				this.dirty = true;

			}

		}

		#endregion

		#region Procedures

		/// <summary>
		/// Each write creates its own FieldHistoryFactory because that factory's per-thread
		/// instance is private to it.
		/// </summary>
		protected override void DbInsert()
		{

			FieldHistoryFactory factory = new FieldHistoryFactory();
			factory.DbInsert(this, Parameters, true);

		}

		protected override void DbUpdate()
		{

			FieldHistoryFactory factory = new FieldHistoryFactory();
			factory.DbUpdate(this, Parameters);

		}

		protected override void DbDelete()
		{

			FieldHistoryFactory factory = new FieldHistoryFactory();
			factory.DbDelete(this);

		}

		/// <summary>
		/// The fields are assigned directly, not through the properties, so loading sets no dirty
		/// flag itself before AcceptChanges is called. Each cast expects a non-null value of that
		/// exact type; a DBNull value throws InvalidCastException.
		/// </summary>
		public override void DataReader(DbDataReader reader)
		{

			this.fieldHistoryId = (int)reader["FieldHistoryId"];
			this.fkFieldId = (int)reader["fkFieldId"];
			this.changeDate = (DateTime)reader["ChangeDate"];
			this.osGridReference = (string)reader["OsGridReference"];
			this.ngFieldNumber = (string)reader["NgFieldNumber"];
			this.nvZone = (int)reader["NvZone"];
			this.soilType = (int)reader["SoilType"];
			this.soilCategory = (int)reader["SoilCategory"];
			this.totalArea = (decimal)reader["TotalArea"];
			this.croppableArea = (decimal)reader["CroppableArea"];
			this.spreadableArea = (decimal)reader["SpreadableArea"];
			this.spreadableAreaOrganic = (decimal)reader["SpreadableAreaOrganic"];
			this.sprayableArea = (decimal)reader["SprayableArea"];
			this.watercourse = (int)reader["Watercourse"];

			this.AcceptChanges();

		}

		/// <summary>
		/// Adds one parameter for each column in FieldHistoryFactory.DbModifyColumns, named with an
		/// @ prefix. The key is not sent, and unless FieldId was set, -1 is written as fkFieldId.
		/// </summary>
		private void Parameters(DbCommand cmd)
		{

			cmd.AddParameter("@fkFieldId", DbType.Int32).Value = this.fkFieldId;
			cmd.AddParameter("@ChangeDate", DbType.DateTime).Value = this.changeDate;
			cmd.AddParameter("@OsGridReference", DbType.String).Value = this.osGridReference;
			cmd.AddParameter("@NgFieldNumber", DbType.String).Value = this.ngFieldNumber;
			cmd.AddParameter("@NvZone", DbType.Int32).Value = this.nvZone;
			cmd.AddParameter("@SoilType", DbType.Int32).Value = this.soilType;
			cmd.AddParameter("@SoilCategory", DbType.Int32).Value = this.soilCategory;
			cmd.AddParameter("@TotalArea", DbType.Double).Value = this.totalArea;
			cmd.AddParameter("@CroppableArea", DbType.Double).Value = this.croppableArea;
			cmd.AddParameter("@SpreadableArea", DbType.Double).Value = this.spreadableArea;
			cmd.AddParameter("@SpreadableAreaOrganic", DbType.Decimal).Value = this.spreadableAreaOrganic;
			cmd.AddParameter("@SprayableArea", DbType.Double).Value = this.sprayableArea;
			cmd.AddParameter("@Watercourse", DbType.Int32).Value = this.watercourse;

		}

		#endregion

	}

}
