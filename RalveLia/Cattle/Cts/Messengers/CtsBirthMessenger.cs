/*
 * Registers calf births with a remote cattle tracing service in two steps. Send validates the
 * credentials and every application locally, posts one batch XML document built by
 * CreateSubmission, and reads a receipt number from the reply. It then polls for results with that
 * number until they stop processing or the retry counter runs out. If results are still processing
 * at the end, the receipt goes to ReturnPending. Finished results are written back on one opened
 * connection, accepted rows before rejected ones, matched to applications by the row numbers
 * CreateSubmission stamped on them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RalveLia.Data;
using RalveLia.Data.Bcms.ProductionService;
using RalveLia.Data.Communication;
using RalveLia.Data.WebServices.Cts;
using ValraLin.Data;
using ValraLin.Data.Cattle;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.Cts.Messengers
{
    public class CtsBirthMessenger : CtsMessenger
    {
        /// <summary>
        /// Only stores the credentials and the batch; nothing is checked until Send, and the
        /// applications in the list are changed later as they get transaction IDs, row numbers and
        /// statuses.
        /// </summary>
        public CtsBirthMessenger(CtsCredential credentials, List<CtsApplication> applications)
        {
            Credentials = credentials;
            Applications = applications;
        }

        /// <summary>
        /// Birth applications use type code 0; the death messenger in this set uses 200.
        /// </summary>
        public override int ApplicationType => 0;

        public override int Send()
        {
            OnStatusChanged("Validating");
            // Errors is cleared first so entries from an earlier Send on this instance do not
            // carry over, because the validation step below decides the outcome purely by whether
            // the list is empty.
            Errors.Clear();
            if (!CtsCredentialError.CredentialsValid(Credentials, out var credentialsError))
            {
                return ReturnFailed(credentialsError);
            }

            ValidateApplications();
            // Any local validation error stops the batch before anything is sent: Result becomes 1
            // and the reasons stay in Errors, unlike credential and transport failures, which go
            // through ReturnFailed.
            if (Errors.Any())
            {
                return Result = 1;
            }

            OnStatusChanged("Sending Submission");
            // SendSubmission returns false when the reply is not Base64, and that raw reply is
            // then passed to CtsError.Translate as the failure text.
            if (!SendSubmission(out var responseMessage))
            {
                return ReturnFailed(CtsError.Translate(responseMessage));
            }

            OnStatusChanged("Reading Receipt");
            Receipt = CtsReceipt.ReadReceipt(responseMessage);
            if (Receipt.IsError)
            {
                return ReturnFailed(Receipt.ErrorMessage);
            }

            // Results can only be requested with a receipt number, so a receipt that parsed
            // without error but has none still fails the send.
            if (Receipt.ReceiptNumber.Empty())
            {
                return ReturnFailed("Missing Receipt Number");
            }

            OnStatusChanged("Requesting Results");
            var retry = new CtsRetryCounter();
            CtsResults results;
            // The loop ends on the first transport or result error, which aborts the whole send,
            // or once results stop reporting IsProcessing, or when retry.Next() returns false.
            do
            {
                if (!SendResults(Receipt.ReceiptNumber, out responseMessage))
                {
                    return ReturnFailed(CtsError.Translate(responseMessage));
                }
                
                // The second argument is the namespace the results document is read against; the
                // pending-birth messenger reads with the same one.
                results = CtsResults.Read(responseMessage, "http://defra.bcms.ctws/register_births_request_results");
                if (results.IsError)
                {
                    return ReturnFailed(results.Error.Number + " " + results.Error.Description);
                }
            } while (results.IsProcessing && retry.Next());
            
            // Still processing after the last retry: no application is updated, and the receipt is
            // handed to ReturnPending so the results can be fetched later.
            if (results.IsProcessing)
            {
                return ReturnPending(Receipt);
            }

            OnStatusChanged("Processing Results");
            // Both handlers run inside one opened connection followed by a single Commit; an
            // exception in either handler skips the Commit.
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
        /// Collects every problem in the batch rather than stopping at the first, so one run
        /// reports all bad applications. Eartags longer than 14 characters are rejected for the
        /// calf, genetic dam and sire, and for the surrogate dam of ET animals. The breed must pass
        /// Breeds.IsBcmsValid against the active breed setting.
        /// </summary>
        private void ValidateApplications()
        {
            var breeds = new Breeds(Settings.Cattle.ActiveBreeds);
            foreach (var application in Applications)
            {
                if (application.Animal.Eartag.Length > 14)
                {
                    Errors.Add(new CtsError("Eartag longer than 14 characters"));
                }

                if (application.Animal.GeneticDam.Length > 14)
                {
                    Errors.Add(new CtsError("Genetic dam eartag longer than 14 characters"));
                }

                // The surrogate dam is checked only for ET animals, matching CreateSubmission,
                // which sends SuEtg only for them.
                if (application.Animal.Et)
                {
                    if (application.Animal.EtSurrogateDam.Length > 14)
                    {
                        Errors.Add(new CtsError("Surrogate dam eartag longer than 14 characters"));
                    }
                }

                if (application.Animal.Sire.Length > 14)
                {
                    Errors.Add(new CtsError("Sire eartag longer than 14 characters"));
                }

                if (!breeds.IsBcmsValid(application.Animal.Breed))
                {
                    Errors.Add(new CtsError("Breed code '" + application.Animal.Breed + "' is no longer a valid BCMS breed code"));
                }
            }
        }

        /// <summary>
        /// Builds the request by string concatenation. It has a header with the program version and
        /// a timestamp, the authentication block from the credentials, and then one Birth element
        /// per application inside a Births element tagged with TransactionId in 32-digit "N"
        /// format. It also writes that ID and the row number back onto each application, which the
        /// result handlers later match on.
        /// </summary>
        private string CreateSubmission()
        {
            var builder = new StringBuilder();
            builder.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
            builder.Append("<RegBirths SchemaVersion=\"1.0\" ");
            builder.Append("ProgramName=\"RalveLia Ltd - RalveLia\" ");
            builder.Append("ProgramVersion=\"" + Settings.Software.Version + "\" ");
            builder.Append("RequestTimeStamp=\"" + DateTime.Today.Year.ToString() + "-" + DateTime.Today.Month + "-" + DateTime.Today.Day + "T" + DateTime.Now.TimeOfDay + "\" ");
            builder.AppendLine(">");
            builder.AppendLine("<Authentication>");
            builder.AppendLine(Credentials.GetUserCredentials());
            builder.AppendLine("</Authentication>");
            builder.AppendLine("<Births TxnId=\"" + TransactionId.ToString("N") + "\">");

            var holding = HoldingNumber.Format(Credentials.HoldingNumber, '/');
            // Row numbers start at 1 and follow list order, so the third application is row 3; the
            // service reports acceptances and rejections by these numbers.
            var row = 1;
            foreach (var application in Applications)
            {
                var builder1 = new StringBuilder();
                builder1.Append("<Birth RowNum=\"" + row.ToString() + "\" ");
                builder1.Append("Etg=\"" + application.Animal.Eartag + "\" ");
                builder1.Append("Dob=\"" + application.Event.EventDate.ToString("yyyy-MM-dd") + "\" ");
                builder1.Append("Brd=\"" + application.Animal.Breed + "\" ");
                // Any animal not reported female is sent as "m".
                builder1.Append("Sex=\"" + (application.Animal.IsFemale() ? "f" : "m") + "\" ");
                builder1.Append("GdEtg=\"" + application.Animal.GeneticDam + "\" ");
                //If the event is an ET event the query must also include the data with an extra element
                if (application.Animal.Et)
                {
                    builder1.Append("SuEtg=\"" + application.Animal.EtSurrogateDam + "\" ");
                }

                // The sire attribute is left out when the sire is blank or whitespace, whereas the
                // genetic dam attribute is always written, even when empty.
                if (application.Animal.Sire.Trim() != string.Empty)
                {
                    builder1.Append("SiEtg=\"" + application.Animal.Sire + "\" ");
                }

                // Birth location and present location are both the credential holding formatted
                // with '/' separators, and each sub-location attribute appears only when the
                // credentials carry a non-empty one.
                builder1.Append("BLoc=\"" + holding + "\" ");
                if (Credentials.SubLocation.Length > 0)
                {
                    builder1.Append("BSLoc=\"").Append(Credentials.SubLocation).Append("\" ");
                }

                builder1.Append("PLoc=\"" + holding + "\" ");
                if (Credentials.SubLocation.Length > 0)
                {
                    builder1.Append("PSLoc=\"").Append(Credentials.SubLocation).Append("\" ");
                }

                builder1.Append("IWarn=\"" + (application.IWarn ? "y" : "n") + "\" ");
                builder1.Append("/>");

                builder.AppendLine(builder1.ToString());

                // Stamping happens while building, so calling CreateSubmission again renumbers
                // from 1 and overwrites the earlier stamps.
                application.TransactionId = TransactionId.ToString("N");
                application.TransactionRow = row++;
            }

            builder.AppendLine("</Births>");
            builder.AppendLine("</RegBirths>");

            return builder.ToString();
        }

        /// <summary>
        /// Logs the outgoing XML, sends it Base64-encoded under the software's own username and
        /// password with the asynchronous register-births operation name, and logs the reply. A
        /// Base64 reply is decoded and counts as success; anything else is returned unchanged as
        /// error text with false.
        /// </summary>
        private bool SendSubmission(out string responseMessage)
        {
            var requestMessage = CreateSubmission();
            Log.Add(TransactionId, 304, 101, requestMessage, CtsVersion.Version);
            string base64Results;
            using (var service = new DefraDataTransferPublicNWSE())
            {
                base64Results = service.TransferData(CtsCredentialFactory.GetSoftwareUsername, CtsCredentialFactory.GetSoftwarePassword, "DEFRA-CTWS", requestMessage.ToBase64(), "Register_Births_Asynchronous-V1-0");
            }

            if (!PhsIO.IsBase64String(base64Results))
            {
                Log.Add(TransactionId, 304, 102, base64Results, CtsVersion.Version);
                responseMessage = base64Results;
                return false;
            }

            Log.Add(TransactionId, 304, 102, base64Results.FromBase64(), CtsVersion.Version);
            responseMessage = base64Results.FromBase64();
            return true;
        }

        /// <summary>
        /// Same exchange as SendSubmission, but the body is a receipt request built from the
        /// receipt number and credentials. It is sent to the validation-results operation and
        /// logged with codes 201 and 202 instead of 101 and 102.
        /// </summary>
        private bool SendResults(string receiptNumber, out string responseMessage)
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
        /// Each accepted number is a row from CreateSubmission, and First throws
        /// InvalidOperationException if no application in the batch has that row. Accepted
        /// applications get status 200, the current time truncated to whole seconds, method 1, the
        /// receipt number and receipt type 1. Each one is saved and adds one to Succeeded.
        /// </summary>
        protected virtual void ProcessAccepted(CtsReceipt receipt, CtsResults results)
        {
            foreach (int accept in results.Accepted)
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

        /// <summary>
        /// Rejected rows are stamped the same way but with status 501. Every service error for the
        /// row is copied into Errors tagged with the application's eartag. A new application for
        /// the same event, with status 0 and the rejected one's type, is then saved and added to
        /// Replacements, and each rejected row adds one to Failed.
        /// </summary>
        protected virtual void ProcessRejected(CtsReceipt receipt, CtsResults results)
        {
            foreach (var reject in results.Rejected)
            {
                var application = Applications.First(item => item.TransactionRow == reject.Row);
                application.Status = 501;
                application.SubmissionDate = DateTime.Now.RemoveMilliseconds();
                application.ApplicationMethod = 1;
                application.ReceiptNumber = receipt.ReceiptNumber;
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
