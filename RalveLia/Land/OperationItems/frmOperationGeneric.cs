/*
 * Specializes Listing with the Operation and OperationFactory type arguments, adding no members.
 */
using RalveLia.Common.Forms;
using RalveLia.Data.Land;

namespace RalveLia.Land.OperationItems {
    public class frmOperationGeneric : Listing<Operation, OperationFactory> {}
}
