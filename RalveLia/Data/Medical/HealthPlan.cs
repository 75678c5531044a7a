/*
 * Holds one monthly health-plan record, with a year and month and free-text vaccination, wormer,
 * other and comment entries, and moves it to and from the MedicalHealthPlan table. Each property
 * setter sets the inherited dirty flag only when the value actually changes. DataReader fills
 * every field from a query row, and Parameters binds the six editable fields for insert and
 * update. The three Db overrides hand the work to a new HealthPlanFactory, passing Parameters as
 * the callback that fills the command.
 */
using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.GenericList;
using RalveLia.Data.Db;

namespace RalveLia.Data.Medical
{
    public class HealthPlan : DataItem
    {
        protected int healthPlanId;
        protected int planMonth;
        protected int planYear;
        protected string vaccinations;
        protected string wormers;
        protected string others;
        protected string comments;

        public HealthPlan()
            : base()
        {
            // -1 marks a record with no database key yet; it stays so until DataReader reads
            // HealthPlanId or PrimaryKey is assigned.
            this.healthPlanId = -1;
            // Month and year start at 0, so a freshly built plan carries no period until both are
            // set.
            this.planMonth = 0;
            this.planYear = 0;
            this.vaccinations = string.Empty;
            this.wormers = string.Empty;
            this.others = string.Empty;
            this.comments = string.Empty;
        }

        #region "Identity" 
        /// <summary>
        /// Read-write key for the base class and factory; HealthPlanId exposes the same field
        /// read-only.
        /// </summary>
        public override int PrimaryKey
        {
            get { return this.healthPlanId; }
            set { this.healthPlanId = value; }
        }

        public int HealthPlanId
        {
            get { return this.healthPlanId; }
        }
        #endregion

        #region "Fields"
        public int PlanMonth
        {
            get { return this.planMonth; }
            set
            {
                // Returning early on an equal value keeps the record clean, so writing back an
                // unchanged value does not mark it for saving.
                if (this.planMonth == value) return;
                this.planMonth = value;
                this.dirty = true;
            }
        }

        public int PlanYear
        {
            get { return this.planYear; }
            set
            {
                if (this.planYear == value) return;
                this.planYear = value;
                this.dirty = true;
            }
        }

        public string Vaccinations
        {
            get { return this.vaccinations; }
            set
            {
                // String == compares contents, so assigning identical text from a different string
                // instance also leaves dirty unset.
                if (this.vaccinations == value) return;
                this.vaccinations = value;
                this.dirty = true;
            }
        }

        public string Wormers
        {
            get { return this.wormers; }
            set
            {
                if (this.wormers == value) return;
                this.wormers = value;
                this.dirty = true;
            }
        }

        public string Others
        {
            get { return this.others; }
            set
            {
                if (this.others == value) return;
                this.others = value;
                this.dirty = true;
            }
        }

        public string Comments
        {
            get { return this.comments; }
            set
            {
                if (this.comments == value) return;
                this.comments = value;
                this.dirty = true;
            }
        }
        #endregion

        protected override void DbInsert()
        {
            // Parameters is passed as a method group; the factory calls it to add the @-named
            // values to its insert command.
            new HealthPlanFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new HealthPlanFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new HealthPlanFactory().DbDelete(this);
        }

        public override void DataReader(DbDataReader reader)
        {
            // Each cast unboxes the reader value directly, so a NULL (DBNull) in any column throws
            // InvalidCastException; the table setup gives the four text columns an empty-string
            // default.
            this.healthPlanId = (int)reader["HealthPlanId"]; // auto increment
            this.planMonth = (int)reader["PlanMonth"]; // integer
            this.planYear = (int)reader["PlanYear"]; // integer
            this.vaccinations = (string)reader["Vaccinations"]; // text
            this.wormers = (string)reader["Wormers"]; // text
            this.others = (string)reader["Others"]; // text
            this.comments = (string)reader["Comments"]; // text
        }

        public void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@PlanMonth", System.Data.DbType.Int32).Value = this.planMonth;
            cmd.AddParameter("@PlanYear", System.Data.DbType.Int32).Value = this.planYear;
            cmd.AddParameter("@Vaccinations", System.Data.DbType.String).Value = this.vaccinations;
            cmd.AddParameter("@Wormers", System.Data.DbType.String).Value = this.wormers;
            cmd.AddParameter("@Others", System.Data.DbType.String).Value = this.others;
            cmd.AddParameter("@Comments", System.Data.DbType.String).Value = this.comments;
        }
    }
}
