/*
 * Shows a fixed grid of nineteen breed-society banners and turns a click on any banner into
 * navigation to that society's own screen. The constructor fills each picture box with a banner
 * from BreedSocietyLogo.GetBanner, and each click handler builds a FormNavigationItem from a
 * SUBFORMS value plus FormLoadArgs holding the matching BREEDSOCIETY value, then passes it to
 * Navigate. The grid is four tiles wide at x 0, 231, 462 and 693, with rows at y 0, 112, 224, 336
 * and 448. Each tile is 232 by 113, so neighbouring tiles overlap by one pixel and share a single
 * border line. The last row holds only three tiles.
 */
using RalveLia.Cattle.Reports;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using System;
using System.Data.SqlClient;
using System.Drawing;

using Infragistics.Win.UltraWinGrid;
using System.Dynamic;
using System.Windows.Media.TextFormatting;
using Excel = Microsoft.Office.Interop.Excel;
using ValraLin.Hardware;

using RectangleF = System.Drawing.RectangleF;
using Font = System.Drawing.Font;
using System.Windows;
using Size = System.Drawing.Size;

namespace RalveLia.Cattle.BreedSocietyItems
{
    public partial class frmBreedSociety : SubForm
    {

        #region Construction and Initialisation

        public frmBreedSociety(FormLoadArgs loadArgs)
        {
            InitializeComponent();


            // Banners are assigned only after InitializeComponent, because that call creates the
            // picture-box fields; setting Image any earlier would dereference null. Each tile here
            // must use the same BREEDSOCIETY value that its click handler sends, so the logo shown
            // matches the society that opens.
            picBlondes.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.BLONDESOC);
            picHighland.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.HIGHLAND);
            picLowline.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.LOWLINE);
            picSussex.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.SUSSEX);

            picAberdeenAngus.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.AA);
            picBeefShorthorn.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.BS);
            picHereford.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.HB);
            picCharolais.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.CB);
            picSimmental.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.SI);
            picBritishBlue.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.BB);
            // The Salers tile uses ASSOCIATIONDESCOMBATS rather than an enumerator named after the
            // tile. picSalers_Click sends that same value, so the two must be changed together.
            picSalers.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.ASSOCIATIONDESCOMBATS);
            picSouthDevon.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.SDC);
            picStabiliser.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.STABILISER);

            picDexter.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.DEXTER);
            picGloucester.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.GLOUCESTER);
            picLonghorn.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.LONGHORN);
            // The Devon tile uses DEVONCOTTLEUK for its banner, and picDevon_Click pairs that
            // value with SUBFORMS.DEVONUK.
            picDevon.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.DEVONCOTTLEUK);
            picLuing.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.LUING);
            picLincolnRed.Image = BreedSocietyLogo.GetBanner(BreedSocietyLogo.BREEDSOCIETY.LINCOLNRED);

        }

        /// <summary>
        /// The SUBFORMS value picks the screen to open, and the BREEDSOCIETY value, cast to int,
        /// goes to that screen through FormLoadArgs. For example, a click on the tile at (462, 0)
        /// sends BLONDES with BLONDESOC.
        /// </summary>
        private void picBlondes_Click(object sender, EventArgs e)
        {
            Navigate(new FormNavigationItem((int)SUBFORMS.BLONDES, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.BLONDESOC)));

        }

        private void picHighland_Click(object sender, EventArgs e)
        {
            Navigate(new FormNavigationItem((int)SUBFORMS.HIGHLAND, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.HIGHLAND)));

        }

        private void picAberdeenAngus_Click(object sender, EventArgs e)
        {
            Navigate(new FormNavigationItem((int)SUBFORMS.ABERDEENANGUS, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.AA)));

        }

        private void picBeefShorthorn_Click(object sender, EventArgs e)
        {
            Navigate(new FormNavigationItem((int)SUBFORMS.BEEFSHORTHORN, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.BS)));

        }

        private void picHereford_Click(object sender, EventArgs e)
        {
            Navigate(new FormNavigationItem((int)SUBFORMS.HEREFORD, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.HB)));

        }

        private void picCharolais_Click(object sender, EventArgs e)
        {
            // Uses the same pattern as the other handlers. Here the short enumerator CB is the
            // value that the constructor also uses for this tile's banner.
            Navigate(new FormNavigationItem((int)SUBFORMS.CHAROLAIS, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.CB)));
        }

        private void picSimmental_Click(object sender, EventArgs e)
        {
            Navigate(new FormNavigationItem((int)SUBFORMS.SIMMENTAL, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.SI)));

        }

        private void picBritishBlue_Click(object sender, EventArgs e)
        {
            Navigate(new FormNavigationItem((int)SUBFORMS.BRITISHBLUE, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.BB)));

        }

        private void picSalers_Click(object sender, EventArgs e)
        {
            // Sends ASSOCIATIONDESCOMBATS with SUBFORMS.SALERS, matching the banner set on
            // picSalers.
            Navigate(new FormNavigationItem((int)SUBFORMS.SALERS, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.ASSOCIATIONDESCOMBATS)));

        }

        private void picSouthDevon_Click(object sender, EventArgs e)
        {
            Navigate(new FormNavigationItem((int)SUBFORMS.SOUTHDEVON, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.SDC)));

        }

        private void picDexter_Click(object sender, EventArgs e)
        {
            Navigate(new FormNavigationItem((int)SUBFORMS.DEXTER, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.DEXTER)));

        }

        private void picGloucester_Click(object sender, EventArgs e)
        {
            Navigate(new FormNavigationItem((int)SUBFORMS.GLOUCESTER, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.GLOUCESTER)));

        }

        private void picLonghorn_Click(object sender, EventArgs e)
        {
            Navigate(new FormNavigationItem((int)SUBFORMS.LONGHORN, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.LONGHORN)));

        }

        private void picDevon_Click(object sender, EventArgs e)
        {
            // The screen value DEVONUK and the society value DEVONCOTTLEUK have different names
            // but belong to the same tile. Renaming either one means updating both this line and
            // the constructor.
            Navigate(new FormNavigationItem((int)SUBFORMS.DEVONUK, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.DEVONCOTTLEUK)));

        }

        private void picLuing_Click(object sender, EventArgs e)
        {
            Navigate(new FormNavigationItem((int)SUBFORMS.LUING, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.LUING)));

        }

        private void picLincolnRed_Click(object sender, EventArgs e)
        {
            Navigate(new FormNavigationItem((int)SUBFORMS.LINCOLNRED, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.LINCOLNRED)));

        }

        private void picLowline_Click(object sender, EventArgs e)
        {
            Navigate(new FormNavigationItem((int)SUBFORMS.LOWLINE, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.LOWLINE)));

        }

        private void picSussex_Click(object sender, EventArgs e)
        {
            // The Sussex tile sits at (462, 448), the third and last occupied place on the bottom
            // row.
            Navigate(new FormNavigationItem((int)SUBFORMS.SUSSEX, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.SUSSEX)));

        }

        private void picStabiliser_Click(object sender, EventArgs e)
        {
            // The Stabiliser tile sits at (231, 448), between South Devon and Sussex on the bottom
            // row, and is wired the same way as the other eighteen tiles.
            Navigate(new FormNavigationItem((int)SUBFORMS.STABILISER, new FormLoadArgs((int)BreedSocietyLogo.BREEDSOCIETY.STABILISER)));

        }
    }
    #endregion

}
