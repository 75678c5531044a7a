/*
 * Specializes the generic Listing form for SoilAnalysis records built through SoilAnalysisFactory.
 */
using System.Windows.Forms;
using RalveLia.Common.Forms;
using RalveLia.Data.Land;
using Stock.Stock;

namespace RalveLia.Land.SoilAnalysisItems
{
    public class frmSoilAnalysisGeneric : Listing<SoilAnalysis, SoilAnalysisFactory>
    {
        /// <summary>
        /// Adds no setup; all behavior comes from the base constructor.
        /// </summary>
        public frmSoilAnalysisGeneric() : base()
        {

        }
    }

}
