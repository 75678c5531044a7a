/*
 * Registers deaths through the inherited movement messenger, using type code 200. Its own
 * ProcessAccepted matches each accepted row number to an application and stamps it with status
 * 200, the current time to the second, method 1, the receipt number and receipt type 1, then saves
 * it and counts it in Succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Communication;
using RalveLia.Data.WebServices.Cts;
using ValraLin.Data;

namespace RalveLia.Cattle.Cts.Messengers
{
    public class CtsDeathMessenger : CtsMovementMessenger
    {
        public CtsDeathMessenger(CtsCredential credentials, List<CtsApplication> applications)
        {
            Credentials = credentials;
            Applications = applications;
        }

        public override int ApplicationType => 200;

        protected override void ProcessAccepted(CtsReceipt receipt, CtsResults results)
        {
            foreach (var accept in results.Accepted)
            {
                var application = Applications.First(item => item.TransactionRow == accept);
                application.Status = 200;
                application.SubmissionDate = DateTime.Now.RemoveMilliseconds();
                application.ApplicationMethod = 1;
                application.ReceiptNumber = receipt.ReceiptNumber;
                application.ReceiptType = 1;
                application.Update();
                Succeeded++;
            }
        }
    }
}
