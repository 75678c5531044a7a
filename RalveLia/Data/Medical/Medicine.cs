using System.Data;
using System.Data.Common;
using ValraLin.Data;
using RalveLia.Data.Stock;

namespace RalveLia.Data.Medical
{
	/// <summary>
	/// A medicine is a product with its licence number, use, withdrawals (-1 = none stated) and
	/// antibiotic content, stored in MedicalMedicine with its key shared with the product row.
	/// </summary>
	public class Medicine : Product
	{
		protected string vmNumber;
		protected string usageReason;
		protected int treatmentType;
		protected int withdrawalCattleMeat;
		protected int withdrawalCattleMilk;
		protected int withdrawalCattleOrganicMeat;
		protected int withdrawalCattleOrganicMilk;
		protected int withdrawalSheepMeat;
		protected int withdrawalSheepMilk;
		protected int withdrawalSheepOrganicMeat;
		protected int withdrawalSheepOrganicMilk;
		protected int withdrawalOtherMeat;
		protected int withdrawalOtherOrganicMeat;
		protected decimal antibioticConcentration;
		protected string antibioticIngredient;

		public Medicine()
		{
			productType = Stock.Enums.ProductType.Medicine;
			vmNumber = string.Empty;
			usageReason = string.Empty;
			treatmentType = 0;
			withdrawalCattleMeat = -1;
			withdrawalCattleMilk = -1;
			withdrawalCattleOrganicMeat = -1;
			withdrawalCattleOrganicMilk = -1;
			withdrawalSheepMeat = -1;
			withdrawalSheepMilk = -1;
			withdrawalSheepOrganicMeat = -1;
			withdrawalSheepOrganicMilk = -1;
			withdrawalOtherMeat = -1;
			withdrawalOtherOrganicMeat = -1;
			antibioticConcentration = 0M;
			antibioticIngredient = string.Empty;
		}

		public string VmNumber
		{
			get { return vmNumber; }
			set
			{
				if (vmNumber == value)
					return;

				vmNumber = value;
				dirty = true;
			}
		}

		public string UsageReason
		{
			get { return usageReason; }
			set
			{
				if (usageReason == value)
					return;

				usageReason = value;
				dirty = true;
			}
		}

		public int TreatmentType
		{
			get { return treatmentType; }
			set
			{
				if (treatmentType == value)
					return;

				treatmentType = value;
				dirty = true;
			}
		}

		public int WithdrawalCattleMeat
		{
			get { return withdrawalCattleMeat; }
			set
			{
				if (withdrawalCattleMeat == value)
					return;

				withdrawalCattleMeat = value;
				dirty = true;
			}
		}

		public int WithdrawalCattleMilk
		{
			get { return withdrawalCattleMilk; }
			set
			{
				if (withdrawalCattleMilk == value)
					return;

				withdrawalCattleMilk = value;
				dirty = true;
			}
		}

		public int WithdrawalCattleOrganicMeat
		{
			get { return withdrawalCattleOrganicMeat; }
			set
			{
				if (withdrawalCattleOrganicMeat == value)
					return;

				withdrawalCattleOrganicMeat = value;
				dirty = true;
			}
		}

		public int WithdrawalCattleOrganicMilk
		{
			get { return withdrawalCattleOrganicMilk; }
			set
			{
				if (withdrawalCattleOrganicMilk == value)
					return;

				withdrawalCattleOrganicMilk = value;
				dirty = true;
			}
		}

		public int WithdrawalSheepMeat
		{
			get { return withdrawalSheepMeat; }
			set
			{
				if (withdrawalSheepMeat == value)
					return;

				withdrawalSheepMeat = value;
				dirty = true;
			}
		}

		public int WithdrawalSheepMilk
		{
			get { return withdrawalSheepMilk; }
			set
			{
				if (withdrawalSheepMilk == value)
					return;

				withdrawalSheepMilk = value;
				dirty = true;
			}
		}

		public int WithdrawalSheepOrganicMeat
		{
			get { return withdrawalSheepOrganicMeat; }
			set
			{
				if (withdrawalSheepOrganicMeat == value)
					return;

				withdrawalSheepOrganicMeat = value;
				dirty = true;
			}
		}

		public int WithdrawalSheepOrganicMilk
		{
			get { return withdrawalSheepOrganicMilk; }
			set
			{
				if (withdrawalSheepOrganicMilk == value)
					return;

				withdrawalSheepOrganicMilk = value;
				dirty = true;
			}
		}

		public int WithdrawalOtherMeat
		{
			get { return withdrawalOtherMeat; }
			set
			{
				if (withdrawalOtherMeat == value)
					return;

				withdrawalOtherMeat = value;
				dirty = true;
			}
		}

		public int WithdrawalOtherOrganicMeat
		{
			get { return withdrawalOtherOrganicMeat; }
			set
			{
				if (withdrawalOtherOrganicMeat == value)
					return;

				withdrawalOtherOrganicMeat = value;
				dirty = true;
			}
		}

		public decimal AntibioticConcentration
		{
			get { return antibioticConcentration; }
			set
			{
				if (antibioticConcentration == value)
					return;

				antibioticConcentration = value;
				dirty = true;
			}
		}

		public string AntibioticIngredient
		{
			get { return antibioticIngredient; }
			set
			{
				if (antibioticIngredient == value)
					return;

				antibioticIngredient = value;
				dirty = true;
			}
		}

		/// <summary>
		/// Supplements are stored with treatment type 3 (the old IsSupplement flag was moved there).
		/// </summary>
		public bool IsSupplement => treatmentType == 3;

		protected override void DbInsert()
		{
			MedicineFactory medicineFactory = new MedicineFactory();
			base.DbInsert();
			medicineFactory.DbInsert(this, Parameters, false);
		}

		protected override void DbUpdate()
		{
			MedicineFactory medicineFactory = new MedicineFactory();
			base.DbUpdate();
			medicineFactory.DbUpdate(this, Parameters);
		}

		public override void DataReader(DbDataReader reader)
		{
			base.DataReader(reader);

			vmNumber = (string)reader["VmNumber"];
			usageReason = (string)reader["UsageReason"];
			treatmentType = (int)reader["TreatmentType"];
			withdrawalCattleMeat = (int)reader["WithdrawalCattleMeat"];
			withdrawalCattleMilk = (int)reader["WithdrawalCattleMilk"];
			withdrawalCattleOrganicMeat = (int)reader["WithdrawalCattleOrganicMeat"];
			withdrawalCattleOrganicMilk = (int)reader["WithdrawalCattleOrganicMilk"];
			withdrawalSheepMeat = (int)reader["WithdrawalSheepMeat"];
			withdrawalSheepMilk = (int)reader["WithdrawalSheepMilk"];
			withdrawalSheepOrganicMeat = (int)reader["WithdrawalSheepOrganicMeat"];
			withdrawalSheepOrganicMilk = (int)reader["WithdrawalSheepOrganicMilk"];
			withdrawalOtherMeat = (int)reader["WithdrawalOtherMeat"];
			withdrawalOtherOrganicMeat = (int)reader["WithdrawalOtherOrganicMeat"];
			antibioticConcentration = (decimal)reader["AntibioticConcentration"];
			antibioticIngredient = (string)reader["AntibioticIngredient"];

			AcceptChanges();
		}

		private void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@fkProductId", DbType.Int32).Value = productId;
			cmd.AddParameter("@VmNumber", DbType.String).Value = vmNumber;
			cmd.AddParameter("@UsageReason", DbType.String).Value = usageReason;
			cmd.AddParameter("@TreatmentType", DbType.Int32).Value = treatmentType;
			cmd.AddParameter("@WithdrawalCattleMeat", DbType.Int32).Value = withdrawalCattleMeat;
			cmd.AddParameter("@WithdrawalCattleMilk", DbType.Int32).Value = withdrawalCattleMilk;
			cmd.AddParameter("@WithdrawalCattleOrganicMeat", DbType.Int32).Value = withdrawalCattleOrganicMeat;
			cmd.AddParameter("@WithdrawalCattleOrganicMilk", DbType.Int32).Value = withdrawalCattleOrganicMilk;
			cmd.AddParameter("@WithdrawalSheepMeat", DbType.Int32).Value = withdrawalSheepMeat;
			cmd.AddParameter("@WithdrawalSheepMilk", DbType.Int32).Value = withdrawalSheepMilk;
			cmd.AddParameter("@WithdrawalSheepOrganicMeat", DbType.Int32).Value = withdrawalSheepOrganicMeat;
			cmd.AddParameter("@WithdrawalSheepOrganicMilk", DbType.Int32).Value = withdrawalSheepOrganicMilk;
			cmd.AddParameter("@WithdrawalOtherMeat", DbType.Int32).Value = withdrawalOtherMeat;
			cmd.AddParameter("@WithdrawalOtherOrganicMeat", DbType.Int32).Value = withdrawalOtherOrganicMeat;
			cmd.AddParameter("@AntibioticConcentration", DbType.Decimal).Value = antibioticConcentration;
			cmd.AddParameter("@AntibioticIngredient", DbType.String).Value = antibioticIngredient;
		}
	}
}
