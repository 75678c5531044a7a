/*
 * Reports calves that died without being registered to the ScotMoves web service in one batch,
 * then records the outcome against each pending notification. Validate checks the dam, surrogate
 * dam, sire and breed first. Transmit builds one request row per application, numbered by its list
 * index, and keeps the service reply in Response. Finalise walks that reply and uses each returned
 * row to find its application again. It marks each one sent or failed inside one database
 * transaction and saves an unsent copy of every failure. Finalise reads Response, so it only works
 * after Transmit has returned true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Description;
using ValraLin.Data;
using ValraLin.Data.Cattle;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.ScotEid.Api;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.SoapBehaviors;
using ApplicationStatus = RalveLia.Data.WebServices.ScotEid.ScotMoves.SmApplicationStatus;
using TransmissionResult = RalveLia.Data.WebServices.ScotEid.ScotMoves.Enums.SmResultType;
using SubmissionMethod = RalveLia.Data.WebServices.ScotEid.ScotMoves.Enums.SmSubmissionMethod;
using Extensions = ValraLin.Data.Extensions;      
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.ScotEid.ScotMoves.Messengers
{

    /// <summary>
    /// The application list given to the constructor is used by all three steps. Its order must not
    /// change between Transmit and Finalise, because result rows are matched back to applications
    /// by position.
    /// </summary>
    public class SmBirthDied : SmMessenger
    {
        #region Constructors
        public SmBirthDied(List<ISmApplication> applications)
        {
            this.Applications = applications;
        }
        #endregion

        #region Properties
        public SMECreateUnregisteredCalfDeathsResponse_Structure Response { get; set; }
        public override string Title { get { return "Birth (Died) Notifications"; } }
        /// <summary>
        /// The behaviour is given the same InternalId that Finalise stamps on every application in
        /// this batch.
        /// </summary>
        public override IEndpointBehavior Behavior { get { return new SmBirthDiedBehavior(InternalId); } }
        #endregion

        #region Methods
        protected override bool Validate()
        {
            // Cleared first so that errors from an earlier run do not fail this one. Finalise
            // later adds service errors to the same list.
            this.Errors.Clear();

            var breeds = new Breeds(RalveLia.Data.Settings.Cattle.ActiveBreeds);
            foreach (var item in Applications)
            {
                // Eartags must be 6 to 20 characters inclusive. The else-if lets a field get at
                // most one length error: a 5-character dam gives only "too short", a 21-character
                // one only "too long". Every validation error uses severity 0.
                if (item.GeneticDam.Length > 20)
                {
                    Errors.Add(new SmError(item.Eartag, "Genetic Dam", 0, "Eartag too long"));
                }
                else if (item.GeneticDam.Length < 6)
                {
                    Errors.Add(new SmError(item.Eartag, "Genetic Dam", 0, "Eartag too short"));
                }

                // The surrogate dam is only checked for embryo-transfer calves, matching
                // CreateRequest, which sends it as the dam only when Et is set.
                if (item.Et)
                {
                    if (item.EtSurrogateDam.Length > 20)
                    {
                        Errors.Add(new SmError(item.Eartag, "Surrogate Dam", 0, "Eartag too long"));
                    }
                    else if (item.EtSurrogateDam.Length < 6)
                    {
                        Errors.Add(new SmError(item.Eartag, "Surrogate Dam", 0, "Eartag too short"));
                    }
                }

                // An empty sire is allowed and skipped here because CreateRequest sends it as
                // UNKNOWN.
                if (!Extensions.Empty(item.Sire))
                {
                    if (item.Sire.Length > 20)
                    {
                        Errors.Add(new SmError(item.Eartag, "Sire", 0, "Eartag too long"));
                    }
                    else if (item.Sire.Length < 6)
                    {
                        Errors.Add(new SmError(item.Eartag, "Sire", 0, "Eartag too short"));
                    }
                }

                // The breed set is built once per run from the active breed settings, and each
                // calf's breed must pass its BCMS check.
                if (!breeds.IsBcmsValid(item.Breed))
                {
                    Errors.Add(new SmError(item.Eartag, "Breed", 0, "Breed code '" + item.Breed + "' is not a valid BCMS breed code"));
                }
            }

            // A single error anywhere fails validation for the whole list and sets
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
                
                // These header fields identify the calling software and schema. The timestamp is
                // local time at the moment of sending.
                request.ApplicationKey = Settings.Software.Company.ScotEidKey;
                request.ApplicationName = Settings.Software.Product.Name;
                request.ApplicationVersion = Settings.Software.Version;
                request.SchemaVersion = ScotEidServer.SchemaVersion;
                request.Timestamp = DateTime.Now;
                
                // The client is disposed straight after the call, and the reply is kept in
                // Response for Finalise. Any failure, while building the request or calling the
                // service, is caught below, reported as Exception and stored.
                using (var api = this.CreateApiClient())
                {
                    this.Response = api.SMECreateUnregisteredCalfDeaths(request);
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
                // All status changes and replacement records share one connection and are
                // committed once after the loop. If anything throws, Commit is skipped and the
                // catch reports Exception.
                using (var connection = Farm.Connection.DbConnection)
                {
                    connection.Open(true);
                    foreach (var result in Response.Results)
                    {
                        // Each result carries the row number that CreateRequest gave its request
                        // entry, which is the list index. For example, row 2 is the third
                        // application.
                        var smApplication = this.Applications[result.Row];
                        smApplication.TransactionRow = result.Row;
                        if (result.Status == CattleRequestResultStatus_Type.Succeeded)
                        {
                            smApplication.ApplicationStatus = (int) ApplicationStatus.Sent;
                            // Sent and failed notifications alike are stamped with the send time,
                            // cut to whole seconds, and with this batch's InternalId.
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
                                // A missing error list is treated as empty, so a failed row may
                                // add no messages yet still count as failed. Warnings map to
                                // severity 1 and every other severity to 0, with the text taken
                                // from TranslateError.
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
                                        ApplicationStatus = (int) ApplicationStatus.Unsent,
                                        ApplicationType = smApplication.ApplicationType
                                 };
                            // The failed application stays saved as WebServiceError. A new Unsent
                            // application with the same movement and type is saved and exposed
                            // through Replacements.
                            smNew.Update();
                            this.Replacements.Add(smNew);
                        }
                        smApplication.Update();
                    }
                    connection.Commit();
                }

                // Success means the whole reply was processed, not that every row was accepted.
                // Succeeded and Failed hold the split.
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
        
        private SMECreateUnregisteredCalfDeathsRequest_Structure CreateRequest()
        {
            var request = new SMECreateUnregisteredCalfDeathsRequest_Structure();
            request.UnregisteredCalfDeaths = new UnregisteredCalfDeath_Structure[this.Applications.Count];
            for (int i = 0; i < this.Applications.Count; i++)
            {
                var application = this.Applications[i];
                
                // To create the calf number we need to know how many twins a previous birth has.
                var twins = AnimalFactory.LoadDamTwins(application.DateOfBirth, application.GeneticDam, application.EtSurrogateDam);
                // The calf number is the animal's position among the dam's twins for that birth
                // date, plus one. Found at index 1 it gives "2"; not found (-1) falls back to "1".
                var calfNumber = twins.FindIndex(item => item.AnimalId == application.AnimalId);
                
                // TagID is sent empty for these unregistered calves, and an empty sire goes as
                // UNKNOWN. Row holds the list index that Finalise uses to match results.
                request.UnregisteredCalfDeaths[i] = new UnregisteredCalfDeath_Structure
                {
                    TagID = string.Empty,
                    CalfNo = (calfNumber < 0 ? 1 : calfNumber + 1).ToString(),
                    MainCPH = Globals.BusinessDetails.FormattedHoldingNumber,
                    DOB = application.DateOfBirth,
                    DateOfDeath = application.DeathDate,
                    SireID = (Extensions.Empty(application.Sire) ? "UNKNOWN" : application.Sire),    
                    Row = i.ToString()
                };
                // For embryo-transfer calves the surrogate is sent as the dam and the genetic dam
                // separately. Otherwise the genetic dam fills both fields.
                if (application.Et)
                {
                    request.UnregisteredCalfDeaths[i].DamID = application.EtSurrogateDam;
                    request.UnregisteredCalfDeaths[i].GeneticDamID = application.GeneticDam;
                }
                else
                {
                    request.UnregisteredCalfDeaths[i].DamID = application.GeneticDam;
                    request.UnregisteredCalfDeaths[i].GeneticDamID = application.GeneticDam;
                }
            }
            return request;
        }
        #endregion
    }

}
