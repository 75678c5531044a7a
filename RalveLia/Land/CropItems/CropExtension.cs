/*
 * Wraps a crop record so its area can be edited as a working copy, while the field and crop
 * identifiers are read straight from the record; edits reach the record only when Commit is
 * called.
 */
namespace RalveLia.Land.CropItems
{
    public class CropExtension
    {
        readonly RalveLia.Data.Land.Crop crop;
        public CropExtension(RalveLia.Data.Land.Field field)
        {
            // A crop built from a field starts out covering the field's whole croppable area.
            this.crop = new RalveLia.Data.Land.Crop() {Field = field, CropArea = field.CroppableArea };
            Initialise();
        }

        public CropExtension(RalveLia.Data.Land.Crop crop)
        {
            this.crop = crop;
            Initialise();
        }

        public int FieldId => crop.FieldId;
        public string FieldName => crop.FieldName;
        public decimal TotalArea => crop.TotalArea;
        public int SoilCategory => crop.SoilCategory;
        public int CropId => crop.CropId;

        public decimal CropArea { get; set; }
        /// <summary>
        /// Calling this again throws away unsaved area edits.
        /// </summary>
        public void Initialise()
        {
            CropArea = crop.CropArea;
        }

        public RalveLia.Data.Land.Crop Commit()
        {
            crop.CropArea = CropArea;
            return crop;
        }

        /// <summary>
        /// Returns the record without pending area edits, unlike Commit.
        /// </summary>
        public RalveLia.Data.Land.Crop GetCrop()
        {
            return crop;
        }
    }
}
