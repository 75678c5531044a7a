/*
 * Registers animal movements with a remote web service and records the outcome against each
 * application. Send checks the credentials and eartags, builds an XML movement submission, posts
 * it base64-encoded, reads the receipt, then polls for results while they are still processing and
 * the retry counter allows another pass. If results are still processing after the last retry, the
 * receipt goes to ReturnPending. Otherwise accepted and rejected rows are written inside one
 * opened connection that is committed at the end. Row numbers stamped on each application while
 * the XML is built are the only link between returned results and Applications.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using ValraLin;
using ValraLin.Data;
using RalveLia.Data.Communication;
using RalveLia.Data.Bcms.ProductionService;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.WebServices.Cts.Enums;
using EventType = RalveLia.Data.Cattle.Enums.EventType;
using RalveLia.Data.Contacts;
using RalveLia.Data.Cattle;
using RalveLia.Data;
using RalveLia.Data.Db;
using static RalveLia.Data.Settings;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.Cts.Messengers
{
  public class CtsMovementMessenger : CtsMessenger
  {
    /// <summary>
    /// Leaves Credentials and Applications unassigned, unlike the public constructor.
    /// </summary>
    protected CtsMovementMessenger() { }
    public CtsMovementMessenger(CtsCredential credentials, List<CtsApplication> applications)
    {
      this.Credentials = credentials;
      this.Applications = applications;
    }
    public override int ApplicationType { get { return CtsApplicationType.Movement; } }

    /// <summary>
    /// Each failing stage returns early through ReturnFailed, so later stages run only after the
    /// earlier ones pass.
    /// </summary>
    public override int Send()
    {
      //pre-submission stage
      OnStatusChanged("Validating");
      // Cleared first so that errors from a previous Send on the same instance do not carry into
      // this run; rejected rows add to this list later.
      Errors.Clear();
      string validationMessage;
      if (!CtsCredentialError.CredentialsValid(Credentials, out validationMessage))
        return ReturnFailed(validationMessage);

      ValidateApplications();
      // Local validation errors end the run as Invalid before anything is sent.
      if (Errors.Any())
        return Result = CtsResultType.Invalid;

      //submit movements
      OnStatusChanged("Sending Submission");
      string submissionResponse;
      // A false return means the reply was not base64, so the raw reply text is translated into
      // the failure message.
      if (!SendSubmission(out submissionResponse))
        return ReturnFailed(CtsError.Translate(submissionResponse));

      OnStatusChanged("Reading Receipt");
      Receipt = CtsReceipt.ReadReceipt(submissionResponse);
      if (Receipt.IsError)
        return ReturnFailed(Receipt.ErrorMessage);
      // The receipt number is the only handle used to ask for results, so without it nothing
      // further can be requested.
      if (Receipt.ReceiptNumber.Empty())
        return ReturnFailed("Missing Receipt Number");

      OnStatusChanged("Requesting Results");

      CtsResults results;
      CtsRetryCounter retry = new CtsRetryCounter();
      // Each pass requests the results again; the loop stops on an error, when processing ends, or
      // when retry.Next() refuses another attempt.
      do
      {
        string aresponse;
        if (!SendResults(Receipt.ReceiptNumber, out aresponse))
          return ReturnFailed(CtsError.Translate(aresponse));
        results = CtsResults.Read(aresponse, "http://defra.bcms.ctws/register_movements_request_results");
        if (results.IsError)
          return ReturnFailed(results.Error.Number + " " + results.Error.Description);
      }
      while (results.IsProcessing && retry.Next());

      // Still processing after the retries is not treated as a failure; the receipt is passed to
      // ReturnPending instead.
      if (results.IsProcessing)
        return ReturnPending(Receipt);

      OnStatusChanged("Processing Results");
      using (var connection = Farm.Connection.DbConnection)
      {
        // Accepted and rejected updates share this opened connection and are committed together
        // once both have run.
        connection.Open(true);
        ProcessAccepted(Receipt, results);
        ProcessRejected(Receipt, results);
        connection.Commit();
      }

      return Result = CtsResultType.Success;
    }
    private void ValidateApplications()
    {
      // An eartag of 15 or more characters adds an error, and any error here makes Send return
      // Invalid.
      foreach (var app in Applications)
        if (app.Animal.Eartag.Length > 14)
          Errors.Add(new CtsError(app.Animal.Eartag, "Eartag longer than 14 characters"));
    }
    private string CreateSubmission()
    {
      StringBuilder cts = new StringBuilder();
      cts.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
      cts.Append("<RegMovs SchemaVersion=\"1.0\" ");
      cts.Append("ProgramName=\"RalveLia Ltd - RalveLia\" ");
      cts.Append("ProgramVersion=\"" + Software.Version + "\" ");
      cts.Append("RequestTimeStamp=\"" + DateTime.Today.Year + "-" + DateTime.Today.Month + "-" + DateTime.Today.Day + "T" + DateTime.Now.TimeOfDay + "\" ");
      cts.AppendLine(">");
      cts.AppendLine("<Authentication>");
      cts.AppendLine(Credentials.GetUserCredentials());
      cts.AppendLine("</Authentication>");
      // The transaction id in "N" format (32 hex digits, no hyphens) becomes TxnId and is also
      // stored on every application below.
      cts.AppendLine("<Moves TxnId=\"" + this.TransactionId.ToString("N") + "\">");

      // Every row uses the same holding, formatted with '/' separators.
      string holding = HoldingNumber.Format(Credentials.HoldingNumber, '/');
      int rowNumber = 1;

      foreach (var app in Applications)
      {
        StringBuilder movement = new StringBuilder();

        //<Mov RowNum="1234567890" Etg="UK12345678901234" MDate="1994-01-19" MType="on/off/death" Loc="999/9999/9999" SLoc="9999" IWarn="y/n"/>
        movement.Append("<Mov RowNum=\"" + rowNumber + "\" ");
        movement.Append("Etg=\"" + app.Animal.Eartag + "\" ");
        movement.Append("Loc=\"" + holding + "\" ");
        // SLoc is written only when a sub-location is set.
        if (Credentials.SubLocation.Length > 0)
          movement.Append("SLoc=\"").Append(Credentials.SubLocation).Append("\" ");

        // Movement and MovedFrom give "on"; MovedTo, Sale and Export give "off"; Death gives
        // "death". Any other event type writes no MType attribute.
        switch (((Event)app.Event).EventType)
        {
          case EventType.Movement: movement.Append("MType=\"on\" "); break;
          case EventType.MovedFrom: movement.Append("MType=\"on\" "); break;
          case EventType.MovedTo:
          case EventType.Sale:
          case EventType.Export: movement.Append("MType=\"off\" "); break;
          case EventType.Death: movement.Append("MType=\"death\" "); break;
        }
        movement.Append("MDate=\"" + app.Transport_MovementDate.ToString("yyy-MM-dd") + "\" ");
        movement.Append("IWarn=\"" + (app.IWarn ? "y" : "n") + "\" ");
        movement.Append("/>");

        cts.AppendLine(movement.ToString());

        //update transaction
        app.TransactionId = this.TransactionId.ToString("N");
        // Rows start at 1 and rise by one per application, so three applications get rows 1, 2 and
        // 3; returned results quote these numbers.
        app.TransactionRow = rowNumber++;
      }

      cts.AppendLine("</Moves>");
      cts.AppendLine("</RegMovs>");
      return cts.ToString();
    }
    private bool SendSubmission(out string responseMessage)
    {
      string cts = CreateSubmission();
      // The outgoing XML is logged before the call, so it is recorded even if the call throws.
      Log.Add(TransactionId, ModuleGroups.Cts, (int)CtsType.RegisterMovementRequestSent, cts, CtsVersion.Version);
      string response;
      using (var webservice = new DefraDataTransferPublicNWSE())
        response = webservice.TransferData(CtsCredentialFactory.GetSoftwareUsername, CtsCredentialFactory.GetSoftwarePassword, "DEFRA-CTWS", cts.ToBase64(), "Register_Movements_Asynchronous-V1-0");
      // A reply that is not base64 is treated as error text: it is logged and returned unchanged
      // with false.
      if (!response.IsBase64String())
      {
        Log.Add(TransactionId, ModuleGroups.Cts, (int)CtsType.RegisterMovementResultsReceived, response, CtsVersion.Version);
        responseMessage = response;
        return false;
      }

      Log.Add(TransactionId, ModuleGroups.Cts, (int)CtsType.RegisterMovementResultsReceived, response.FromBase64(), CtsVersion.Version);
      responseMessage = response.FromBase64();
      return true;
    }
    private bool SendResults(string receiptNumber, out string responseMessage)
    {
      // The results request is built from the receipt number and credentials alone; the submission
      // XML is not sent again.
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

    protected virtual void ProcessAccepted(CtsReceipt receipt, CtsResults results)
    {
      foreach (int accept in results.Accepted)
      {
        // The returned row number is matched to TransactionRow as set in CreateSubmission; First
        // throws if no application carries that row.
        CtsApplication app = Applications.First(item => item.TransactionRow == accept);
        app.Status = CtsApplicationStatus.Sent;
        app.SubmissionDate = DateTime.Now.RemoveMilliseconds();
        app.ApplicationMethod = CtsApplicationMethod.Ctws;
        app.ReceiptNumber = receipt.ReceiptNumber;
        app.ReceiptType = CtsReceiptType.Database;
        app.Update();
        // Succeeded counts accepted rows; Failed counts rejected ones.
        ++Succeeded;
      }
    }
    protected virtual void ProcessRejected(CtsReceipt receipt, CtsResults results)
    {
      foreach (CtsReject reject in results.Rejected)
      {
        CtsApplication app = Applications.First(item => item.TransactionRow == reject.Row);
        app.Status = CtsApplicationStatus.Rejected;
        app.SubmissionDate = DateTime.Now.RemoveMilliseconds();
        app.ApplicationMethod = CtsApplicationMethod.Ctws;
        app.ReceiptNumber = receipt.ReceiptNumber;
        app.ReceiptType = CtsReceiptType.Database;

        // Each returned error is copied with this application's eartag, so the caller can tell
        // which animal it belongs to.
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
