/*
 * Builds the Devon society's CSV application file and checks applications before they are sent.
 * ValidateApplications checks the credential settings, then runs ValidateApplication on each
 * application and merges every message into one GrassrootsSendResult. CreateApplicationFile turns
 * the list into CSV rows in a temporary file and returns its path. Both paths load the sire and
 * genetic dam through AnimalFactory.Load, so validation requires the same herd book numbers the
 * file writes. The breed codes "DEV" and "DEVX" appear in the overrides, in ValidateApplication
 * and in ValidBreeds, and must stay in step.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Data;
using ValraLin.Data.Net;
using ValraLin.Data.Validation;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RalveLia.Data.WebServices.Grassroots
{
    public class Devon : GrassrootsOrganisation
    {
        public override int Society => 304;
        public override bool AllowCrosses => true;
        public override string PureBreed => "DEV";
        public override string CrossBreed => "DEVX";

        public override string CreateApplicationFile(string memberId, List<GrassrootsApplication> applications)
        {
            // Each call writes a new file in the temp folder, named from the current tick count,
            // and returns its path. Nothing here deletes the file, so the caller owns it.
            var file = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks.ToString() + ".csv");

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // The header's column order must match the Append sequence below. Each field appends
            // its value and then a comma, so adding or removing a column means changing both.
            sb.AppendLine("MemberID,RegistrationType,Prefix,Name,Eartag,DateOfBirth,Sex,SireName,SireHbn,DamNam,DamHbn,ServiceType,AiEtDate,EtRecipient,Twin,BirthWeight,Horns,BirthingEase");

            foreach (var app in applications)
            {
                // Text fields are wrapped in double quotes. Dates, codes and numbers are written
                // bare.
                sb.Append("\"" + memberId + "\"").Append(",");
                sb.Append(BreedSocietyRegistrationType.ToString(app.RegistrationType)).Append(",");
                sb.Append("\"" + app.PedigreePrefix.ToUpper() + "\"").Append(",");
                sb.Append("\"" + app.PedigreeName.ToUpper() + "\"").Append(",");

                sb.Append("\"" + FormatEartag(app.Eartag) + "\"").Append(",");
                // For example, 5 March 2023 is written as 05/03/23.
                sb.Append(app.DateOfBirth.ToString("dd/MM/yy")).Append(",");
                // Anything IsMale rejects is written as F, so this column only ever holds M or F.
                sb.Append(CattleStatus.IsMale(app.CattleStatus) ? "M" : "F").Append(",");
                sb.Append("\"" + app.SireName.ToUpper() + "\"").Append(",");
                // If the sire can't be loaded, the null-conditional and ?? write an empty quoted
                // HBN instead of throwing. ValidateApplication reports that same case as an error.
                sb.Append("\"" + (AnimalFactory.Load(app.Sire)?.PedigreeNumber ?? string.Empty) + "\"").Append(",");
                sb.Append("\"" + app.GeneticDamName.ToUpper() + "\"").Append(",");
                sb.Append("\"" + (AnimalFactory.Load(app.GeneticDam)?.PedigreeNumber ?? string.Empty) + "\"").Append(",");

                // ET is tested before AI, so an application with both flags set is sent as ET.
                // Every branch writes exactly three fields (ServiceType, AiEtDate and EtRecipient)
                // so the later columns stay aligned with the header.
                if (app.Et)
                {
                    sb.Append("ET").Append(",");
                    sb.Append(",");
                    sb.Append("\"" + FormatEartag(app.EtSurrogateDam) + "\"").Append(",");
                }
                else if (app.Ai)
                {
                    sb.Append("AI").Append(",");
                    sb.Append(app.AiDate.ToString("dd/MM/yy")).Append(",");
                    sb.Append(",");
                }
                else
                {
                    sb.Append("NS").Append(",");
                    sb.Append(",");
                    sb.Append(",");
                }

                // Only TwinStatus 2 and 3 write a value; any other value leaves the Twin column
                // empty. The comma after the switch is always added.
                switch (app.TwinStatus)
                {
                    case 2:
                        sb.Append("2");
                        break;

                    case 3:
                        sb.Append("3");
                        break;
                }
                sb.Append(",");

                // F0 rounds to a whole number, so 38.6 is written as 39.
                sb.Append(app.BirthWeight.ToString("F0")).Append(",");

                // Polled 4 writes H, and 1 or 5 write P. Any other value leaves Horns empty, and
                // the comma that follows keeps the column in place.
                switch (app.Polled)
                {
                    case 4:
                        sb.Append("H");
                        break;

                    case 1:
                    case 5:
                        sb.Append("P");
                        break;
                }
                sb.Append(",");

                // CalvingEase 5 combined with CaesareanType 2 is sent as 6. Every other
                // combination uses GrassrootsTools.CalvingEaseScore.
                sb.Append((app.CalvingEase == 5 && app.CaesareanType == 2) ? "6" : GrassrootsTools.CalvingEaseScore(app.CalvingEase)).Append(",");
                sb.AppendLine();
            }

            File.WriteAllText(file, sb.ToString());

            return file;
        }

        /// <summary>
        /// Credential problems and per-application problems are all collected rather than stopping
        /// at the first. Any entry, including one marked as a warning, makes Success false.
        /// </summary>
        public override GrassrootsSendResult ValidateApplications(GrassrootsCredential credentials, List<GrassrootsApplication> applications)
        {
            List<GrassrootsError> errors = new List<GrassrootsError>();

            if (credentials == null)
            {
                errors.Add(new GrassrootsError { Message = "Devon Cattle Breeders' Society credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                errors.Add(new GrassrootsError { Message = "Please enter your Society member ID into the settings" });
            }

            // When credentials is null, both email checks are skipped, leaving only the
            // "credentials missing" message.
            if (credentials != null && credentials.Email.Empty())
            {
                errors.Add(new GrassrootsError { Message = "Please enter your email address into the settings" });
            }

            if (credentials != null && !Email.IsEmail(credentials.Email))
            {
                errors.Add(new GrassrootsError { Message = "The email address entered in settings in not valid" });
            }
            foreach (var app in applications)
            {
                // Each PhsError becomes a GrassrootsError tagged with this application's eartag,
                // and its Severity decides IsWarning.
                errors.AddRange(ValidateApplication(app).Select(item => new GrassrootsError { Eartag = app.Eartag, Message = item.ErrorMessage, IsWarning = item.Severity == ValidationSeverity.Warning }));
            }

            if (errors.Any())
            {
                return new GrassrootsSendResult { Success = false, Errors = errors };
            }
            return new GrassrootsSendResult { Success = true };
        }

        public override List<PhsError> ValidateApplication(GrassrootsApplication app)
        {
            List<PhsError> errors = new List<PhsError>();

            // These hard-coded codes must match PureBreed, CrossBreed and ValidBreeds.
            if (app.Breed != "DEV" && app.Breed != "DEVX")
            {
                errors.Add(new PhsError { ErrorMessage = "Only Devon (DEV && DEVX) cattle can be submitted" });
            }

            // Devon requires a prefix for every registration type. A name is only required when
            // RegistrationType is Registration.
            if (app.PedigreePrefix.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter a prefix" });
            }

            if (app.RegistrationType == BreedSocietyRegistrationType.Registration && app.PedigreeName.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter a name" });
            }

            if (app.Sire.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter a sire" });
            }
            else
            {
                // A sire that can't be loaded and one with no pedigree number produce the same
                // message.
                var sire = AnimalFactory.Load(app.Sire);
                if (sire == null || sire.PedigreeNumber.Empty())
                {
                    errors.Add(new PhsError { ErrorMessage = "Sire requires a herd book number" });
                }
            }

            if (app.GeneticDam.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter a genetic dam" });
            }
            else
            {
                var dam = AnimalFactory.Load(app.GeneticDam);
                if (dam == null || dam.PedigreeNumber.Empty())
                {
                    errors.Add(new PhsError { ErrorMessage = "Genetic dam requires a herd book number" });
                }
            }

            // A TwinStatus of 0 counts as not selected.
            if (app.TwinStatus == 0)
            {
                errors.Add(new PhsError { ErrorMessage = "Please select the twin status" });
            }
            if (app.BirthWeight == 0)
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter the birth weight" });
            }

            // Polled 4, the value CreateApplicationFile writes as H, is accepted here alongside
            // any value Polled.IsPolled accepts.
            if (app.Polled != 4 && !Polled.IsPolled(app.Polled))
            {
                errors.Add(new PhsError { ErrorMessage = "Devon cattle must be either horned or polled" });
            }

            return errors;
        }

        /// <summary>
        /// A new list is built on each call, so a caller can change it without affecting anyone
        /// else.
        /// </summary>
        public static List<string> ValidBreeds()
        {
            return new List<string> { "DEV", "DEVX" };
        }
    }
}
