/*
 * Builds the Luing society's CSV application file and checks applications before they are sent.
 * ValidateApplications checks credentials and gathers ValidateApplication's messages for each
 * application into one GrassrootsSendResult. CreateApplicationFile writes one row per application
 * to a temporary file and returns its path. Unlike the shared layout, the file has no service-type
 * columns and adds Colour, Notes and a DNA-test flag. The colour is checked by IsValidColour
 * against a fixed list of society colours. Crossbred LUX animals are limited to birth
 * notification.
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
    public class Luing : GrassrootsOrganisation
    {
        public override int Society => 305;
        public override bool AllowCrosses => true;
        public override string PureBreed => "LU";
        public override string CrossBreed => "LUX";

        public override string CreateApplicationFile(string memberId, List<GrassrootsApplication> applications)
        {
            // Each call writes a new file in the temp folder, named from the current tick count,
            // and returns its path for the caller to use and remove.
            var file = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks.ToString() + ".csv");

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // The Append sequence below must match this header column for column, with a comma
            // after every field. There are no ServiceType, AiEtDate or EtRecipient columns, so the
            // Et and Ai flags are not written.
            sb.AppendLine("MemberID,RegistrationType,Prefix,Name,Eartag,DateOfBirth,Sex,Colour,SireName,SireHbn,DamNam,DamHbn,Twin,BirthWeight,Horns,BirthingEase,Notes,ApplyDnaTest");

            foreach (var app in applications)
            {
                sb.Append("\"" + memberId + "\"").Append(",");
                sb.Append(BreedSocietyRegistrationType.ToString(app.RegistrationType)).Append(",");
                sb.Append("\"" + app.PedigreePrefix.ToUpper() + "\"").Append(",");
                sb.Append("\"" + app.PedigreeName.ToUpper() + "\"").Append(",");

                sb.Append("\"" + FormatEartag(app.Eartag) + "\"").Append(",");
                sb.Append(app.DateOfBirth.ToString("dd/MM/yy")).Append(",");
                // Anything IsMale rejects is written as F.
                sb.Append(CattleStatus.IsMale(app.CattleStatus) ? "M" : "F").Append(",");
                // The colour is trimmed here, and IsValidColour trims before comparing, so the
                // value that was validated is the value sent.
                sb.Append("\"" + app.Colour.Trim() + "\"").Append(",");
                sb.Append("\"" + app.SireName.ToUpper() + "\"").Append(",");
                // A sire or dam that doesn't load leaves an empty quoted HBN. ValidateApplication
                // reports that case as an error.
                sb.Append("\"" + (AnimalFactory.Load(app.Sire)?.PedigreeNumber ?? string.Empty) + "\"").Append(",");
                sb.Append("\"" + app.GeneticDamName.ToUpper() + "\"").Append(",");
                sb.Append("\"" + (AnimalFactory.Load(app.GeneticDam)?.PedigreeNumber ?? string.Empty) + "\"").Append(",");

                // Only TwinStatus 2 and 3 write a value; any other value leaves Twin empty.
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

                // F0 rounds to a whole number, so 36.7 becomes 37.
                sb.Append(app.BirthWeight.ToString("F0")).Append(",");

                // Only Polled 1 and 5 write P. Every other value, 4 included, leaves Horns empty,
                // and ValidateApplication does not check Polled for Luing.
                switch (app.Polled)
                {
                    case 1:
                    case 5:
                        sb.Append("P");
                        break;
                }
                sb.Append(",");

                // CalvingEase 5 with CaesareanType 2 is sent as 6. Otherwise the score comes from
                // GrassrootsTools.CalvingEaseScore.
                sb.Append((app.CalvingEase == 5 && app.CaesareanType == 2) ? "6" : GrassrootsTools.CalvingEaseScore(app.CalvingEase)).Append(",");
                // Notes are quoted as they are, without the upper-casing applied to the names.
                sb.Append("\"" + app.ApplicationNotes + "\"").Append(",");
                // The DNA request is always Y or N.
                sb.Append(app.ApplyForDnaTest ? "Y" : "N").Append(",");

                sb.AppendLine();
            }

            File.WriteAllText(file, sb.ToString());

            return file;
        }

        /// <summary>
        /// Credential and per-application messages are collected together. Any entry, even a
        /// warning, makes Success false.
        /// </summary>
        public override GrassrootsSendResult ValidateApplications(GrassrootsCredential credentials, List<GrassrootsApplication> applications)
        {
            List<GrassrootsError> errors = new List<GrassrootsError>();

            if (credentials == null)
            {
                errors.Add(new GrassrootsError { Message = "Luing Cattle Society credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                errors.Add(new GrassrootsError { Message = "Please enter your Society member ID into the settings" });
            }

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
                // Each PhsError keeps its message, gains the application's eartag, and sets
                // IsWarning from its Severity.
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

            // Because this is an else-if, the crossbred check only runs for LU or LUX.
            if (app.Breed != "LU" && app.Breed != "LUX")
            {
                errors.Add(new PhsError { ErrorMessage = "Only Luing (LU & LUX) cattle can be submitted" });
            }
            else if (app.Breed == "LUX" && app.RegistrationType == BreedSocietyRegistrationType.Registration)
            {
                errors.Add(new PhsError { ErrorMessage = "Crossbred Luing (LUX) can only be birth notified" });
            }

            // A prefix and a name are only required for Registration. Since LUX can't be
            // registered, crossbred animals never need them.
            if (app.RegistrationType == BreedSocietyRegistrationType.Registration && app.PedigreePrefix.Empty())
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
                // A sire that fails to load and one with no pedigree number produce the same
                // error.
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

            if (app.TwinStatus == 0)
            {
                errors.Add(new PhsError { ErrorMessage = "Please select the twin status" });
            }
            // A birth weight of 0 counts as missing.
            if (app.BirthWeight == 0)
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter the birth weight" });
            }

            // An empty colour gets the "enter" message. A non-empty colour must pass
            // IsValidColour, and a rejected value is shown in the message.
            if (app.Colour.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter the colour" });
            }
            else if (!IsValidColour(app.Colour))
            {
                errors.Add(new PhsError { ErrorMessage = $"Colour '{app.Colour}' is not a valid society colour" });
            }

            return errors;
        }

        public static List<string> ValidBreeds()
        {
            return new List<string> { "LU", "LUX" };
        }

        /// <summary>
        /// Trims the input, then requires an exact, case-sensitive match with one of five colours.
        /// For example, " Roan " passes but "roan" fails.
        /// </summary>
        public static bool IsValidColour(string colour)
        {
            var c = colour.Trim();

            if (c == "Red" ||
                c == "Red & White" ||
                c == "Roan" ||
                c == "White" ||
                c == "Yellow")
            {
                return true;
            }

            return false;
        }
    }
}
