/*
 * Builds one shared list shape, Medical.Treatment, out of three separate treatment sources:
 * cattle, sheep and other animals, plus cattle TB tests for the medicine books. Each static loader
 * opens the farm connection, runs one query per source it needs (sheep rows come from the sheep
 * factory's own loaders), and copies fields into new Treatment objects, setting Species to 0, 1 or
 * 2 and filling fields a source lacks with fixed values. The report loaders choose their sources
 * from Data.Settings.MedicalReports flags and append cattle rows first, then sheep, then other
 * animals, with TB tests last where included. The single-record loaders return the first matching
 * row or null.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;

using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

using RalveLia.Data.Cattle;
using RalveLia.Data.Sheep;
using RalveLia.Data.Stock;

namespace RalveLia.Data.Medical
{
    /// <summary>
    /// The work here is in static methods that keep no state between calls. Every Load method opens
    /// and disposes its own connection inside a using block, so callers never hold a connection,
    /// and calls do not depend on each other or on any order. Species and per-species factories
    /// (Cattle, Sheep, Misc, TbTest) supply the SQL text; this class only runs it and maps columns
    /// into the common Treatment fields.
    /// </summary>
    public class TreatmentFactory : DataFactory<Medical.Treatment>
    {
        /// <summary>
        /// Returns the farm database connection. The static loaders below do not go through this
        /// property; they read Db.Farm.Connection.DbConnection themselves.
        /// </summary>
        override public PhsConnection DatabaseConnection
        {
            get { return Db.Farm.Connection.DbConnection; }
        }
        
        /// <summary>
        /// Loads one cattle treatment by id, using the cattle factory's SelectAll text with its
        /// WhereItem filter. Every column is cast directly to its type, so a DBNull in any mapped
        /// column makes that cast throw InvalidCastException instead of producing a default. The
        /// result has Species 0 and NumberTreated 1, because one cattle row describes one animal.
        /// Returns null when no row matches.
        /// </summary>
        public static Medical.Treatment LoadCattle(Int32 treatmentId)
        {
            using (PhsConnection connection = Db.Farm.Connection.DbConnection)
            {
                // The connection is opened before any command runs and is closed when its using
                // block disposes it, on every path, including the return from inside the reader
                // loop, where reader, command and connection are disposed in that order.
                connection.Open();

                using (DbCommand command = Db.Farm.Connection.DbConnection.CreateCommand())
                {
                    // The factory instance is needed only for its SelectAll and WhereItem query
                    // strings; none of its other members are used here.
                    Cattle.TreatmentFactory factory = new Cattle.TreatmentFactory();
                    // treatmentId travels as a typed Int32 parameter rather than being pasted into
                    // the SQL text. Adding it before CommandText is set is fine, because
                    // parameters are bound only when the command executes.
                    command.AddParameter("@Identifier", DbType.Int32).Value = treatmentId;
                    
                    // CreateQuery joins the select text and the where clause into one statement;
                    // the where text decides which column the @Identifier value is compared with.
                    command.CommandText = DataFactory<Treatment>.CreateQuery(factory.SelectAll, factory.WhereItem);

                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        // Only the first row is read. If the id matched several rows, the rest are
                        // ignored; if it matched none, control falls through to the null return
                        // below.
                        if (reader.Read())
                        {
                            // Cattle columns map one to one, with a few renamings: DairyWithdrawal
                            // becomes MilkWithdrawal, OrganicWithdrawal becomes
                            // OrganicMeatWithdrawal, and Eartag becomes Identification.
                            // ManagementTag, ManagementGroup and ManagementPen are filled only by
                            // the cattle mappings in this class.
                            return new Medical.Treatment
                            {
                                TreatmentId = (Int32)reader["EventId"],
                                Species = 0, // Cattle
                                NumberTreated = 1,
                                TreatmentDate = (DateTime)reader["EventDate"],
                                EndTreatmentDate = (DateTime)reader["EndTreatmentDate"],
                                TreatmentReason = (String)reader["TreatmentReason"],
                                AdministeredBy = (Int32)reader["AdministeredBy"],
                                Dose = (Decimal)reader["Dose"],
                                DoseUnit = (Int32)reader["DoseUnit"],
                                MeatWithdrawal = (Int32)reader["MeatWithdrawal"],
                                MilkWithdrawal = (Int32)reader["DairyWithdrawal"],
                                Identification = (String)reader["Eartag"],
                                ManagementTag = (String)reader["ManagementTag"],
                                OrganicMeatWithdrawal = (Int32)reader["OrganicWithdrawal"],
                                OrganicMilkWithdrawal = (Int32)reader["OrganicMilkWithdrawal"],
                                IsOrganic = (Boolean)reader["IsOrganic"],
                                IsDairy = (Boolean)reader["IsDairy"],
                                MilkStartTime = (DateTime)reader["MilkStartTime"],
                                MilkEndTime = (DateTime)reader["MilkEndTime"],
                                MedicineName = (String)reader["TreatmentMedicineName"],
                                BatchNumber = (String)reader["TreatmentBatchNumber"],
                                AntibioticAmount = (Decimal)reader["TreatmentAntibioticAmount"],
                                AntibioticIngredient = (String)reader["TreatmentAntibioticIngredient"],
                                MedicineExpiry = (String)reader["TreatmentMedicineExpiry"],
                                ManagementGroup = (Int32)reader["ManagementGroup"],
                                ManagementPen = (Int32)reader["ManagementPen"]
                            };
                        }
                    }
                }
            }

            // Reached only when the reader had no row. Callers must test for null before using the
            // result.
            return null;
        }

        /// <summary>
        /// Loads one sheep treatment by id with the same open, query and read-first-row pattern as
        /// LoadCattle. The differences are that NumberTreated comes from the Qty column, because a
        /// sheep record can cover several animals, Identification is a fixed text instead of a tag
        /// column, and the management tag, group and pen stay unset. Returns null when no row
        /// matches.
        /// </summary>
        public static Medical.Treatment LoadSheep(Int32 treatmentId)
        {
            using (PhsConnection connection = Db.Farm.Connection.DbConnection)
            {
                // Opened here and closed by the using block, including when the method returns
                // from inside the reader.
                connection.Open();

                using (DbCommand command = Db.Farm.Connection.DbConnection.CreateCommand())
                {
                    // Supplies the sheep select text and its WhereItem filter; only those two
                    // strings are used.
                    Sheep.TreatmentFactory factory = new Sheep.TreatmentFactory();
                    // The same @Identifier parameter name as the cattle lookup; the sheep
                    // WhereItem clause is what compares it with the sheep id column.
                    command.AddParameter("@Identifier", DbType.Int32).Value = treatmentId;

                    // The statement is the sheep SelectAll text followed by the WhereItem clause.
                    command.CommandText = DataFactory<Treatment>.CreateQuery(factory.SelectAll, factory.WhereItem);

                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        // Only the first matching row is mapped; any further rows are ignored.
                        if (reader.Read())
                        {
                            // Species 1 marks sheep. The Identification text is constant, so the
                            // individual tags of a sheep record cannot be read from this item.
                            return new Medical.Treatment
                            {
                                TreatmentId = (Int32)reader["EventId"],
                                Species = 1, // Sheep.
                                NumberTreated = (Int32)reader["Qty"],
                                TreatmentDate = (DateTime)reader["EventDate"],
                                EndTreatmentDate = (DateTime)reader["EndTreatmentDate"],
                                TreatmentReason = (String)reader["TreatmentReason"],
                                AdministeredBy = (Int32)reader["AdministeredBy"],
                                Dose = (Decimal)reader["Dose"],
                                DoseUnit = (Int32)reader["DoseUnit"],
                                MeatWithdrawal = (Int32)reader["MeatWithdrawal"],
                                MilkWithdrawal = (Int32)reader["DairyWithdrawal"],
                                Identification = "(inside record card)",
                                OrganicMeatWithdrawal = (Int32)reader["OrganicWithdrawal"],
                                OrganicMilkWithdrawal = (Int32)reader["OrganicMilkWithdrawal"],
                                IsOrganic = (Boolean)reader["IsOrganic"],
                                IsDairy = (Boolean)reader["IsDairy"],
                                MilkStartTime = (DateTime)reader["MilkStartTime"],
                                MilkEndTime = (DateTime)reader["MilkEndTime"],
                                MedicineName = (String)reader["TreatmentMedicineName"],
                                BatchNumber = (String)reader["TreatmentBatchNumber"],
                                AntibioticAmount = (Decimal)reader["TreatmentAntibioticAmount"],
                                AntibioticIngredient = (String)reader["TreatmentAntibioticIngredient"],
                                MedicineExpiry = (String)reader["TreatmentMedicineExpiry"]
                            };
                        }
                    }
                }
            }

            // No sheep row had the given id.
            return null;
        }

        /// <summary>
        /// Loads one treatment for an animal that is neither cattle nor sheep. Its columns carry
        /// different names (TreatmentId, TreatmentQty, TreatmentDate, Identification), and no milk,
        /// dairy or organic-milk fields are read, so MilkWithdrawal, OrganicMilkWithdrawal,
        /// IsDairy, MilkStartTime and MilkEndTime keep whatever defaults a new Treatment has.
        /// Returns null when no row matches.
        /// </summary>
        public static Medical.Treatment LoadMisc(Int32 treatmentId)
        {
            using (PhsConnection connection = Db.Farm.Connection.DbConnection)
            {
                // Opened here and closed by the using block on every path, including the early
                // return.
                connection.Open();

                using (DbCommand command = Db.Farm.Connection.DbConnection.CreateCommand())
                {
                    // Supplies the select text and the WhereItem filter for the other-animal
                    // table.
                    Medical.MiscTreatmentFactory factory = new MiscTreatmentFactory();
                    // The bound id is compared by the MiscTreatmentFactory WhereItem clause, which
                    // may name a different column from the cattle and sheep versions.
                    command.AddParameter("@Identifier", DbType.Int32).Value = treatmentId;

                    // The statement is the other-animal SelectAll text plus its WhereItem clause.
                    command.CommandText = DataFactory<Treatment>.CreateQuery(factory.SelectAll, factory.WhereItem);

                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        // Only the first matching row is read.
                        if (reader.Read())
                        {
                            // Species 2 marks other animals. Identification is read from a stored
                            // text column here, unlike the tag column for cattle and the fixed
                            // text for sheep.
                            return new Medical.Treatment
                            {
                                TreatmentId = (Int32)reader["TreatmentId"],
                                Species = 2, // Misc
                                NumberTreated = (Int32)reader["TreatmentQty"],
                                TreatmentDate = (DateTime)reader["TreatmentDate"],
                                EndTreatmentDate = (DateTime)reader["EndTreatmentDate"],
                                TreatmentReason = (String)reader["TreatmentReason"],
                                AdministeredBy = (Int32)reader["AdministeredBy"],
                                Dose = (Decimal)reader["Dose"],
                                DoseUnit = (Int32)reader["DoseUnit"],
                                MeatWithdrawal = (Int32)reader["MeatWithdrawal"],
                                Identification = (String)reader["Identification"],
                                OrganicMeatWithdrawal = (Int32)reader["OrganicWithdrawal"],
                                IsOrganic = (Boolean)reader["IsOrganic"],
                                MedicineName = (String)reader["TreatmentMedicineName"],
                                BatchNumber = (String)reader["TreatmentBatchNumber"],
                                AntibioticAmount = (Decimal)reader["TreatmentAntibioticAmount"],
                                AntibioticIngredient = (String)reader["TreatmentAntibioticIngredient"],
                                MedicineExpiry = (String)reader["TreatmentMedicineExpiry"]
                            };
                        }
                    }
                }
            }

            // No row with this id exists in the other-animal source.
            return null;
        }

        /// <summary>
        /// Returns every treatment from all three sources with no date or settings filter. Three
        /// commands run one after another on one open connection, so the list holds all cattle
        /// items, then all sheep items, then all other-animal items. TreatmentId comes from a
        /// different source for each species, so pair it with Species when telling items apart. An
        /// empty source just adds nothing.
        /// </summary>
        public static BatchableList<Medical.Treatment> LoadListing()
        {
            // Filled in three passes below. If any query throws, the exception propagates and no
            // partial list is returned.
            BatchableList<Medical.Treatment> items = new BatchableList<Medical.Treatment>();

            using (PhsConnection connection = Db.Farm.Connection.DbConnection)
            {
                // Opened once for all three passes and closed when the outer using block ends.
                connection.Open();

                using (DbCommand command = Db.Farm.Connection.DbConnection.CreateCommand())
                {
                    // The cattle factory supplies the select text only; no where clause is
                    // appended, so every cattle treatment row is returned.
                    Cattle.TreatmentFactory factory = new Cattle.TreatmentFactory();
                    // No parameters are added, since the unfiltered select text takes none.
                    command.CommandText = factory.SelectAll;
                    
                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        // Each cattle row becomes one item; nothing is grouped or skipped.
                        while (reader.Read())
                        {
                            // A fresh object per row, so later changes to one item do not affect
                            // the others.
                            Medical.Treatment item = new Medical.Treatment();
                            item.TreatmentId = (Int32)reader["EventId"];
                            item.Species = 0; // Cattle
                            // Fixed at 1, because one cattle row describes one animal.
                            item.NumberTreated = 1;
                            item.TreatmentDate = (DateTime)reader["EventDate"];
                            item.EndTreatmentDate = (DateTime)reader["EndTreatmentDate"];
                            item.TreatmentReason = (String)reader["TreatmentReason"];
                            item.AdministeredBy = (Int32)reader["AdministeredBy"];
                            item.Dose = (Decimal)reader["Dose"];
                            item.DoseUnit = (Int32)reader["DoseUnit"];
                            item.MeatWithdrawal = (Int32)reader["MeatWithdrawal"];
                            item.MilkWithdrawal = (Int32)reader["DairyWithdrawal"];
                            // Eartag becomes the Identification of cattle items.
                            item.Identification = (String)reader["Eartag"];
                            item.ManagementTag = (String)reader["ManagementTag"];
                            item.OrganicMeatWithdrawal = (Int32)reader["OrganicWithdrawal"];
                            item.OrganicMilkWithdrawal = (Int32)reader["OrganicMilkWithdrawal"];
                            item.IsOrganic = (Boolean)reader["IsOrganic"];
                            item.IsDairy = (Boolean)reader["IsDairy"];
                            item.MilkStartTime = (DateTime)reader["MilkStartTime"];
                            item.MilkEndTime = (DateTime)reader["MilkEndTime"];
                            item.MedicineName = (String)reader["TreatmentMedicineName"];
                            item.BatchNumber = (String)reader["TreatmentBatchNumber"];
                            item.AntibioticAmount = (Decimal)reader["TreatmentAntibioticAmount"];
                            item.AntibioticIngredient = (String)reader["TreatmentAntibioticIngredient"];
                            item.MedicineExpiry = (String)reader["TreatmentMedicineExpiry"];
                            item.ManagementGroup = (Int32)reader["ManagementGroup"];
                            item.ManagementPen = (Int32)reader["ManagementPen"];
                            // Cattle items are appended first, before any sheep or other-animal
                            // items.
                            items.Add(item);
                        }
                    }
                }

                // This second command runs only after the first reader and command have been
                // disposed by their using blocks, so the connection has no reader still open when
                // the sheep query executes.
                using (DbCommand command = Db.Farm.Connection.DbConnection.CreateCommand())
                {
                    // Unfiltered sheep select text, so all sheep treatment records are returned.
                    Sheep.TreatmentFactory factory = new Sheep.TreatmentFactory();
                    command.CommandText = factory.SelectAll;

                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Medical.Treatment item = new Medical.Treatment();
                            item.TreatmentId = (Int32)reader["EventId"];
                            item.Species = 1; // Sheep
                            // A sheep record can cover several animals, so the count comes from
                            // the record's Qty.
                            item.NumberTreated = (Int32)reader["Qty"];
                            item.TreatmentDate = (DateTime)reader["EventDate"];
                            item.EndTreatmentDate = (DateTime)reader["EndTreatmentDate"];
                            item.TreatmentReason = (String)reader["TreatmentReason"];
                            item.AdministeredBy = (Int32)reader["AdministeredBy"];
                            item.Dose = (Decimal)reader["Dose"];
                            item.DoseUnit = (Int32)reader["DoseUnit"];
                            item.MeatWithdrawal = (Int32)reader["MeatWithdrawal"];
                            item.MilkWithdrawal = (Int32)reader["DairyWithdrawal"];
                            // Sheep items get this constant text instead of tag numbers.
                            item.Identification = "(inside record card)";
                            item.OrganicMeatWithdrawal = (Int32)reader["OrganicWithdrawal"];
                            item.OrganicMilkWithdrawal = (Int32)reader["OrganicMilkWithdrawal"];
                            item.IsOrganic = (Boolean)reader["IsOrganic"];
                            item.IsDairy = (Boolean)reader["IsDairy"];
                            item.MilkStartTime = (DateTime)reader["MilkStartTime"];
                            item.MilkEndTime = (DateTime)reader["MilkEndTime"];
                            item.MedicineName = (String)reader["TreatmentMedicineName"];
                            item.BatchNumber = (String)reader["TreatmentBatchNumber"];
                            item.AntibioticAmount = (Decimal)reader["TreatmentAntibioticAmount"];
                            item.AntibioticIngredient = (String)reader["TreatmentAntibioticIngredient"];
                            item.MedicineExpiry = (String)reader["TreatmentMedicineExpiry"];
                            // Sheep items follow all cattle items.
                            items.Add(item);
                        }
                    }
                }

                // The third pass, for other animals, on the same connection after the sheep reader
                // is closed.
                using (DbCommand command = Db.Farm.Connection.DbConnection.CreateCommand())
                {
                    Medical.MiscTreatmentFactory factory = new MiscTreatmentFactory();
                    // Unfiltered, so every other-animal treatment is included.
                    command.CommandText = factory.SelectAll;

                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Medical.Treatment item = new Medical.Treatment();
                            // This source names its id, quantity and date columns differently from
                            // the cattle and sheep ones.
                            item.TreatmentId = (Int32)reader["TreatmentId"];
                            item.Species = 2; // Misc
                            item.NumberTreated = (Int32)reader["TreatmentQty"];
                            item.TreatmentDate = (DateTime)reader["TreatmentDate"];
                            item.EndTreatmentDate = (DateTime)reader["EndTreatmentDate"];
                            item.TreatmentReason = (String)reader["TreatmentReason"];
                            item.AdministeredBy = (Int32)reader["AdministeredBy"];
                            item.Dose = (Decimal)reader["Dose"];
                            item.DoseUnit = (Int32)reader["DoseUnit"];
                            item.MeatWithdrawal = (Int32)reader["MeatWithdrawal"];
                            // The identification text is stored with the record itself.
                            item.Identification = (String)reader["Identification"];
                            item.OrganicMeatWithdrawal = (Int32)reader["OrganicWithdrawal"];
                            item.IsOrganic = (Boolean)reader["IsOrganic"];
                            item.MedicineName = (String)reader["TreatmentMedicineName"];
                            item.BatchNumber = (String)reader["TreatmentBatchNumber"];
                            item.AntibioticAmount = (Decimal)reader["TreatmentAntibioticAmount"];
                            item.AntibioticIngredient = (String)reader["TreatmentAntibioticIngredient"];
                            item.MedicineExpiry = (String)reader["TreatmentMedicineExpiry"];
                            // The milk, dairy and organic-milk fields are not set for these items.
                            items.Add(item);
                        }
                    }
                }
            }

            // Holds cattle, then sheep, then other-animal items; it is empty only if all three
            // sources returned no rows.
            return items;
        }

        /// <summary>
        /// Builds the antibiotic usage report for the span from to to. The IncludeCattle,
        /// IncludeSheep and IncludeOther flags of Data.Settings.MedicalReports.AntibioticUsage
        /// decide which sources take part. Which rows count as antibiotic treatments is decided by
        /// the factories' WhereAntibioticBetween clauses and the sheep factory's
        /// LoadAntibioticBetween. With every flag off, the connection is still opened and an empty
        /// list is returned.
        /// </summary>
        public static BatchableList<Treatment> LoadAntibioticUsageReport(DateTime from, DateTime to)
        {
            BatchableList<Medical.Treatment> items = new BatchableList<Treatment>();

            using (PhsConnection connection = Db.Farm.Connection.DbConnection)
            {
                // Opened even when only sheep are included, although the sheep rows come from a
                // separate loader and not from a command on this connection.
                connection.Open();

                // The flag is read when the method runs, so a change in settings applies to the
                // next report.
                if (Data.Settings.MedicalReports.AntibioticUsage.IncludeCattle)
                {
                    using (DbCommand command = Db.Farm.Connection.DbConnection.CreateCommand())
                    {
                        Cattle.TreatmentFactory factory = new Cattle.TreatmentFactory();
                        // The cattle select text with the antibiotic date filter appended; that
                        // clause refers to the @From and @To parameters added next.
                        command.CommandText = DataFactory<MiscTreatment>.CreateQuery(factory.SelectAll, factory.WhereAntibioticBetween);
                        // Both bounds travel as DateTime parameters, so their time-of-day parts
                        // reach the database unchanged.
                        command.AddParameter("@From", DbType.DateTime).Value = from;
                        command.AddParameter("@To", DbType.DateTime).Value = to;

                        using (DbDataReader reader = command.ExecuteReader())
                        {
                            // Each matching cattle row becomes one item with NumberTreated 1.
                            while (reader.Read())
                            {
                                Medical.Treatment item = new Medical.Treatment();
                                item.TreatmentId = (Int32)reader["EventId"];
                                item.Species = 0; // Cattle
                                item.NumberTreated = 1;
                                item.TreatmentDate = (DateTime)reader["EventDate"];
                                item.EndTreatmentDate = (DateTime)reader["EndTreatmentDate"];
                                item.TreatmentReason = (String)reader["TreatmentReason"];
                                item.AdministeredBy = (Int32)reader["AdministeredBy"];
                                item.Dose = (Decimal)reader["Dose"];
                                item.DoseUnit = (Int32)reader["DoseUnit"];
                                item.MeatWithdrawal = (Int32)reader["MeatWithdrawal"];
                                item.MilkWithdrawal = (Int32)reader["DairyWithdrawal"];
                                item.Identification = (String)reader["Eartag"];
                                item.ManagementTag = (String)reader["ManagementTag"];
                                item.OrganicMeatWithdrawal = (Int32)reader["OrganicWithdrawal"];
                                item.OrganicMilkWithdrawal = (Int32)reader["OrganicMilkWithdrawal"];
                                item.IsOrganic = (Boolean)reader["IsOrganic"];
                                item.IsDairy = (Boolean)reader["IsDairy"];
                                item.MilkStartTime = (DateTime)reader["MilkStartTime"];
                                item.MilkEndTime = (DateTime)reader["MilkEndTime"];
                                item.MedicineName = (String)reader["TreatmentMedicineName"];
                                item.BatchNumber = (String)reader["TreatmentBatchNumber"];
                                item.AntibioticAmount = (Decimal)reader["TreatmentAntibioticAmount"];
                                item.AntibioticIngredient = (String)reader["TreatmentAntibioticIngredient"];
                                item.MedicineExpiry = (String)reader["TreatmentMedicineExpiry"];
                                item.ManagementGroup = (Int32)reader["ManagementGroup"];
                                item.ManagementPen = (Int32)reader["ManagementPen"];
                                // Cattle items come first in the report.
                                items.Add(item);
                            }
                        }
                    }
                }

                // Sheep records are not grouped here: every record from LoadAntibioticBetween
                // becomes its own item, keeping its own Qty.
                if (Data.Settings.MedicalReports.AntibioticUsage.IncludeSheep)
                {
                    // The sheep type list is read once, before the loop, and is used only to turn
                    // each record's SheepTypeId into a display name.
                    List<SheepType> sheepTypes = Globals.SheepTypes;

                    // The sheep factory applies the date span and the antibiotic selection itself
                    // and returns ready-made Sheep.Treatment objects instead of raw rows.
                    List<Sheep.Treatment> treatments = Sheep.TreatmentFactory.LoadAntibioticBetween(from, to);

                    foreach (Sheep.Treatment sheepTreatment in treatments)
                    {
                        Medical.Treatment item = new Medical.Treatment();
                        // The fields are copied from the loaded sheep object's properties, not
                        // from reader columns, so no DBNull casts happen in this loop.
                        item.TreatmentId = sheepTreatment.EventId;
                        item.Species = 1; // Sheep
                        item.NumberTreated = sheepTreatment.Qty;
                        item.TreatmentDate = sheepTreatment.EventDate;
                        item.EndTreatmentDate = sheepTreatment.EndTreatmentDate;
                        item.TreatmentReason = sheepTreatment.TreatmentReason;
                        item.AdministeredBy = sheepTreatment.AdministeredBy;
                        item.Dose = sheepTreatment.Dose;
                        item.DoseUnit = sheepTreatment.DoseUnit;
                        item.MeatWithdrawal = sheepTreatment.MeatWithdrawal;
                        item.MilkWithdrawal = sheepTreatment.DairyWithdrawal;
                        // Identification is the name of the matching sheep type. If no type has
                        // that TypeId, Find returns null and the fallback "Sheep" is used; for
                        // example, SheepTypeId 9 with no type 9 in the list gives "Sheep". A
                        // matching type whose TypeName is null also gives "Sheep".
                        item.Identification = sheepTypes.Find(item2 => item2.TypeId == sheepTreatment.SheepTypeId)?.TypeName ?? "Sheep"; 
                        item.OrganicMeatWithdrawal = sheepTreatment.OrganicWithdrawal;
                        item.OrganicMilkWithdrawal = sheepTreatment.OrganicMilkWithdrawal;
                        item.IsOrganic = sheepTreatment.IsOrganic;
                        item.IsDairy = sheepTreatment.IsDairy;
                        item.MilkStartTime = sheepTreatment.MilkStartTime;
                        item.MilkEndTime = sheepTreatment.MilkEndTime;
                        item.MedicineName = sheepTreatment.MedicineName;
                        item.BatchNumber = sheepTreatment.BatchNumber;
                        item.AntibioticAmount = sheepTreatment.AntibioticAmount;
                        item.AntibioticIngredient = sheepTreatment.AntibioticIngredient;
                        item.MedicineExpiry = sheepTreatment.MedicineExpiry;
                        // Sheep items follow the cattle items.
                        items.Add(item);
                    }
                }

                // Other animals are queried last, with the same @From and @To bounds.
                if (Data.Settings.MedicalReports.AntibioticUsage.IncludeOther)
                {
                    using (DbCommand command = Db.Farm.Connection.DbConnection.CreateCommand())
                    {
                        Medical.MiscTreatmentFactory factory = new MiscTreatmentFactory();
                        // The other-animal select text with its antibiotic date clause appended.
                        command.CommandText = DataFactory<MiscTreatment>.CreateQuery(factory.SelectAll, factory.WhereAntibioticBetween);
                        command.AddParameter("@From", DbType.DateTime).Value = from;
                        command.AddParameter("@To", DbType.DateTime).Value = to;

                        using (DbDataReader reader = command.ExecuteReader())
                        {
                            // One item per row, quantity taken from TreatmentQty.
                            while (reader.Read())
                            {
                                Medical.Treatment item = new Medical.Treatment();
                                item.TreatmentId = (Int32)reader["TreatmentId"];
                                item.Species = 2; // Misc
                                item.NumberTreated = (Int32)reader["TreatmentQty"];
                                item.TreatmentDate = (DateTime)reader["TreatmentDate"];
                                item.EndTreatmentDate = (DateTime)reader["EndTreatmentDate"];
                                item.TreatmentReason = (String)reader["TreatmentReason"];
                                item.AdministeredBy = (Int32)reader["AdministeredBy"];
                                item.Dose = (Decimal)reader["Dose"];
                                item.DoseUnit = (Int32)reader["DoseUnit"];
                                item.MeatWithdrawal = (Int32)reader["MeatWithdrawal"];
                                item.Identification = (String)reader["Identification"];
                                item.OrganicMeatWithdrawal = (Int32)reader["OrganicWithdrawal"];
                                item.IsOrganic = (Boolean)reader["IsOrganic"];
                                item.MedicineName = (String)reader["TreatmentMedicineName"];
                                item.BatchNumber = (String)reader["TreatmentBatchNumber"];
                                item.AntibioticAmount = (Decimal)reader["TreatmentAntibioticAmount"];
                                item.AntibioticIngredient = (String)reader["TreatmentAntibioticIngredient"];
                                item.MedicineExpiry = (String)reader["TreatmentMedicineExpiry"];
                                // The milk and dairy fields stay unset for these items.
                                items.Add(item);
                            }
                        }
                    }
                }
            }

            // Holds only the sources whose flags were on, in the order cattle, sheep, other.
            return items;
        }

        /// <summary>
        /// Builds the basic medicine book for the span from to to, with sources chosen by the
        /// MedicalReports.MedicineBook flags. Cattle rows come from the cattle select with
        /// WhereBetween, minus treatment type 5. Sheep records are merged per GroupId. Other
        /// animals come from their own table, and TB tests, if enabled, come from the TB test
        /// factory and are appended last with fixed placeholder values.
        /// </summary>
        public static BatchableList<Medical.Treatment> LoadBasicMedicineBook(DateTime from, DateTime to)
        {
            BatchableList<Medical.Treatment> items = new BatchableList<Medical.Treatment>();

            using (PhsConnection connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();

                // The same MedicineBook flags are also read by LoadComprehensiveMedicineBook, so
                // both books include the same sources.
                if (Data.Settings.MedicalReports.MedicineBook.IncludeCattle)
                {
                    using (DbCommand command = Db.Farm.Connection.DbConnection.CreateCommand())
                    {
                        Cattle.TreatmentFactory factory = new Cattle.TreatmentFactory();
                        // WhereBetween filters on the span through the @From and @To parameters
                        // added below.
                        command.CommandText = DataFactory<MiscTreatment>.CreateQuery(factory.SelectAll, factory.WhereBetween);
                        command.AddParameter("@From", DbType.DateTime).Value = from;
                        command.AddParameter("@To", DbType.DateTime).Value = to;

                        using (DbDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Skipping type 5 here keeps those rows from appearing twice when
                                // IncludeTbTests adds TB tests from their own source further down.
                                // When IncludeCattle is on and IncludeTbTests is off, no TB
                                // entries appear at all.
                                if (((Int32)reader["TreatmentType"]) != 5) // Exclude TB Test
                                {
                                    Medical.Treatment item = new Medical.Treatment();
                                    item.TreatmentId = (Int32)reader["EventId"];
                                    item.Species = 0; // Cattle
                                    item.NumberTreated = 1; // One cow per row
                                    item.TreatmentDate = (DateTime)reader["EventDate"];
                                    item.EndTreatmentDate = (DateTime)reader["EndTreatmentDate"];
                                    item.TreatmentReason = (String)reader["TreatmentReason"];
                                    item.AdministeredBy = (Int32)reader["AdministeredBy"];
                                    item.Dose = (Decimal)reader["Dose"];
                                    item.DoseUnit = (Int32)reader["DoseUnit"];
                                    item.MeatWithdrawal = (Int32)reader["MeatWithdrawal"];
                                    item.MilkWithdrawal = (Int32)reader["DairyWithdrawal"];
                                    item.Identification = (String)reader["Eartag"];
                                    item.ManagementTag = (String)reader["ManagementTag"];
                                    item.OrganicMeatWithdrawal = (Int32)reader["OrganicWithdrawal"];
                                    item.OrganicMilkWithdrawal = (Int32)reader["OrganicMilkWithdrawal"];
                                    item.IsOrganic = (Boolean)reader["IsOrganic"];
                                    item.IsDairy = (Boolean)reader["IsDairy"];
                                    item.MilkStartTime = (DateTime)reader["MilkStartTime"];
                                    item.MilkEndTime = (DateTime)reader["MilkEndTime"];
                                    item.MedicineName = (String)reader["TreatmentMedicineName"];
                                    item.BatchNumber = (String)reader["TreatmentBatchNumber"];
                                    item.AntibioticAmount = (Decimal)reader["TreatmentAntibioticAmount"];
                                    item.AntibioticIngredient = (String)reader["TreatmentAntibioticIngredient"];
                                    item.MedicineExpiry = (String)reader["TreatmentMedicineExpiry"];
                                    item.ManagementGroup = (Int32)reader["ManagementGroup"];
                                    item.ManagementPen = (Int32)reader["ManagementPen"];
                                    // Only non-type-5 cattle rows reach the list.
                                    items.Add(item);
                                }
                            }
                        }
                    }
                }

                // Sheep records loaded for the span are merged so that each GroupId yields one
                // line in the book.
                if (Data.Settings.MedicalReports.MedicineBook.IncludeSheep)
                {
                    // LoadBetween applies the date span itself, so no command is built on this
                    // connection for sheep.
                    List<Sheep.Treatment> treatments = Sheep.TreatmentFactory.LoadBetween(from, to);

                    // GroupBy keeps groups in the order their first record appears in the loaded
                    // list, and keeps records within a group in list order.
                    var groupedTreatments = treatments.GroupBy(item => item.GroupId);

                    foreach (var medicineGroup in groupedTreatments)
                    {
                        Medical.Treatment item = new Medical.Treatment();

                        // The group's first record supplies every field except the count, so if
                        // records in a group differ in dose, dates or medicine, only the first
                        // one's values are shown.
                        Sheep.Treatment sheepTreatment = medicineGroup.First();

                        // The item's id is the first record's EventId, even when the group holds
                        // several records.
                        item.TreatmentId = sheepTreatment.EventId;
                        item.Species = 1; // Sheep
                        // The count is the total of Qty over the whole group; for example, records
                        // of Qty 10, 5 and 2 sharing one GroupId give a single item with
                        // NumberTreated 17.
                        item.NumberTreated = medicineGroup.Sum(item2 => item2.Qty);
                        item.TreatmentDate = sheepTreatment.EventDate;
                        item.EndTreatmentDate = sheepTreatment.EndTreatmentDate;
                        item.TreatmentReason = sheepTreatment.TreatmentReason;
                        item.AdministeredBy = sheepTreatment.AdministeredBy;
                        item.Dose = sheepTreatment.Dose;
                        item.DoseUnit = sheepTreatment.DoseUnit;
                        item.MeatWithdrawal = sheepTreatment.MeatWithdrawal;
                        item.MilkWithdrawal = sheepTreatment.DairyWithdrawal;
                        // Identification is the text form of the tag bundle loaded for the group,
                        // so the book lists the group's tags instead of a type name. It is loaded
                        // once per group, not once per record.
                        item.Identification = TagBundleFactory.Load(sheepTreatment.GroupId, sheepTreatment.TagStorage, false).TagString();
                        item.OrganicMeatWithdrawal = sheepTreatment.OrganicWithdrawal;
                        item.OrganicMilkWithdrawal = sheepTreatment.OrganicMilkWithdrawal;
                        item.IsOrganic = sheepTreatment.IsOrganic;
                        item.IsDairy = sheepTreatment.IsDairy;
                        item.MilkStartTime = sheepTreatment.MilkStartTime;
                        item.MilkEndTime = sheepTreatment.MilkEndTime;
                        item.MedicineName = sheepTreatment.MedicineName;
                        item.BatchNumber = sheepTreatment.BatchNumber;
                        item.AntibioticAmount = sheepTreatment.AntibioticAmount;
                        item.AntibioticIngredient = sheepTreatment.AntibioticIngredient;
                        item.MedicineExpiry = sheepTreatment.MedicineExpiry;
                        items.Add(item);
                    }
                }

                // Other-animal rows for the span are added unmerged, one item per row.
                if (Data.Settings.MedicalReports.MedicineBook.IncludeOther)
                {
                    using (DbCommand command = Db.Farm.Connection.DbConnection.CreateCommand())
                    {
                        Medical.MiscTreatmentFactory factory = new MiscTreatmentFactory();
                        // The other-animal select text with its WhereBetween date clause appended.
                        command.CommandText = DataFactory<MiscTreatment>.CreateQuery(factory.SelectAll, factory.WhereBetween);
                        command.AddParameter("@From", DbType.DateTime).Value = from;
                        command.AddParameter("@To", DbType.DateTime).Value = to;

                        using (DbDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                Medical.Treatment item = new Medical.Treatment();
                                item.TreatmentId = (Int32)reader["TreatmentId"];
                                item.Species = 2; // Misc
                                item.NumberTreated = (Int32)reader["TreatmentQty"];
                                item.TreatmentDate = (DateTime)reader["TreatmentDate"];
                                item.EndTreatmentDate = (DateTime)reader["EndTreatmentDate"];
                                item.TreatmentReason = (String)reader["TreatmentReason"];
                                item.AdministeredBy = (Int32)reader["AdministeredBy"];
                                item.Dose = (Decimal)reader["Dose"];
                                item.DoseUnit = (Int32)reader["DoseUnit"];
                                item.MeatWithdrawal = (Int32)reader["MeatWithdrawal"];
                                item.Identification = (String)reader["Identification"];
                                item.OrganicMeatWithdrawal = (Int32)reader["OrganicWithdrawal"];
                                item.IsOrganic = (Boolean)reader["IsOrganic"];
                                item.MedicineName = (String)reader["TreatmentMedicineName"];
                                item.BatchNumber = (String)reader["TreatmentBatchNumber"];
                                item.AntibioticAmount = (Decimal)reader["TreatmentAntibioticAmount"];
                                item.AntibioticIngredient = (String)reader["TreatmentAntibioticIngredient"];
                                item.MedicineExpiry = (String)reader["TreatmentMedicineExpiry"];
                                items.Add(item);
                            }
                        }
                    }
                }

                // TB tests are added from the TB test source, not from cattle treatment rows, and
                // this command is created from the local connection.
                if (Data.Settings.MedicalReports.MedicineBook.IncludeTbTests)
                {
                    using (DbCommand command = connection.CreateCommand())
                    {
                        Cattle.TbTestFactory tbTestFactory = new TbTestFactory();
                        // WhereMedicineBook chooses which TB tests fall in the span; it receives
                        // the same @From and @To values.
                        command.CommandText = DataFactory<Treatment>.CreateQuery(tbTestFactory.SelectAll, tbTestFactory.WhereMedicineBook);
                        command.AddParameter("@From", DbType.DateTime).Value = from;
                        command.AddParameter("@To", DbType.DateTime).Value = to;

                        using (DbDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                Medical.Treatment item = new Medical.Treatment();
                                item.TreatmentId = (Int32)reader["EventId"];
                                item.Species = 0; // Cattle
                                item.NumberTreated = 1; // One cow per row
                                item.TreatmentDate = (DateTime)reader["EventDate"];
                                // A TB test has no end date, so the library's blank-date constant
                                // is used here.
                                item.EndTreatmentDate = ValraLin.Data.Constants.BLANK_DATE;
                                // Fixed reason text, so the book shows these entries as TB tests.
                                item.TreatmentReason = "TB Test";
                                // The tester recorded in PerformedBy is shown as the person who
                                // administered it.
                                item.AdministeredBy = (Int32)reader["PerformedBy"];
                                // Dose is set to -1 and the withdrawal and antibiotic fields to
                                // zero, so code that sums or formats Dose across the list will
                                // meet -1 on these items.
                                item.Dose = -1;
                                item.DoseUnit = 0;
                                item.MeatWithdrawal = 0;
                                item.Identification = (String)reader["Eartag"];
                                item.OrganicMeatWithdrawal = 0;
                                item.IsOrganic = false;
                                // The TB product name and batch number stand in the medicine
                                // columns.
                                item.MedicineName = (String)reader["TbProductUsed"];
                                item.BatchNumber = (String)reader["TbProductBatchNumber"];
                                item.AntibioticAmount = 0;
                                item.AntibioticIngredient = String.Empty;
                                item.MedicineExpiry = String.Empty;
                                items.Add(item);
                            }
                        }
                    }
                }
            }

            // Holds only the enabled sources, ordered cattle, sheep, other, TB tests.
            return items;
        }

        /// <summary>
        /// Builds the comprehensive medicine book. It matches the basic book in flags, source
        /// order, sheep merging, other animals and TB tests. The only difference is in the cattle
        /// part, which joins stock product usage so that Dose and DoseUnit show the quantity
        /// recorded against stock rather than the treatment's own dose. The factories are created
        /// up front only for their table names, column lists and where clauses.
        /// </summary>
        public static BatchableList<Medical.Treatment> LoadComprehensiveMedicineBook(DateTime from, DateTime to)
        {
            Stock.ProductFactory productFactory = new Stock.ProductFactory();
            Stock.ProductUsageFactory productUsageFactory = new Stock.ProductUsageFactory();
            Cattle.TreatmentFactory treatmentFactory = new Cattle.TreatmentFactory();
            Cattle.EventFactory eventFactory = new Cattle.EventFactory();
            Cattle.AnimalFactory animalFactory = new Cattle.AnimalFactory();
            MiscTreatmentFactory miscTreatmentFactory = new MiscTreatmentFactory();
            TbTestFactory tbTestFactory = new TbTestFactory();

            BatchableList<Medical.Treatment> items = new BatchableList<Medical.Treatment>();

            using (PhsConnection connection = Db.Farm.Connection.DbConnection)
            {
                // Every part below runs on this one open connection, or, for sheep, through the
                // sheep loader.
                connection.Open();

                if (Data.Settings.MedicalReports.MedicineBook.IncludeCattle)
                {
                    using (DbCommand command = connection.CreateCommand())
                    {
                        // Each entry pairs a table name with its select columns. SelectStatement
                        // turns the five pairs into the column list of the joined query, so any
                        // column read below must appear in one of these factories'
                        // DbSelectColumns.
                        var dataFactorySelectArgs = new List<DataFactorySelectArgs>();
                        dataFactorySelectArgs.Add(new DataFactorySelectArgs(productFactory.DbTableName, productFactory.DbSelectColumns));
                        dataFactorySelectArgs.Add(new DataFactorySelectArgs(productUsageFactory.DbTableName, productUsageFactory.DbSelectColumns));
                        dataFactorySelectArgs.Add(new DataFactorySelectArgs(treatmentFactory.DbTableName, treatmentFactory.DbSelectColumns));
                        dataFactorySelectArgs.Add(new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns));
                        dataFactorySelectArgs.Add(new DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns));

                        // The treatment, event and animal are inner-joined, so a treatment without
                        // its event or animal row is left out. The stock tables are left-joined,
                        // so a treatment with no usage row still appears, with nulls in the
                        // product columns. Only usage rows with OperationType 1 are joined. A
                        // treatment with two such usage rows appears twice, once per usage row,
                        // both with the same TreatmentId.
                        command.CommandText =
                            $"SELECT {DataFactory<Medical.Treatment>.SelectStatement(dataFactorySelectArgs)} " +
                            "FROM ((([CattleTreatment] " +
                            "INNER JOIN [CattleEvent] " +
                            "ON [CattleTreatment].[fkEventId] = [CattleEvent].[EventId]) " +
                            "INNER JOIN [CattleAnimal] " +
                            "ON [CattleEvent].[fkAnimalId] = [CattleAnimal].AnimalId) " +
                            "LEFT JOIN [StockProductUsage] " +
                            "ON ([CattleTreatment].[fkEventId] = [StockProductUsage].[fkOperationId] " +
                            "AND [StockProductUsage].[OperationType] = 1)) " +
                            "LEFT JOIN [StockProduct] " +
                            "ON [StockProductUsage].[fkProductId] = [StockProduct].[ProductId] " +
                            $"{treatmentFactory.WhereBetween}";
                        // The WhereBetween text appended above refers to these two parameters.
                        command.AddParameter("@From", DbType.DateTime).Value = from;
                        command.AddParameter("@To", DbType.DateTime).Value = to;

                        using (DbDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                if ((Int32)reader["TreatmentType"] != 5) // Don't want "TB Testing" treatments.
                                {
                                    // Rows surviving the type filter become one item each,
                                    // including any duplicates produced by several usage rows.
                                    Medical.Treatment item = new Medical.Treatment();
                                    item.TreatmentId = (Int32)reader["EventId"];
                                    item.Species = 0; // Cattle
                                    item.NumberTreated = 1; // One cow per row
                                    item.TreatmentDate = (DateTime)reader["EventDate"];
                                    item.EndTreatmentDate = (DateTime)reader["EndTreatmentDate"];
                                    item.TreatmentReason = (String)reader["TreatmentReason"];
                                    item.AdministeredBy = (Int32)reader["AdministeredBy"];
                                    // Dose is the quantity used from stock. When the left join
                                    // found no usage row, it falls back to 0, not to the
                                    // treatment's own Dose column.
                                    item.Dose = reader.IsDBNull("QtyUsed")
                                        ? 0
                                        : (Decimal)reader["QtyUsed"];
                                    // Likewise, the unit comes from the usage row, or is 0 when
                                    // there is none.
                                    item.DoseUnit = reader.IsDBNull("QtyUsedUnit")
                                        ? 0
                                        : (Int32)reader["QtyUsedUnit"];
                                    item.MeatWithdrawal = (Int32)reader["MeatWithdrawal"];
                                    item.MilkWithdrawal = (Int32)reader["DairyWithdrawal"];
                                    item.Identification = (String)reader["Eartag"];
                                    item.ManagementTag = (String)reader["ManagementTag"];
                                    item.OrganicMeatWithdrawal = (Int32)reader["OrganicWithdrawal"];
                                    item.OrganicMilkWithdrawal = (Int32)reader["OrganicMilkWithdrawal"];
                                    item.IsOrganic = (Boolean)reader["IsOrganic"];
                                    item.IsDairy = (Boolean)reader["IsDairy"];
                                    item.MilkStartTime = (DateTime)reader["MilkStartTime"];
                                    item.MilkEndTime = (DateTime)reader["MilkEndTime"];
                                    item.MedicineName = (String)reader["TreatmentMedicineName"];
                                    item.BatchNumber = (String)reader["TreatmentBatchNumber"];
                                    item.AntibioticAmount = (Decimal)reader["TreatmentAntibioticAmount"];
                                    item.AntibioticIngredient = (String)reader["TreatmentAntibioticIngredient"];
                                    item.MedicineExpiry = (String)reader["TreatmentMedicineExpiry"];
                                    item.ManagementGroup = (Int32)reader["ManagementGroup"];
                                    item.ManagementPen = (Int32)reader["ManagementPen"];
                                    // Cattle items come first, as in the basic book.
                                    items.Add(item);
                                }
                            }
                        }
                    }
                }

                // The same per-GroupId merging as in the basic book.
                if (Data.Settings.MedicalReports.MedicineBook.IncludeSheep)
                {
                    List<Sheep.Treatment> treatments = Sheep.TreatmentFactory.LoadBetween(from, to);

                    // Groups keep the order in which their first record appears.
                    var groupedTreatments = treatments.GroupBy(item => item.GroupId);

                    foreach (var medicineGroup in groupedTreatments)
                    {
                        Medical.Treatment item = new Medical.Treatment();

                        // Only the first record's fields are used, apart from the summed count.
                        Sheep.Treatment sheepTreatment = medicineGroup.First();

                        item.TreatmentId = sheepTreatment.EventId;
                        item.Species = 1; // Sheep
                        // For example, records of Qty 4 and 6 sharing a GroupId give one item with
                        // NumberTreated 10.
                        item.NumberTreated = medicineGroup.Sum(item2 => item2.Qty);
                        item.TreatmentDate = sheepTreatment.EventDate;
                        item.EndTreatmentDate = sheepTreatment.EndTreatmentDate;
                        item.TreatmentReason = sheepTreatment.TreatmentReason;
                        item.AdministeredBy = sheepTreatment.AdministeredBy;
                        item.Dose = sheepTreatment.Dose;
                        item.DoseUnit = sheepTreatment.DoseUnit;
                        item.MeatWithdrawal = sheepTreatment.MeatWithdrawal;
                        item.MilkWithdrawal = sheepTreatment.DairyWithdrawal;
                        // The tags of the group's bundle become the identification text.
                        item.Identification = TagBundleFactory.Load(sheepTreatment.GroupId, sheepTreatment.TagStorage, false).TagString();
                        item.OrganicMeatWithdrawal = sheepTreatment.OrganicWithdrawal;
                        item.OrganicMilkWithdrawal = sheepTreatment.OrganicMilkWithdrawal;
                        item.IsOrganic = sheepTreatment.IsOrganic;
                        item.IsDairy = sheepTreatment.IsDairy;
                        item.MilkStartTime = sheepTreatment.MilkStartTime;
                        item.MilkEndTime = sheepTreatment.MilkEndTime;
                        item.MedicineName = sheepTreatment.MedicineName;
                        item.BatchNumber = sheepTreatment.BatchNumber;
                        item.AntibioticAmount = sheepTreatment.AntibioticAmount;
                        item.AntibioticIngredient = sheepTreatment.AntibioticIngredient;
                        item.MedicineExpiry = sheepTreatment.MedicineExpiry;
                        items.Add(item);
                    }
                }

                // Other animals, one item per row, filtered by WhereBetween.
                if (Data.Settings.MedicalReports.MedicineBook.IncludeOther)
                {
                    using (DbCommand command = connection.CreateCommand())
                    {
                        // Uses the factory instance created at the top of the method.
                        command.CommandText = DataFactory<Treatment>.CreateQuery(miscTreatmentFactory.SelectAll, miscTreatmentFactory.WhereBetween);
                        command.AddParameter("@From", DbType.DateTime).Value = from;
                        command.AddParameter("@To", DbType.DateTime).Value = to;

                        using (DbDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                Medical.Treatment item = new Medical.Treatment();
                                item.TreatmentId = (Int32)reader["TreatmentId"];
                                item.Species = 2; // Misc
                                item.NumberTreated = (Int32)reader["TreatmentQty"];
                                item.TreatmentDate = (DateTime)reader["TreatmentDate"];
                                item.EndTreatmentDate = (DateTime)reader["EndTreatmentDate"];
                                item.TreatmentReason = (String)reader["TreatmentReason"];
                                item.AdministeredBy = (Int32)reader["AdministeredBy"];
                                item.Dose = (Decimal)reader["Dose"];
                                item.DoseUnit = (Int32)reader["DoseUnit"];
                                item.MeatWithdrawal = (Int32)reader["MeatWithdrawal"];
                                item.Identification = (String)reader["Identification"];
                                item.OrganicMeatWithdrawal = (Int32)reader["OrganicWithdrawal"];
                                item.IsOrganic = (Boolean)reader["IsOrganic"];
                                item.MedicineName = (String)reader["TreatmentMedicineName"];
                                item.BatchNumber = (String)reader["TreatmentBatchNumber"];
                                item.AntibioticAmount = (Decimal)reader["TreatmentAntibioticAmount"];
                                item.AntibioticIngredient = (String)reader["TreatmentAntibioticIngredient"];
                                item.MedicineExpiry = (String)reader["TreatmentMedicineExpiry"];
                                items.Add(item);
                            }
                        }
                    }
                }

                // TB tests are appended last with the same placeholder values as in the basic
                // book.
                if (Data.Settings.MedicalReports.MedicineBook.IncludeTbTests)
                {
                    using (DbCommand command = connection.CreateCommand())
                    {
                        // Uses the TB factory created at the top, with its WhereMedicineBook
                        // clause.
                        command.CommandText = DataFactory<Treatment>.CreateQuery(tbTestFactory.SelectAll, tbTestFactory.WhereMedicineBook);
                        command.AddParameter("@From", DbType.DateTime).Value = from;
                        command.AddParameter("@To", DbType.DateTime).Value = to;

                        using (DbDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                Medical.Treatment item = new Medical.Treatment();
                                item.TreatmentId = (Int32)reader["EventId"];
                                item.Species = 0; // Cattle
                                item.NumberTreated = 1; // One cow per row
                                item.TreatmentDate = (DateTime)reader["EventDate"];
                                item.EndTreatmentDate = ValraLin.Data.Constants.BLANK_DATE;
                                item.TreatmentReason = "TB Test";
                                item.AdministeredBy = (Int32)reader["PerformedBy"];
                                // Dose -1 and zeros, as in the basic book.
                                item.Dose = -1;
                                item.DoseUnit = 0;
                                item.MeatWithdrawal = 0;
                                item.Identification = (String)reader["Eartag"];
                                item.OrganicMeatWithdrawal = 0;
                                item.IsOrganic = false;
                                item.MedicineName = (String)reader["TbProductUsed"];
                                item.BatchNumber = (String)reader["TbProductBatchNumber"];
                                item.AntibioticAmount = 0;
                                item.AntibioticIngredient = String.Empty;
                                item.MedicineExpiry = String.Empty;
                                items.Add(item);
                            }
                        }
                    }
                }
            }

            // Ordered cattle, sheep, other, TB tests, including only the sources whose flags were
            // on.
            return items;
        }

        /// <summary>
        /// Loads cattle treatments only, with no settings flags checked, for the span from to to.
        /// The query uses the same stock-usage joins as the comprehensive book but a wider SQL
        /// filter. Each row is then checked again in code against its shifted start date. Dose and
        /// DoseUnit prefer the stock usage values and fall back to the treatment's own Dose and
        /// DoseUnit columns.
        /// </summary>
        public static BatchableList<Medical.Treatment> LoadCattleDetailed(DateTime from, DateTime to)
        {
            Stock.ProductFactory productFactory = new Stock.ProductFactory();
            Stock.ProductUsageFactory productUsageFactory = new Stock.ProductUsageFactory();
            Cattle.TreatmentFactory treatmentFactory = new Cattle.TreatmentFactory();
            Cattle.EventFactory eventFactory = new Cattle.EventFactory();
            Cattle.AnimalFactory animalFactory = new Cattle.AnimalFactory();

            BatchableList<Medical.Treatment> items = new BatchableList<Medical.Treatment>();

            // One connection and one command serve the whole load.
            using (PhsConnection connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();

                using (DbCommand command = connection.CreateCommand())
                {
                    // Builds the column list from the same five tables as the comprehensive book;
                    // a column read below that none of these factories selects would make the
                    // reader lookup fail.
                    var dataFactorySelectArgs = new List<DataFactorySelectArgs>();
                    dataFactorySelectArgs.Add(new DataFactorySelectArgs(productFactory.DbTableName, productFactory.DbSelectColumns));
                    dataFactorySelectArgs.Add(new DataFactorySelectArgs(productUsageFactory.DbTableName, productUsageFactory.DbSelectColumns));
                    dataFactorySelectArgs.Add(new DataFactorySelectArgs(treatmentFactory.DbTableName, treatmentFactory.DbSelectColumns));
                    dataFactorySelectArgs.Add(new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns));
                    dataFactorySelectArgs.Add(new DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns));

                    // A row is fetched if its event date or its end-treatment date lies within the
                    // bounds, both ends inclusive. Treatment type 5 rows are not excluded here,
                    // and because of the left join, several usage rows give several result rows
                    // for one treatment.
                    command.CommandText =
                        $"SELECT {DataFactory<Medical.Treatment>.SelectStatement(dataFactorySelectArgs)} " +
                        "FROM ((([CattleTreatment] " +
                        "INNER JOIN [CattleEvent] " +
                        "ON [CattleTreatment].[fkEventId] = [CattleEvent].[EventId]) " +
                        "INNER JOIN [CattleAnimal] " +
                        "ON [CattleEvent].[fkAnimalId] = [CattleAnimal].AnimalId) " +
                        "LEFT JOIN [StockProductUsage] " +
                        "ON ([CattleTreatment].[fkEventId] = [StockProductUsage].[fkOperationId] " +
                        "AND [StockProductUsage].[OperationType] = 1)) " +
                        "LEFT JOIN [StockProduct] " +
                        "ON [StockProductUsage].[fkProductId] = [StockProduct].[ProductId] " +
                        $"WHERE ([CattleEvent].[EventDate] >= @From " +
                        $"AND [CattleEvent].[EventDate] <= @To) " +
                        $"OR ([CattleTreatment].[EndTreatmentDate] >= @From " +
                        $"AND [CattleTreatment].[EndTreatmentDate] <= @To)";
                    // Both bounds take part in both halves of the OR.
                    command.AddParameter("@From", DbType.DateTime).Value = from;
                    command.AddParameter("@To", DbType.DateTime).Value = to;

                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The WHERE clause does not take into account the DaysApart/Offset values of the treatment.
                            DateTime startDate = (DateTime)reader["EventDate"];
                            // The start moves by DaysApart times Offset days, with a null Offset
                            // counting as 0. For example, EventDate D with DaysApart 7 and Offset
                            // 2 gives D plus 14 days, while a null Offset leaves D. DaysApart must
                            // be non-null for the cast, and a result outside the DateTime range
                            // makes AddDays throw.
                            var properStartDate = startDate.AddDays((Int32)reader["DaysApart"] * ((reader.IsDBNull("Offset") ? 0 : (Int32)reader["Offset"])));

                            // The shifted start must fall between from and to on the calendar date
                            // only, both ends inclusive, so time of day is ignored; a start at
                            // 09:00 on the same day as a from at 15:00 is kept. The final set is
                            // the rows the SQL admitted whose shifted start also falls in the
                            // span.
                            if (!((properStartDate.Date < from.Date) || (properStartDate.Date > to.Date)))
                            {
                                Medical.Treatment item = new Medical.Treatment();
                                item.TreatmentId = (Int32)reader["EventId"];
                                item.Species = 0; // Cattle
                                item.NumberTreated = 1; // One cow per row
                                // The item reports the shifted date, not the raw EventDate.
                                item.TreatmentDate = properStartDate;
                                item.EndTreatmentDate = (DateTime)reader["EndTreatmentDate"];
                                item.TreatmentReason = (String)reader["TreatmentReason"];
                                item.AdministeredBy = (Int32)reader["AdministeredBy"];
                                // The stock quantity is used when a usage row was joined;
                                // otherwise the treatment's own Dose is used, unlike the
                                // comprehensive book, which falls back to 0.
                                item.Dose = reader.IsDBNull("QtyUsed")
                                    ? (Decimal)reader["Dose"]
                                    : (Decimal)reader["QtyUsed"];
                                // The unit follows the same rule: usage unit first, then the
                                // treatment's DoseUnit.
                                item.DoseUnit = reader.IsDBNull("QtyUsedUnit")
                                    ? (Int32)reader["DoseUnit"]
                                    : (Int32)reader["QtyUsedUnit"];
                                item.MeatWithdrawal = (Int32)reader["MeatWithdrawal"];
                                item.MilkWithdrawal = (Int32)reader["DairyWithdrawal"];
                                item.Identification = (String)reader["Eartag"];
                                item.ManagementTag = (String)reader["ManagementTag"];
                                item.OrganicMeatWithdrawal = (Int32)reader["OrganicWithdrawal"];
                                item.OrganicMilkWithdrawal = (Int32)reader["OrganicMilkWithdrawal"];
                                item.IsOrganic = (Boolean)reader["IsOrganic"];
                                item.IsDairy = (Boolean)reader["IsDairy"];
                                item.MilkStartTime = (DateTime)reader["MilkStartTime"];
                                item.MilkEndTime = (DateTime)reader["MilkEndTime"];
                                item.MedicineName = (String)reader["TreatmentMedicineName"];
                                item.BatchNumber = (String)reader["TreatmentBatchNumber"];
                                item.AntibioticAmount = (Decimal)reader["TreatmentAntibioticAmount"];
                                item.AntibioticIngredient = (String)reader["TreatmentAntibioticIngredient"];
                                item.MedicineExpiry = (String)reader["TreatmentMedicineExpiry"];
                                item.ManagementGroup = (Int32)reader["ManagementGroup"];
                                item.ManagementPen = (Int32)reader["ManagementPen"];
                                // Only rows that passed the shifted-date check are added.
                                items.Add(item);
                            }
                        }
                    }
                }
            }

            // Holds one item per admitted row, so one treatment can appear more than once when it
            // has several usage rows.
            return items;
        }

        /// <summary>
        /// This factory has no table of its own, so it reports null for its select columns; the
        /// loaders build their SQL from other factories.
        /// </summary>
        override public String[] DbSelectColumns { get { return null; } }

        /// <summary>
        /// Null, since the loaders never write through this factory.
        /// </summary>
        override public String[] DbModifyColumns { get { return null; } }

        /// <summary>
        /// Null, since no single table backs Medical.Treatment.
        /// </summary>
        override public String DbTableName { get { return null; } }

        /// <summary>
        /// Null, since there is no key column for this factory.
        /// </summary>
        override public String DbKeyColumn { get { return null; } }
    }
}
