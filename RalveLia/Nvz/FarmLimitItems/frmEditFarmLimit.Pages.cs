/*
 * Declares integer keys, numbered one to seven, for the pages of the farm limit edit form: area,
 * cattle, pigs, poultry, livestock, import and export.
 */
using RalveLia.Data.Nvz;
using RalveLia.Data.Nvz.FarmLimit;
using ValraLin;
using ValraLin.Exceptions;
using ValraLin.Forms;

namespace RalveLia.Nvz.FarmLimitItems
{
    public partial class frmEditFarmLimit : EditTabForm
    {
        #region Page Constants

        /// <summary>
        /// Each key is a distinct const int, so it can serve as a switch case label.
        /// </summary>
        private static class Page
        {
            public const int Area = 1;
            public const int Cattle = 2;
            public const int Pigs = 3;
            public const int Poultry = 4;
            public const int Livestock = 5;
            public const int Import = 6;
            public const int Export = 7;
        }

        #endregion
    }
}
