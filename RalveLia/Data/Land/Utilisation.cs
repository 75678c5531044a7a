/*
 * Pairs one Field with an optional Crop, so a field and its land use can be handled as a single
 * ICrop and IField item. Field-side members pass straight through to Field. Crop-side getters use
 * null-conditional access and fall back to fixed defaults when no crop is attached. The object
 * never writes itself: its insert, update and delete all throw, and changes are saved through the
 * wrapped Field and Crop.
 */
using System;
using RalveLia.Data.Land.Interfaces;
using CropNative = RalveLia.Data.Land.Crop;
using FieldNative = RalveLia.Data.Land.Field;

namespace RalveLia.Data.Land
{
    using ValraLin.Data;
    using Phs_Date = ValraLin.Data.Constants;

    public class Utilisation : DataItem, ICrop, IField
    {
        #region Properties
        /// <summary>
        /// Must not be null. Every field-side member dereferences it without a check, so after
        /// Utilisation(null) each of them throws NullReferenceException.
        /// </summary>
        public Field Field { get; set; }

        /// <summary>
        /// Read-only here. LoadAll and the other loaders match rows on this id to avoid adding a
        /// field twice.
        /// </summary>
        public int FieldId => Field.FieldId;

        public string FieldName { get => Field.FieldName; set => Field.FieldName = value; }

        public string FieldNotes { get => Field.FieldNotes; set => Field.FieldNotes = value; }

        public int Holding { get => Field.Holding; set => Field.Holding = value; }

        public string OsGridReference { get => Field.OsGridReference; set => Field.OsGridReference = value; }

        public string NgFieldNumber { get => Field.NgFieldNumber; set => Field.NgFieldNumber = value; }

        public int NvZone { get => Field.NvZone; set => Field.NvZone = value; }

        public int SoilType { get => Field.SoilType; set => Field.SoilType = value; }

        public int SoilCategory { get => Field.SoilCategory; set => Field.SoilCategory = value; }

        public decimal TotalArea { get => Field.TotalArea; set => Field.TotalArea = value; }

        public decimal CroppableArea { get => Field.CroppableArea; set => Field.CroppableArea = value; }

        public decimal SpreadableArea { get => Field.SpreadableArea; set => Field.SpreadableArea = value; }

        public decimal SpreadableAreaOrganic { get => Field.SpreadableAreaOrganic; set => Field.SpreadableAreaOrganic = value; }

        public decimal SprayableArea { get => Field.SprayableArea; set => Field.SprayableArea = value; }

        public int Watercourse { get => Field.Watercourse; set => Field.Watercourse = value; }

        public decimal PrecisionTotalArea { get => Field.PrecisionTotalArea; set => Field.PrecisionTotalArea = value; }

        public decimal PrecisionCroppableArea { get => Field.PrecisionCroppableArea; set => Field.PrecisionCroppableArea = value; }

        public string MapRef => Field.MapRef;

        public decimal TotalAcres => Field.TotalAcres;

        public decimal CroppableAcres => Field.CroppableAcres;

        public decimal SpreadableAcres => Field.SpreadableAcres;

        public decimal SpreadableAcresOrganic => Field.SpreadableAcresOrganic;

        public decimal SprayableAcres => Field.SprayableAcres;

        /// <summary>
        /// Null means a field with no crop. Getters then return -1 for ids and codes, 0 or 0.0M for
        /// numbers, false, String.Empty, or BLANK_DATE. Setters do not check for null, so setting
        /// CroppingYear to 5 with no crop throws NullReferenceException.
        /// </summary>
        public Crop LandUse { get; set; }

        public int DataMode { get => LandUse?.DataMode ?? -1; set => LandUse.DataMode = value; }

        public int CropStatus { get => LandUse?.CropStatus ?? -1; set => LandUse.CropStatus = value; }

        /// <summary>
        /// Returns -1 when there is no crop. The PrimaryKey getter returns this value, while its
        /// setter writes LandUse.PrimaryKey and so needs a crop.
        /// </summary>
        public int CropId => LandUse?.CropId ?? -1;

        public int CroppingYear { get => LandUse?.CroppingYear ?? -1; set => LandUse.CroppingYear = value; }

        /// <summary>
        /// Falls back to 0 rather than -1, as GrassCuts does.
        /// </summary>
        public int GrassManagement { get => LandUse?.GrassManagement ?? 0; set => LandUse.GrassManagement = value; }

        public decimal FinalYield { get => LandUse?.FinalYield ?? 0.0M; set => LandUse.FinalYield = value; }

        public string CropNotes { get => LandUse?.CropNotes ?? string.Empty; set => LandUse.CropNotes = value; }

        public bool CropNvz { get => LandUse?.CropNvz ?? false; set  => LandUse.CropNvz = value; }

        public int PreviousCrop { get => LandUse?.PreviousCrop ?? -1; set => LandUse.PreviousCrop = value; }

        public decimal Sns { get => LandUse?.Sns ?? 0.0M; set => LandUse.Sns = value; }

        public string SnsMethod { get => LandUse?.SnsMethod ?? string.Empty; set => LandUse.SnsMethod = value; }

        public decimal NitrogenRequirement { get => LandUse?.NitrogenRequirement ?? 0.0M; set => LandUse.NitrogenRequirement = value; }

        public int CropType { get => LandUse?.CropType ?? -1; set => LandUse.CropType = value; }

        public string CropVariety { get => LandUse?.CropVariety ?? string.Empty; set => LandUse.CropVariety = value; }

        public decimal CropArea { get => LandUse?.CropArea ?? 0.0M; set => LandUse.CropArea = value; }

        public DateTime CropDate { get => LandUse?.CropDate ?? Phs_Date.BLANK_DATE; set => LandUse.CropDate = value; }

        public decimal ExpectedYield { get => LandUse?.ExpectedYield ?? 0.0M; set => LandUse.ExpectedYield = value; }

        public bool MillingWheat { get => LandUse?.MillingWheat ?? false; set => LandUse.MillingWheat = value; }

        public bool PaperSludge { get => LandUse?.PaperSludge ?? false; set => LandUse.PaperSludge = value; }

        public int GrassCuts { get => LandUse?.GrassCuts ?? 0; set => LandUse.GrassCuts = value; }

        public bool NoFertiliser { get => LandUse?.NoFertiliser ?? false; set => LandUse.NoFertiliser = value; }

        public bool IsCropActive => LandUse?.IsCropActive ?? false;

        /// <summary>
        /// With no crop this is the Genus.Unknown enum value, not -1.
        /// </summary>
        public int Genus => LandUse?.Genus ?? (int)Enums.Genus.Unknown;

        public int CropDiversification => LandUse?.CropDiversification ?? -1;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates an empty Field so that field-side members work. LandUse stays null.
        /// </summary>
        public Utilisation()
        {
            Field = new Field();
        }

        public Utilisation(Field field)
        {
            Field = field;
        }

        /// <summary>
        /// Nothing checks that the crop belongs to the given field. The loaders pass crop.Field
        /// together with its crop to keep the two consistent.
        /// </summary>
        public Utilisation(Field field, Crop crop)
        {
            Field = field;
            LandUse = crop;
        }
        #endregion

        #region Overridden Methods
        //record we are overriding the PrimaryKey property as an int is needed
        /// <summary>
        /// Gets and sets the primary key number of this <see cref="Utilisation"/>.
        /// </summary>
        public override int PrimaryKey { get => CropId; set => LandUse.PrimaryKey = value; }

        /// <summary>
        /// Cannot insert a LandUtilisation row directly. Use Field and Crop classes.
        /// </summary>
        protected override void DbInsert()
        {
            // Always throws before any write, so no row is touched. The update and delete
            // overrides below behave the same way.
            throw new Exception("Utilisation class does not support database insert");
        }

        /// <summary>
        /// Cannot update a LandUtilisation row directly. Use Field and Crop classes.
        /// </summary>
        protected override void DbUpdate()
        {
            throw new Exception("Utilisation class does not support database update");
        }

        /// <summary>
        /// Cannot delete a LandUtilisation row directly. Use Field and Crop classes.
        /// </summary>
        protected override void DbDelete()
        {
            throw new Exception("Utilisation class does not support database delete");
        }
        #endregion
    }
}
