/*
 * Sends cattle movements between two locations to the ScotMoves SMCreateCattleMovements service,
 * then records each outcome. Validate checks both ends of every movement against country 9002,
 * deriving the country from each location's holding number, and collects all problems in Errors.
 * Transmit sends one request with one row per application and keeps the reply in Response.
 * Finalise matches each result back to its application by row index, then updates records and
 * creates replacements for rejected rows on one committed connection.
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
    public class SmWithinBusiness : SmMessenger
    {
        /// <summary>
        /// Each application's index in this list becomes its Row in the request and in the reply.
        /// </summary>
        public SmWithinBusiness(List<ISmApplication> applications)
        {
            Applications = applications;
        }

        /// <summary>
        /// Set only when the service call returns; Finalise reads its Results.
        /// </summary>
        public SMCreateCattleMovementsResponse_Structure Response { get; set; }

        public override string Title => "Movements Within Business";

        /// <summary>
        /// Built afresh on each read with InternalId, which Finalise also stores on every updated
        /// application.
        /// </summary>
        public override IEndpointBehavior Behavior => new RalveLia.Data.WebServices.ScotEid.ScotMoves.SoapBehaviors.SmWithinBusinessBehavior(InternalId);

        protected override bool Validate()
        {
            // Cleared so that only this batch's problems are reported.
            Errors.Clear();

            var locations = Globals.Locations;

            foreach ( var application in Applications )
            {
                // MovedFrom and MovedTo are checked independently, so one application can add two
                // location errors plus an eartag error. The country comes from
                // UkCounties.ToCountry on the holding number and must equal 9002.
                var location = locations.FindId(application.MovedFrom);
                if ( location == null )
                    Errors.Add(new SmError(application.Eartag, "Moved From", 0, "Moved from location unknown"));
                else if ( UkCounties.ToCountry(location.HoldingNumber) != 9002 )
                    Errors.Add(new SmError(application.Eartag, "Moved From", 0, "Moved from location must be in Scotland"));

                location = locations.FindId(application.MovedTo);
                if ( location == null )
                    Errors.Add(new SmError(application.Eartag, "Moved To", 0, "Moved to location unknown"));
                else if ( UkCounties.ToCountry(location.HoldingNumber) != 9002 )
                    Errors.Add(new SmError(application.Eartag, "Moved To", 0, "Moved to location must be in Scotland"));

                // The same 6 to 20 character rule applies here: a 21-character tag is too long and
                // a 5-character tag is too short.
                if ( application.Eartag.Length > 20 )
                    Errors.Add(new SmError(application.Eartag, "Eartag", 0, "Eartag too long"));
                else if ( application.Eartag.Length < 6 )
                    Errors.Add(new SmError(application.Eartag, "Eartag", 0, "Eartag too short"));
            }

            if ( !Errors.Any() )
                return true;

            // Result 1 marks a local validation failure, as distinct from 2 for an exception.
            Result = 1;
            return false;
        }

        protected override bool Transmit()
        {
            try
            {
                // The identification fields and the local timestamp are set the same way for every
                // request of this kind.
                var request = CreateRequest();
                request.ApplicationKey = Software.Company.ScotEidKey;
                request.ApplicationName = Software.Product.Name;
                request.ApplicationVersion = Software.Version;
                request.SchemaVersion = ScotEidServer.SchemaVersion;
                request.Timestamp = DateTime.Now;

                // Any exception from building the request or from the call is caught below, which
                // sets Result 2 and keeps the exception.
                using ( var client = CreateApiClient() )
                    Response = client.SMCreateCattleMovements(request);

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
                // Every update and replacement is written on this connection and committed once
                // after the loop. A throw skips the Commit and returns false.
                using ( var connection = RalveLia.Data.Db.Farm.Connection.DbConnection )
                {
                    connection.Open(true);

                    foreach ( var result in Response.Results )
                    {
                        // Row maps back to the list index that CreateRequest wrote.
                        var application = Applications[result.Row];
                        application.TransactionRow = result.Row;
                        if ( result.Status == CattleRequestResultStatus_Type.SUCCESS )
                        {
                            // On success the record gets status 100, the send time, InternalId in
                            // "N" format, submission method 1, and the movement reference in its
                            // notes.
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

                            // A result with no error list adds no errors.
                            var errors = result.Errors ?? new CattleRequestResultError_Structure[0];
                            foreach ( var error in errors )
                            {
                                Errors.Add(new SmError
                                {
                                    Eartag = application.Eartag,
                                    FieldName = error.Field,
                                    Severity = error.Severity == CattleRequestResultErrorSeverity_Type.WARNING ? 1 : 0,
                                    Message = TranslateError(error),
                                    Code = error.Code
                                });
                            }

                            // The failed record keeps status 102. A fresh application for the same
                            // Movement is saved with status 0 and the same type, then added to
                            // Replacements.
                            var replacement = new SmApplication(((SmApplication)application).Movement)
                            {
                                ApplicationStatus = 0,
                                ApplicationType = application.ApplicationType
                            };
                            replacement.Update();
                            Replacements.Add(replacement);
                        }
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

        private SMCreateCattleMovementsRequest_Structure CreateRequest()
        {
            var request = new SMCreateCattleMovementsRequest_Structure();
            request.Movements = new CattleMovement_Structure[Applications.Count];

            var locations = Globals.Locations;

            for ( var i = 0; i < Applications.Count; i++ )
            {
                var application = Applications[i];

                // Both locations are looked up again by id. Their holding numbers are formatted
                // with '/' as the separator for the departure and destination fields.
                var from = locations.FindId(application.MovedFrom);
                var to   = locations.FindId(application.MovedTo);

                // MoveDate keeps only the date part. Row is the list index, so each result can be
                // matched back to its application.
                request.Movements[i] = new CattleMovement_Structure
                {
                    AnimalID = application.Eartag,
                    DepartureLocation = HoldingNumber.Format(from.HoldingNumber, '/'),
                    DestinationLocation = HoldingNumber.Format(to.HoldingNumber, '/'),
                    MoveDate = application.MovementDate.Date,
                    Row = i.ToString()
                };
            }

            return request;
        }
    }
}
