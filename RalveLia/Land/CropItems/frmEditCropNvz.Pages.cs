/*
 * Gives three of the form's pages fixed zero-based integer positions, held as constants in a
 * nested static class.
 */
using RalveLia.Land.Reports;
using ValraLin;
using System.Windows.Forms;

namespace RalveLia.Land.CropItems
{
    public partial class frmEditCropNvz : ValraLin.Forms.EditTabForm
    {
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Sns = 1;
            public const int Nvz = 2;
        }     
    }
}
