/*
 * Listing form for WorkLog records, with all behaviour from the generic Listing base and
 * WorkLogFactory.
 */
using RalveLia.Data.Common;
using RalveLia.Common.Forms;
namespace RalveLia.Common.WorkLogItems
{
    public class frmWorkLogGeneric : Listing<WorkLog, WorkLogFactory>
    {
        public frmWorkLogGeneric()
        {
            
        }        
    }
}
