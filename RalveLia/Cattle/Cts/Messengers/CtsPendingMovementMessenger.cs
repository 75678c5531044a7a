/*
 * Finishes a movement submission that earlier came back pending, using the stored transaction id,
 * applications and receipt number instead of sending a new submission. Credentials are chosen from
 * the holding that owns the movement's location, taken from the first application. Results are
 * then polled and processed as in the first send. Unlike the first send, submission date, method
 * and receipt number are not written on the applications here.
 */
using System;
using System.Linq;
using System.Runtime;
using ValraLin.Data;
using RalveLia.Data.Communication;
using RalveLia.Data.Contacts;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.WebServices.Cts.Enums;
using RalveLia.Data.Bcms.ProductionService;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Cattle;
using ValraLin;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.Cts.Messengers
{
  public class CtsPendingMovementMessenger : CtsMessenger
  {
    protected CtsPending pending;
    protected CtsPendingMovementMessenger() { }
    public CtsPendingMovementMessenger(CtsPending pending)
    {
      this.pending = pending;
      // Reusing the stored transaction id keeps log entries under the original submission; new
      // Guid throws if the stored string is not a valid Guid.
      this.TransactionId = new Guid(pending.TransactionId);
      this.Applications = pending.Applications;
      // Only the receipt number is restored, which is all the results request needs.
      Receipt = new CtsReceipt() { ReceiptNumber = pending.ReceiptNumber };
    }
    public override int ApplicationType { get { return CtsApplicationType.Movement; } }
    public override int Send()
    {
      OnStatusChanged("Validating");
      //determine movement owner location
      CtsApplication app = Applications.First();
      // An Off movement takes the event's MovedTo location; any other direction takes MovedFrom.
      int locationId = app.Transport_MovementDirection == (int)RalveLia.Data.Cattle.Enums.MovementDirection.Off ? ((Event)app.Event).MovedTo : ((Event)app.Event).MovedFrom;
      Location loc;
      int owner;
      // Owner becomes -1 when the location or its holding cannot be found, and that value is still
      // passed to the credential loader.
      if (!Globals.Locations.TryFirst(item => item.LocationId == locationId, out loc))
        owner = -1;
      else
      {
        Holding holding = Globals.Holdings.FindId(loc.Holding);
        owner = holding == null ? -1 : holding.CtwsCredentials;
      }

      //load credentials for owner
      Credentials = CtsCredentialFactory.Load(owner);
      Errors.Clear();
      string validationMessage;
      if (!CtsCredentialError.CredentialsValid(Credentials, out validationMessage))
        return ReturnFailed(validationMessage);
      // Without the stored receipt number there is nothing to request results for.
      if (pending.ReceiptNumber.Empty())
        return ReturnFailed("Receipt number is missing");

      OnStatusChanged("Requesting Results");

      CtsResults results;
      CtsRetryCounter retry = new CtsRetryCounter();
      // Each pass requests the results again until an error occurs, processing ends, or the retry
      // counter refuses another attempt.
      do
      {
        string sendResponse;
        if (!SendResults(Receipt.ReceiptNumber, out sendResponse))
          return ReturnFailed(CtsError.Translate(sendResponse));
        results = CtsResults.Read(sendResponse, "http://defra.bcms.ctws/register_movements_request_results");
        if (results.IsError)
          return ReturnFailed(results.Error.Number + " " + results.Error.Description);
      }
      while (results.IsProcessing && retry.Next());

      // Results that are still processing are handed back to ReturnPending with the same receipt.
      if (results.IsProcessing)
        return ReturnPending(Receipt);

      OnStatusChanged("Processing Results");
      using (var connection = Farm.Connection.DbConnection)
      {
        // Both result sets are written through this opened connection and committed together.
        connection.Open(true);
        ProcessAccepted(results);
        ProcessRejected(results);
        connection.Commit();
      }

      return Result = CtsResultType.Success;
    }
    private bool SendResults(string receiptNumber, out string responseMessage)
    {
      string cts = CtsReceipt.CreateReceipt(receiptNumber, Credentials);
      Log.Add(TransactionId, ModuleGroups.Cts, (int)CtsType.GetMovementsRequestSent, cts, CtsVersion.Version);
      string response;
      using (var webservice = new DefraDataTransferPublicNWSE())
        response = webservice.TransferData(CtsCredentialFactory.GetSoftwareUsername, CtsCredentialFactory.GetSoftwarePassword, "DEFRA-CTWS", cts.ToBase64(), "Get_Register_Movements_Validation_Results-V1-0");
      if (!response.IsBase64String())
      {
        Log.Add(TransactionId, ModuleGroups.Cts, (int)CtsType.GetMovementsResultsReceived, response, CtsVersion.Version);
        responseMessage = response;
        return false;
      }

      Log.Add(TransactionId, ModuleGroups.Cts, (int)CtsType.GetMovementsResultsReceived, response.FromBase64(), CtsVersion.Version);
      responseMessage = response.FromBase64();
      return true;
    }

    protected virtual void ProcessAccepted(CtsResults results)
    {
      foreach (int accept in results.Accepted)
      {
        // Rows are matched on the TransactionRow stored when the original submission was built;
        // First throws if none matches.
        CtsApplication app = Applications.First(item => item.TransactionRow == accept);
        app.Status = CtsApplicationStatus.Sent;
        app.ReceiptType = CtsReceiptType.Database;
        app.Update();
        ++Succeeded;
      }
    }
    protected virtual void ProcessRejected(CtsResults results)
    {
      foreach (CtsReject reject in results.Rejected)
      {
        CtsApplication app = Applications.First(item => item.TransactionRow == reject.Row);
        app.Status = CtsApplicationStatus.Rejected;
        app.ReceiptType = CtsReceiptType.Database;

        foreach (CtsError error in reject.Errors)
        {
          Errors.Add(new CtsError() { Eartag = app.Eartag, Number = error.Number, Severity = error.Severity, Description = error.Description });
        }
        app.Update();

        // A new Unsent application on the same event and type is saved and added to Replacements,
        // so the rejected movement has an unsent application again.
        CtsApplication replacement = new CtsApplication(app.Event) { Status = CtsApplicationStatus.Unsent, ApplicationType = app.ApplicationType };
        replacement.Update();

        Replacements.Add(replacement);
        ++Failed;
      }
    }
  }
}
