/*
 * Wraps a land cultivation record behind flat properties for field name, crop type and areas. Each
 * pass-through property reads or writes the wrapped Cultivation directly, so the wrapper holds no
 * copy of its own and stays in step with the record.
 */
namespace RalveLia.Land.CultivationItems
{
    using RalveLia.Data.Land;
    using RalveLia.Data.Stock;
    using System.Windows.Forms;

    public class CultivationExtension
    {
        #region Construction

        public CultivationExtension()
        {
            this.Cultivation = new Data.Land.Cultivation();
        }

        /// <summary>
        /// Links the record to the crop and starts the applied area at the crop's full area, so a
        /// 12.5 crop gives AreaApplied 12.5.
        /// </summary>
        public CultivationExtension(Data.Land.Crop crop)
        {
            this.Cultivation = new Data.Land.Cultivation();
            this.Cultivation.LandUse = crop;
            this.Cultivation.AreaApplied = crop.CropArea;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Every pass-through reads this record, so setting it to null makes them throw.
        /// </summary>
        public Data.Land.Cultivation Cultivation { get; set; }

        #endregion

        #region Pass-through Properties

        public string FieldName
        {
            get { return this.Cultivation.FieldName; }
            set { this.Cultivation.FieldName = value; }
        }

        public int CropType
        {
            get { return this.Cultivation.CropType; }
            set { this.Cultivation.CropType = value; }
        }

        public decimal AreaApplied
        {
            get { return this.Cultivation.AreaApplied; }
            set { this.Cultivation.AreaApplied = value; }
        }

        public decimal TotalArea
        {
            // Backed by the record's CropArea; there is no separate total.
            get { return this.Cultivation.CropArea; }
            set { this.Cultivation.CropArea = value; }
        }


        #endregion
    }
}
