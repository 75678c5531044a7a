/*
 * Sends a batch of cattle trade movements to the ScotMoves web service and records the result for
 * each. Validate requires the checked holding of each movement to be a known location with country
 * 9002, and checks eartag length. The checked holding is MovedFrom for direction 1 and MovedTo
 * otherwise. Transmit turns each application into one movement row, keyed by its list index, and
 * keeps the reply in Response. Finalise maps each result row back to its application, marks it
 * sent or failed inside one database transaction and saves an unsent copy of every failure.
 * Finalise reads Response, so it needs Transmit to have succeeded first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Description;
using RalveLia.Data;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Contacts;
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
    /// The application list given to the constructor is shared by all three steps. Its order must
    /// stay fixed between Transmit and Finalise, because results are matched back by row index.
    /// </summary>
    public class SmTradeMovement : SmMessenger
    {
        #region Constructors
        public SmTradeMovement(List<ISmApplication> applicationList)
        {
            this.Applications = applicationList;
        }
        #endregion

        #region Properties
        public SMECreateCattleMovementsResponse_Structure Response { get; set; }

        public override string Title { get { return "Trade Movements"; } }
        /// <summary>
        /// The behaviour receives the same InternalId that Finalise stamps on each application in
        /// the batch.
        /// </summary>
        public override IEndpointBehavior Behavior { get { return new SmTradeBehavior(InternalId); } }
        #endregion

        #region Methods
        protected override bool Validate()
        {
            // Cleared first so that errors from an earlier run do not carry over. Finalise appends
            // service errors to the same list.
            this.Errors.Clear();
            // The location list is read once and shared by every item's lookup.
            var locations = Globals.Locations;

            foreach (var item in Applications)
            {
                // Location must exist and must be valid for ScotEID
                if (item.MovementDirection == 1)
                {
                    // Direction 1 is built as an Out movement in CreateRequest, so its departure
                    // holding, MovedFrom, is the one checked. Any other value is treated as
                    // incoming, and MovedTo is checked instead.
                    var location = locations.FindId(item.MovedFrom);
                    if (location == null)
                    {
                        Errors.Add(new SmError(item.Eartag, "Moved From", 0, "Location unknown"));
                    }
                    else
                    {
                        // A found location whose Country is anything but 9002 is rejected. An
                        // unknown location gets only the "Location unknown" error.
                        if (location.Country != 9002)
                        {
                            Errors.Add(new SmError(item.Eartag, "Moved From", 0, "Holding must be in Scotland"));
                        }
                    }
                }
                else
                {
                    var location = locations.FindId(item.MovedTo);
                    if (location == null)
                    {
                        Errors.Add(new SmError(item.Eartag, "Moved To", 0, "Location unknown"));
                    }
                    else
                    {
                        if (location.Country != 9002)
                        {
                            Errors.Add(new SmError(item.Eartag, "Moved To", 0, "Holding must be in Scotland"));
                        }
                    }
                }

                // Eartags must be 6 to 20 characters inclusive, and the else-if gives at most one
                // length error. For example, a 5-character tag is too short and a 21-character tag
                // is too long.
                if (item.Eartag.Length > 20)
                {
                    Errors.Add(new SmError(item.Eartag, "Eartag", 0, "Eartag too long"));
                }
                else if (item.Eartag.Length < 6)
                {
                    Errors.Add(new SmError(item.Eartag, "Eartag", 0, "Eartag too short"));
                }
                
            }

            // A single error in any item fails validation for the whole list and sets
            // ValidationFailed.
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
                var request = this.CreateRequest();
                
                // These header fields identify the calling software and schema, and the timestamp
                // is local time at sending.
                request.ApplicationKey = Settings.Software.Company.ScotEidKey;
                request.ApplicationName = Settings.Software.Product.Name;
                request.ApplicationVersion = Settings.Software.Version;
                request.SchemaVersion = ScotEidServer.SchemaVersion;
                request.Timestamp = DateTime.Now;
                
                // The client is disposed right after the call, and the reply is kept in Response
                // for Finalise. Errors from building the request or calling the service are caught
                // below and reported as Exception.
                using (var api = this.CreateApiClient())
                {
                    this.Response = api.SMECreateCattleMovements(request);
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
                // Every status change and replacement record goes through one connection and is
                // committed once after the loop. An exception skips Commit and is reported as
                // Exception.
                using (var connection = Farm.Connection.DbConnection)
                {
                    connection.Open(true);
                    foreach (var result in Response.Results)
                    {
                        // Each result's row is the list index that CreateRequest stored in Row.
                        // For example, row 0 maps back to the first application.
                        var smApplication = this.Applications[result.Row];
                        smApplication.TransactionRow = result.Row;
                        if (result.Status == CattleRequestResultStatus_Type.Succeeded)
                        {
                            smApplication.ApplicationStatus = (int) ApplicationStatus.Sent;
                            // Both outcomes stamp the send time, cut to whole seconds, and this
                            // batch's InternalId, so failed rows also record when they were tried.
                            smApplication.DateSent = Extensions.RemoveMilliseconds(DateTime.Now);
                            smApplication.InternalId = this.InternalId.ToString("N");
                            smApplication.SubmissionMethod = (int) SubmissionMethod.WebService;
                            smApplication.AppendNotes("ScotMoves Ref: " + result.MovementReference);
                            this.Succeeded++;
                        }
                        else
                        {
                            smApplication.ApplicationStatus = (int) ApplicationStatus.WebServiceError;
                            smApplication.DateSent = Extensions.RemoveMilliseconds(DateTime.Now);
                            smApplication.InternalId = this.InternalId.ToString("N");
                            smApplication.SubmissionMethod = (int) SubmissionMethod.WebService;
                            this.Failed++;
                            
                            // Add error message
                            foreach (var error in result.Errors??new CattleRequestResultError_Structure[0])
                            {
                                // A null error list counts as empty, so a failed row may add no
                                // message while still raising Failed. Warnings become severity 1
                                // and all other severities 0, with the message text from
                                // TranslateError.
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
                            var smNew = new SmTrade(((SmTrade) smApplication).Movement)
                                    {
                                        // The replacement is built from the failed application's
                                        // movement through a cast to SmTrade. It starts Unsent and
                                        // keeps the original application type.
                                        ApplicationStatus = (int) ApplicationStatus.Unsent,
                                        ApplicationType = smApplication.ApplicationType
                                 };
                            // The failed application stays saved as WebServiceError, while the new
                            // copy is saved separately and exposed through Replacements.
                            smNew.Update();
                            this.Replacements.Add(smNew);
                        }
                        smApplication.Update();
                    }
                    connection.Commit();
                }

                // Success means the reply was fully processed, even if some rows failed. Succeeded
                // and Failed give the counts.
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
        
        private SMECreateCattleMovementsRequest_Structure CreateRequest()
        {
            var locations = Globals.Locations;
            var request = new SMECreateCattleMovementsRequest_Structure();
            // One movement entry per application, in list order. Row = i is what lets Finalise
            // find the application again.
            request.CattleMovements = new SMECattleMovement_Structure[this.Applications.Count];
            for (int i = 0; i < this.Applications.Count; i++)
            {
                var movement = this.Applications[i];
                if (movement.MovementDirection == 1)
                {
                    // For an outgoing movement, the departure side sends the location's resolved
                    // main CPH plus its own holding number as the location. The destination sends
                    // only MovedTo's holding number as its main CPH.
                    var from = locations.FindId(movement.MovedFrom);
                    request.CattleMovements[i] = new SMECattleMovement_Structure
                    {
                        AnimalID = movement.Eartag,
                        DepartureMainCPH = from.MainCphResolved,
                        DepartureLocation = from.FormattedHoldingNumber,
                        DestinationMainCPH = locations.FindId(movement.MovedTo).FormattedHoldingNumber,
                        MoveDate = movement.MovementDate,   
                        Row = i.ToString(),
                        MoveDirection = MovementDirection_Type.Out,
                        MoveDirectionSpecified = true   // must be true for on and out movement to be submitted
                    };
                }
                else
                {
                    // The incoming case mirrors the outgoing one: the destination gets the
                    // resolved main CPH plus its holding number, and the departure gets only
                    // MovedFrom's holding number.
                    var destination = locations.FindId(movement.MovedTo);
                    request.CattleMovements[i] = new SMECattleMovement_Structure
                    {
                        AnimalID = movement.Eartag,
                        DepartureMainCPH = locations.FindId(movement.MovedFrom).FormattedHoldingNumber,
                        DestinationMainCPH = destination.MainCphResolved,
                        DestinationLocation = destination.FormattedHoldingNumber,
                        MoveDate = movement.MovementDate,
                        Row = i.ToString(),
                        MoveDirection = MovementDirection_Type.In,
                        MoveDirectionSpecified = true // must be true for on and out movement to be submitted
                        
                    };
                }
            }
            return request;
        }
        #endregion
    }
}
