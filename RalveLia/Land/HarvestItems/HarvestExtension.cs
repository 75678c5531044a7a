/*
 * Wraps a land harvest record, tied to a crop when it is built, behind flat properties for field
 * name, crop type and areas. Each pass-through reads or writes the wrapped Harvest directly, so
 * the wrapper holds no copy of its own.
 */
namespace RalveLia.Land.HarvestItems
{
    using System.Windows.Forms;
    using RalveLia.Data.Land;
    using ValraLin;
    using ValraLin.Data;
    using RalveLia.Data.Stock;
    using Infragistics.Win.UltraWinGrid;
    using RalveLia.Land.HarvestItems;
    using Infragistics.Win.UltraWinToolbars;


    public class HarvestExtension
    {
        #region Construction

        /// <summary>
        /// Unlike the cultivation wrapper, this does not copy the crop's area into AreaApplied, so
        /// AreaApplied keeps the new Harvest's starting value.
        /// </summary>
        public HarvestExtension(Data.Land.Crop crop)
        {
            this.Harvest = new Data.Land.Harvest();
            this.Harvest.LandUse = crop;
        }

        #endregion

        #region Public Properties

        public Data.Land.Harvest Harvest { get; set; }

        #endregion

        #region Pass-through Properties

        public string FieldName
        {
            get { return this.Harvest.FieldName; }
            set { this.Harvest.FieldName = value; }
        }

        public int CropType
        {
            get { return this.Harvest.CropType; }
            set { this.Harvest.CropType = value; }
        }

        public decimal AreaApplied
        {
            get { return this.Harvest.AreaApplied; }
            set { this.Harvest.AreaApplied = value; }
        }

        public decimal TotalArea
        {
            // Backed by the record's CropArea.
            get { return this.Harvest.CropArea; }
            set { this.Harvest.CropArea = value; }
        }


        #endregion


    }
}
