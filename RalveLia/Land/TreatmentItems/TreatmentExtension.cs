/*
 * Wraps a single Treatment record and exposes its fields as flat properties so the record can be
 * databound. Each property reads and writes straight through to the wrapped Treatment, except
 * FieldName and TotalArea, which are read-only. The constructors create a new Treatment and, when
 * given a crop, link it to that crop and set the applied area.
 */
using System;
using System.Linq;

using ValraLin;
using ValraLin.Encryption;
using ValraLin.Data;
using ValraLin.Events;

using te = RalveLia.Data;
using LandData = RalveLia.Data.Land;

namespace RalveLia.Land.TreatmentItems
{
    /// <summary>
    /// Combines treat fields to enable easy databinding
    /// </summary>
    public class TreatmentExtension
    {

        #region Constructors
        public TreatmentExtension()
        {
            this.Treatment = new LandData.Treatment();
        }

        public TreatmentExtension(LandData.Crop crop)
        {
            LandData.Treatment treatment = new LandData.Treatment();
            treatment.LandUse = crop;
            // The default applied area is the smaller of the crop's sprayable area and its crop
            // area; for example, sprayable 12.5 and crop 10 gives 10.
            treatment.AreaApplied = Math.Min(crop.SprayableArea, crop.CropArea);
            this.Treatment = treatment;
        }

        public TreatmentExtension(LandData.Crop crop, decimal area)
        {
            LandData.Treatment treatment = new LandData.Treatment();
            treatment.LandUse = crop;
            // The caller's area is used as given, with no comparison against the crop's areas.
            treatment.AreaApplied = area;
            this.Treatment = treatment;
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Every other property dereferences this, so it must not be null when they are read or
        /// set; assigning a new record re-points all of them at it.
        /// </summary>
        public LandData.Treatment Treatment
        {
            get;
            set;
        }

        public decimal AreaApplied
        {
            get
            {
                return this.Treatment.AreaApplied;
            }
            set
            {
                this.Treatment.AreaApplied = value;
            }
        }

        public string GrowthStage
        {
            get
            {
                return this.Treatment.GrowthStage;
            }
            set
            {
                this.Treatment.GrowthStage = value;
            }
        }


        public int CropType
        {
            get
            {
                return this.Treatment.CropType;
            }
            set
            {
                this.Treatment.CropType = value;
            }
        }
        
        public int SoilCategory
        {
            get
            {
                return this.Treatment.SoilCategory;
            }
            set
            {
                this.Treatment.SoilCategory = value;
            }
        }


        public string FieldName
        {
            get
            {
                return this.Treatment.FieldName;
            }
        }


        /// <summary>
        /// This is the crop's area, not the area applied in this treatment.
        /// </summary>
        public decimal TotalArea
        {
            get
            {
                return this.Treatment.CropArea;
            }
        }

        #endregion

    }

}
