using RalveLia.Data.Land;
using ValraLin.Data.EntityList;

namespace RalveLia.Land.CropItems
{
    /// <summary>
    /// The crop find dialog whose found crops the crop listing shows as its search results.
    /// </summary>
    public class frmCropGenericSearch : frmFindCrop
    {
        public BatchableList<Crop> SearchResults => new BatchableList<Crop>(source);
    }
}
