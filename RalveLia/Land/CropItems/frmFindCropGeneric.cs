/*
 * Closes the generic FindForm over Crop in a non-generic class adding no members; frmFindCrop
 * derives from it.
 */
using ValraLin.Forms;
using ValraLin.Data;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Data;
using RalveLia.Data.Land;

namespace RalveLia.Land.CropItems
{
    public class frmFindCropGeneric : FindForm<Crop>
    {
        #region Constructors

        public frmFindCropGeneric() : base()
        {

        }

        #endregion
    }
}
