/*
 * Holds one ewe-and-lambs linking record and maps it to and from one database row. An item is
 * built empty or from a reader record. DataReader fills the fields from a row and then clears the
 * dirty flag. Parameters supplies the same fields to the factory's insert and update commands.
 * Property setters set the inherited dirty flag only when a value changes, while SetLamb sets it
 * on every call. The Db overrides hand the item to a new factory. All lamb code indexes slots 0 to
 * 5, so the list must hold at least six entries.
 */
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Hardware.Agrident.Awr300;

namespace RalveLia.Data.Hardware.Agrident.Awr300
{
    /// <summary>
    /// One ewe and up to six linked lambs, stored as a single row with numbered lamb columns.
    /// </summary>
    public class Awr300LambLinking : DataItem
    {
        /// <summary>
        /// Holds -1 until a key is assigned. PrimaryKey reads and writes this field directly.
        /// </summary>
        protected int lambLinkId;
        protected System.DateTime linkDate;
        protected string damEid;
        protected string damEartag;
        protected string damSprayNumber;
        protected string breed;
        protected int deadLambs;
        protected int male;
        protected int female;
        /// <summary>
        /// Slot positions 0 to 5 back LambEartag1 to LambEartag6 and every column numbered 1 to 6.
        /// The counts scan every slot, so untagged slots still count by sex.
        /// </summary>
        protected System.Collections.Generic.List<Lamb> lambs;
        /// <summary>
        /// Stays empty for items from the parameterless constructor. Otherwise it is filled from
        /// the hardware record or from the Hashcode column.
        /// </summary>
        protected string hashcode;

        public Awr300LambLinking()
        {
            lambLinkId = -1;
            linkDate = Constants.BLANK_DATE;
            damEid = string.Empty;
            damEartag = string.Empty;
            damSprayNumber = string.Empty;
            breed = string.Empty;
            deadLambs = 0;
            male = 0;
            female = 0;
            // Always six Lamb slots, so index 0 to 5 in the LambEartag, reader and parameter code
            // stays valid.
            lambs = new System.Collections.Generic.List<Lamb>() { new Lamb(), new Lamb(), new Lamb(), new Lamb(), new Lamb(), new Lamb() };
            hashcode = string.Empty;
        }

        /// <summary>
        /// Copies a reader record; the lamb list is taken as the same reference, and the hash is
        /// the SHA1 of the hardware record, used to tell whether it is already stored.
        /// </summary>
        public Awr300LambLinking(LambLinking hardware)
        {
            // The reader record supplies no key here, so the key starts at -1, as in the
            // parameterless constructor.
            lambLinkId = -1;
            linkDate = hardware.LinkDate;
            damEid = hardware.DamEid;
            damEartag = hardware.DamEartag;
            damSprayNumber = hardware.DamSprayNumber;
            breed = hardware.Breed;
            deadLambs = hardware.DeadLambs;
            male = hardware.Male;
            female = hardware.Female;
            // The numbered lamb accessors assume this list holds at least six entries.
            lambs = hardware.Lambs;
            // The hash is taken once at construction. Later edits to the fields through the
            // setters do not recompute it.
            hashcode = hardware.HashCodeSha1();
        }

        /// <summary>
        /// Unlike the other setters, assigning the key does not set the dirty flag.
        /// </summary>
        public override int PrimaryKey
        {
            get { return lambLinkId; }
            set { lambLinkId = value; }
        }

        public int LambLinkId
        {
            get { return lambLinkId; }
        }

        public System.DateTime LinkDate
        {
            get { return linkDate; }
            set
            {
                // DateTime equality compares the full value, so a change in time of day alone
                // still counts as a change.
                if (linkDate == value) return;
                linkDate = value;
                dirty = true;
            }
        }

        public string DamEid
        {
            get { return damEid; }
            set
            {
                // String equality is ordinal, so a change only in letter case counts as a change
                // and marks the item dirty.
                if (damEid == value) return;
                damEid = value;
                dirty = true;
            }
        }

        public string DamEartag
        {
            get { return damEartag; }
            set
            {
                if (damEartag == value) return;
                damEartag = value;
                dirty = true;
            }
        }

        public string DamSprayNumber
        {
            get { return damSprayNumber; }
            set
            {
                if (damSprayNumber == value) return;
                damSprayNumber = value;
                dirty = true;
            }
        }

        public string Breed
        {
            get { return breed; }
            set
            {
                if (breed == value) return;
                breed = value;
                dirty = true;
            }
        }

        /// <summary>
        /// This value is added to TotalCount but plays no part in LiveCount.
        /// </summary>
        public int DeadLambs
        {
            get { return deadLambs; }
            set
            {
                if (deadLambs == value) return;
                deadLambs = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Male and Female are stored counts kept apart from CountMaleLambs and CountFemaleLambs,
        /// which derive their results from the lamb Sex values. Setting one never updates the
        /// other.
        /// </summary>
        public int Male
        {
            get { return male; }
            set
            {
                if (male == value) return;
                male = value;
                dirty = true;
            }
        }

        public int Female
        {
            get { return female; }
            set
            {
                if (female == value) return;
                female = value;
                dirty = true;
            }
        }

        public string Hashcode
        {
            get { return hashcode; }
            set
            {
                if (hashcode == value) return;
                hashcode = value;
                dirty = true;
            }
        }

        /// <summary>
        /// LambEartag1 to LambEartag6 map to lamb slots 0 to 5; changing an eartag marks the item
        /// dirty.
        /// </summary>
        public string LambEartag1
        {
            get { return lambs[0].Eartag; }
            set
            {
                // The setter changes the Lamb object in place, so anything else holding the same
                // Lamb sees the new eartag.
                if (lambs[0].Eartag == value) return;
                lambs[0].Eartag = value;
                dirty = true;
            }
        }

        public string LambEartag2
        {
            get { return lambs[1].Eartag; }
            set
            {
                if (lambs[1].Eartag == value) return;
                lambs[1].Eartag = value;
                dirty = true;
            }
        }

        public string LambEartag3
        {
            get { return lambs[2].Eartag; }
            set
            {
                if (lambs[2].Eartag == value) return;
                lambs[2].Eartag = value;
                dirty = true;
            }
        }

        public string LambEartag4
        {
            get { return lambs[3].Eartag; }
            set
            {
                if (lambs[3].Eartag == value) return;
                lambs[3].Eartag = value;
                dirty = true;
            }
        }

        public string LambEartag5
        {
            get { return lambs[4].Eartag; }
            set
            {
                if (lambs[4].Eartag == value) return;
                lambs[4].Eartag = value;
                dirty = true;
            }
        }

        public string LambEartag6
        {
            get { return lambs[5].Eartag; }
            set
            {
                if (lambs[5].Eartag == value) return;
                lambs[5].Eartag = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Counts lambs with a non-empty eartag; for example three tagged lambs and two dead lambs
        /// give LiveCount 3 and TotalCount 5.
        /// </summary>
        public int LiveCount => lambs.Count(item => !item.Eartag.Empty());

        /// <summary>
        /// TotalCount repeats the tagged-lamb count instead of calling LiveCount. For example,
        /// eartags "A", "", "B", "", "", "" with deadLambs 1 give 2 + 1 = 3.
        /// </summary>
        public int TotalCount => lambs.Count(item => !item.Eartag.Empty()) + deadLambs;

        #region Db

        /// <summary>
        /// Parameters is passed as a method group, so the factory calls it to fill the insert
        /// command's parameters.
        /// </summary>
        protected override void DbInsert()
        {
            // A new factory instance is made per call, so these run outside the factory's
            // per-thread cache.
            new Awr300LambLinkingFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            // Update uses the same Parameters method as insert, so both write the same column set.
            // The key is not among these parameters.
            new Awr300LambLinkingFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new Awr300LambLinkingFactory().DbDelete(this);
        }

        #endregion

        /// <summary>
        /// Column names must match DbModifyColumns; direct casts throw on DBNull, so every column
        /// read here needs a value.
        /// </summary>
        public override void DataReader(System.Data.Common.DbDataReader reader)
        {
            // Each cast must match the column's stored type exactly. LambLinkId and the sex
            // columns come back as int and the weights as decimal, or the cast throws
            // InvalidCastException.
            lambLinkId = (int)reader["LambLinkId"];
            linkDate = (System.DateTime)reader["LinkDate"];
            damEid = (string)reader["DamEid"];
            damEartag = (string)reader["DamEartag"];
            damSprayNumber = (string)reader["DamSprayNumber"];
            breed = (string)reader["Breed"];
            deadLambs = (int)reader["DeadLambs"];
            male = (int)reader["Male"];
            female = (int)reader["Female"];
            hashcode = (string)reader["Hashcode"];
            // These writes go straight into the Lamb objects and bypass the eartag setters. The
            // AcceptChanges call at the end is the step that leaves the item clean.
            lambs[0].Eartag = (string)reader["LambEartag1"];
            lambs[1].Eartag = (string)reader["LambEartag2"];
            lambs[2].Eartag = (string)reader["LambEartag3"];
            lambs[3].Eartag = (string)reader["LambEartag4"];
            lambs[4].Eartag = (string)reader["LambEartag5"];
            lambs[5].Eartag = (string)reader["LambEartag6"];
            lambs[0].Sex = (int)reader["LambSex1"];
            lambs[1].Sex = (int)reader["LambSex2"];
            lambs[2].Sex = (int)reader["LambSex3"];
            lambs[3].Sex = (int)reader["LambSex4"];
            lambs[4].Sex = (int)reader["LambSex5"];
            lambs[5].Sex = (int)reader["LambSex6"];
            lambs[0].Weight = (decimal)reader["LambWeight1"];
            lambs[1].Weight = (decimal)reader["LambWeight2"];
            lambs[2].Weight = (decimal)reader["LambWeight3"];
            lambs[3].Weight = (decimal)reader["LambWeight4"];
            lambs[4].Weight = (decimal)reader["LambWeight5"];
            lambs[5].Weight = (decimal)reader["LambWeight6"];
            // Spray numbers are read back as stored. Truncation happens only on the way into the
            // database.
            lambs[0].SprayNumber = (string)reader["LambSprayNumber1"];
            lambs[1].SprayNumber = (string)reader["LambSprayNumber2"];
            lambs[2].SprayNumber = (string)reader["LambSprayNumber3"];
            lambs[3].SprayNumber = (string)reader["LambSprayNumber4"];
            lambs[4].SprayNumber = (string)reader["LambSprayNumber5"];
            lambs[5].SprayNumber = (string)reader["LambSprayNumber6"];
            // Clears the dirty flag so a freshly loaded item is not saved again.
            AcceptChanges();
        }

        /// <summary>
        /// Parameter names match the column list; sex is sent as a string typed
        /// parameter although its column is integer.
        /// </summary>
        private void Parameters(System.Data.Common.DbCommand cmd)
        {
            // No key parameter is added here. Any key handling during insert or update is left to
            // the factory.
            cmd.AddParameter("@LinkDate", System.Data.DbType.DateTime).Value = linkDate;
            cmd.AddParameter("@DamEid", System.Data.DbType.String).Value = damEid;
            cmd.AddParameter("@DamEartag", System.Data.DbType.String).Value = damEartag;
            cmd.AddParameter("@DamSprayNumber", System.Data.DbType.String).Value = damSprayNumber;
            cmd.AddParameter("@Breed", System.Data.DbType.String).Value = breed;
            cmd.AddParameter("@DeadLambs", System.Data.DbType.Int32).Value = deadLambs;
            cmd.AddParameter("@Male", System.Data.DbType.Int32).Value = male;
            cmd.AddParameter("@Female", System.Data.DbType.Int32).Value = female;
            cmd.AddParameter("@Hashcode", System.Data.DbType.String).Value = hashcode;
            // Eartags are sent at full length. Unlike the spray numbers, they are not cut to the
            // 20-character column width.
            cmd.AddParameter("@LambEartag1", System.Data.DbType.String).Value = lambs[0].Eartag;
            cmd.AddParameter("@LambEartag2", System.Data.DbType.String).Value = lambs[1].Eartag;
            cmd.AddParameter("@LambEartag3", System.Data.DbType.String).Value = lambs[2].Eartag;
            cmd.AddParameter("@LambEartag4", System.Data.DbType.String).Value = lambs[3].Eartag;
            cmd.AddParameter("@LambEartag5", System.Data.DbType.String).Value = lambs[4].Eartag;
            cmd.AddParameter("@LambEartag6", System.Data.DbType.String).Value = lambs[5].Eartag;
            cmd.AddParameter("@LambSex1", System.Data.DbType.String).Value = lambs[0].Sex;
            cmd.AddParameter("@LambSex2", System.Data.DbType.String).Value = lambs[1].Sex;
            cmd.AddParameter("@LambSex3", System.Data.DbType.String).Value = lambs[2].Sex;
            cmd.AddParameter("@LambSex4", System.Data.DbType.String).Value = lambs[3].Sex;
            cmd.AddParameter("@LambSex5", System.Data.DbType.String).Value = lambs[4].Sex;
            cmd.AddParameter("@LambSex6", System.Data.DbType.String).Value = lambs[5].Sex;
            cmd.AddParameter("@LambWeight1", System.Data.DbType.Decimal).Value = lambs[0].Weight;
            cmd.AddParameter("@LambWeight2", System.Data.DbType.Decimal).Value = lambs[1].Weight;
            cmd.AddParameter("@LambWeight3", System.Data.DbType.Decimal).Value = lambs[2].Weight;
            cmd.AddParameter("@LambWeight4", System.Data.DbType.Decimal).Value = lambs[3].Weight;
            cmd.AddParameter("@LambWeight5", System.Data.DbType.Decimal).Value = lambs[4].Weight;
            cmd.AddParameter("@LambWeight6", System.Data.DbType.Decimal).Value = lambs[5].Weight;
            // Spray numbers are cut to 25 characters to fit the 25 wide columns.
            cmd.AddParameter("@LambSprayNumber1", System.Data.DbType.String).Value = lambs[0].SprayNumber.Truncate(25);
            cmd.AddParameter("@LambSprayNumber2", System.Data.DbType.String).Value = lambs[1].SprayNumber.Truncate(25);
            cmd.AddParameter("@LambSprayNumber3", System.Data.DbType.String).Value = lambs[2].SprayNumber.Truncate(25);
            cmd.AddParameter("@LambSprayNumber4", System.Data.DbType.String).Value = lambs[3].SprayNumber.Truncate(25);
            cmd.AddParameter("@LambSprayNumber5", System.Data.DbType.String).Value = lambs[4].SprayNumber.Truncate(25);
            cmd.AddParameter("@LambSprayNumber6", System.Data.DbType.String).Value = lambs[5].SprayNumber.Truncate(25);
        }

        /// <summary>
        /// Index must be 0 to 5; anything else throws from the list.
        /// </summary>
        public Lamb GetLamb(int index)
        {
            // Lamb is a reference type, so this returns the stored object itself. Editing the
            // result changes this item without setting the dirty flag.
            return lambs[index];
        }

        /// <summary>
        /// Replacing a lamb always marks the item dirty, even when it is the same object.
        /// </summary>
        public void SetLamb(int index, Lamb lamb)
        {
            // An index outside the list throws before dirty is set. A null lamb stored here makes
            // later reads of that slot's eartag, sex or weight throw.
            lambs[index] = lamb;
            dirty = true;
        }

        /// <summary>
        /// For example, slot sexes 1, 2, 1, 0, 0, 0 give two males and one female. The two 0 slots
        /// fall in neither count.
        /// </summary>
        public int CountMaleLambs()
        {
            // Sex 1 is counted as male and 2 as female; any other value falls in neither count.
            return lambs.Count(item => item.Sex == 1);
        }

        /// <summary>
        /// Every slot is counted whether it has an eartag or not. So CountMaleLambs plus
        /// CountFemaleLambs can be higher than LiveCount.
        /// </summary>
        public int CountFemaleLambs()
        {
            return lambs.Count(item => item.Sex == 2);
        }
        
    }
}
