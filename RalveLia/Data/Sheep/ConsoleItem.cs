using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// One reading taken at the weighing console: eartag, weight, scan count and condition score, with the animal the tag matches.
    /// </summary>
    public class ConsoleItem : DataItem
    {
        protected int consoleItemId;
        protected string consoleEartag;
        protected decimal consoleWeight;
        protected int consoleScanQty;
        protected decimal consoleBodyConditionScore;

        public ConsoleItem()
        {
            consoleItemId = -1;
            consoleEartag = string.Empty;
            consoleWeight = 0;
            consoleScanQty = 0;
            consoleBodyConditionScore = 0;
        }

        public ConsoleItem(Animal animal) : this()
        {
            Animal = animal;
            consoleEartag = animal.Eartag;
        }

        /// <summary>A reading for a tag that matches no animal.</summary>
        public ConsoleItem(string eartag) : this(new Animal(eartag)) { }

        public override int PrimaryKey { get { return consoleItemId; } set { consoleItemId = value; } }
        public int ConsoleItemId { get { return consoleItemId; } }
        public string ConsoleEartag { get { return consoleEartag; } set { if (consoleEartag == value) { return; } consoleEartag = value; dirty = true; } }
        public decimal ConsoleWeight { get { return consoleWeight; } set { if (consoleWeight == value) { return; } consoleWeight = value; dirty = true; } }
        public int ConsoleScanQty { get { return consoleScanQty; } set { if (consoleScanQty == value) { return; } consoleScanQty = value; dirty = true; } }
        public decimal ConsoleBodyConditionScore { get { return consoleBodyConditionScore; } set { if (consoleBodyConditionScore == value) { return; } consoleBodyConditionScore = value; dirty = true; } }
        /// <summary>
        /// The animal whose eartag the reading matched; a new, unsaved animal when none matched.
        /// </summary>
        public Animal Animal { get; set; } = new Animal();

        // The matched animal's details, as the console's outputs show them.
        public int AnimalId => Animal.AnimalId;
        public string AnimalNotes { get { return Animal.AnimalNotes; } set { Animal.AnimalNotes = value; } }
        public DateTime DateOfBirth => Animal.DateOfBirth;
        public string AnimalBreed => Animal.AnimalBreed;
        public string Breed => Animal.AnimalBreed;
        public string FullPedigreeName => Animal.FullPedigreeName;
        public int ManagementGroup => Animal.ManagementGroup;
        public string ManagementTag => Animal.ManagementTag;
        public int SheepType => Animal.SheepType;
        public string SprayNumber => Animal.SprayNumber;
        public decimal FirstWeight => Animal.FirstWeight;
        public DateTime FirstWeightDate => Animal.FirstWeightDate;
        public decimal PreviousWeight => Animal.PreviousWeight;
        public DateTime PreviousWeightDate => Animal.PreviousWeightDate;
        public decimal LastWeight => Animal.LastWeight;
        public DateTime LastWeightDate => Animal.LastWeightDate;
        public decimal DailyLiveWeightGain => Animal.DailyLiveWeightGain;
        public decimal RecentDailyLiveWeightGain => Animal.RecentDailyLiveWeightGain;
        public int Polled => Animal.Polled;
        public int AssuranceScheme => Animal.AssuranceScheme;
        public int CountryOfOrigin => Animal.CountryOfOrigin;
        public int ProductionType => Animal.ProductionType;
        public int OnFarm => Animal.OnFarm;
        public int Flock => Animal.Flock;
        public int AnimalSex => Animal.AnimalSex;
        public int Location => Animal.Location;
        public int LocationPurchasedFrom => Animal.LocationPurchasedFrom;
        public int LocationSaleTo => Animal.LocationSaleTo;
        public DateTime AiDate => Animal.AiDate;
        public DateTime ArrivalDate => Animal.ArrivalDate;
        public DateTime DepartureDate => Animal.DepartureDate;
        public DateTime LastEventDate => Animal.LastEventDate;
        public DateTime DateTagged => Animal.DateTagged;
        public DateTime DateRelocate => Animal.DateRelocate;
        public DateTime PurchaseDate => Animal.PurchaseDate;
        public DateTime SaleDate => Animal.SaleDate;
        public DateTime DateMeatWithdrawal => Animal.DateMeatWithdrawal;
        public DateTime LastScanDate => Animal.LastScanDate;
        public DateTime DeathDate => Animal.DeathDate;
        public int AgeInMonths => Animal.AgeInMonths;
        public int DaysOnFarm => Animal.DaysOnFarm;
        public int LastScanQty => Animal.LastScanQty;
        public decimal PedigreePercentage => Animal.PedigreePercentage;
        public decimal DailyRate => Animal.DailyRate;
        public decimal TotalDailyRate => Animal.TotalDailyRate;
        public decimal PurchasePrice => Animal.PurchasePrice;
        public decimal SalePrice => Animal.SalePrice;
        public decimal BasicProfit => Animal.BasicProfit;
        public decimal BodyConditionScore => Animal.BodyConditionScore;
        public DateTime DateBodyConditionScore => Animal.DateBodyConditionScore;

        /// <summary>Daily gain from the last weighing to this reading, counted in whole days to today; 0 without both weights.</summary>
        public decimal ConsoleDlwg => GainSince(Animal.LastWeight, Animal.LastWeightDate);
        /// <summary>Daily gain from the first weighing, the average over the animal's weighed life.</summary>
        public decimal ConsoleLifeDlwg => GainSince(Animal.FirstWeight, Animal.FirstWeightDate);
        public decimal ConsoleWlwg => Math.Round(ConsoleDlwg * 7, 2, MidpointRounding.AwayFromZero);
        public decimal ConsoleLifeWlwg => Math.Round(ConsoleLifeDlwg * 7, 2, MidpointRounding.AwayFromZero);

        private decimal GainSince(decimal weight, DateTime date)
        {
            if (date == Constants.BLANK_DATE || consoleWeight == 0m) { return 0m; }
            var days = (int)DateTime.Today.Subtract(date).TotalDays;
            return days == 0 ? 0m : Math.Round((consoleWeight - weight) / days, 2, MidpointRounding.AwayFromZero);
        }

        #region DbMethods
        protected override void DbInsert()
        {
            new ConsoleItemFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new ConsoleItemFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new ConsoleItemFactory().DbDelete(this);
        }
        #endregion

        public override void DataReader(DbDataReader reader)
        {
            consoleItemId = (int)reader["ConsoleItemId"];
            consoleEartag = (string)reader["ConsoleEartag"];
            consoleWeight = (decimal)reader["ConsoleWeight"];
            consoleScanQty = (int)reader["ConsoleScanQty"];
            consoleBodyConditionScore = (decimal)reader["ConsoleBodyConditionScore"];
            // The left join gives null animal columns for a tag that matches no animal.
            Animal = reader.IsDBNull("AnimalId") ? new Animal(consoleEartag) : new Animal();
            if (!reader.IsDBNull("AnimalId")) { Animal.DataReader(reader); }
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@ConsoleEartag", DbType.String).Value = consoleEartag;
            cmd.AddParameter("@ConsoleWeight", DbType.Decimal).Value = consoleWeight;
            cmd.AddParameter("@ConsoleScanQty", DbType.Int32).Value = consoleScanQty;
            cmd.AddParameter("@ConsoleBodyConditionScore", DbType.Decimal).Value = consoleBodyConditionScore;
        }
    }
}
