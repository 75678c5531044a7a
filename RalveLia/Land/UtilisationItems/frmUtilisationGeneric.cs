/*
 * Closes the generic Listing base over Utilisation and UtilisationFactory, adding no members of
 * its own.
 */
using System.Windows.Forms;
using ValraLin;
using RalveLia.Common;
using RalveLia.Common.Forms;
using RalveLia.Data;
using RalveLia.Data.Land;

namespace RalveLia.Land.UtilisationItems
{
    public class frmUtilisationGeneric : Listing<Utilisation, UtilisationFactory>
    {
        /// <summary>
        /// Runs only the implicit parameterless Listing base constructor.
        /// </summary>
        public frmUtilisationGeneric()
        {
        }
    }
}
