/*
 * Base class for senders of notification batches: a subclass fixes ApplicationType, implements
 * Send and works through the shared state set up here. The constructor gives each messenger a
 * fresh TransactionId and empty Applications, Replacements and Errors lists. ReturnPending stamps
 * every application with the receipt and saves it, while ReturnFailed records an error text; both
 * store the Result code and return it. OnStatusChanged raises StatusChanged to pass on progress
 * text.
 */
using System;
using System.Collections.Generic;
using ValraLin.Data;
using ValraLin.Data.Enums;
using RalveLia.Data.WebServices.Cts.Enums;

namespace RalveLia.Data.WebServices.Cts
{
    public abstract class CtsMessenger
    {
        public event ValraLin.Data.EventHandlers.StringEventHandler StatusChanged;

        public Guid TransactionId { get; protected set; }

        public CtsCredential Credentials { get; set; }

        public List<CtsApplication> Applications { get; protected set; }

        public List<CtsApplication> Replacements { get; set; }

        public int Result { get; set; }

        public Exception Exception { get; set; }

        public int Succeeded { get; set; }

        public int Failed { get; set; }

        public CtsReceipt Receipt { get; set; }

        public List<CtsError> Errors { get; set; }

        /// <summary>
        /// With no credentials the holding part is left off; otherwise the holding number is
        /// appended with '/' separators.
        /// </summary>
        public string Title { get { return @"CTS " + Enums.CtsApplicationType.ToString(ApplicationType) + @" Notifications " + ((Credentials == null) ? string.Empty : @" - " + ValraLin.Data.HoldingNumber.Format(Credentials.HoldingNumber, '/')); } }

        public string ValidationError { get; set; }

        public abstract int ApplicationType { get; }

        protected void OnStatusChanged(string status)
        {
            StatusChanged?.Invoke(this, new ValraLin.Data.EventHandlers.StringEventArgs(status));
        }

        protected CtsMessenger()
        {
            TransactionId = Guid.NewGuid();
            Applications = new List<CtsApplication>();
            Replacements = new List<CtsApplication>();
            Errors = new List<CtsError>();
            ValidationError = string.Empty;
        }

        public abstract int Send();

        protected int ReturnPending(CtsReceipt receipt)
        {
            foreach (var item in Applications)
            {
                item.Status = CtsApplicationStatus.Pending;
                // Milliseconds are dropped, and DateTime.Now is read once per item, so items
                // processed across a second boundary can carry different times.
                item.SubmissionDate = DateTime.Now.RemoveMilliseconds();
                item.ApplicationMethod = CtsApplicationMethod.Ctws;
                item.ReceiptNumber = receipt.ReceiptNumber;
                item.ReceiptType = CtsReceiptType.Database;
                item.Update();
            }
            return Result = (int)CtsResultType.Pending;
        }

        protected int ReturnFailed(string err)
        {
            // Nothing is thrown here; callers read Exception and ValidationError after Send has
            // returned the failed code.
            Exception = new Exception(err);
            ValidationError = err;
            return Result = (int)CtsResultType.Failed;
        }
    }
}
