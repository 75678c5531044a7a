/*
 * Holds the details of one treatment (times, growth stage, water volume, weather and wind
 * readings, equipment and safety notes, batch number) on top of the operation data inherited from
 * Operation. Each property setter compares before assigning and sets the inherited dirty flag only
 * when the value really changes. DbInsert and DbUpdate first let the base class write its
 * operation data, then hand this object and the Parameters callback to a TreatmentFactory, which
 * writes the LandTreatment row. DataReader fills the fields from a joined row by column name and
 * then calls AcceptChanges.
 */
using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;

namespace RalveLia.Data.Land
{
    /// <summary>
    /// A treatment row has no key of its own: it is keyed by the operation's id (fkOperationId in
    /// TreatmentFactory), so each Treatment pairs with exactly one operation row.
    /// </summary>
    public class Treatment : Operation
    {
        #region Member Variables
        /// <summary>
        /// Times are stored as text. The default "00:00" is five characters, which is exactly the
        /// length TreatmentFactory.DbTableSetup gives the StartTime and EndTime columns.
        /// </summary>
        protected string startTime;
        protected string endTime;
        protected string growthStage;
        /// <summary>
        /// The matching column is created as a decimal with precision 24 and scale 6.
        /// </summary>
        protected decimal waterVolume;
        protected string treatmentReason;
        protected string weather;
        protected int windSpeed;
        protected int windDirection;
        protected int temperature;
        protected int rainfall;
        /// <summary>
        /// Boolean flag that maps to the Coshh column, which is created with a default of false.
        /// </summary>
        protected bool coshh;
        protected string equipmentUsed;
        protected string protectiveEquipment;
        protected string precautions;
        protected string sola;
        protected string aerialCertificate;
        protected string effectiveness;
        /// <summary>
        /// Exposed through the BatchNumber property but read from and written to the
        /// TreatmentBatchNumber column, so the property name and the column name differ.
        /// </summary>
        protected string treatmentBatchNumber;
        #endregion

        #region Constructors
        public Treatment()
        {
            // Stamps the inherited operationType before anything else, so the base operation
            // record is typed as a treatment even if the object is saved without further edits.
            operationType = (int)Enums.OperationType.Treatment;
            
            // Each string field starts as "00:00" or String.Empty rather than null. Parameters
            // therefore never binds a null for an untouched field, and the setters compare against
            // a known value.
            startTime = "00:00";
            endTime = "00:00";
            growthStage = String.Empty;
            waterVolume = 0M;
            treatmentReason = String.Empty;
            weather = String.Empty;
            windSpeed = 0;
            windDirection = 0;
            temperature = 0;
            rainfall = 0;
            coshh = false;
            equipmentUsed = String.Empty;
            protectiveEquipment = String.Empty;
            precautions = String.Empty;
            sola = String.Empty;
            aerialCertificate = String.Empty;
            effectiveness = String.Empty;
            treatmentBatchNumber = String.Empty;
        }
        #endregion

        #region Properties
        public String StartTime
        {
            get { return startTime; }
            set
            {
                // String == compares content. Assigning "08:30" when "08:30" is already held
                // returns here and leaves dirty unchanged. Each setter below follows the same
                // pattern.
                if (startTime == value)
                    return;

                startTime = value;
                // In this class dirty is only ever set to true. No code here sets it back to
                // false.
                dirty = true;
            }
        }

        public String EndTime
        {
            get { return endTime; }
            set
            {
                if (endTime == value)
                    return;

                endTime = value;
                dirty = true;
            }
        }

        public String GrowthStage
        {
            get { return growthStage; }
            set
            {
                if (growthStage == value)
                    return;

                growthStage = value;
                dirty = true;
            }
        }

        public decimal WaterVolume
        {
            get { return waterVolume; }
            set
            {
                if (waterVolume == value)
                    return;

                waterVolume = value;
                dirty = true;
            }
        }

        public String TreatmentReason
        {
            get { return treatmentReason; }
            set
            {
                if (treatmentReason == value)
                    return;

                treatmentReason = value;
                dirty = true;
            }
        }

        public String Weather
        {
            get { return weather; }
            set
            {
                if (weather == value)
                    return;

                weather = value;
                dirty = true;
            }
        }

        public int WindSpeed
        {
            get { return windSpeed; }
            set
            {
                if (windSpeed == value)
                    return;

                windSpeed = value;
                dirty = true;
            }
        }

        public int WindDirection
        {
            get { return windDirection; }
            set
            {
                if (windDirection == value)
                    return;

                windDirection = value;
                dirty = true;
            }
        }

        public int Temperature
        {
            get { return temperature; }
            set
            {
                if (temperature == value)
                    return;

                temperature = value;
                dirty = true;
            }
        }

        public int Rainfall
        {
            get { return rainfall; }
            set
            {
                if (rainfall == value)
                    return;

                rainfall = value;
                dirty = true;
            }
        }

        public bool Coshh
        {
            get { return coshh; }
            set
            {
                if (coshh == value)
                    return;

                coshh = value;
                dirty = true;
            }
        }

        public String EquipmentUsed
        {
            get { return equipmentUsed; }
            set
            {
                if (equipmentUsed == value)
                    return;

                equipmentUsed = value;
                dirty = true;
            }
        }

        public String ProtectiveEquipment
        {
            get { return protectiveEquipment; }
            set
            {
                if (protectiveEquipment == value)
                    return;

                protectiveEquipment = value;
                dirty = true;
            }
        }

        public String Precautions
        {
            get { return precautions; }
            set
            {
                if (precautions == value)
                    return;

                precautions = value;
                dirty = true;
            }
        }

        public String Sola
        {
            get { return sola; }
            set
            {
                if (sola == value)
                    return;

                sola = value;
                dirty = true;
            }
        }

        public String AerialCertificate
        {
            get { return aerialCertificate; }
            set
            {
                if (aerialCertificate == value)
                    return;

                aerialCertificate = value;
                dirty = true;
            }
        }

        public String Effectiveness
        {
            get { return effectiveness; }
            set
            {
                if (effectiveness == value)
                    return;

                effectiveness = value;
                dirty = true;
            }
        }

        /// <summary>
        /// The name differs from both the field and the column (TreatmentBatchNumber), so a search
        /// by column name will not find this property.
        /// </summary>
        public String BatchNumber
        {
            get { return treatmentBatchNumber; }
            set
            {
                if (treatmentBatchNumber == value)
                    return;

                treatmentBatchNumber = value;
                dirty = true;
            }
        }
        #endregion

        #region Overridden Methods
        protected override void DbInsert()
        {
            var factory = new TreatmentFactory();
            
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);
        }

        /// <summary>
        /// Uses the same order and the same Parameters callback as DbInsert: the operation data is
        /// updated first, then the treatment row.
        /// </summary>
        protected override void DbUpdate()
        {
            var factory = new TreatmentFactory();

            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }

        /// <summary>
        /// The base class reads its own columns from the same row first. This is why
        /// TreatmentFactory.SelectAll joins the operation, crop and field tables. Every value below
        /// is cast directly, so a DBNull or a value of another type in any column throws
        /// InvalidCastException.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            
            // Fields are assigned directly rather than through the properties, so loading a row
            // never sets dirty. The column names match DbModifyColumns in TreatmentFactory.
            startTime                   = (string)reader["StartTime"];
            endTime                     = (string)reader["EndTime"];
            growthStage                 = (string)reader["GrowthStage"];
            waterVolume                 = (decimal)reader["WaterVolume"];
            treatmentReason             = (string)reader["TreatmentReason"];
            weather                     = (string)reader["Weather"];
            windSpeed                   = (int)reader["WindSpeed"];
            windDirection               = (int)reader["WindDirection"];
            temperature                 = (int)reader["Temperature"];
            rainfall                    = (int)reader["Rainfall"];
            coshh                       = (bool)reader["Coshh"];
            equipmentUsed               = (string)reader["EquipmentUsed"];
            protectiveEquipment         = (string)reader["ProtectiveEquipment"];
            precautions                 = (string)reader["Precautions"];
            sola                        = (string)reader["Sola"];
            aerialCertificate           = (string)reader["AerialCertificate"];
            effectiveness               = (string)reader["Effectiveness"];
            treatmentBatchNumber        = (string)reader["TreatmentBatchNumber"];

            // Called only after every column has been copied, so it sees the fully loaded state.
            AcceptChanges();
        }
        #endregion

        #region Local Methods
        /// <summary>
        /// Callback passed to TreatmentFactory for both insert and update. It binds 19 parameters,
        /// one per entry in DbModifyColumns, each named after its column with an @ prefix. A new
        /// column has to be added to this method, the fields, DataReader, DbModifyColumns and
        /// DbTableSetup together.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkOperationId", DbType.Int32).Value    = operationId;
            cmd.AddParameter("@StartTime", DbType.String).Value     = startTime;
            cmd.AddParameter("@EndTime", DbType.String).Value       = endTime;
            cmd.AddParameter("@GrowthStage", DbType.String).Value   = growthStage;
            cmd.AddParameter("@WaterVolume", DbType.Decimal).Value  = waterVolume;
            cmd.AddParameter("@TreatmentReason", DbType.String).Value   = treatmentReason;
            cmd.AddParameter("@Weather", DbType.String).Value       = weather;
            cmd.AddParameter("@WindSpeed", DbType.Int32).Value      = windSpeed;
            cmd.AddParameter("@WindDirection", DbType.Int32).Value  = windDirection;
            cmd.AddParameter("@Temperature", DbType.Int32).Value    = temperature;
            cmd.AddParameter("@Rainfall", DbType.Int32).Value       = rainfall;
            cmd.AddParameter("@Coshh", DbType.Boolean).Value        = coshh;
            cmd.AddParameter("@EquipmentUsed", DbType.String).Value = equipmentUsed;
            cmd.AddParameter("@ProtectiveEquipment", DbType.String).Value   = protectiveEquipment;
            cmd.AddParameter("@Precautions", DbType.String).Value           = precautions;
            cmd.AddParameter("@Sola", DbType.String).Value          = sola;
            cmd.AddParameter("@AerialCertificate", DbType.String).Value     = aerialCertificate;
            cmd.AddParameter("@Effectiveness", DbType.String).Value = effectiveness;
            cmd.AddParameter("@TreatmentBatchNumber", DbType.String).Value  = treatmentBatchNumber;
        }
        #endregion
    }
}
