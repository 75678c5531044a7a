/*
 * Sets TreatmentType to 3 in four tables wherever IsSupplement is true. A first connection records
 * in four local flags whether each table has the IsSupplement column. A second connection, opened
 * with Open(true), runs only the updates whose flag is set and then commits once. Any exception is
 * logged and turned into a false return.
 */
using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db.CyvirenDb;
using Logs = ValraLin.Data.Logs;

namespace RalveLia.Data.Update
{
    /// <summary>
    /// Marks every row flagged IsSupplement with treatment type 3 in the medicine and treatment
    /// tables.
    /// </summary>
    public static class MedicalSupplementToTreatmentType
    {
        /// <summary>
        /// Returns true when any or all tables are updated, and also when no table has the column,
        /// because a skipped table is not an error.
        /// </summary>
        public static bool Update()
        {
            try
            {
                // Column checks run on a separate plain connection before the write transaction
                // opens.
                bool hasSupplementInMedicine;
                bool hasSupplementInCattle;
                bool hasSupplementInSheep;
                bool hasSupplementInMisc;
                using (PhsConnection c = Db.Farm.Connection.DbConnection)
                {
                    c.Open();
                    // Each flag reflects the schema at this moment; the updates below rely on it
                    // staying the same until the write connection opens.
                    hasSupplementInMedicine = PhsDbAction.ExistsColumn("MedicalMedicine", "IsSupplement", c.InnerConnection());
                    hasSupplementInCattle = PhsDbAction.ExistsColumn("CattleTreatment", "IsSupplement", c.InnerConnection());
                    hasSupplementInSheep = PhsDbAction.ExistsColumn("SheepTreatment", "IsSupplement", c.InnerConnection());
                    hasSupplementInMisc = PhsDbAction.ExistsColumn("MedicalMiscTreatment", "IsSupplement", c.InnerConnection());
                }

                // This connection is taken only after the check connection has been disposed by
                // the previous using block.
                using (PhsConnection c = Db.Farm.Connection.DbConnection)
                {
                    c.Open(true);

                    // Each table is updated only if it still has the IsSupplement column, so
                    // databases without that column skip it instead of failing.
                    if (hasSupplementInMedicine)
                    {
                        using (DbCommand cmd = c.CreateCommand())
                        {
                            cmd.CommandText = "UPDATE MedicalMedicine SET TreatmentType = @TreatmentType WHERE IsSupplement = @IsSupplement";
                            // 3 is the treatment type given to supplements; any other row keeps
                            // its existing type.
                            cmd.AddParameter("@TreatmentType", DbType.Int32).Value = 3;
                            // Only rows with IsSupplement equal to true change; under standard SQL
                            // comparison, rows holding false or null are left out.
                            cmd.AddParameter("@IsSupplement", DbType.Boolean).Value = true;
                            // The value written is a constant, so running the step a second time
                            // leaves the data as it already is.
                            cmd.ExecuteNonQuery();
                        }
                    }

                    if (hasSupplementInCattle)
                    {
                        using (DbCommand cmd = c.CreateCommand())
                        {
                            // Same statement and parameters as for medicines, applied to cattle
                            // treatments.
                            cmd.CommandText = "UPDATE CattleTreatment SET TreatmentType = @TreatmentType WHERE IsSupplement = @IsSupplement";
                            cmd.AddParameter("@TreatmentType", DbType.Int32).Value = 3;
                            cmd.AddParameter("@IsSupplement", DbType.Boolean).Value = true;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    if (hasSupplementInSheep)
                    {
                        using (DbCommand cmd = c.CreateCommand())
                        {
                            // Same update for sheep treatments, skipped when the column check
                            // above found no IsSupplement column.
                            cmd.CommandText = "UPDATE SheepTreatment SET TreatmentType = @TreatmentType WHERE IsSupplement = @IsSupplement";
                            cmd.AddParameter("@TreatmentType", DbType.Int32).Value = 3;
                            cmd.AddParameter("@IsSupplement", DbType.Boolean).Value = true;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    if (hasSupplementInMisc)
                    {
                        using (DbCommand cmd = c.CreateCommand())
                        {
                            // Misc treatments get the same type 3 under the same column guard.
                            cmd.CommandText = "UPDATE MedicalMiscTreatment SET TreatmentType = @TreatmentType WHERE IsSupplement = @IsSupplement";
                            cmd.AddParameter("@TreatmentType", DbType.Int32).Value = 3;
                            cmd.AddParameter("@IsSupplement", DbType.Boolean).Value = true;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    // All four updates commit together; a failure in any one leaves every table
                    // unchanged.
                    c.Commit();
                }

                // Reached only after Commit returns, whichever tables were actually updated.
                return true;
            }
            catch (Exception ex)
            {
                // The error is logged and false returned; no flag or partial count is passed back
                // to the caller.
                Logs.Error.Add(ex);
                return false;
            }
        }
    }
}
