/*
 * Gives static loaders for prescription items and describes the MedicalPrescriptionItem table to
 * the generic DataFactory base. Loaders go through one lazily created factory per thread and run
 * on the farm connection. LoadPrescription adds a filter on the parent prescription.
 */
using System;
using System.Linq;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Medical
{
    public partial class PrescriptionItemFactory : DataFactory<PrescriptionItem>
    {
        /// <summary>
        /// ThreadStatic makes the backing field per thread, so each thread builds its own factory
        /// on first use.
        /// </summary>
        [ThreadStatic]
        static private PrescriptionItemFactory _factory;
        static private PrescriptionItemFactory factory { get { return _factory ?? (_factory = new PrescriptionItemFactory()); } }

        public override ValraLin.Data.CyvirenConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        #region "Loading Methods"
        /// <summary>
        /// Delegates to the base LoadItem with the given key value.
        /// </summary>
        public static PrescriptionItem Load(int identifer)
        {
            return factory.LoadItem(identifer);
        }

        /// <summary>
        /// Delegates to the base LoadAllItems with no filter of its own.
        /// </summary>
        public static BatchableList<PrescriptionItem> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static BatchableList<PrescriptionItem> LoadPrescription(int prescriptionId)
        {
            DbParameterList p = new DbParameterList();

            p.Add("@fkPrescriptionId", System.Data.DbType.Int32).Value = prescriptionId;

            return factory.Load(p, CreateQuery(factory.SelectAll, factory.WherePrescription));
        }
        #endregion

        #region "Factory construct"
        public override string[] DbSelectColumns
        {
            // Lists the key first, then the modify columns, and Union removes repeats, so the
            // select reads PrescriptionItemId followed by the eight editable columns.
            get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
        }

        public override string[] DbModifyColumns
        {
            get
            {
                return new string[] { "fkPrescriptionId", "MedicineName", "Dose", "DoseUnit", "TreatmentType", "TreatmentReason", "CattleTreatmentReason", "PrescriptionItemType" };
            }
        }

        public override string DbTableName { get { return "MedicalPrescriptionItem"; } }
        public override string DbKeyColumn { get { return "PrescriptionItemId"; } }
        #endregion

        #region "Where statements"
        public string WherePrescription
        {
            // Built from DbTableName, this yields WHERE
            // [MedicalPrescriptionItem].[fkPrescriptionId] = @fkPrescriptionId; the parameter name
            // must match the one LoadPrescription adds.
            get { return $"WHERE [{DbTableName}].[fkPrescriptionId] = @fkPrescriptionId"; }
        }
        #endregion
    }
}
