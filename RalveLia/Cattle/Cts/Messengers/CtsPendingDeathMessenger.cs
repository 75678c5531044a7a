/*
 * Resumes a pending death submission with type code 200, restoring the stored transaction ID,
 * applications and receipt. Accepted rows are matched by their submission row and set only to
 * status 200 and receipt type 1, then saved and counted in Succeeded.
 */
using System;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.WebServices.Cts;
using ValraLin.Data;

namespace RalveLia.Cattle.Cts.Messengers
{
    public class CtsPendingDeathMessenger : CtsPendingMovementMessenger
    {
        public CtsPendingDeathMessenger(CtsPending pending)
        {
            this.pending = pending;
            TransactionId = new Guid(pending.TransactionId);
            Applications = pending.Applications;
            Receipt = new CtsReceipt { ReceiptNumber = pending.ReceiptNumber };
        }

        public override int ApplicationType => 200;

        protected override void ProcessAccepted(CtsResults results)
        {
            foreach (int accept in results.Accepted)
            {
                var application = Applications.First(item => item.TransactionRow == accept);
                application.Status = 200;
                application.ReceiptType = 1;
                application.Update();
                Succeeded++;
            }
        }
    }
}
