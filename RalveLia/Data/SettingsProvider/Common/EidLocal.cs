/*
 * Keeps TruTest XRS2 column names and one record option under the "Common" key, apart from the Eid
 * hardware settings. EidLocal only wraps the nested group and supplies Save and Load. The nested
 * class holds plain strings, each with an initializer that matches its attribute, so a fresh
 * instance already equals the defaults.
 */
namespace RalveLia.Data.SettingsProvider.Common
{
    using System.ComponentModel;
    using ValraLin.Data.Settings;

    public class EidLocal
    {
        /// <summary>
        /// Created by the initializer, so TruTestXrs2 is non-null on a new instance and its columns
        /// can be read straight away.
        /// </summary>
        public TruTestXrs2LocalSettings TruTestXrs2 { get; set; } = new TruTestXrs2LocalSettings();

        public void Save() => DataAdapter.Save(this, "Common");

        public static EidLocal Load() => DataAdapter.Load<EidLocal>("Common");

        /// <summary>
        /// Most data fields have two name properties, numbered 1 and 2. Nothing here ties the pairs
        /// together or reads them, so any rule linking the two lives in the code that uses them.
        /// Every string starts non-null, and serializers that omit default values write only the
        /// names a user has changed.
        /// </summary>
        public class TruTestXrs2LocalSettings
        {
            [DefaultValue("Scan")]
            public string ColumnScan1 { get; set; } = "Scan";

            [DefaultValue("Scanned")]
            public string ColumnScan2 { get; set; } = "Scanned";

            [DefaultValue("Weight")]
            public string ColumnWeight1 { get; set; } = "Weight";

            [DefaultValue("Live Weight")]
            public string ColumnWeight2 { get; set; } = "Live Weight";

            [DefaultValue("Note")]
            public string ColumnNote1 { get; set; } = "Note";

            [DefaultValue("Notes")]
            public string ColumnNote2 { get; set; } = "Notes";

            [DefaultValue("Score")]
            public string ColumnScore1 { get; set; } = "Score";

            [DefaultValue("C.Score")]
            public string ColumnScore2 { get; set; } = "C.Score";

            [DefaultValue("Offspring")]
            public string ColumnBirthQty1 { get; set; } = "Offspring";

            [DefaultValue("Births")]
            public string ColumnBirthQty2 { get; set; } = "Births";

            [DefaultValue("DOB")]
            public string ColumnBirthDate1 { get; set; } = "DOB";

            [DefaultValue("D.O.B")]
            public string ColumnBirthDate2 { get; set; } = "D.O.B";

            [DefaultValue("Lame")]
            public string ColumnLameness1 { get; set; } = "Lame";

            [DefaultValue("Lameness")]
            public string ColumnLameness2 { get; set; } = "Lameness";

            [DefaultValue("Sire")]
            public string ColumnSire1 { get; set; } = "Sire";

            /// <summary>
            /// ColumnSire2 is the only numbered-2 column whose default is empty rather than a name.
            /// </summary>
            [DefaultValue("")]
            public string ColumnSire2 { get; set; } = string.Empty;

            [DefaultValue("Dead")]
            public string ColumnDeadLambs1 { get; set; } = "Dead";

            [DefaultValue("Dead Lambs")]
            public string ColumnDeadLambs2 { get; set; } = "Dead Lambs";

            [DefaultValue("Male")]
            public string ColumnMaleLambs1 { get; set; } = "Male";

            [DefaultValue("Male Lambs")]
            public string ColumnMaleLambs2 { get; set; } = "Male Lambs";

            [DefaultValue("Female")]
            public string ColumnFemaleLambs1 { get; set; } = "Female";

            [DefaultValue("Female Lambs")]
            public string ColumnFemaleLambs2 { get; set; } = "Female Lambs";

            [DefaultValue("Sex")]
            public string ColumnSex1 { get; set; } = "Sex";

            [DefaultValue("Gender")]
            public string ColumnSex2 { get; set; } = "Gender";

            [DefaultValue("Breed")]
            public string ColumnBreed1 { get; set; } = "Breed";

            [DefaultValue("Brd")]
            public string ColumnBreed2 { get; set; } = "Brd";

            [DefaultValue("MTag")]
            public string ColumnMTag1 { get; set; } = "MTag";

            [DefaultValue("Management Tag")]
            public string ColumnMTag2 { get; set; } = "Management Tag";

            [DefaultValue("Spray")]
            public string ColumnSprayNumber1 { get; set; } = "Spray";

            [DefaultValue("Spray Number")]
            public string ColumnSprayNumber2 { get; set; } = "Spray Number";

            /// <summary>
            /// True stores the sire record on the dam, false on the offspring.
            /// </summary>
            [DefaultValue(false)]
            public bool OffspringSireRecordInDam { get; set; }

            /// <summary>
            /// The four custom columns have no pair and start empty. They carry no default name,
            /// unlike the fixed columns above.
            /// </summary>
            [DefaultValue("")]
            public string ColumnCustom1 { get; set; } = string.Empty;

            [DefaultValue("")]
            public string ColumnCustom2 { get; set; } = string.Empty;

            [DefaultValue("")]
            public string ColumnCustom3 { get; set; } = string.Empty;

            [DefaultValue("")]
            public string ColumnCustom4 { get; set; } = string.Empty;
        }
    }
}
