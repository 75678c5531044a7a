/*
 * Groups pending applications by transaction so that each submitted batch can be shown as one
 * item. CreateList keeps only applications with Pending status and makes one CtsPending per
 * TransactionId. The summary properties read the first application, so they expect a non-empty
 * group whose members share those values.
 */
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Enums;
using RalveLia.Data.WebServices.Cts.Enums;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsPending
    {
        public CtsPending(List<CtsApplication> applications)
        {
            Applications = applications;
        }

        public List<CtsApplication> Applications { get; set; }

        /// <summary>
        /// First throws InvalidOperationException on an empty list; groups built by CreateList
        /// always hold at least one item.
        /// </summary>
        public string TransactionId { get { return Applications.First().TransactionId; } }

        public int Animals { get { return Applications.Count; } }

        public int ApplicationType { get { return Applications.First().ApplicationType; } }

        public string ReceiptNumber { get { return Applications.First().ReceiptNumber; } }

        public System.DateTime SubmissionDate { get { return Applications.First().SubmissionDate; } }

        public static List<CtsPending> CreateList(List<CtsApplication> applications)
        {
            List<CtsPending> list = new List<CtsPending>();

            var groups = applications.Where(item => (item.Status == CtsApplicationStatus.Pending)).GroupBy(item => item.TransactionId);

            foreach (var group in groups)
            {
                list.Add(new CtsPending(group.ToList()));
            }
            return list;
        }
    }
}
