/*
 * Binds the Listing base to Complaint and ComplaintFactory for a typed complaint list form.
 */
using RalveLia.Common.Forms;
using RalveLia.Data.Contacts;

namespace RalveLia.Contacts.ComplaintItems
{
    public class frmComplaintGeneric: Listing<Complaint, ComplaintFactory>
    {
        public frmComplaintGeneric():base()
        {
        }
    }
}
