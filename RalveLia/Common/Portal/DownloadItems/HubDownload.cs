/*
 * Turns hub submissions, each a type code plus a JSON payload, into portal records that are
 * gathered in per-kind public lists on one HubDownload instance. ImportSubmission reads the code
 * and dispatches to a matching private Add method. That method deserializes the payload into its
 * hub type, copies the fields into a new portal object with string fields passed through Truncate
 * and nulls replaced by empty strings, calls Update, and appends the object to its list. Alert
 * deletions (code 207) are held privately instead, and after each successful dispatch RunCleanUp
 * walks them and deletes the matching portal alerts. Callers import submissions one at a time and
 * then read the lists.
 */
using System;
using System.Collections.Generic;
using RalveLia.Data.Cattle;
using RalveLia.Data.RalveLiaHub;
using RalveLia.Data.Portal;
using RalveLia.Common.Portal.DownloadItems.Exceptions;
using Newtonsoft.Json;
using ValraLin.Data;

namespace RalveLia.Common.Portal.DownloadItems
{
    /// <summary>
    /// Holds state across calls: each list grows by one entry per imported submission of its kind.
    /// Nothing here removes entries or checks for duplicates, so importing the same submission
    /// twice yields two records.
    /// </summary>
    public class HubDownload
    {
        /// <summary>
        /// Cattle record lists, one for each submission code from 200 to 210 except 207. Each list
        /// is filled only by its own Add method and is public so callers can read it after
        /// importing.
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
        public List<PortalCattleService> CattleServices = new List<PortalCattleService>();

        /// <summary>
        /// Sheep record lists for codes 301 to 303; the sheep converters set an ear tag but no EID.
        /// </summary>
        public List<PortalSheepSpotTreatment> SheepSpotTreatments = new List<PortalSheepSpotTreatment>();
        public List<PortalSheepDeath> SheepDeaths = new List<PortalSheepDeath>();
        public List<PortalSheepNote> SheepNotes = new List<PortalSheepNote>();

        /// <summary>
        /// Deleted-alert requests are kept in their hub form rather than converted to portal
        /// objects, because they are not handed to callers but consumed by RunCleanUp.
        /// </summary>
        private readonly List<HubCattleAlertDelete> CattleDeletedAlerts = new List<HubCattleAlertDelete>();

        /// <summary>
        /// Entry point for one submission, where the type code picks the converter. For example,
        /// SubmissionType 204 is deserialized as a cattle spot treatment and lands in
        /// CattleSpotTreatments. Any exception from deserialization, conversion or Update reaches
        /// the caller, and in that case RunCleanUp is not run.
        /// </summary>
        public void ImportSubmission(HubSubmission hubSubmission)
        {
            try
            {
                // Codes not listed here, such as 0 or anything from 211 to 300, fall to the
                // default branch.
                switch (hubSubmission.SubmissionType)
                {
                    case 205:
                        AddCattleSession(hubSubmission);
                        break;
                    case 200:
                        AddCattleSessionItem(hubSubmission);
                        break;
                    case 204:
                        AddCattleSpotTreatment(hubSubmission);
                        break;
                    case 201:
                        AddCattleNote(hubSubmission);
                        break;
                    case 203:
                        AddCattleDeath(hubSubmission);
                        break;
                    case 206:
                        AddCattleManagement(hubSubmission);
                        break;
                     case 207:
                        AddCattleDeletedAlert(hubSubmission);
                        break;
                    case 208:
                        AddCattleMissingTag(hubSubmission);
                        break;
                    case 202:
                        AddCattleBirth(hubSubmission);
                        break;
                    case 209:
                        AddCattlePrescriptTreatment(hubSubmission);
                        break;
                    case 210:
                        AddCattleService(hubSubmission);
                        break;

                    case 301:
                        AddSheepSpotTreatment(hubSubmission);
                        break;
                    case 302:
                        AddSheepDeath(hubSubmission);
                        break;
                    case 303:
                        AddSheepNote(hubSubmission);
                        break;

                    // An unknown code throws before any list is touched, so the instance keeps its
                    // previous contents.
                    default:
                        throw new InvalidSubmissionTypeException();
                }

                // Runs after every handled submission, not only after code 207, so each call walks
                // all alert requests collected so far on this instance.
                RunCleanUp();
            }
            catch
            {
                // A bare throw rethrows the same exception object with its original stack trace,
                // so this catch behaves the same as having no catch.
                throw;
            }
        }

        /// <summary>
        /// Converts a session header (code 205). SessionReference is truncated to 32, the same
        /// limit used for the session reference on session items.
        /// </summary>
        private void AddCattleSession(HubSubmission hubSubmission)
        {
            try
            {
                // ObjectCreationHandling.Replace makes Json.NET build fresh objects and
                // collections for members present in the JSON, instead of adding into ones the hub
                // type's constructor already created. A payload of the JSON literal null gives a
                // null hubObj, and the initializer below then throws NullReferenceException.
                var hubObj = JsonConvert.DeserializeObject<HubCattleSession>(
                    hubSubmission.SubmissionData,
                    new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

                // Fields written with ?. and ?? pass through Truncate with the length shown, and a
                // null becomes an empty string. Non-string values such as SessionType and
                // TimeStamp are copied as they are.
                var portalObj = new PortalCattleSession
                                    {
                                        SessionReference = hubObj.SessionReference?.Truncate(32) ?? string.Empty,
                                        SessionName = hubObj.SessionName.Truncate(255) ?? string.Empty,
                                        SessionType = hubObj.SessionType,
                                        TimeStamp = hubObj.TimeStamp,
                                        ExtendedDetails = hubObj.ExtendedDetails ?? string.Empty
                                    };

                // Update is called before the object is appended, so if it throws, the object is
                // left out of the list and the exception reaches ImportSubmission's caller.
                portalObj.Update();

                CattleSessions.Add(portalObj);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Converts one per-animal reading (code 200), such as weight, pregnancy diagnosis, TB
        /// values, pelvic size, temperature and body condition score. The animal is identified by
        /// ear tag (limit 20) and EID (limit 255), and each becomes an empty string when absent.
        /// </summary>
        private void AddCattleSessionItem(HubSubmission hubSubmission)
        {
            try
            {
                var hubObj = JsonConvert.DeserializeObject<HubCattleSessionItem>(
                    hubSubmission.SubmissionData,
                    new JsonSerializerSettings {ObjectCreationHandling = ObjectCreationHandling.Replace});

                // Measurement values are copied unchanged, so whatever defaults the hub type gives
                // them carry through. Only the identifiers, the session reference and the note are
                // string-limited.
                var portalObj = new PortalCattleSessionItem
                                    {
                                        AnimalEartag = hubObj.AnimalEartag?.Truncate(20) ?? string.Empty,
                                        AnimalEid = hubObj.AnimalEID?.Truncate(255) ?? string.Empty,
                                        TimeStamp = hubObj.TimeStamp,
                                        DataSessionReference = hubObj.Session?.Truncate(32) ?? string.Empty,
                                        DataWeight = hubObj.Weight,
                                        DataPdResult = hubObj.PdResult,
                                        DataPdDays = hubObj.PdDays,
                                        DataPdPeriod = hubObj.PdPeriod,
                                        DataTbAvian = hubObj.TbAvian,
                                        DataTbBovine = hubObj.TbBovine,
                                        DataPelvicWidth = hubObj.PelvicWidth,
                                        DataPelvicHeight = hubObj.PelvicHeight,
                                        DataTemperature = hubObj.Temperature,
                                        DataNote = hubObj.Note?.Truncate(255) ?? string.Empty,
                                        DataBodyConditionScore = hubObj.BodyConditionScore
                                    };

                portalObj.Update();

                CattleSessionItems.Add(portalObj);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Converts a cattle spot treatment (code 204), including medicine, dose and stock details
        /// such as batch number, purchase quantity, expiry date and supplier.
        /// </summary>
        private void AddCattleSpotTreatment(HubSubmission hubSubmission)
        {
            try
            {
                var hubObj = JsonConvert.DeserializeObject<HubCattleSpotTreatment>(
                    hubSubmission.SubmissionData,
                    new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

                // TreatmentReason is copied as is, while the free-text TreatmentOtherReason is
                // limited to 50. MedicineName allows 200 and BatchNumber 30, and Supplier and
                // AdministeredBy pass through with no limit.
                var portalObj = new PortalCattleSpotTreatment
                                    {
                                        AnimalEartag = hubObj.AnimalEartag?.Truncate(20) ?? string.Empty,
                                        AnimalEid = hubObj.AnimalEID?.Truncate(255) ?? string.Empty,
                                        TreatmentDate = hubObj.TreatmentDate,
                                        AdministeredBy = hubObj.AdministeredBy,
                                        MedicineName = hubObj.MedicineName?.Truncate(200) ?? string.Empty,
                                        Dose = hubObj.Dose,
                                        DoseUnit = hubObj.DoseUnit,
                                        TreatmentReason = hubObj.TreatmentReason,
                                        TreatmentOtherReason = hubObj.TreatmentOtherReason?.Truncate(50) ?? string.Empty,
                                        TreatmentLocation = hubObj.TreatmentLocation,
                                        TreatmentNote = hubObj.TreatmentNote?.Truncate(255) ?? string.Empty,
                                        BatchNumber = hubObj.BatchNumber?.Truncate(30) ?? string.Empty,
                                        PurchaseQty = hubObj.PurchaseQty,
                                        ExpiryDate = hubObj.ExpiryDate,
                                        Supplier = hubObj.Supplier
                                    };

                portalObj.Update();

                CattleSpotTreatments.Add(portalObj);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Converts a cattle note (code 201). The portal TimeStamp is taken from the hub NoteDate
        /// member, and the message is limited to 255.
        /// </summary>
        private void AddCattleNote(HubSubmission hubSubmission)
        {
            try
            {
                var hubObj = JsonConvert.DeserializeObject<HubCattleNote>(
                    hubSubmission.SubmissionData,
                    new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

                var portalObj = new PortalCattleNote
                                    {
                                        AnimalEartag = hubObj.AnimalEartag?.Truncate(20) ?? string.Empty,
                                        AnimalEid = hubObj.AnimalEID?.Truncate(255) ?? string.Empty,
                                        TimeStamp = hubObj.NoteDate,
                                        NoteMessage = hubObj.NoteMessage?.Truncate(255) ?? string.Empty
                                    };

                portalObj.Update();

                CattleNotes.Add(portalObj);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Converts a cattle death record (code 203) along with its moved-from, moved-to and
        /// haulier details.
        /// </summary>
        private void AddCattleDeath(HubSubmission hubSubmission)
        {
            try
            {
                var hubObj = JsonConvert.DeserializeObject<HubCattleDeath>(
                    hubSubmission.SubmissionData,
                    new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

                // Hub DeathDate and DeathReason map to PortalDeathDate and PortalDeathReason.
                // Apart from the identifiers, only the haulier registration (20) and the note
                // (255) are string-limited.
                var portalObj = new PortalCattleDeath
                                    {
                                        AnimalEartag = hubObj.AnimalEartag?.Truncate(20) ?? string.Empty,
                                        AnimalEid = hubObj.AnimalEID?.Truncate(255) ?? string.Empty,
                                        PortalDeathDate = hubObj.DeathDate,
                                        PortalDeathReason = hubObj.DeathReason,
                                        MovedFrom = hubObj.MovedFrom,
                                        MovedTo = hubObj.MovedTo,
                                        Haulier = hubObj.Haulier,
                                        HaulierRegNo = hubObj.HaulierRegNo?.Truncate(20) ?? string.Empty,
                                        DeathNote = hubObj.DeathNote?.Truncate(255) ?? string.Empty
                                    };

                portalObj.Update();

                CattleDeaths.Add(portalObj);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Converts a management change (code 206). The three Change members are copied alongside
        /// the tag, group and pen values, and none of them is interpreted here.
        /// </summary>
        private void AddCattleManagement(HubSubmission hubSubmission)
        {
            try
            {
                var hubObj = JsonConvert.DeserializeObject<HubCattleManagement>(
                    hubSubmission.SubmissionData,
                    new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

                // Only the management tag (20) and the note (255) are limited; the group and pen
                // values are copied unchanged.
                var portalObj = new PortalCattleManagement
                                    {
                                        AnimalEartag = hubObj.AnimalEartag?.Truncate(20) ?? string.Empty,
                                        AnimalEid = hubObj.AnimalEID?.Truncate(255) ?? string.Empty,
                                        ManagementTimestamp = hubObj.Timestamp,
                                        ChangeManagementTag = hubObj.ChangeManagementTag,
                                        ChangeManagementGroup = hubObj.ChangeManagementGroup,
                                        ChangeManagementPen = hubObj.ChangeManagementPen,
                                        PortalManagementTag = hubObj.ManagementTag?.Truncate(20) ?? string.Empty,
                                        PortalManagementGroup = hubObj.ManagementGroup,
                                        PortalManagementPen = hubObj.ManagementPen,
                                        ManagementNote = hubObj.ManagementNote?.Truncate(255) ?? string.Empty
                                    };

                portalObj.Update();

                CattleManagements.Add(portalObj);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Converts a missing-tag report (code 208). The hub Timestamp is stored as
        /// MissingTimestamp, and the description is limited to 255.
        /// </summary>
        private void AddCattleMissingTag(HubSubmission hubSubmission)
        {
            try
            {
                var hubObj = JsonConvert.DeserializeObject<HubCattleMissingTag>(
                    hubSubmission.SubmissionData,
                    new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

                var portalObj = new PortalCattleMissingTag
                                    {
                                        AnimalEartag = hubObj.AnimalEartag?.Truncate(20) ?? string.Empty,
                                        AnimalEid = hubObj.AnimalEID?.Truncate(255) ?? string.Empty,
                                        MissingTimestamp = hubObj.Timestamp,
                                        TagType = hubObj.TagType,
                                        Description = hubObj.Description?.Truncate(255) ?? string.Empty
                                    };

                portalObj.Update();

                CattleMissingTags.Add(portalObj);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Converts a calving record (code 202) that holds the dam's identifiers and the calf's
        /// details. The calf's tag, EID, breed (5), management tag, herd, colour, name and the
        /// three notes are string-limited; the rest is copied.
        /// </summary>
        private void AddCattleBirth(HubSubmission hubSubmission)
        {
            try
            {
                var hubObj = JsonConvert.DeserializeObject<HubCattleBirth>(
                    hubSubmission.SubmissionData,
                    new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

                // CalfSire is the only string here that is not truncated. The value "-1" is
                // treated like null, so "-1" and null both give "", while any other value such as
                // "B12" is kept whole.
                var portalObj = new PortalCattleBirth
                {
                    AnimalEartag = hubObj.AnimalEartag?.Truncate(20) ?? string.Empty,
                    AnimalEid = hubObj.AnimalEID?.Truncate(255) ?? string.Empty,
                    PortalBirthDate = hubObj.BirthDate,
                    CalvingResult = hubObj.CalvingResult,
                    CalfEartag = hubObj.CalfEartag?.Truncate(20) ?? string.Empty,
                    CalfEid = hubObj.CalfEID?.Truncate(255) ?? string.Empty,
                    CalfSex = hubObj.CalfSex,
                    CalfBreed = hubObj.CalfBreed?.Truncate(5) ?? string.Empty,
                    CalfManagementTag = hubObj.CalfManagementTag?.Truncate(20) ?? string.Empty,
                    CalfManagementGroup = hubObj.CalfManagementGroup,
                    CalfManagementPen = hubObj.CalfManagementPen,
                    CalfHerd = hubObj.CalfHerd?.Truncate(20) ?? string.Empty,
                    CalfTwinStatus = hubObj.CalfTwinStatus,
                    CalfBirthWeight = hubObj.CalfBirthWeight,
                    CalfCalvingEase = hubObj.CalfCalvingEase,
                    CalfCaesarean = hubObj.CalfCaesarean,
                    CalfMalpresentation = hubObj.CalfMalpresentation,
                    CalfVigour = hubObj.CalfVigour,
                    CalfSize = hubObj.CalfSize,
                    CowTemperament = hubObj.CowTemperament,
                    CalfColour = hubObj.CalfColour?.Truncate(20) ?? string.Empty,
                    CalfName = hubObj.CalfName?.Truncate(50) ?? string.Empty,
                    CalfNote = hubObj.CalfNote?.Truncate(255) ?? string.Empty,
                    CowNote = hubObj.CowNote?.Truncate(255) ?? string.Empty,
                    BirthNote = hubObj.BirthNote?.Truncate(255) ?? string.Empty,
                    CalfSire = (hubObj.CalfSire == null || hubObj.CalfSire.Equals("-1")) ? string.Empty : hubObj.CalfSire,
                    Castrated = hubObj.Castrated
                };

                portalObj.Update();

                CattleBirths.Add(portalObj);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Converts a treatment given under a prescription (code 209). PrescriptionId is copied
        /// unchanged, and only the identifiers and the note are limited.
        /// </summary>
        private void AddCattlePrescriptTreatment(HubSubmission hubSubmission)
        {
            try
            {
                var hubObj = JsonConvert.DeserializeObject<HubCattlePrescriptTreatment>(
                    hubSubmission.SubmissionData,
                    new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

                var portalObj = new PortalCattlePrescriptTreatment
                {
                    AnimalEartag = hubObj.AnimalEartag?.Truncate(20) ?? string.Empty,
                    AnimalEid = hubObj.AnimalEID?.Truncate(255) ?? string.Empty,
                    TreatmentDate = hubObj.TreatmentDate,
                    AdministeredBy = hubObj.AdministeredBy,
                    PrescriptionId = hubObj.PrescriptionId,
                    TreatmentNote = hubObj.TreatmentNote?.Truncate(255) ?? string.Empty
                };

                portalObj.Update();

                CattlePrescriptTreatments.Add(portalObj);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Converts a service record (code 210). The bull is recorded by ear tag (20) and reference
        /// (50), and the hub ServiceDate and ServiceType map to the Portal-prefixed members.
        /// </summary>
        private void AddCattleService(HubSubmission hubSubmission)
        {
            try
            {
                var hubObj = JsonConvert.DeserializeObject<HubCattleService>(
                    hubSubmission.SubmissionData,
                    new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

                var portalObj = new PortalCattleService
                {
                    AnimalEartag = hubObj.AnimalEartag?.Truncate(20) ?? string.Empty,
                    AnimalEid = hubObj.AnimalEID?.Truncate(255) ?? string.Empty,
                    PortalServiceDate = hubObj.ServiceDate,
                    PortalServiceType = hubObj.ServiceType,
                    BullEartag = hubObj.BullEartag?.Truncate(20) ?? string.Empty,
                    BullReference = hubObj.BullReference?.Truncate(50) ?? string.Empty,
                    ServiceNote = hubObj.ServiceNote?.Truncate(255) ?? string.Empty
                };

                portalObj.Update();

                CattleServices.Add(portalObj);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Converts a sheep spot treatment (code 301). Unlike the cattle converter, TreatmentReason
        /// here is a string limited to 50, and there are no EID, other-reason or stock fields.
        /// </summary>
        private void AddSheepSpotTreatment(HubSubmission hubSubmission)
        {
            try
            {
                var hubObj = JsonConvert.DeserializeObject<HubSheepSpotTreatment>(
                    hubSubmission.SubmissionData,
                    new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

                var portalObj = new PortalSheepSpotTreatment
                                    {
                                        AnimalEartag = hubObj.AnimalEartag?.Truncate(20) ?? string.Empty,
                                        TreatmentDate = hubObj.TreatmentDate,
                                        AdministeredBy = hubObj.AdministeredBy,
                                        MedicineName = hubObj.MedicineName?.Truncate(200) ?? string.Empty,
                                        Dose = hubObj.Dose,
                                        DoseUnit = hubObj.DoseUnit,
                                        TreatmentReason = hubObj.TreatmentReason?.Truncate(50) ?? string.Empty,
                                        TreatmentNote = hubObj.TreatmentNote?.Truncate(255) ?? string.Empty,
                                        TreatmentLocation = hubObj.TreatmentLocation
                                    };

                portalObj.Update();

                SheepSpotTreatments.Add(portalObj);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Converts a sheep death (code 302). Here DeathReason is a string limited to 20, whereas
        /// the cattle converter copies it unchanged.
        /// </summary>
        private void AddSheepDeath(HubSubmission hubSubmission)
        {
            try
            {
                var hubObj = JsonConvert.DeserializeObject<HubSheepDeath>(
                    hubSubmission.SubmissionData,
                    new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

                var portalObj = new PortalSheepDeath
                                    {
                                        AnimalEartag = hubObj.AnimalEartag?.Truncate(20) ?? string.Empty,
                                        PortalDeathDate = hubObj.DeathDate,
                                        PortalDeathReason = hubObj.DeathReason?.Truncate(20) ?? string.Empty,
                                        MovedFrom = hubObj.MovedFrom,
                                        MovedTo = hubObj.MovedTo,
                                        Haulier = hubObj.Haulier,
                                        HaulierRegNo = hubObj.HaulierRegNo?.Truncate(20) ?? string.Empty,
                                        DeathNote = hubObj.DeathNote?.Truncate(255) ?? string.Empty
                                    };

                portalObj.Update();

                SheepDeaths.Add(portalObj);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Converts a sheep note (code 303). As with the cattle note, TimeStamp comes from
        /// NoteDate, and it also carries a NoteLocation copied as is.
        /// </summary>
        private void AddSheepNote(HubSubmission hubSubmission)
        {
            try
            {
                var hubObj = JsonConvert.DeserializeObject<HubSheepNote>(
                    hubSubmission.SubmissionData,
                    new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

                var portalObj = new PortalSheepNote
                                    {
                                        AnimalEartag = hubObj.AnimalEartag?.Truncate(20) ?? string.Empty,
                                        TimeStamp = hubObj.NoteDate,
                                        NoteMessage = hubObj.NoteMessage?.Truncate(255) ?? string.Empty,
                                        NoteLocation = hubObj.NoteLocation
                                    };

                portalObj.Update();

                SheepNotes.Add(portalObj);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Handles code 207. The payload is kept as its hub object, with no truncation and no
        /// Update, because RunCleanUp reads its ear tag and FmAlertId directly.
        /// </summary>
        private void AddCattleDeletedAlert(HubSubmission hubSubmission)
        {
            try
            {
                var hubObj = JsonConvert.DeserializeObject<HubCattleAlertDelete>(
                    hubSubmission.SubmissionData,
                    new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

                // Only queues the request; the alert is deleted later in the same ImportSubmission
                // call, when RunCleanUp runs.
                CattleDeletedAlerts.Add(hubObj);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the portal alerts named by the queued requests. Each request's ear tag is first
        /// resolved to an animal id, because the delete call takes that numeric id together with
        /// FmAlertId.
        /// </summary>
        private void RunCleanUp()
        {
            foreach (var deletedAlert in CattleDeletedAlerts)
            {
                // The lookup uses the ear tag exactly as deserialized, since no truncation is
                // applied to delete requests.
                var animalId = AnimalFactory.GetAnimalId(deletedAlert.AnimalEartag);

                // An id of -1 is treated as no match and the request is skipped. Whenever
                // GetAnimalId returns -1, no delete is attempted and no exception is raised here.
                if (animalId != -1)
                {
                    // An exception thrown here stops the loop, so later requests are not processed
                    // on this call. It then reaches ImportSubmission's caller even though the
                    // current submission was already added to its list.
                    PortalCattleAlertFactory.DeleteAlert(deletedAlert.FmAlertId, animalId);
                }
            }
        }
    }
}
