using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// An animal sold off the farm, at market or to slaughter. It adds the sale, kill and grading
    /// details to the generic Transport event. The live weight is the event's Weight.
    /// </summary>
    public class Sale : Transport
    {
        protected decimal price;
        protected int purchaser;
        protected string lotNo;
        protected string saleReference;
        protected DateTime killDate;
        protected int killNumber;
        protected decimal deadWeight;
        protected string beefGrade;
        protected string gradersComment;
        protected string slaughterDestination;
        protected decimal side1Weight;
        protected decimal side2Weight;
        protected decimal marbleScore;
        protected bool directToSlaughter;
        protected bool wasCalfAtFoot;
        protected int calvesAtFoot;
        protected decimal saleFees;

        public Sale()
        {
            eventType = Enums.EventType.Sale;
            movementDirection = (int)Enums.MovementDirection.Off;
            price = 0;
            purchaser = -1;
            lotNo = string.Empty;
            saleReference = string.Empty;
            killDate = Constants.BLANK_DATE;
            killNumber = 0;
            deadWeight = 0;
            beefGrade = string.Empty;
            gradersComment = string.Empty;
            slaughterDestination = string.Empty;
            side1Weight = 0;
            side2Weight = 0;
            marbleScore = 0;
            directToSlaughter = false;
            wasCalfAtFoot = false;
            calvesAtFoot = 0;
            saleFees = 0;
        }

        public decimal Price { get { return price; } set { if (price == value) return; price = value; dirty = true; } }

        [RalveLia.Data.Contacts.IsContactPerson(true)]
        public int Purchaser { get { return purchaser; } set { if (purchaser == value) return; purchaser = value; dirty = true; } }
        public string LotNo { get { return lotNo; } set { if (lotNo == value) return; lotNo = value; dirty = true; } }
        public string SaleReference { get { return saleReference; } set { if (saleReference == value) return; saleReference = value; dirty = true; } }

        /// <summary>
        /// BLANK_DATE when the animal has not been killed or the date is not known.
        /// </summary>
        public DateTime KillDate { get { return killDate; } set { if (killDate == value) return; killDate = value; dirty = true; } }
        public int KillNumber { get { return killNumber; } set { if (killNumber == value) return; killNumber = value; dirty = true; } }
        public decimal DeadWeight { get { return deadWeight; } set { if (deadWeight == value) return; deadWeight = value; dirty = true; } }

        /// <summary>
        /// Conformation and fat class, e.g. "R=3=".
        /// </summary>
        public string BeefGrade { get { return beefGrade; } set { if (beefGrade == value) return; beefGrade = value; dirty = true; } }
        public string GradersComment { get { return gradersComment; } set { if (gradersComment == value) return; gradersComment = value; dirty = true; } }
        public string SlaughterDestination { get { return slaughterDestination; } set { if (slaughterDestination == value) return; slaughterDestination = value; dirty = true; } }
        public decimal Side1Weight { get { return side1Weight; } set { if (side1Weight == value) return; side1Weight = value; dirty = true; } }
        public decimal Side2Weight { get { return side2Weight; } set { if (side2Weight == value) return; side2Weight = value; dirty = true; } }
        public decimal MarbleScore { get { return marbleScore; } set { if (marbleScore == value) return; marbleScore = value; dirty = true; } }
        public bool DirectToSlaughter { get { return directToSlaughter; } set { if (directToSlaughter == value) return; directToSlaughter = value; dirty = true; } }
        public bool WasCalfAtFoot { get { return wasCalfAtFoot; } set { if (wasCalfAtFoot == value) return; wasCalfAtFoot = value; dirty = true; } }
        public int CalvesAtFoot { get { return calvesAtFoot; } set { if (calvesAtFoot == value) return; calvesAtFoot = value; dirty = true; } }
        public decimal SaleFees { get { return saleFees; } set { if (saleFees == value) return; saleFees = value; dirty = true; } }

        /// <summary>
        /// Zero when unweighed, rather than dividing by zero.
        /// </summary>
        public decimal PricePerLiveKg => weight == 0 ? 0 : Math.Round(price / weight, 2, MidpointRounding.AwayFromZero);
        public decimal PricePerDeadKg => deadWeight == 0 ? 0 : Math.Round(price / deadWeight, 2, MidpointRounding.AwayFromZero);
        public decimal KillingOutPercentage => weight == 0 ? 0 : Math.Round(deadWeight / weight * 100, 2, MidpointRounding.AwayFromZero);

        /// <summary>
        /// The Transport and event rows are written first so eventId exists before the CattleSale
        /// row uses it as its key.
        /// </summary>
        protected override void DbInsert()
        {
            var factory = new SaleFactory();
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);
        }

        protected override void DbUpdate()
        {
            var factory = new SaleFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            price = (decimal)reader["Price"];
            purchaser = (int)reader["Purchaser"];
            lotNo = (string)reader["LotNo"];
            saleReference = (string)reader["SaleReference"];
            killDate = (DateTime)reader["KillDate"];
            killNumber = (int)reader["KillNumber"];
            deadWeight = (decimal)reader["DeadWeight"];
            beefGrade = (string)reader["BeefGrade"];
            gradersComment = (string)reader["GradersComment"];
            slaughterDestination = (string)reader["SlaughterDestination"];
            side1Weight = (decimal)reader["Side1Weight"];
            side2Weight = (decimal)reader["Side2Weight"];
            marbleScore = (decimal)reader["MarbleScore"];
            directToSlaughter = (bool)reader["DirectToSlaughter"];
            wasCalfAtFoot = (bool)reader["WasCalfAtFoot"];
            calvesAtFoot = (int)reader["CalvesAtFoot"];
            saleFees = (decimal)reader["SaleFees"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
            cmd.AddParameter("@Price", DbType.Decimal).Value = price;
            cmd.AddParameter("@Purchaser", DbType.Int32).Value = purchaser;
            cmd.AddParameter("@LotNo", DbType.String).Value = lotNo;
            cmd.AddParameter("@SaleReference", DbType.String).Value = saleReference;
            cmd.AddParameter("@KillDate", DbType.DateTime).Value = killDate;
            cmd.AddParameter("@KillNumber", DbType.Int32).Value = killNumber;
            cmd.AddParameter("@DeadWeight", DbType.Decimal).Value = deadWeight;
            cmd.AddParameter("@BeefGrade", DbType.String).Value = beefGrade;
            cmd.AddParameter("@GradersComment", DbType.String).Value = gradersComment;
            cmd.AddParameter("@SlaughterDestination", DbType.String).Value = slaughterDestination;
            cmd.AddParameter("@Side1Weight", DbType.Decimal).Value = side1Weight;
            cmd.AddParameter("@Side2Weight", DbType.Decimal).Value = side2Weight;
            cmd.AddParameter("@MarbleScore", DbType.Decimal).Value = marbleScore;
            cmd.AddParameter("@DirectToSlaughter", DbType.Boolean).Value = directToSlaughter;
            cmd.AddParameter("@WasCalfAtFoot", DbType.Boolean).Value = wasCalfAtFoot;
            cmd.AddParameter("@CalvesAtFoot", DbType.Int32).Value = calvesAtFoot;
            cmd.AddParameter("@SaleFees", DbType.Decimal).Value = saleFees;
        }
    }

    /// <summary>
    /// The sales made on one day, picked as a group from the batch listing.
    /// </summary>
    public class SaleGroup
    {
        public DateTime EventDate { get; set; }
    }
}
