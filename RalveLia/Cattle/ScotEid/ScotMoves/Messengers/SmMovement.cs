/*
 * Sends a batch of cattle movements between this business and another holding to the ScotMoves
 * SMECreateCattleMovements service, then records each outcome. Validate checks every application
 * and gathers all problems in Errors rather than stopping at the first one. Transmit builds one
 * request with one row per application and keeps the reply in Response. Finalise walks the reply's
 * results, matches each one to its application by row index, and updates the saved records on one
 * committed connection. Rejected rows also get replacement applications. Result becomes 1 on a
 * validation failure, 2 when sending or saving throws, and 0 after a completed save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Description;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.ScotEid.Api;
using static RalveLia.Data.Settings;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Enums;

namespace RalveLia.Cattle.ScotEid.ScotMoves.Messengers
{
    public class SmMovement : SmMessenger
    {
        /// <summary>
        /// The order of this list matters: each application's index becomes the Row sent to the
        /// service and is used to find it again in the reply.
        /// </summary>
        public SmMovement(List<ISmApplication> applications)
        {
            Applications = applications;
        }

        /// <summary>
        /// Set only when the service call returns; Finalise reads its Results.
        /// </summary>
        public SMECreateCattleMovementsResponse_Structure Response { get; set; }

        public override string Title => "Movements";

        /// <summary>
        /// A new behavior is built on each read, carrying InternalId, which Finalise also writes
        /// onto every application it updates.
        /// </summary>
        public override IEndpointBehavior Behavior => new RalveLia.Data.WebServices.ScotEid.ScotMoves.SoapBehaviors.SmMovementBehavior(InternalId);

        protected override bool Validate()
        {
            // Cleared first so that errors from an earlier run do not count against this batch.
            Errors.Clear();

            var locations = Globals.Locations;
            var holdings = Globals.Holdings;

            foreach ( var application in Applications )
            {
                Location location;
                Holding  holding;
                // Direction 1 checks the MovedFrom side and any other value checks MovedTo. Either
                // way the location must exist, must point at a known holding, and that holding's
                // Country must equal 9002.
                if ( application.MovementDirection == 1 )
                {
                    location = locations.FindId(application.MovedFrom);
                    if ( location == null )
                        Errors.Add(new SmError(application.Eartag, "Moved From", 0, "Location unknown"));
                    else
                    {
                        holding = holdings.FindId(location.Holding);
                        if ( holding == null )
                            Errors.Add(new SmError(application.Eartag, "Moved From", 0, "Location not linked to a holding"));
                        else if ( holding.Country != 9002 )
                            Errors.Add(new SmError(application.Eartag, "Moved From", 0, "Holding must be in Scotland"));
                    }
                }
                else
                {
                    location = locations.FindId(application.MovedTo);
                    if ( location == null )
                        Errors.Add(new SmError(application.Eartag, "Moved To", 0, "Location unknown"));
                    else
                    {
                        holding = holdings.FindId(location.Holding);
                        if ( holding == null )
                            Errors.Add(new SmError(application.Eartag, "Moved To", 0, "Location not linked to a holding"));
                        else if ( holding.Country != 9002 )
                            Errors.Add(new SmError(application.Eartag, "Moved To", 0, "Holding must be in Scotland"));
                    }
                }

                // Valid eartags are 6 to 20 characters inclusive: a 5-character tag is too short
                // and a 21-character tag is too long.
                if ( application.Eartag.Length > 20 )
                    Errors.Add(new SmError(application.Eartag, "Eartag", 0, "Eartag too long"));
                else if ( application.Eartag.Length < 6 )
                    Errors.Add(new SmError(application.Eartag, "Eartag", 0, "Eartag too short"));
            }

            // Every application has been checked by this point, so Errors holds all the problems
            // for the batch.
            if ( !Errors.Any() )
                return true;

            Result = 1;
            return false;
        }

        protected override bool Transmit()
        {
            try
            {
                // Besides the movements, the request carries the application key, product name,
                // version, schema version and the local send time.
                var request = CreateRequest();
                request.ApplicationKey = Software.Company.ScotEidKey;
                request.ApplicationName = Software.Product.Name;
                request.ApplicationVersion = Software.Version;
                request.SchemaVersion = ScotEidServer.SchemaVersion;
                request.Timestamp = DateTime.Now;

                // The client is disposed after its single call. Any failure while building or
                // sending lands in the catch and is reported through Result 2 and Exception.
                using ( var client = CreateApiClient() )
                    Response = client.SMECreateCattleMovements(request);

                return true;
            }
            catch ( Exception ex )
            {
                Result = 2;
                Exception = ex;
                return false;
            }
        }

        protected override bool Finalise()
        {
            try
            {
                // All record updates for the batch share this connection and are committed
                // together once every result is handled. An exception skips the Commit and returns
                // false with Result 2.
                using ( var connection = RalveLia.Data.Db.Farm.Connection.DbConnection )
                {
                    connection.Open(true);

                    foreach ( var result in Response.Results )
                    {
                        // result.Row echoes the index that CreateRequest wrote; for example, a
                        // result with Row 2 updates Applications[2].
                        var application = Applications[result.Row];
                        application.TransactionRow = result.Row;
                        // A success stamps status 100, the send time, InternalId in "N" format and
                        // submission method 1, then appends the service's movement reference to
                        // the notes.
                        if ( result.Status == CattleRequestResultStatus_Type.SUCCESS )
                        {
                            application.ApplicationStatus = 100;
                            application.DateSent = DateTime.Now.RemoveMilliseconds();
                            application.InternalId = InternalId.ToString("N");
                            application.SubmissionMethod = 1;
                            application.AppendNotes("ScotMoves Ref: " + result.MovementReference);
                            Succeeded++;
                        }
                        else
                        {
                            application.ApplicationStatus = 102;
                            application.DateSent = DateTime.Now.RemoveMilliseconds();
                            application.InternalId = InternalId.ToString("N");
                            application.SubmissionMethod = 1;
                            Failed++;

                            // A result with no error list is treated as having no errors, so
                            // nothing is added.
                            var errors = result.Errors ?? new CattleRequestResultError_Structure[0];
                            foreach ( var error in errors )
                            {
                                // Service warnings get severity 1. Every other severity maps to 0,
                                // the same level that local validation errors use.
                                Errors.Add(new SmError
                                {
                                    Eartag = application.Eartag,
                                    FieldName = error.Field,
                                    Severity = error.Severity == CattleRequestResultErrorSeverity_Type.WARNING ? 1 : 0,
                                    Message = TranslateError(error),
                                    Code = error.Code
                                });
                            }

                            // A rejected application keeps status 102. A new application for the
                            // same Movement is saved with status 0 and the same type, then exposed
                            // through Replacements.
                            var replacement = new SmApplication(((SmApplication)application).Movement)
                            {
                                ApplicationStatus = 0,
                                ApplicationType = application.ApplicationType
                            };
                            replacement.Update();
                            Replacements.Add(replacement);
                        }
                        // Saved for both outcomes, after any replacement has already been saved.
                        application.Update();
                    }

                    connection.Commit();
                }

                Result = 0;
                return true;
            }
            catch ( Exception ex )
            {
                Result = 2;
                Exception = ex;
                return false;
            }
        }

        private SMECreateCattleMovementsRequest_Structure CreateRequest()
        {
            var request = new SMECreateCattleMovementsRequest_Structure();
            // One slot per application, filled in list order.
            request.CattleMovements = new SMECattleMovement_Structure[Applications.Count];

            for ( var i = 0; i < Applications.Count; i++ )
            {
                var application = Applications[i];
                // For direction 1 the business's own holding number is the departure main CPH,
                // MovedFrom fills DepartureLocation, and GetHoldingNumber(MovedTo) gives the
                // destination. Otherwise the business is the destination, MovedTo fills
                // DestinationLocation, and GetHoldingNumber(MovedFrom) gives the departure.
                if ( application.MovementDirection == 1 )
                {
                    request.CattleMovements[i] = new SMECattleMovement_Structure
                    {
                        AnimalID = application.Eartag,
                        DepartureMainCPH = Globals.BusinessDetails.FormattedHoldingNumber,
                        DepartureLocation = GetHoldingNumber(application.MovedFrom),
                        DestinationMainCPH = GetHoldingNumber(application.MovedTo),
                        MoveDate = application.MovementDate,
                        Row = i.ToString(),
                        MoveDirection = MovementDirection_Type.FROM,
                        MoveDirectionSpecified = true
                    };

                }
                else
                {
                    request.CattleMovements[i] = new SMECattleMovement_Structure
                    {
                        AnimalID = application.Eartag,
                        DepartureMainCPH = GetHoldingNumber(application.MovedFrom),
                        DestinationMainCPH = Globals.BusinessDetails.FormattedHoldingNumber,
                        DestinationLocation = GetHoldingNumber(application.MovedTo),
                        MoveDate = application.MovementDate,
                        Row = i.ToString(),
                        MoveDirection = MovementDirection_Type.TO,
                        MoveDirectionSpecified = true
                    };
                }
            }

            return request;
        }
    }
}
