/*
 * Turns Longhorn registration applications into a CSV upload file, and checks them before they are
 * sent. CreateApplicationFile writes one row per application to a new temp file and returns its
 * path. It draws on herd book numbers, birth and castration records, service details and calving
 * ease. A castration record both makes the Sex column C and lets ValidateApplication waive the
 * name. ValidateApplications checks the credentials once, then runs ValidateApplication on every
 * application and gathers all messages into one result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Products;
using ValraLin.Data;
using ValraLin.Data.Net;
using ValraLin.Data.Validation;

namespace RalveLia.Data.WebServices.Grassroots
{
    public class Longhorn : GrassrootsOrganisation
    {
        public override int Society
        {
            get { return 303; }
        }

        public override bool AllowCrosses => false;

        public override string PureBreed
        {
            get { return "LH"; }
        }

        public override string CrossBreed
        {
            get { return "LHX"; }
        }

        public override string CreateApplicationFile(string memberId, List<GrassrootsApplication> applications)
        {
            // The name is the current tick count, so each call makes a new temp file; the path is
            // returned and the file is not deleted here.
            var tempFile = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks + ".csv");

            var file = new StringBuilder();
            // Twenty-three columns; each row below writes its fields in this order.
            file.AppendLine("MemberID,RegistrationType,Prefix,Name,Eartag,DateOfBirth,Sex,Colour,SireName,SireHbn,DamNam,DamHbn,Twin,BornDead,Tattoo,ServiceType,AiEtDate,EtRecipient,BirthWeight,BirthingEase,Notes,ApplyDnaTest,BeefCert");
            foreach (var app in applications)
            {
                file.Append("\"").Append(memberId).Append("\"").Append(",");
                file.Append(BreedSocietyRegistrationType.ToString(app.RegistrationType)).Append(",");
                file.Append("\"").Append(app.PedigreePrefix.ToUpper()).Append("\"").Append(",");
                file.Append("\"").Append(app.PedigreeName.ToUpper()).Append("\"").Append(",");
                file.Append("\"").Append(FormatEartag(app.Eartag)).Append("\"").Append(",");
                // The "/" becomes the current culture's date separator; for example, 5 January
                // 2024 is written as 05/01/24.
                file.Append(app.DateOfBirth.ToString("dd/MM/yy")).Append(",");
                // Females are F. Other animals are C when a castration record exists for AnimalId,
                // otherwise M; the same check decides in ValidateApplication whether a name is
                // required.
                file.Append(CattleStatus.IsFemale(app.CattleStatus) ? "F" : CastrationFactory.ExistsAnimal(app.AnimalId) ? "C" : "M").Append(",");
                file.Append("\"").Append(app.Colour).Append("\"").Append(",");
                file.Append("\"").Append(app.SireName.ToUpper()).Append("\"").Append(",");
                // If the sire or dam record fails to load, an empty quoted field "" is written.
                file.Append("\"").Append(AnimalFactory.Load(app.Sire)?.PedigreeNumber ?? string.Empty).Append("\"").Append(",");
                file.Append("\"").Append(app.GeneticDamName.ToUpper()).Append("\"").Append(",");
                file.Append("\"").Append(AnimalFactory.Load(app.GeneticDam)?.PedigreeNumber ?? string.Empty).Append("\"").Append(",");

                // Only twin status values 2 and 3 are written; any other value leaves Twin empty.
                switch (app.TwinStatus)
                {
                    case 2:
                             file.Append("2");
                             break;

                    case 3:
                             file.Append("3");
                             break;
                }

                file.Append(",");
                // Y only when a birth record exists with a non-zero CalvingResult; otherwise N.
                file.Append((BirthFactory.LoadAnimal(app.AnimalId)?.CalvingResult ?? 0) != 0 ? "Y" : "N").Append(",");
                // Tattoo is always left empty.
                file.Append(","); // Tattoo

                // Et is checked before Ai, so an application flagged as both exports as ET. Each
                // branch writes exactly three fields (ServiceType, AiEtDate, EtRecipient) to keep
                // the later columns aligned: ET leaves the date empty, AI leaves the recipient
                // empty, and NS leaves both empty.
                if (app.Et)
                {
                    file.Append("ET").Append(",");
                    file.Append(",");
                    file.Append("\"").Append(FormatEartag(app.EtSurrogateDam)).Append("\"").Append(",");
                }
                else if (app.Ai) 
                {
                    file.Append("AI").Append(",");
                    file.Append(app.AiDate.ToString("dd/MM/yy")).Append(",");
                    file.Append(",");
                }
                else
                {
                    file.Append("NS").Append(",");
                    file.Append(",");
                    file.Append(",");
                }

                // F0 rounds to a whole number with no separators; for example, 38.6 is written as
                // 39.
                file.Append(app.BirthWeight.ToString("F0")).Append(",");
                // Calving ease 5 together with Caesarean type 2 is written as 6. Otherwise
                // CalvingEaseScore maps L1 to L5 to "1" to "5" and any other value to an empty
                // field.
                file.Append(app.CalvingEase == 5 && app.CaesareanType == 2 ? "6" : GrassrootsTools.CalvingEaseScore(app.CalvingEase)).Append(",");
                file.Append("\"").Append(app.ApplicationNotes).Append("\"").Append(",");
                file.Append(app.ApplyForDnaTest ? "Y" : "N").Append(",");
                // The beef certificate flag is exported only for registration type 3; other types
                // leave BeefCert empty.
                file.Append(app.RegistrationType == 3 ? (app.BeefCertificate ? "Y" : "N") : string.Empty).Append(",");
                file.AppendLine();
            }

            // Writes UTF-8 with no byte order mark and overwrites any file already at the path.
            File.WriteAllText(tempFile, file.ToString());

            return tempFile;
        }

        public override GrassrootsSendResult ValidateApplications(GrassrootsCredential credentials, List<GrassrootsApplication> applications)
        {
            var errors = new List<GrassrootsError>();

            // Validate credentials
            if (credentials == null)
            {
                errors.Add(new GrassrootsError { Message = "Longhorn Cattle Society credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                errors.Add(new GrassrootsError { Message = "Please enter your Society member ID into the settings" });
            }

            // With null credentials the ?. yields null, not true, so both email checks are skipped
            // and only the missing-credentials message is reported.
            if (credentials?.Email.Empty() == true)
            {
                errors.Add(new GrassrootsError { Message = "Please enter your email address into the settings" });
            }

            if (credentials != null && 
                !Email.IsEmail(credentials.Email))
            {
                errors.Add(new GrassrootsError { Message = "The email address entered in settings in not valid" });
            }

            // Validate applications
            foreach (var app in applications)
            {
                // Each message is tagged with the application's eartag, and IsWarning is set for
                // items of Warning severity.
                errors.AddRange(ValidateApplication(app).Select(item => new GrassrootsError { Eartag = app.Eartag, Message = item.ErrorMessage, IsWarning = item.Severity == ValidationSeverity.Warning }));
            }

            // Warnings count too, so a warning alone makes Success false; Errors is left unset on
            // success.
            if (!errors.Any())
            {
                return new GrassrootsSendResult {Success = true};
            }

            return new GrassrootsSendResult {Success = false, Errors = errors};
        }

        public override List<PhsError> ValidateApplication(GrassrootsApplication app)
        {
            var errors = new List<PhsError>();

            // The match is exact, so the "LHX" cross code from ValidBreeds is rejected here.
            if (app.Breed != "LH")
            {
                errors.Add(new PhsError { ErrorMessage = "Only Longhorn (LH) cattle can be submitted"});
            }

            // The prefix is required for every application, whatever its registration type.
            if (app.PedigreePrefix.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter a prefix" });
            }
            
            // A name is required for females and for any animal without a castration record. Only
            // a non-female with a castration record may omit it, matching the C written in the Sex
            // column.
            if (CattleStatus.IsFemale(app.CattleStatus) || !CastrationFactory.ExistsAnimal(app.AnimalId))
            {
                if (app.PedigreeName.Empty())
                {
                    errors.Add(new PhsError { ErrorMessage = "Please enter a name" });
                }
            }

            // The herd book number is looked up before the empty check. An empty sire id gives one
            // message, and a sire whose record fails to load or has no pedigree number gives the
            // other.
            var sire = AnimalFactory.Load(app.Sire)?.PedigreeNumber ?? string.Empty;
            if (app.Sire.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter a sire" });
            }
            else if (sire.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Sire requires a herd book number" });
            }

            // The dam follows the same rule: one message for an empty id, another when no herd
            // book number is found.
            var damPedigree = AnimalFactory.Load(app.GeneticDam)?.PedigreeNumber ?? string.Empty;
            if (app.GeneticDam.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter a genetic dam" });
            }
            else if (damPedigree.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Genetic dam requires a herd book number" });
            }

            // Zero is treated as unselected; only 2 and 3 reach the Twin column on export.
            if (app.TwinStatus == 0)
            {
                errors.Add(new PhsError { ErrorMessage = "Please select the twin status" });
            }

            return errors;
        }

        /// <summary>
        /// Returns a new list on each call, holding the same codes as PureBreed and CrossBreed.
        /// </summary>
        public static List<string> ValidBreeds()
        {
            return new List<string> { "LH", "LHX" };
        }
    }
}
