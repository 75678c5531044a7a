/*
 * Maps each place the product shows branding to a logo or icon resource, so callers ask by purpose
 * rather than by asset.
 */
namespace RalveLia.Common.Images
{
    using System.Drawing;

    public static class Software
    {
        #region Report Logo

        public static Bitmap ReportLogo => Logos.Normal.PhRalveLia160x160;

        #endregion

        public static class Company
        {
            /// <summary>
            /// The company, splash and shield logos all read the same 396x250 bitmap.
            /// </summary>
            public static Bitmap Logo => Logos.Normal.PhRalveLia396x250;
        }

        public static class Product
        {
            public static Bitmap SplashLogo => Logos.Normal.PhRalveLia396x250;
            public static Bitmap ShieldLogo => Logos.Normal.PhRalveLia396x250;
            public static Icon FormIcon => Icons.Manager.PhRalveLia;
        }
    }
}
