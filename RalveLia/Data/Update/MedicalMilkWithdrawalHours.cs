/*
 * Rescales milk withdrawal figures by 24 in the medicine table and in the cattle and sheep
 * treatment tables, and fills blank milk start and end times on dairy treatments. Every statement
 * runs on one connection opened with Open(true) and finishes with a single Commit. A row counts as
 * blank only when it holds exactly Constants.BLANK_DATE. Any exception is logged and returned as
 * false; the skip path and a full commit both return true.
 */
using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using Logs = ValraLin.Data.Logs;

namespace RalveLia.Data.Update
{
    public static class MedicalMilkWithdrawalHours
    {
        /// <summary>
        /// Converts milk withdrawal from days to hours and fills blank dairy milk start and end
        /// times.
        /// </summary>
        public static bool Update()
        {
            // Database type 1 is skipped and reported as success without touching any data.
            if (Globals.Profile.DatabaseType == 1)
                return true;

            try
            {
                // The connection comes from Db.Farm, and the using block disposes it after the
                // commit or when an exception leaves the block.
                using (PhsConnection c = Db.Farm.Connection.DbConnection)
                {
                    c.Open(true);

                    using (DbCommand cmd = c.CreateCommand())
                    {
                        // Only positive values are scaled, so zero stays zero; e.g. 3 days becomes
                        // 72 hours. Running this twice would multiply by 24 again.
                        cmd.CommandText = "UPDATE MedicalMedicine SET WithdrawalCattleMilk = WithdrawalCattleMilk * 24 WHERE WithdrawalCattleMilk > 0";
                        // The affected row count is ignored, so a database with no medicines still
                        // succeeds.
                        cmd.ExecuteNonQuery();
                    }
                    using (DbCommand cmd = c.CreateCommand())
                    {
                        // The sheep column follows the same rule as the cattle one; for example, 2
                        // days becomes 48 hours.
                        cmd.CommandText = "UPDATE MedicalMedicine SET WithdrawalSheepMilk = WithdrawalSheepMilk * 24 WHERE WithdrawalSheepMilk > 0";
                        cmd.ExecuteNonQuery();
                    }

                    using (DbCommand cmd = c.CreateCommand())
                    {
                        // Blank start times on dairy treatments take the date of the linked event.
                        cmd.CommandText = "UPDATE CattleTreatment INNER JOIN CattleEvent ON CattleTreatment.fkEventId = CattleEvent.EventId SET CattleTreatment.MilkStartTime = CattleEvent.EventDate WHERE CattleTreatment.IsDairy = @IsDairy AND CattleTreatment.MilkStartTime = @BlankDate";
                        // The inner join leaves out treatments whose fkEventId matches no
                        // CattleEvent row, so their start time stays blank.
                        cmd.AddParameter("@IsDairy", DbType.Boolean).Value = true;
                        // The match is exact equality with BLANK_DATE, so under standard SQL
                        // comparison a null MilkStartTime is not matched and stays null.
                        cmd.AddParameter("@BlankDate", DbType.DateTime).Value = Constants.BLANK_DATE;
                        cmd.ExecuteNonQuery();
                    }
                    using (DbCommand cmd = c.CreateCommand())
                    {
                        // Blank end times on dairy treatments take the treatment end date.
                        cmd.CommandText = "UPDATE CattleTreatment SET MilkEndTime = EndTreatmentDate WHERE CattleTreatment.IsDairy = @IsDairy AND CattleTreatment.MilkEndTime = @BlankDate";
                        // No join is needed here because EndTreatmentDate sits on the same row; if
                        // that date is itself blank, the blank value is copied across.
                        cmd.AddParameter("@IsDairy", DbType.Boolean).Value = true;
                        cmd.AddParameter("@BlankDate", DbType.DateTime).Value = Constants.BLANK_DATE;
                        cmd.ExecuteNonQuery();
                    }
                    using (DbCommand cmd = c.CreateCommand())
                    {
                        // This statement touches a different column from the two time fills above,
                        // so its position among them does not change the result.
                        cmd.CommandText = "UPDATE CattleTreatment SET DairyWithdrawal = DairyWithdrawal * 24 WHERE DairyWithdrawal > 0";
                        cmd.ExecuteNonQuery();
                    }

                    using (DbCommand cmd = c.CreateCommand())
                    {
                        // Mirrors the cattle start-time fill; sheep treatments with no matching
                        // SheepEvent row keep their blank start.
                        cmd.CommandText = "UPDATE SheepTreatment INNER JOIN SheepEvent ON SheepTreatment.fkEventId = SheepEvent.EventId SET SheepTreatment.MilkStartTime = SheepEvent.EventDate WHERE SheepTreatment.IsDairy = @IsDairy AND SheepTreatment.MilkStartTime = @BlankDate";
                        cmd.AddParameter("@IsDairy", DbType.Boolean).Value = true;
                        cmd.AddParameter("@BlankDate", DbType.DateTime).Value = Constants.BLANK_DATE;
                        cmd.ExecuteNonQuery();
                    }
                    using (DbCommand cmd = c.CreateCommand())
                    {
                        cmd.CommandText = "UPDATE SheepTreatment SET MilkEndTime = EndTreatmentDate WHERE SheepTreatment.IsDairy = @IsDairy AND SheepTreatment.MilkEndTime = @BlankDate";
                        cmd.AddParameter("@IsDairy", DbType.Boolean).Value = true;
                        cmd.AddParameter("@BlankDate", DbType.DateTime).Value = Constants.BLANK_DATE;
                        cmd.ExecuteNonQuery();
                    }
                    using (DbCommand cmd = c.CreateCommand())
                    {
                        // Same scaling as the cattle DairyWithdrawal column; zero and negative
                        // values are left as they are.
                        cmd.CommandText = "UPDATE SheepTreatment SET DairyWithdrawal = DairyWithdrawal * 24 WHERE DairyWithdrawal > 0";
                        cmd.ExecuteNonQuery();
                    }

                    // All medicine, cattle and sheep changes commit as one transaction.
                    c.Commit();
                }

                // This line is reached only after Commit has returned without throwing.
                return true;
            }
            catch (Exception ex)
            {
                // By the time the catch runs, the using block has already disposed the connection;
                // the caller gets false and decides what happens next.
                Logs.Error.Add(ex);

                return false;
            }
        }
    }
}
