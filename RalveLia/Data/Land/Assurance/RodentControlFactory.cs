namespace RalveLia.Data.Land.Assurance
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Linq;
    using System.IO;

    using ValraLin.Data;
    using ValraLin.Data.Db;
    using ValraLin.Data.Db.CyvirenDb;
    using ValraLin.Data.EntityList;

    /// <summary>
    /// Data factory for rodent control objects.
    /// </summary>
    public class RodentControlFactory : DataFactory<RodentControl>
    {
        // Fetch a factory instance once per thread.
        #region factory symantics

        [ThreadStatic()]
        private static RodentControlFactory _factory;
        /// <summary>
        /// Lazily creates one factory per thread because the field is ThreadStatic, so static
        /// methods can use it without locking.
        /// </summary>
        private static RodentControlFactory factory { get { return (_factory ?? (_factory = new RodentControlFactory())); } }

        #endregion

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override PhsConnection DatabaseConnection
        {
            get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
        }

        /// <summary>
        /// The map image.
        /// </summary>
        public static System.Drawing.Image MapImage
        {
            get
            {
                // The map is stored per profile under the user data folder, so each profile has
                // its own Map.png.
                string mapfile = Path.Combine(Constants.UserDataFolder, "Land", "RodentControl", Globals.Profile.Id, "Map.png");
                // A missing file yields null, the same value the setter accepts to remove the map.
                if (!File.Exists(mapfile))
                    return null;

                // The file is loaded into a second, independent Bitmap before the first is
                // disposed. A Bitmap built straight from a file keeps that file locked, which
                // would block the setter's delete.
                using (System.Drawing.Image source = new Bitmap(mapfile))
                    return (new Bitmap(source));
            }
            set
            {
                string folder = Path.Combine(Constants.UserDataFolder, "Land", "RodentControl", Globals.Profile.Id);
                string mapfile = Path.Combine(folder, "Map.png");

                // The folder is created before any delete or save so that Save does not fail on a
                // missing path.
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
                // The old file is removed first, so a null value clears the map and a new value
                // replaces it.
                if (File.Exists(mapfile))
                    File.Delete(mapfile);

                if (value != null)
                {
                    // The image is copied before saving, which writes any Image type out as a PNG.
                    Bitmap bitmap = new Bitmap(value);
                    bitmap.Save(mapfile, ImageFormat.Png);
                }
            }
        }

        /// <summary>
        /// Load all rodent control from database.
        /// </summary>
        /// <returns>Complete rodent control list.</returns>
        public static BatchableList<RodentControl> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Load rodent control checks from database that occured during the "from" and "to" range.
        /// </summary>
        /// <param name="from">Start period inclusive.</param>
        /// <param name="to">End period inclusive.</param>
        /// <returns>Complete rodent control check list.</returns>
        public static BatchableList<RodentControl> LoadBetween(DateTime from, DateTime to)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@From", DbType.DateTime).Value = from;
            parameters.Add("@To", DbType.DateTime).Value = to;

            // The @From and @To names here must match those used in WhereBetween.
            return factory.Load(parameters, DataFactory<RodentControl>.CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        /// <summary>
        /// Count rodent control checks from database that occured during the "from" and "to" range.
        /// </summary>
        /// <param name="from">Start period inclusive.</param>
        /// <param name="to">End period inclusive.</param>
        /// <returns>Count of rodent control checks that satsify the specified date range.</returns>
        public static int CountBetween(DateTime from, DateTime to)
        {
            DbParameterList parameters = new DbParameterList();
            // Both bounds are inclusive. A "to" value at midnight excludes checks made later that
            // day.
            parameters.Add("@From", DbType.DateTime).Value = from;
            parameters.Add("@To", DbType.DateTime).Value = to;

            // Uses the same WHERE clause as LoadBetween, so the count matches that list for the
            // same range.
            return factory.LoadScalar<int>(parameters, DataFactory<RodentControl>.CreateQuery(factory.SelectCount, factory.WhereBetween), 0);
        }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override string[] DbSelectColumns { get { return (new string[] { DbKeyColumn }.Union(DbModifyColumns)).ToArray(); } }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override string[] DbModifyColumns
        {
            get
            {
                // These names must match the columns created in DbTableSetup.
                return new string[]
                {
                    "DateChecked",
                    "CheckedBy",
                    "BaitType",
                    "Station",
                    "Observations"
                };
            }
        }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override string DbTableName { get { return "LandAssuranceRodentControl"; } }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override string DbKeyColumn { get { return "RodentControlId"; } }

        /// <summary>
        /// Common "WHERE" clause for fetching rodent control checks which occured during a date time range.
        /// </summary>
        public string WhereBetween
        {
            // The date range is matched on DateChecked with both ends inclusive.
            get { return "WHERE [" + DbTableName + "].[DateChecked] >= @From AND [" + DbTableName + "].[DateChecked] <= @To"; }
        }

        /// <summary>
        /// Method for generating database structure from source code.
        /// <param name="builder">Database builder to append to.</param>
        /// </summary>
        public static new void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateAutoIncrement("RodentControlId", true),
                PhsDbColumn.CreateDateTime("DateChecked"),
                PhsDbColumn.CreateString("CheckedBy", 50, ""),
                PhsDbColumn.CreateString("BaitType", 50, ""),
                PhsDbColumn.CreateString("Station", 255, ""),
                PhsDbColumn.CreateString("Observations", 255, ""),
            });
            // ConcurrencyId is added outside the column list and is not among the select or modify
            // columns.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }
}
