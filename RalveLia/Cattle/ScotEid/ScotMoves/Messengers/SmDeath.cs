/*
 * Builds one ScotEID cattle-deaths request from a list of applications and writes the service's
 * per-row results back onto those applications. Validate checks each eartag's length, fills Errors
 * and refuses the whole batch if any tag fails. Transmit builds the request with CreateRequest,
 * stamps it with the application key, name, version, schema version and local time, and keeps the
 * reply in Response. Finalise walks Response.Results, maps each Row back to a list position, marks
 * each application and queues an unsent copy for each rejection, all on one database connection.
 * Finalise reads Response, so it needs a successful Transmit first, and Applications must keep the
 * order CreateRequest saw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Description;
using RalveLia.Data;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.ScotEid.Api;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.SoapBehaviors;
using ApplicationStatus = RalveLia.Data.WebServices.ScotEid.ScotMoves.SmApplicationStatus;
using TransmissionResult = RalveLia.Data.WebServices.ScotEid.ScotMoves.Enums.SmResultType;
using SubmissionMethod = RalveLia.Data.WebServices.ScotEid.ScotMoves.Enums.SmSubmissionMethod;
using ValraLin.Data;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.ScotEid.ScotMoves.Messengers
{

    /// <summary>
    /// Sends cattle death notifications, one request holding every application, with results
    /// matched back by row index.
    /// </summary>
    public class SmDeath : SmMessenger
    {
        #region Constructors
        public SmDeath(List<ISmApplication> applications)
        {
            // CreateRequest and Finalise both reach into this list by index, so its order and
            // count must not change between them.
            this.Applications = applications;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Null until Transmit succeeds; Finalise reads Results from it directly.
        /// </summary>
        public SMECreateCattleDeathsResponse_Structure Response { get; set; }

        public override string Title { get { return "Deaths"; } }
        /// <summary>
        /// A new behavior is built on each read, carrying this messenger's InternalId, the same
        /// value later stored on each application.
        /// </summary>
        public override IEndpointBehavior Behavior { get { return new SmDeathBehavior(InternalId); } }
        #endregion

        #region Methods
        protected override bool Validate()
        {
            // Cleared first so only the current list is reported; Finalise later adds service
            // errors to this same collection.
            this.Errors.Clear();

            foreach (var item in Applications)
            {
                // Tags must be 6 to 20 characters long; a null Eartag would throw here.
                if (item.Eartag.Length > 20)
                {
                    // For example, a 21-character tag lands here while exactly 20 passes; severity
                    // 0 matches the value Finalise gives to non-warning service errors.
                    Errors.Add(new SmError(item.Eartag, "Eartag", 0, "Eartag too long"));
                }
                else if (item.Eartag.Length < 6)
                {
                    Errors.Add(new SmError(item.Eartag, "Eartag", 0, "Eartag too short"));
                }
            }

            // The check runs after the loop, so every bad tag is listed before the batch is
            // refused; an empty list adds nothing and passes.
            if (this.Errors.Any())
            {
                this.Result = TransmissionResult.ValidationFailed;
                return false;
            }

            return true;
        }
        
        protected override bool Transmit()
        {
            try
            {
                // Built inside the try, so a failure while building the request is also recorded
                // as an exception.
                var request = this.CreateRequest();
                
                request.ApplicationKey = Settings.Software.Company.ScotEidKey;
                request.ApplicationName = Settings.Software.Product.Name;
                request.ApplicationVersion = Settings.Software.Version;
                request.SchemaVersion = ScotEidServer.SchemaVersion;
                request.Timestamp = DateTime.Now;
                
                // The using block disposes the client even when the call throws, before the catch
                // records it.
                using (var api = this.CreateApiClient())
                {
                    this.Response = api.SMECreateCattleDeaths(request);
                }
                return true;
            }
            catch (Exception ex)
            {
                this.Result = TransmissionResult.Exception;
                this.Exception = ex;
                return false;
            }
        }

        protected override bool Finalise()
        {
            try
            {
                using (var connection = Farm.Connection.DbConnection)
                {
                    connection.Open(true);
                    foreach (var result in Response.Results)
                    {
                        // Row is the request index written in CreateRequest, so results map back
                        // to Applications by position.
                        var smApplication = this.Applications[result.Row];
                        // Keeps the service's row value on the record, e.g. row 2 for the third
                        // application sent.
                        smApplication.TransactionRow = result.Row;
                        if (result.Status == CattleRequestResultStatus_Type.Succeeded)
                        {
                            // A death is marked Completed on success, unlike births and trade
                            // moves, which are marked Sent.
                            smApplication.ApplicationStatus = (int) ApplicationStatus.Completed;
                            // DateSent is set on both branches, truncated to whole seconds, so a
                            // rejected record still shows when it was tried.
                            smApplication.DateSent = Extensions.RemoveMilliseconds(DateTime.Now);
                            smApplication.InternalId = this.InternalId.ToString("N");
                            smApplication.SubmissionMethod = (int) SubmissionMethod.WebService;
                            // Only accepted records get the service's movement reference in their
                            // notes.
                            smApplication.AppendNotes("ScotMoves Ref: " + result.MovementReference);
                            this.Succeeded++;
                        }
                        else
                        {
                            smApplication.ApplicationStatus = (int) ApplicationStatus.WebServiceError;
                            smApplication.DateSent = Extensions.RemoveMilliseconds(DateTime.Now);
                            smApplication.InternalId = this.InternalId.ToString("N");
                            smApplication.SubmissionMethod = (int) SubmissionMethod.WebService;
                            // Counted per result, so a rejected row with null Errors still counts
                            // once while adding nothing to Errors.
                            this.Failed++;
                            
                            // Add error message
                            foreach (var error in result.Errors??new CattleRequestResultError_Structure[0])
                            {
                                this.Errors.Add(new SmError()
                                 {
                                     Eartag = smApplication.Eartag,
                                     FieldName = error.Field,
                                     Severity = error.Severity == CattleRequestResultErrorSeverity_Type.Warning ? 1 : 0,                    
                                     Message = TranslateError(error),
                                     Code = error.Code
                                 });
                            }

                            // Queue an unsent replacement for the failed notification
                            var smNew = new SmApplication(((SmApplication) smApplication).Movement)
                                    {
                                        // The cast to SmApplication means every item here must be
                                        // that class; any other ISmApplication throws and the
                                        // catch reports an exception for the batch.
                                        ApplicationStatus = (int) ApplicationStatus.Unsent,
                                        ApplicationType = smApplication.ApplicationType
                                 };
                            // The copy is saved on the same connection before the commit and
                            // listed in Replacements for the caller.
                            smNew.Update();
                            this.Replacements.Add(smNew);
                        }
                        // Updates made on both branches are committed together after the loop, so
                        // an exception part way through commits none of them.
                        smApplication.Update();
                    }
                    connection.Commit();
                }

                // Success means the response was recorded; individual rejected records are counted
                // in Failed.
                this.Result = TransmissionResult.Success;
                return true;
            }
            catch (Exception ex)
            {
                this.Result = TransmissionResult.Exception;
                this.Exception = ex;
                return false;
            }
        }
        
        private SMECreateCattleDeathsRequest_Structure CreateRequest()
        {
            var request = new SMECreateCattleDeathsRequest_Structure();
            // Sized to the list so that request index i and Row i line up; an empty list sends an
            // empty array.
            request.CattleDeaths = new CattleDeath_Structure[this.Applications.Count];
            for (int i = 0; i < this.Applications.Count; i++)
            {
                var application = this.Applications[i];
                // The death date comes from EventDate, and every row carries the business's own
                // formatted holding number as MainCPH.
                request.CattleDeaths[i] = new CattleDeath_Structure
                {
                    AnimalID = application.Eartag,
                    MainCPH = Globals.BusinessDetails.FormattedHoldingNumber,
                    DateOfDeath = application.EventDate,
                    Row = i.ToString()
                };
            }
            return request;
        }
        #endregion
    }

}
