/*
 * Moves legacy XRS, XRS2 and offspring records into the session-and-row model. Update first reads
 * every legacy table that exists into an in-memory XrsDump through its own connection. It then
 * opens a second connection and writes the three lists through ImportXrs, ImportXrs2 and
 * ImportOffspring before a single commit. Each import groups its rows by group or session name,
 * saves one Xrs2Session per name, then saves one Xrs2Row per legacy row carrying that session's
 * id. Only after the commit does a third connection rename the legacy tables with an "Old" prefix,
 * moving them off the names ReadLegacyData looks for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db.CyvirenDb;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using Logs = ValraLin.Data.Logs;

namespace RalveLia.Data.Update
{
    public class HardwareTruTestXrsMerge
    {
        /// <summary>
        /// In-memory copy of the three legacy tables, filled by ReadLegacyData before the write
        /// connection is opened; a list stays empty when its table is not found.
        /// </summary>
        private class XrsDump
        {
            public List<XrsReadRow> Xrs { get; } = new List<XrsReadRow>();
            public List<Xrs2ReadRow> Xrs2 { get; } = new List<Xrs2ReadRow>();
            public List<XrsOffspringReadRow> Offspring { get; } = new List<XrsOffspringReadRow>();
        }

        /// <summary>
        /// One row of the legacy XRS table; Group becomes the session name in ImportXrs, and only
        /// TimeStamp and Eartag are carried into the new row.
        /// </summary>
        private class XrsReadRow
        {
            public DateTime TimeStamp { get; set; }
            public string Eartag { get; set; }
            public string Group { get; set; }
        }

        /// <summary>
        /// One row of the legacy XRS2 table; ImportXrs2 copies every field into the new row except
        /// Session, which becomes the session name.
        /// </summary>
        private class Xrs2ReadRow
        {
            public DateTime TimeStamp { get; set; }
            public string Eartag { get; set; }
            public string Session { get; set; }
            public int ScanQty { get; set; }
            public decimal Weight { get; set; }
            public string Notes { get; set; }
            public string Custom1 { get; set; }
            public string Custom2 { get; set; }
            public string Custom3 { get; set; }
            public string Custom4 { get; set; }
            public int Score { get; set; }
            public int BirthQty { get; set; }
            public DateTime BirthDate { get; set; }
            public bool Lameness { get; set; }
        }

        /// <summary>
        /// One row of the legacy offspring table: a dam record plus six fixed lamb slots, any of
        /// which may be blank.
        /// </summary>
        private class XrsOffspringReadRow
        {
            public DateTime LinkDate { get; set; }
            public string Session { get; set; }
            public string DamEid { get; set; }
            public string DamEartag { get; set; }
            public string Breed { get; set; }
            public string Sire { get; set; }
            public decimal Weight { get; set; }
            public string Notes { get; set; }
            public int DeadLambs { get; set; }
            public int Male { get; set; }
            public int Female { get; set; }
            /// <summary>
            /// Length 6 matches the six numbered column sets read in ReadLegacyData; index i holds
            /// the columns numbered i + 1.
            /// </summary>
            public string[] LambEartag { get; } = new string[6];
            public int[] LambSex { get; } = new int[6];
            public decimal[] LambWeight { get; } = new decimal[6];
        }

        /// <summary>
        /// Returns true once the import has committed and all three renames have run; any exception
        /// is logged and yields false. An exception before c.Commit() means Commit is never reached
        /// and the renames are skipped, so the legacy tables keep their names.
        /// </summary>
        public static bool Update()
        {
            try
            {
                XrsDump dump = ReadLegacyData();

                using (PhsConnection c = Db.Farm.Connection.DbConnection)
                {
                    // The three imports run between Open(true) and the single Commit, so a failure
                    // in any of them stops before Commit.
                    c.Open(true);
                    ImportXrs(dump.Xrs);
                    ImportXrs2(dump.Xrs2);
                    ImportOffspring(dump.Offspring);
                    c.Commit();
                }

                using (PhsConnection c = Db.Farm.Connection.DbConnection)
                {
                    c.Open();
                    // The renames run on a fresh connection only after the commit. Once renamed, a
                    // repeat run finds none of the three names, reads empty lists and imports
                    // nothing.
                    PhsDbAction.RenameTable(new PhsDbCommand { OriginalTable = PhsDbTable.CreateTable("HardwareTruTestXrsRow"), Table = PhsDbTable.CreateTable("OldHardwareTruTestXrsRow") }, c.InnerConnection());
                    PhsDbAction.RenameTable(new PhsDbCommand { OriginalTable = PhsDbTable.CreateTable("HardwareTruTestXrs2Row"), Table = PhsDbTable.CreateTable("OldHardwareTruTestXrs2Row") }, c.InnerConnection());
                    PhsDbAction.RenameTable(new PhsDbCommand { OriginalTable = PhsDbTable.CreateTable("HardwareTruTestXrs2Offspring"), Table = PhsDbTable.CreateTable("OldHardwareTruTestXrs2Offspring") }, c.InnerConnection());
                }

                return true;
            }
            catch (Exception ex)
            {
                Logs.Error.Add(ex);
                return false;
            }
        }

        /// <summary>
        /// Reads whole tables with SELECT *, one table at a time, skipping any table that
        /// ExistsTable reports missing. Columns are read by name with direct casts, so a DBNull or
        /// mismatched type in any column throws InvalidCastException, which reaches Update's catch
        /// before anything is written.
        /// </summary>
        private static XrsDump ReadLegacyData()
        {
            XrsDump dump = new XrsDump();

            using (PhsConnection c = Db.Farm.Connection.DbConnection)
            {
                c.Open();

                if (PhsDbAction.ExistsTable("HardwareTruTestXrsRow", c.InnerConnection()))
                {
                    using (System.Data.Common.DbCommand cmd = c.CreateCommand())
                    {
                        cmd.CommandText = "SELECT * FROM [HardwareTruTestXrsRow]";
                        using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                dump.Xrs.Add(new XrsReadRow
                                {
                                    TimeStamp = (DateTime)reader["TimeStamp"],
                                    Eartag = (string)reader["Eartag"],
                                    Group = (string)reader["Group"]
                                });
                            }
                        }
                    }
                }

                if (PhsDbAction.ExistsTable("HardwareTruTestXrs2Row", c.InnerConnection()))
                {
                    using (System.Data.Common.DbCommand cmd = c.CreateCommand())
                    {
                        cmd.CommandText = "SELECT * FROM [HardwareTruTestXrs2Row]";
                        using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                dump.Xrs2.Add(new Xrs2ReadRow
                                {
                                    TimeStamp = (DateTime)reader["TimeStamp"],
                                    Eartag = (string)reader["Eartag"],
                                    Session = (string)reader["Session"],
                                    ScanQty = (int)reader["ScanQty"],
                                    Weight = (decimal)reader["Weight"],
                                    Notes = (string)reader["Notes"],
                                    Custom1 = (string)reader["Custom1"],
                                    Custom2 = (string)reader["Custom2"],
                                    Custom3 = (string)reader["Custom3"],
                                    Custom4 = (string)reader["Custom4"],
                                    Score = (int)reader["Score"],
                                    BirthQty = (int)reader["BirthQty"],
                                    BirthDate = (DateTime)reader["BirthDate"],
                                    Lameness = (bool)reader["Lameness"]
                                });
                            }
                        }
                    }
                }

                if (PhsDbAction.ExistsTable("HardwareTruTestXrs2Offspring", c.InnerConnection()))
                {
                    using (System.Data.Common.DbCommand cmd = c.CreateCommand())
                    {
                        cmd.CommandText = "SELECT * FROM [HardwareTruTestXrs2Offspring]";
                        using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                XrsOffspringReadRow row = new XrsOffspringReadRow
                                {
                                    LinkDate = (DateTime)reader["LinkDate"],
                                    Session = (string)reader["Session"],
                                    DamEid = (string)reader["DamEid"],
                                    DamEartag = (string)reader["DamEartag"],
                                    Breed = (string)reader["Breed"],
                                    Sire = (string)reader["Sire"],
                                    Weight = (decimal)reader["Weight"],
                                    Notes = (string)reader["Notes"],
                                    DeadLambs = (int)reader["DeadLambs"],
                                    Male = (int)reader["Male"],
                                    Female = (int)reader["Female"]
                                };

                                // Column names are built from i + 1: i = 0 reads LambEartag1,
                                // LambSex1 and LambWeight1, and i = 5 reads the sixth set.
                                for (int i = 0; i < 6; i++)
                                {
                                    row.LambEartag[i] = (string)reader[string.Format("LambEartag{0}", i + 1)];
                                    row.LambSex[i] = (int)reader[string.Format("LambSex{0}", i + 1)];
                                    row.LambWeight[i] = (decimal)reader[string.Format("LambWeight{0}", i + 1)];
                                }

                                dump.Offspring.Add(row);
                            }
                        }
                    }
                }
            }

            return dump;
        }

        /// <summary>
        /// Legacy XRS rows are keyed by Group. Example: rows in group "A" at 10:00, 09:00 and 11:00
        /// give one session named "A" with StartDate 09:00 and SessionCount 3, then three Xrs2Rows
        /// carrying only SessionId, TimeStamp and Eartag.
        /// </summary>
        private static void ImportXrs(List<XrsReadRow> rows)
        {
            foreach (IGrouping<string, XrsReadRow> group in rows.GroupBy(item => item.Group))
            {
                Xrs2Session session = new Xrs2Session
                {
                    SessionName = group.Key,
                    SessionType = 1,
                    StartDate = group.Min(item => item.TimeStamp),
                    SessionCount = group.Count()
                };
                // Hashcode is assigned after the initializer has filled every other field and
                // before Update saves the session.
                session.Hashcode = session.ToHashCode();
                session.Update();

                // The rows are built after session.Update(), so each one takes whatever SessionId
                // the session holds once it has been saved.
                foreach (XrsReadRow row in group)
                {
                    Xrs2Row tableRow = new Xrs2Row
                    {
                        SessionId = session.SessionId,
                        TimeStamp = row.TimeStamp,
                        Eartag = row.Eartag
                    };
                    tableRow.Hashcode = tableRow.ToHashCode();
                    tableRow.Update();
                }
            }
        }

        /// <summary>
        /// Same grouping and SessionType 1 as ImportXrs, but keyed by Session, with every measured
        /// field copied across to the new row.
        /// </summary>
        private static void ImportXrs2(List<Xrs2ReadRow> rows)
        {
            foreach (IGrouping<string, Xrs2ReadRow> group in rows.GroupBy(item => item.Session))
            {
                Xrs2Session session = new Xrs2Session
                {
                    SessionName = group.Key,
                    SessionType = 1,
                    StartDate = group.Min(item => item.TimeStamp),
                    SessionCount = group.Count()
                };
                session.Hashcode = session.ToHashCode();
                session.Update();

                foreach (Xrs2ReadRow row in group)
                {
                    Xrs2Row tableRow = new Xrs2Row
                    {
                        SessionId = session.SessionId,
                        TimeStamp = row.TimeStamp,
                        Eartag = row.Eartag,
                        ScanQty = row.ScanQty,
                        Weight = row.Weight,
                        Notes = row.Notes,
                        Custom1 = row.Custom1,
                        Custom2 = row.Custom2,
                        Custom3 = row.Custom3,
                        Custom4 = row.Custom4,
                        Score = row.Score,
                        BirthQty = row.BirthQty,
                        BirthDate = row.BirthDate,
                        Lameness = row.Lameness
                    };
                    tableRow.Hashcode = tableRow.ToHashCode();
                    tableRow.Update();
                }
            }
        }

        /// <summary>
        /// Groups offspring records by Session and saves them under a session with SessionType 2,
        /// whose StartDate is the earliest LinkDate. Each legacy record becomes one dam row plus
        /// one lamb row per filled eartag slot, so SessionCount counts dams: two records with 2 and
        /// 1 lambs give SessionCount 2 but five saved rows.
        /// </summary>
        private static void ImportOffspring(List<XrsOffspringReadRow> rows)
        {
            foreach (IGrouping<string, XrsOffspringReadRow> group in rows.GroupBy(item => item.Session))
            {
                Xrs2Session session = new Xrs2Session
                {
                    SessionName = group.Key,
                    SessionType = 2,
                    StartDate = group.Min(item => item.LinkDate),
                    SessionCount = group.Count()
                };
                session.Hashcode = session.ToHashCode();
                session.Update();

                foreach (XrsOffspringReadRow row in group)
                {
                    // The dam's Eid is left-padded with zeros to 16 characters, so "123" becomes
                    // "0000000000000123"; values already 16 or more characters long are unchanged.
                    // Dam and lamb rows are told apart by the "Dam" and "Off." values of
                    // DamOrOffspring.
                    Xrs2Row dam = new Xrs2Row
                    {
                        SessionId = session.SessionId,
                        TimeStamp = row.LinkDate,
                        Eid = row.DamEid.PadLeft(16, '0'),
                        Eartag = row.DamEartag,
                        DamOrOffspring = "Dam",
                        Weight = row.Weight,
                        Notes = row.Notes,
                        Sire = row.Sire,
                        DeadLambs = row.DeadLambs,
                        MaleLambs = row.Male,
                        FemaleLambs = row.Female
                    };
                    dam.Hashcode = dam.ToHashCode();
                    dam.Update();

                    // Slots whose eartag Empty() reports as empty are skipped, so one record
                    // produces anywhere from zero to six lamb rows.
                    for (int i = 0; i < 6; i++)
                    {
                        if (!row.LambEartag[i].Empty())
                        {
                            // Each lamb uses its eartag, unpadded, as both Eid and Eartag, and
                            // links back through the dam's padded Eid and its Eartag. It inherits
                            // the record's LinkDate and Sire but takes its own weight and sex from
                            // slot i.
                            Xrs2Row lamb = new Xrs2Row
                            {
                                SessionId = session.SessionId,
                                TimeStamp = row.LinkDate,
                                Eid = row.LambEartag[i],
                                Eartag = row.LambEartag[i],
                                DamOrOffspring = "Off.",
                                DamEid = dam.Eid,
                                DamEartag = dam.Eartag,
                                Sire = row.Sire,
                                Weight = row.LambWeight[i],
                                Sex = row.LambSex[i]
                            };
                            lamb.Hashcode = lamb.ToHashCode();
                            lamb.Update();
                        }
                    }
                }
            }
        }
    }
}
