/*
 * Adds no behaviour of its own; everything comes from frmEventBase, closed over JohnesTest and
 * JohnesTestFactory.
 */
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Cattle.EventItems;
using ValraLin;
using ValraLin.Forms;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.JohnesTestItems
{
    public class frmJohnesTestGeneric : frmEventBase<JohnesTest, JohnesTestFactory>
    {
        /// <summary>
        /// Parameterless constructor only chains to the base constructor and does no extra setup.
        /// </summary>
        public frmJohnesTestGeneric()
            : base()
        {
        }
    }
}
