/*
 * Wraps a LandData.Sow so manual entry of applied sowing can read and write its field name, crop
 * type, applied area and total area. Each property forwards straight to the wrapped Sow, so a
 * replacement Sow must not be null.
 */
using System;
using LandData = RalveLia.Data.Land;

namespace RalveLia.Land.SowItems
{
    /// <summary>
    /// Extension class to add calculated and additional fields required for the manual input of 'As Applied' operations
    /// </summary>
    public class SowExtension
    {
        public SowExtension()
        {
            this.Sow = new LandData.Sow();
        }

        public SowExtension(LandData.Crop crop)
        {
            LandData.Sow sow = new LandData.Sow();
            sow.LandUse = crop;
            // Applied area starts as the whole crop area (a 12.5 crop gives 12.5) until
            // AreaApplied is set.
            sow.AreaApplied = crop.CropArea;
            this.Sow = sow;
        }

        public LandData.Sow Sow
        {
            get;
            set;
        }

        public string FieldName
        {
            get { return this.Sow.FieldName; }
            set { this.Sow.FieldName = value; }
        }

        public Int32 CropType
        {
            get { return this.Sow.CropType; }
            set { this.Sow.CropType = value; }
        }

        public decimal AreaApplied
        {
            get { return this.Sow.AreaApplied; }
            set { this.Sow.AreaApplied = value; }
        }

        public decimal TotalArea
        {
            get { return this.Sow.TotalArea; }
            set { this.Sow.TotalArea = value; }
        }
    }
}
