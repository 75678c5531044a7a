/*
 * Wraps a Data.Land.Fert record and exposes several of its fields as pass-through properties, so
 * every read and write goes straight to the wrapped record. The constructors create an empty
 * record, adopt an existing one, or build one from a crop.
 */
using System;
using System.Linq;

namespace RalveLia.Land.FertItems
{
    public class FertExtension
    {
        #region Constructors

        public FertExtension()
        {
            Fert = new Data.Land.Fert();
        }

        public FertExtension(Data.Land.Fert fert)
        {
            Fert = fert;
        }

        public FertExtension(Data.Land.Crop crop)
        {
            // The applied area is capped at the smaller of the crop's area and its spreadable
            // area: CropArea 10 with SpreadableArea 8 gives 8, while 6 and 8 give 6.
            var fert = new Data.Land.Fert()
            {
                LandUse = crop,
                AreaApplied = Math.Min(crop.CropArea, Math.Min(crop.SpreadableArea, crop.CropArea))
            };
            Fert = fert;
        }

        #endregion

        #region Properties

        public Data.Land.Fert Fert { get; set; }

        #endregion

        #region Access - Get

        public string FieldName
        {
            get { return Fert.FieldName; }
            set { Fert.FieldName = value; }
        }

        public decimal AreaApplied
        {
            get { return Fert.AreaApplied; }
            set { Fert.AreaApplied = value; }
        }

        /// <summary>
        /// TotalArea has no storage of its own and reads and writes the record's CropArea.
        /// </summary>
        public decimal TotalArea
        {
            get { return Fert.CropArea; }
            set { Fert.CropArea = value; }
        }

        public string GrowthStage 
        {
            get { return Fert.GrowthStage; }
            set { Fert.GrowthStage = value; }
        }

        public int CropType
        {
            get { return Fert.CropType; }
            set { Fert.CropType = value; }
        }

        public int SoilCategory
        {
            get { return Fert.SoilCategory; }
            set { Fert.SoilCategory = value; }
        }
        #endregion
    }
}
