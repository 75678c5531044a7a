/*
 * Resumes a birth submission whose results were still processing, without sending anything new.
 * The constructor restores the transaction ID, applications and receipt number from the stored
 * pending record, and Send only polls for results. Credentials are reloaded from the holding of
 * the location that the first application's event moved to. Polling, the pending fallback and
 * result processing on one connection follow the fresh birth flow, but accepted and rejected rows
 * keep the submission date, method and receipt number they already carry.
 */
using System;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Bcms.ProductionService;
using RalveLia.Data.Communication;
using RalveLia.Data.Contacts;
using RalveLia.Data.WebServices.Cts;
using ValraLin.Data;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.Cts.Messengers
{
    public class CtsPendingBirthMessenger : CtsMessenger
    {
        /// <summary>
        /// Kept so Send can check the stored receipt number; it is protected, so subclasses can
        /// reach it too.
        /// </summary>
        protected CtsPending pending;

        public CtsPendingBirthMessenger(CtsPending pending)
        {
            this.pending = pending;
            // new Guid(string) throws FormatException if the stored ID is not a valid GUID string;
            // log entries for this poll are filed under the stored ID.
            TransactionId = new Guid(pending.TransactionId);
            Applications = pending.Applications;
            Receipt = new CtsReceipt { ReceiptNumber = pending.ReceiptNumber };
        }

        public override int ApplicationType => 0;

        public override int Send()
        {
            OnStatusChanged("Validating");

            int credentialsCode;
            Location location;
            // First() throws if the pending record has no applications. An unknown location or a
            // missing holding falls back to code -1, which is passed to CtsCredentialFactory.Load
            // and then checked by CredentialsValid.
            if (Globals.Locations.TryFirst(item => item.LocationId == Applications.First().Event.MovedTo, out location))
            {
                var holding = Globals.Holdings.FindId(location.Holding);
                if (holding == null)
                {
                    credentialsCode = -1;
                }
                else
                {
                    credentialsCode = holding.CtwsCredentials;
                }
            }
            else
            {
                credentialsCode = -1;
            }

            Credentials = CtsCredentialFactory.Load(credentialsCode);
            Errors.Clear();
            if (!CtsCredentialError.CredentialsValid(Credentials, out var credentialsError))
            {
                return ReturnFailed(credentialsError);
            }

            // Checks the pending record's own receipt number, which the constructor also copied
            // into Receipt for the polling below.
            if (pending.ReceiptNumber.Empty())
            {
                return ReturnFailed("Receipt number is missing");
            }

            OnStatusChanged("Requesting Results");
            var retry = new CtsRetryCounter();
            CtsResults results;
            // If results are still processing after the retries, ReturnPending gets the same
            // receipt, so the record can be polled again.
            do
            {
                if (!SendResults(Receipt.ReceiptNumber, out var responseMessage))
                {
                    return ReturnFailed(CtsError.Translate(responseMessage));
                }

                results = CtsResults.Read(responseMessage, "http://defra.bcms.ctws/register_births_request_results");
                if (results.IsError)
                {
                    return ReturnFailed(results.Error.Number + " " + results.Error.Description);
                }
            } while (results.IsProcessing && retry.Next());

            if (results.IsProcessing)
            {
                return ReturnPending(Receipt);
            }

            OnStatusChanged("Processing Results");
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                ProcessAccepted(Receipt, results);
                ProcessRejected(Receipt, results);
                connection.Commit();
            }

            return Result = 0;
        }

        /// <summary>
        /// Logs the receipt request and its reply under codes 201 and 202. A Base64 reply is
        /// decoded and returned with true; any other reply is returned raw with false.
        /// </summary>
        bool SendResults(string receiptNumber, out string responseMessage)
        {
            var requestMessage = CtsReceipt.CreateReceipt(receiptNumber, Credentials);
            Log.Add(TransactionId, 304, 201, requestMessage, CtsVersion.Version);
            string base64Results;
            using (var service = new DefraDataTransferPublicNWSE())
            {
                base64Results = service.TransferData(CtsCredentialFactory.GetSoftwareUsername, CtsCredentialFactory.GetSoftwarePassword, "DEFRA-CTWS", requestMessage.ToBase64(), "Get_Register_Births_Validation_Results-V1-0");
            }

            if (!PhsIO.IsBase64String(base64Results))
            {
                Log.Add(TransactionId, 304, 202, base64Results, CtsVersion.Version);
                responseMessage = base64Results;
                return false;
            }

            Log.Add(TransactionId, 304, 202, base64Results.FromBase64(), CtsVersion.Version);
            responseMessage = base64Results.FromBase64();
            return true;
        }

        /// <summary>
        /// Sets only status 200 and receipt type 1; the submission date, method and receipt number
        /// stay as the application already has them.
        /// </summary>
        protected virtual void ProcessAccepted(CtsReceipt receipt, CtsResults results)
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

        /// <summary>
        /// Rejections get status 501 and receipt type 1, and their service errors are copied into
        /// Errors with the eartag. A replacement with status 0 and the same type is then saved and
        /// added to Replacements.
        /// </summary>
        protected virtual void ProcessRejected(CtsReceipt receipt, CtsResults results)
        {
            foreach (var reject in results.Rejected)
            {
                var application = Applications.First(item => item.TransactionRow == reject.Row);
                application.Status = 501;
                application.ReceiptType = 1;
                foreach (var ctsError in reject.Errors)
                {
                    Errors.Add(new CtsError
                    {
                        Eartag = application.Eartag,
                        Number = ctsError.Number,
                        Severity = ctsError.Severity,
                        Description = ctsError.Description
                    });
                }
                application.Update();

                var replacement = new CtsApplication(application.Event)
                {
                    Status = 0,
                    ApplicationType = application.ApplicationType
                };
                
                replacement.Update();
                Replacements.Add(replacement);
                Failed++;
            }
        }
    }
}
