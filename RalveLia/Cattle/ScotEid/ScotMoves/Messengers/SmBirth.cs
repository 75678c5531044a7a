/*
 * Sends a batch of cattle birth registrations to ScotMoves, following the Validate, Transmit,
 * Finalise order that the base class's Send runs. Validate checks each application locally and
 * collects every problem in Errors. CreateRequest builds one registration per application, using
 * its list position as the row. Transmit sends the whole batch in a single call. Finalise matches
 * each returned result back to its application by that row, saves the new status, records the
 * service's errors and queues a replacement application for each failure. All of this happens on
 * one database connection that is committed at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Description;

using ValraLin.Data;
using ValraLin.Data.Cattle;
using ValraLin.Data.Enums;

using RalveLia.Data;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.ScotEid.Api;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Enums;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.SoapBehaviors;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.ScotEid.ScotMoves.Messengers
{
    public class SmBirth : SmMessenger
    {
        #region Fields

        /// <summary>
        /// Filled by Transmit and read by Finalise. If Transmit fails it is not set, and Send then
        /// never calls Finalise.
        /// </summary>
        private SMECreateCattleBirthRegistrationsResponse_Structure response;

        #endregion

        #region Constructor

        public SmBirth(List<ISmApplication> applications)
        {
            Applications = applications;
        }

        #endregion

        #region Class properties

        public SMECreateCattleBirthRegistrationsResponse_Structure Response { get => response; set => response = value; }

        public override string Title
        {
            get { return "Birth Registrations"; }
        }

        public override IEndpointBehavior Behavior
        {
            // A new behavior is built on each read and carries this batch's InternalId.
            // CreateApiClient attaches it to the client endpoint.
            get { return new SmBirthBehavior(InternalId); }
        }

        #endregion

        #region Validation methods 

        protected override bool Validate()
        {
            // Cleared first so that a repeated Send reports only this pass. Every application is
            // checked and all problems are collected, rather than stopping at the first one.
            Errors.Clear();
            List<Location> locations = Globals.Locations;
            List<Holding> holdings = Globals.Holdings;
            Breeds breeds = new Breeds(Settings.Cattle.ActiveBreeds);
            foreach (var application in Applications)
            {
                // When the location is missing, the holding and country checks are skipped, but
                // the eartag and breed checks below still run for that application.
                var location = locations.FindId(application.MovedTo);
                if (location == null)
                {
                    Errors.Add(new SmError(application.Eartag, "Birth CPH", 0, "Birth location unknown"));
                }
                else
                {
                    var holding = holdings.FindId(location.Holding);
                    if (holding == null)
                    {
                        Errors.Add(new SmError(application.Eartag, "Birth CPH", 0, "Birth location not linked to a holding"));
                    }
                    else
                    {
                        // The country that UkCounties.ToCountry derives from the holding number
                        // must equal 9002, or the birth is refused.
                        if (UkCounties.ToCountry(holding.HoldingNumber) != 9002)
                        {
                            Errors.Add(new SmError(application.Eartag, "Birth CPH", 0, "Holding must be in Scotland"));
                        }
                    }
                }
                // Each tag field must be 6 to 20 characters long, inclusive. For example, a
                // 5-character tag gets "too short" and a 21-character tag gets "too long".
                if (application.Eartag.Length > 20)
                {
                    Errors.Add(new SmError(application.Eartag, "Eartag", 0, "Eartag too long"));
                }
                else if (application.Eartag.Length < 6)
                {
                    Errors.Add(new SmError(application.Eartag, "Eartag", 0, "Eartag too short"));
                }
                if (application.GeneticDam.Length > 20)
                {
                    Errors.Add(new SmError(application.Eartag, "Genetic Dam", 0, "Eartag too long"));
                }
                else if (application.GeneticDam.Length < 6)
                {
                    Errors.Add(new SmError(application.Eartag, "Genetic Dam", 0, "Eartag too short"));
                }
                // The surrogate dam is checked only when Et is set, because CreateRequest sends it
                // only in that case.
                if (application.Et)
                {
                    if (application.EtSurrogateDam.Length > 20)
                    {
                        Errors.Add(new SmError(application.Eartag, "Surrogate Dam", 0, "Eartag too long"));
                    }
                    else if (application.EtSurrogateDam.Length < 6)
                    {
                        Errors.Add(new SmError(application.Eartag, "Surrogate Dam", 0, "Eartag too short"));
                    }
                }
                // A sire is optional. An empty one passes here, and CreateRequest sends "UNKNOWN"
                // in its place.
                if (!application.Sire.Empty())
                {
                    if (application.Sire.Length > 20)
                    {
                        Errors.Add(new SmError(application.Eartag, "Sire", 0, "Eartag too long"));
                    }
                    else if (application.Sire.Length < 6)
                    {
                        Errors.Add(new SmError(application.Eartag, "Sire", 0, "Eartag too short"));
                    }
                }
                if (!breeds.IsBcmsValid(application.Breed))
                {
                    Errors.Add(new SmError(application.Eartag, "Breed", 0, $"Breed code '{application.Breed}' is not a valid BCMS breed code"));
                }
            }
            // Result 1 marks a local validation failure, and Send then stops before anything is
            // transmitted.
            if (Errors.Any())
            {
                Result = 1;
                return false;
            }
            return true;
        }

        #endregion

        #region Web service methods 

        protected override bool Transmit()
        {
            try
            {
                SMECreateCattleBirthRegistrationsRequest_Structure request = CreateRequest();
                // These fields identify the calling software and schema to the service. Timestamp
                // uses local time.
                request.ApplicationKey = Settings.Software.Company.ScotEidKey;
                request.ApplicationName = Settings.Software.Product.Name;
                request.ApplicationVersion = Settings.Software.Version;
                request.SchemaVersion = ScotEidServer.SchemaVersion;
                request.Timestamp = DateTime.Now;
                // The client is disposed as soon as the single call for the whole batch returns.
                using (var client = CreateApiClient())
                {
                    Response = client.SMECreateCattleBirthRegistrations(request);
                }
                return true;
            }
            catch (Exception e)
            {
                // Any failure while building the request or calling the service sets Result 2 and
                // keeps the exception. Response is not assigned, so Send skips Finalise.
                Result = 2;
                Exception = e;
                return false;
            }
        }

        #endregion 

        #region Post method

        protected override bool Finalise()
        {
            try
            {
                // All application updates and replacement inserts share this connection, which is
                // opened with Open(true) and committed once after the loop. An exception thrown
                // before Commit skips the commit and ends with Result 2.
                using (var connection = Farm.Connection.DbConnection)
                {
                    connection.Open(true);
                    foreach (var result in Response.Results)
                    {
                        // Row carries the index that CreateRequest gave each registration, so it
                        // maps every result back to its entry in Applications.
                        var application = Applications[result.Row];
                        application.TransactionRow = result.Row;
                        if (result.Status == CattleRequestResultStatus_Type.Completed)
                        {
                            // A Completed result marks the application Sent and stores the
                            // ScotMoves movement reference in its notes.
                            application.ApplicationStatus = (short)SmApplicationStatus.Sent;
                            application.DateSent = DateTime.Now.RemoveMilliseconds();
                            // The "N" format writes the Guid as 32 hex digits without hyphens, so
                            // every application in the batch shares this id.
                            application.InternalId = InternalId.ToString("N");
                            application.SubmissionMethod = (short)SmSubmissionMethod.AutomaticWeb;
                            application.AppendNotes($"ScotMoves Ref: {result.MovementReference}");
                            Succeeded++;
                        }
                        else
                        {
                            application.ApplicationStatus = (short)SmApplicationStatus.Failed;
                            application.DateSent = DateTime.Now.RemoveMilliseconds();
                            application.InternalId = InternalId.ToString("N");
                            application.SubmissionMethod = (short)SmSubmissionMethod.AutomaticWeb;
                            Failed++;
                            // A failed result may carry no Errors array, in which case an empty
                            // array makes this loop run zero times. Information severity is kept
                            // as it is, and every other severity is recorded as Validation.
                            foreach (var error in result.Errors ?? new CattleRequestResultError_Structure[0])
                            {
                                Errors.Add(new SmError
                                {
                                    Eartag = application.Eartag,
                                    FieldName = error.Field,
                                    Severity = error.Severity == CattleRequestResultErrorSeverity_Type.Information ? (short)SmError.Severities.Information : (short)SmError.Severities.Validation,
                                    Message = TranslateError(error),
                                    Code = error.Code
                                });
                            }
                            // Each failure gets a fresh application built from the same movement,
                            // with status None and the same type. It is saved at once and listed
                            // in Replacements. The cast throws unless the application is an
                            // SmApplication, which ends Finalise with Result 2.
                            var replacement = new SmApplication(((SmApplication)application).Movement)
                            {
                                ApplicationStatus = (short)SmApplicationStatus.None,
                                ApplicationType = application.ApplicationType
                            };
                            replacement.Update();
                            Replacements.Add(replacement);
                        }
                        // Both sent and failed applications are saved here with their new status.
                        application.Update();
                    }
                    connection.Commit();
                }
                // Result 0 means the response was processed, even if some or all rows failed.
                // Succeeded and Failed give the split.
                Result = 0;
                return true;
            }
            catch (Exception e)
            {
                Result = 2;
                Exception = e;
                return false;
            }
        }

        #endregion 

        #region Private methods

        private SMECreateCattleBirthRegistrationsRequest_Structure CreateRequest()
        {
            List<Location> locations = Globals.Locations;
            SMECreateCattleBirthRegistrationsRequest_Structure request = new SMECreateCattleBirthRegistrationsRequest_Structure();
            // The array keeps the order of Applications, so Row = i lets Finalise match results
            // back by index.
            request.CattleBirthRegistrations = new CattleBirthRegistration_Structure[Applications.Count];
            for (int i = 0; i < Applications.Count; i++)
            {
                ISmApplication application = Applications[i];
                // BirthCPH assumes MovedTo names a known location, which Validate has already
                // checked. MainCPH always comes from the business details, whichever location the
                // birth was at.
                request.CattleBirthRegistrations[i] = new CattleBirthRegistration_Structure
                {
                    AnimalID = application.Eartag,
                    MainCPH = Globals.BusinessDetails.FormattedHoldingNumber,
                    BirthCPH = locations.FindId(application.MovedTo).FormattedHoldingNumber,
                    Sex = application.Animal.IsMale() ? RalveLia.Data.ScotEid.Api.Sex_Type.Male : RalveLia.Data.ScotEid.Api.Sex_Type.Female,
                    DOB = application.DateOfBirth,
                    BreedCode = application.Breed,
                    SireID = application.Sire.Empty() ? "UNKNOWN" : application.Sire,
                    Row = i.ToString()
                };
                // When Et is set, the surrogate is sent as the dam and the genetic dam is sent
                // separately. Otherwise the genetic dam fills both fields.
                if (application.Et)
                {
                    request.CattleBirthRegistrations[i].DamID = application.EtSurrogateDam;
                    request.CattleBirthRegistrations[i].GeneticDamID = application.GeneticDam;
                }
                else
                {
                    request.CattleBirthRegistrations[i].DamID = application.GeneticDam;
                    request.CattleBirthRegistrations[i].GeneticDamID = application.GeneticDam;
                }
            }
            return request;
        }

        #endregion
    }
}
