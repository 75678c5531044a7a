using System.Linq;
using RalveLia.Data.Db;
using RalveLia.Data.Land.Interfaces;
using CropNative = RalveLia.Data.Land.Crop;
using FieldNative = RalveLia.Data.Land.Field;

//record - v1.0.0 - The utilisation class has been chnaged. It no longer use multiple views instead it uses the Crop and Field factories

namespace RalveLia.Data.Land
{
    public class UtilisationFactory : ValraLin.Data.Db.DataFactory<Utilisation>
    {
        public override ValraLin.Data.CyvirenConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        #region Static Methods
        /// <summary>
        /// Each field appears once: first with its active crop, then alone if it has none. A field
        /// with several active crops appears once for each crop.
        /// </summary>
        public static ValraLin.Data.EntityList.BatchableList<Utilisation> LoadAll()
        {
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                var list = new ValraLin.Data.EntityList.BatchableList<Utilisation>();

                //record - load all active crops and their fields
                foreach (var crop in CropFactory.LoadActive())
                {
                    list.Add(new Utilisation(crop.Field, crop));
                }

                //record - load all remaining fields and match with any crops
                foreach (var field in FieldFactory.LoadAll().Where(item => !list.Exists(u => u.FieldId == item.FieldId)))
                {
                    list.Add(new Utilisation(field));
                }

                return list;
            }, Db.Farm.Connection.DbConnection);
        }

        /// <summary>
        /// Same as LoadAll, but limited to crops in the given cropping year. Fields with no crop
        /// that year are still listed, without a crop.
        /// </summary>
        public static ValraLin.Data.EntityList.BatchableList<Utilisation> LoadYear(int year)
        {
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                var list = new ValraLin.Data.EntityList.BatchableList<Utilisation>();

                //record - load all crops in the cropping year and their fields
                foreach (var crop in CropFactory.LoadYear(year))
                {
                    list.Add(new Utilisation(crop.Field, crop));
                }

                //record - load all remaining fields and match with any crops
                foreach (var field in FieldFactory.LoadAll().Where(item => !list.Exists(u => u.FieldId == item.FieldId)))
                {
                    list.Add(new Utilisation(field));
                }

                return list;
            }, Db.Farm.Connection.DbConnection);
        }

        /// <summary>
        /// Lists only fields that have a matching active crop. Fields without one are left out,
        /// unlike LoadAll.
        /// </summary>
        public static ValraLin.Data.EntityList.BatchableList<Utilisation> LoadCropTypeActive(int cropType)
        {
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                var list = new ValraLin.Data.EntityList.BatchableList<Utilisation>();

                //record - load all active crops where the crop type machines and their fields
                foreach (var crop in CropFactory.LoadCropTypeActive(cropType))
                {
                    list.Add(new Utilisation(crop.Field, crop));
                }

                return list;
            }, Db.Farm.Connection.DbConnection);
        }

        /// <summary>
        /// Same as LoadAll, limited to the fields whose name, grid reference or number holds the
        /// text (FieldFactory.LoadFind).
        /// </summary>
        public static ValraLin.Data.EntityList.BatchableList<Utilisation> LoadFindField(string strFind)
        {
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                var list = new ValraLin.Data.EntityList.BatchableList<Utilisation>();
                var fields = FieldFactory.LoadFind(strFind);

                foreach (var crop in CropFactory.LoadActive().Where(item => fields.Exists(f => f.FieldId == item.FieldId)))
                {
                    list.Add(new Utilisation(crop.Field, crop));
                }

                foreach (var field in fields.Where(item => !list.Exists(u => u.FieldId == item.FieldId)))
                {
                    list.Add(new Utilisation(field));
                }

                return list;
            }, Db.Farm.Connection.DbConnection);
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Batch keys are (field id, crop id) pairs, and a crop id of -1 means the field has no
        /// crop.
        /// </summary>
        public override ValraLin.Data.EntityList.BatchableList<Utilisation> LoadBatchItems(int batchId)
        {
            var list = new ValraLin.Data.EntityList.BatchableList<Utilisation>();

            // Disposing the shared connection at the end of the block closes it for any later use.
            using (Db.Farm.Connection.DbConnection)
            {
                Db.Farm.Connection.DbConnection.Open();
                var keys = ValraLin.Data.BatchFactory.LoadPairItems(Db.Farm.Connection.DbConnection, batchId);

                foreach (var item in keys)
                {
                    list.Add(new Utilisation(FieldFactory.Load(item.Item1), (item.Item2 == -1) ? null : CropFactory.Load(item.Item2)));
                }
            }

            return list;
        }
        #endregion

        #region Auto-generated database methods
        /// <summary>
        /// Gets the columns of the database table to select when reading the table back.
        /// </summary>
        public override string[] DbSelectColumns => null;

        /// <summary>
        /// Gets the columns of the database table to modify when function returns.
        /// </summary>
        public override string[] DbModifyColumns => null;

        /// <summary>
        /// Gets the name of the database table.
        /// </summary>
        public override string DbTableName => null;

        /// <summary>
        /// Gets the name of the primary key of database file.
        /// </summary>
        public override string DbKeyColumn => null;
        #endregion
    }
}
