/*
 * Turns hub submissions, each a numeric type code with a JSON payload, into local portal records.
 * ImportSubmission picks one Add method by code; that method deserializes the payload into a hub
 * type, copies it into a portal model, calls the model's Update and appends the model to a public
 * list, so the caller can see what was imported. While copying, null text becomes an empty string
 * and some text goes through Truncate. Alert-delete submissions are held in a private list instead
 * and applied by RunCleanUp, which runs after every successful dispatch. An unknown code throws
 * before any clean-up runs.
 */
using System;
using System.Collections.Generic;
using RalveLia.Common.Portal.DownloadItems.Exceptions;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.RalveLiaHub;
using RalveLia.Data.Portal;
using Newtonsoft.Json;
using ValraLin.Data;

namespace RalveLia.Common.Portal.DownloadItems
{
    // ADD HUB SUBMISSION Items To Local Database
    public class HubDownload
    {
        /// <summary>
        /// Each public list gathers the models of one submission kind across every ImportSubmission
        /// call on this instance; nothing in this class clears them, so a caller reusing one
        /// instance sees all earlier imports too.
        /// </summary>
        public List<PortalCattleSession> CattleSessions = new List<PortalCattleSession>();
        public List<PortalCattleSessionItem> CattleSessionItems = new List<PortalCattleSessionItem>();
        public List<PortalCattleSpotTreatment> CattleSpotTreatments = new List<PortalCattleSpotTreatment>();
        public List<PortalCattleNote> CattleNotes = new List<PortalCattleNote>();
        public List<PortalCattleDeath> CattleDeaths = new List<PortalCattleDeath>();
        public List<PortalCattleManagement> CattleManagements = new List<PortalCattleManagement>();
        public List<PortalCattleMissingTag> CattleMissingTags = new List<PortalCattleMissingTag>();
        public List<PortalCattleBirth> CattleBirths = new List<PortalCattleBirth>();
        public List<PortalCattlePrescriptTreatment> CattlePrescriptTreatments = new List<PortalCattlePrescriptTreatment>();
        public List<PortalSheepSpotTreatment> SheepSpotTreatments = new List<PortalSheepSpotTreatment>();
        public List<PortalSheepDeath> SheepDeaths = new List<PortalSheepDeath>();
        public List<PortalSheepNote> SheepNotes = new List<PortalSheepNote>();
        
        /// <summary>
        /// Readonly only fixes the list reference; entries are added by AddCattleDeletedAlert and
        /// read by RunCleanUp, and nothing here removes them, so deletions queued by earlier calls
        /// stay queued.
        /// </summary>
        private readonly List<HubCattleAlertDelete> CattleDeletedAlerts = new List<HubCattleAlertDelete>();

        /// <summary>
        /// Handles one submission per call, and the code decides everything. For example,
        /// SubmissionType 204 goes to AddCattleSpotTreatment, which adds one model to
        /// CattleSpotTreatments before RunCleanUp runs. A code of 210 reaches the default case and
        /// throws, so no list changes and no clean-up runs.
        /// </summary>
        public void ImportSubmission(HubSubmission hubSubmission)
        {
            switch (hubSubmission.SubmissionType)
            {
                // Cattle Session Add
                case 205:
                    AddCattleSession(hubSubmission);
                    break;
                // Cattle Session Item Add
                case 200:
                    AddCattleSessionItem(hubSubmission);
                    break;
                // Cattle Spot Treatment Add
                case 204:
                    AddCattleSpotTreatment(hubSubmission);
                    break;
                // Cattle Note Add
                case 201:
                    AddCattleNote(hubSubmission);
                    break;
                // Cattle Death Add
                case 203:
                    AddCattleDeath(hubSubmission);
                    break;
                // Cattle Management Add
                case 206:
                    AddCattleManagement(hubSubmission);
                    break;
                // Cattle Alert Delete Add
                case 207:
                    AddCattleDeletedAlert(hubSubmission);
                    break;
                // Cattle Missing Tag Add
                case 208:
                    AddCattleMissingTag(hubSubmission);
                    break;
                // Cattle Birth Add
                case 202:
                    AddCattleBirth(hubSubmission);
                    break;
                // Code 209 maps to a prescription treatment.
                case 209:
                    AddCattlePrescriptTreatment(hubSubmission);
                    break;

                // Sheep Spot Treatment Add
                case 301:
                    AddSheepSpotTreatment(hubSubmission);
                    break;
                // Sheep Death Add /Update
                case 302:
                    AddSheepDeath(hubSubmission);
                    break;
                // Sheep Note Add /Update
                case 303:
                    AddSheepNote(hubSubmission);
                    break;
                default:
                    // Throwing here also skips RunCleanUp, so alert deletions queued by earlier
                    // calls are not applied on this call. The exception carries no message.
                    throw new InvalidSubmissionTypeException();
            }
            // Runs for every handled code, not only 207, so queued alert deletions are applied
            // even when this submission was some other kind.
            RunCleanUp();
        }
        
        private void AddCattleSession(HubSubmission hubSubmission)
        {
            // ObjectCreationHandling.Replace makes Json.NET build new objects and collections for
            // properties instead of reusing or adding to ones that the hub type's constructor
            // already created. If the payload is the JSON literal null, item is null and the
            // initializer below throws NullReferenceException.
            var item = JsonConvert.DeserializeObject<HubCattleSession>(hubSubmission.SubmissionData,
                new JsonSerializerSettings {ObjectCreationHandling = ObjectCreationHandling.Replace});

            // Each string uses ?? string.Empty, so the model never receives null text; value
            // fields such as SessionType and TimeStamp are copied as they are.
            var model = new PortalCattleSession
            {
                SessionReference = item.SessionReference ?? string.Empty,
                SessionName = item.SessionName ?? string.Empty,
                SessionType = item.SessionType,
                TimeStamp = item.TimeStamp,
                ExtendedDetails = item.ExtendedDetails ?? string.Empty
            };
            // Update runs before the list Add, so if Update throws, the model is not recorded in
            // CattleSessions.
            model.Update();
            CattleSessions.Add(model);
        }
        
        private void AddCattleSessionItem(HubSubmission hubSubmission)
        {
            var item = JsonConvert.DeserializeObject<HubCattleSessionItem>(hubSubmission.SubmissionData,
                new JsonSerializerSettings {ObjectCreationHandling = ObjectCreationHandling.Replace});

            var model = new PortalCattleSessionItem
            {
                AnimalEartag = item.AnimalEartag ?? string.Empty,
                AnimalEid = item.AnimalEID?.Truncate(255) ?? string.Empty,
                TimeStamp = item.TimeStamp,
                DataSessionReference = item.Session ?? string.Empty,
                DataWeight = item.Weight,
                DataPdResult = item.PdResult,
                DataPdDays = item.PdDays,
                DataPdPeriod = item.PdPeriod,
                DataTbAvian = item.TbAvian,
                DataTbBovine = item.TbBovine,
                DataPelvicWidth = item.PelvicWidth,
                DataPelvicHeight = item.PelvicHeight,
                DataTemperature = item.Temperature,
                DataNote = item.Note ?? string.Empty,
                DataBodyConditionScore = item.BodyConditionScore
            };
            model.Update();
            CattleSessionItems.Add(model);
        }
        
        private void AddCattleSpotTreatment(HubSubmission hubSubmission)
        {   
            var item = JsonConvert.DeserializeObject<HubCattleSpotTreatment>(hubSubmission.SubmissionData,
                new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

            var model = new PortalCattleSpotTreatment
            {
                AnimalEartag = item.AnimalEartag ?? string.Empty,
                AnimalEid = item.AnimalEID?.Truncate(255) ?? string.Empty,
                TreatmentDate = item.TreatmentDate,
                AdministeredBy = item.AdministeredBy,
                MedicineName = item.MedicineName ?? string.Empty,
                Dose = item.Dose,
                DoseUnit = item.DoseUnit,
                TreatmentReason = item.TreatmentReason,
                TreatmentNote = item.TreatmentNote ?? string.Empty
            };
            model.Update();
            CattleSpotTreatments.Add(model);
        }
        
        private void AddCattleNote(HubSubmission hubSubmission)
        {
            var item = JsonConvert.DeserializeObject<HubCattleNote>(hubSubmission.SubmissionData,
                new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

            var model = new PortalCattleNote
            {
                AnimalEartag = item.AnimalEartag ?? string.Empty,
                AnimalEid = item.AnimalEID?.Truncate(255) ?? string.Empty,
                TimeStamp = item.NoteDate,
                NoteMessage = item.NoteMessage?.Truncate(255) ?? string.Empty
            };
            model.Update();
            CattleNotes.Add(model);
        }
        
        private void AddCattleDeath(HubSubmission hubSubmission)
        {
            var item = JsonConvert.DeserializeObject<HubCattleDeath>(hubSubmission.SubmissionData,
                new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

            // Death date and reason are stored under the portal-prefixed names. Moved-from,
            // moved-to and haulier are copied without a null check, while the haulier registration
            // and note fall back to an empty string.
            var model = new PortalCattleDeath
            {
                AnimalEartag = item.AnimalEartag ?? string.Empty,
                AnimalEid = item.AnimalEID?.Truncate(255) ?? string.Empty,
                PortalDeathDate = item.DeathDate,
                PortalDeathReason = item.DeathReason,
                MovedFrom = item.MovedFrom,
                MovedTo = item.MovedTo,
                Haulier = item.Haulier,
                HaulierRegNo = item.HaulierRegNo ?? string.Empty,
                DeathNote = item.DeathNote ?? string.Empty
            };
            model.Update();
            CattleDeaths.Add(model);
        }
        
        private void AddCattleManagement(HubSubmission hubSubmission)
        {
            var item = JsonConvert.DeserializeObject<HubCattleManagement>(hubSubmission.SubmissionData,
                new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

            // Each ChangeManagement flag is copied alongside its matching tag, group or pen value,
            // so both the flag and the value reach the model.
            var model = new PortalCattleManagement
            {
                AnimalEartag = item.AnimalEartag ?? string.Empty,
                AnimalEid = item.AnimalEID?.Truncate(255) ?? string.Empty,
                ManagementTimestamp = item.Timestamp,
                ChangeManagementTag = item.ChangeManagementTag,
                ChangeManagementGroup = item.ChangeManagementGroup,
                ChangeManagementPen = item.ChangeManagementPen,
                PortalManagementTag = item.ManagementTag ?? string.Empty,
                PortalManagementGroup = item.ManagementGroup,
                PortalManagementPen = item.ManagementPen,
                ManagementNote = item.ManagementNote ?? string.Empty
            };

            model.Update();
            CattleManagements.Add(model);
        }
        
        private void AddCattleMissingTag(HubSubmission hubSubmission)
        {
            var item = JsonConvert.DeserializeObject<HubCattleMissingTag>(hubSubmission.SubmissionData,
                new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

            var model = new PortalCattleMissingTag
            {
                AnimalEartag = item.AnimalEartag ?? string.Empty,
                AnimalEid = item.AnimalEID?.Truncate(255) ?? string.Empty,
                MissingTimestamp = item.Timestamp,
                TagType = item.TagType,
                Description = item.Description?.Truncate(255) ?? string.Empty
            };

            model.Update();
            CattleMissingTags.Add(model);
        }
        
        private void AddCattleBirth(HubSubmission hubSubmission)
        {
            var item = JsonConvert.DeserializeObject<HubCattleBirth>(hubSubmission.SubmissionData,
                new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

            // One submission carries both the mother's identity (AnimalEartag, AnimalEid) and the
            // calf's, so one birth model records both animals.
            var model = new PortalCattleBirth
            {
                AnimalEartag = item.AnimalEartag ?? string.Empty,
                AnimalEid = item.AnimalEID?.Truncate(255) ?? string.Empty,
                PortalBirthDate = item.BirthDate,
                CalvingResult = item.CalvingResult,
                CalfEartag = item.CalfEartag ?? string.Empty,
                CalfEid = item.CalfEID?.Truncate(255) ?? string.Empty,
                CalfSex = item.CalfSex,
                CalfBreed = item.CalfBreed?.Truncate(5) ?? string.Empty,
                CalfManagementTag = item.CalfManagementTag ?? string.Empty,
                CalfManagementGroup = item.CalfManagementGroup,
                CalfManagementPen = item.CalfManagementPen,
                CalfHerd = item.CalfHerd ?? string.Empty,
                CalfTwinStatus = item.CalfTwinStatus,
                CalfBirthWeight = item.CalfBirthWeight,
                CalfCalvingEase = item.CalfCalvingEase,
                CalfCaesarean = item.CalfCaesarean,
                CalfMalpresentation = item.CalfMalpresentation,
                CalfVigour = item.CalfVigour,
                CalfSize = item.CalfSize,
                CowTemperament = item.CowTemperament,
                CalfColour = item.CalfColour ?? string.Empty,
                CalfName = item.CalfName ?? string.Empty,
                CalfNote = item.CalfNote ?? string.Empty,
                CowNote = item.CowNote ?? string.Empty,
                BirthNote = item.BirthNote ?? string.Empty,
                CalfSire = item.CalfSire == null || item.CalfSire.Equals("-1") ? string.Empty : item.CalfSire
            };
            model.Update();
            CattleBirths.Add(model);
        }

        /// <summary>
        /// Same pattern as the spot treatment, but a PrescriptionId replaces the medicine, dose and
        /// reason fields.
        /// </summary>
        private void AddCattlePrescriptTreatment(HubSubmission hubSubmission)
        {
            var item = JsonConvert.DeserializeObject<HubCattlePrescriptTreatment>(hubSubmission.SubmissionData,
                new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

            var model = new PortalCattlePrescriptTreatment
            {
                AnimalEartag = item.AnimalEartag ?? string.Empty,
                AnimalEid = item.AnimalEID?.Truncate(255) ?? string.Empty,
                TreatmentDate = item.TreatmentDate,
                AdministeredBy = item.AdministeredBy,
                PrescriptionId = item.PrescriptionId,
                TreatmentNote = item.TreatmentNote ?? string.Empty
            };
            model.Update();
            CattlePrescriptTreatments.Add(model);
        }
        
        private void AddSheepSpotTreatment(HubSubmission hubSubmission)
        {
            var item = JsonConvert.DeserializeObject<HubSheepSpotTreatment>(hubSubmission.SubmissionData,
                new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

            // Sheep models take only an eartag and no EID, and they add a TreatmentLocation that
            // the cattle treatment lacks.
            var model = new PortalSheepSpotTreatment
            {
                AnimalEartag = item.AnimalEartag ?? string.Empty,
                TreatmentDate = item.TreatmentDate,
                AdministeredBy = item.AdministeredBy,
                MedicineName = item.MedicineName ?? string.Empty,
                Dose = item.Dose,
                DoseUnit = item.DoseUnit,
                TreatmentReason = item.TreatmentReason,
                TreatmentNote = item.TreatmentNote ?? string.Empty,
                TreatmentLocation = item.TreatmentLocation
            };
            
            model.Update();
            SheepSpotTreatments.Add(model);
        }
        
        private void AddSheepDeath(HubSubmission hubSubmission)
        {
            var item = JsonConvert.DeserializeObject<HubSheepDeath>(hubSubmission.SubmissionData,
                new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

            // Same fields as the cattle death apart from the EID, with the same fallbacks for the
            // haulier registration and note.
            var model = new PortalSheepDeath
            {
                AnimalEartag = item.AnimalEartag ?? string.Empty,
                PortalDeathDate = item.DeathDate,
                PortalDeathReason = item.DeathReason,
                MovedFrom = item.MovedFrom,
                MovedTo = item.MovedTo,
                Haulier = item.Haulier,
                HaulierRegNo = item.HaulierRegNo ?? string.Empty,
                DeathNote = item.DeathNote ?? string.Empty
            };
            
            model.Update();
            SheepDeaths.Add(model);
        }
        
        private void AddSheepNote(HubSubmission hubSubmission)
        {
            var item = JsonConvert.DeserializeObject<HubSheepNote>(hubSubmission.SubmissionData,
                new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

            // NoteLocation is copied as it is; the note text goes through Truncate(255) when
            // non-null.
            var model = new PortalSheepNote
            {
                AnimalEartag = item.AnimalEartag ?? string.Empty,
                TimeStamp = item.NoteDate,
                NoteMessage = item.NoteMessage?.Truncate(255) ?? string.Empty,
                NoteLocation = item.NoteLocation
            };
            
            model.Update();
            SheepNotes.Add(model);
        }
        
        /// <summary>
        /// No portal model is built and Update is not called; the deserialized hub object is queued
        /// as it is and acted on only in RunCleanUp.
        /// </summary>
        private void AddCattleDeletedAlert(HubSubmission hubSubmission)
        {
            // Cattle Delete Alerts Process Later.
            CattleDeletedAlerts.Add(JsonConvert.DeserializeObject<HubCattleAlertDelete>(hubSubmission.SubmissionData,
                new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace }));
        }
        
        /// <summary>
        /// Walks every deletion queued on this instance, including ones from earlier calls, and for
        /// each one resolves the eartag to a local animal id.
        /// </summary>
        private void RunCleanUp()
        {
            foreach (var delete in CattleDeletedAlerts)
            {
                var id = AnimalFactory.GetAnimalId(delete.AnimalEartag);
                // An id of -1 skips the deletion without error; that entry stays in the list and
                // is looked up again on each later import.
                if (id != -1)
                {
                    // Passes the hub's alert id together with the local animal id found from the
                    // eartag, not any id taken from the payload.
                    PortalCattleAlertFactory.DeleteAlert(delete.FmAlertId, id);
                }
            }
        }
    }
}
