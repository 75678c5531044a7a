namespace RalveLia.Land.SowItems
{
    using RalveLia.Common.Forms;
    using RalveLia.Data.Land;

    /// <summary>
    /// This is the generic form used for load SOW events.
    /// This allows us to extend the <see cref="frmSowGeneric"/> for different filter/loading mechanisms.
    /// </summary>
    public class frmSowGeneric : Listing<Sow, SowFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="frmSowGeneric"/> class.
        /// </summary>
        public frmSowGeneric()
        {
        }
    }
}
