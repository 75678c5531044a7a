/*
 * Holds one waste management plan record (a holding, a steps value and a description) and saves,
 * updates or deletes itself through WasteManagementPlanFactory. Setters mark the item dirty only
 * when a value actually changes. DataReader fills the fields from a row and then accepts changes.
 * Parameters supplies the values that the factory's insert and update commands bind.
 */
using RalveLia.Data.Stock.Enums;
using ValraLin.Data;
using System.Data.Common;

namespace RalveLia.Data.Stock
{
    public class WasteManagementPlan : DataItem
    {
        #region Constructor
        public WasteManagementPlan() : this(-1, -1)
        {
        }

        public WasteManagementPlan(int holding, int steps)
        {
            // The key starts at -1 and is set later through PrimaryKey or DataReader.
            this.wasteManagementPlanId = -1;
            this.holding = holding;
            this.steps = steps;
            this.description = string.Empty;
        }
        #endregion


        //############################################################
        protected int wasteManagementPlanId;
        protected int holding;
        protected int steps;
        protected string description;

        //############################################################
        public override int PrimaryKey
        {
            get => wasteManagementPlanId;
            set => wasteManagementPlanId = value;
        }

        public int WasteManagementPlanId => wasteManagementPlanId;

        public int Holding
        {
            get => holding;
            set
            {
                // Assigning the value already held returns early and leaves dirty untouched; Steps
                // and Description follow the same rule.
                if (holding == value) return;
                holding = value;
                dirty = true;
            }
        }

        public int Steps
        {
            get => steps;
            set
            {
                if (steps == value) return;
                steps = value;
                dirty = true;
            }
        }

        public string Description
        {
            get => description;
            set
            {
                if (description == value) return;
                description = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Formatting of the steps value is left to WasteManagementPlanStep.
        /// </summary>
        public string StepsText => WasteManagementPlanStep.ToString(steps);

        protected override void DbInsert()
        {
            new WasteManagementPlanFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new WasteManagementPlanFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new WasteManagementPlanFactory().DbDelete(this);
        }

        public override void DataReader(DbDataReader reader)
        {
            // Direct casts mean a DBNull or differently typed column throws InvalidCastException.
            wasteManagementPlanId = (int)reader["WasteManagementPlanId"];
            holding = (int)reader["Holding"];
            steps = (int)reader["Steps"];
            description = (string)reader["Description"];

            // The fields are assigned directly, bypassing the setters, and AcceptChanges follows
            // so the item starts out as read.
            AcceptChanges();
        }
        #region parameters
        /// <summary>
        /// The key is not bound here. Parameter names are the factory's modify column names with an
        /// @ prefix, so renaming a column means changing both places.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@Holding", System.Data.DbType.Int32).Value = holding;
            cmd.AddParameter("@Steps", System.Data.DbType.Int32).Value = steps;
            cmd.AddParameter("@Description", System.Data.DbType.String).Value = description;
        }
        #endregion
    }
}
