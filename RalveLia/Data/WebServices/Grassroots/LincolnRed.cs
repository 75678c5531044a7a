/*
 * Builds the Lincoln Red society's CSV application file and checks applications before they are
 * sent. ValidateApplications checks credentials and merges them with ValidateApplication's
 * per-application errors into one GrassrootsSendResult. CreateApplicationFile writes one row per
 * application to a temporary file and returns its path. Beyond the shared columns, each row
 * carries a tattoo built from the member ID, a birth-year letter from YearLetter and the tail of
 * the eartag number, plus a DNA-test flag. Crossbred LRX animals are limited to birth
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
    public class LincolnRed : GrassrootsOrganisation
    {
        public override int Society => 306;
        public override bool AllowCrosses => true;
        public override string PureBreed => "LR";
        public override string CrossBreed => "LRX";

        public override string CreateApplicationFile(string memberId, List<GrassrootsApplication> applications)
        {
            // Each call writes a new file in the temp folder, named from the current tick count,
            // and returns its path. The caller owns and removes the file.
            var file = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks.ToString() + ".csv");

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // The Append sequence below must follow this header exactly, and each field is
            // followed by a comma. Tattoo sits between Eartag and DateOfBirth, and there is no
            // Horns column.
            sb.AppendLine("MemberID,RegistrationType,Prefix,Name,Eartag,Tattoo,DateOfBirth,Sex,SireName,SireHbn,DamNam,DamHbn,ServiceType,AiEtDate,EtRecipient,Twin,BirthWeight,BirthingEase,ApplyDnaTest");

            foreach (var app in applications)
            {
                sb.Append("\"" + memberId + "\"").Append(",");
                sb.Append(BreedSocietyRegistrationType.ToString(app.RegistrationType)).Append(",");
                sb.Append("\"" + app.PedigreePrefix.ToUpper() + "\"").Append(",");
                sb.Append("\"" + app.PedigreeName.ToUpper() + "\"").Append(",");

                // The eartag is formatted by the inherited FormatEartag and quoted.
                sb.Append("\"" + FormatEartag(app.Eartag) + "\"").Append(",");
                // The tattoo is the member ID, then YearLetter of the birth year, then what
                // LastCharacters(3) returns from EartagNumber. For example, member ID ABC and a
                // 2022 birth give ABCB followed by that tail. A birth year outside 2015 to 2037
                // adds no letter at all.
                sb.Append("\"" + memberId + YearLetter(app.DateOfBirth.Year) + app.EartagNumber.LastCharacters(3) + "\"").Append(",");
                sb.Append(app.DateOfBirth.ToString("dd/MM/yy")).Append(",");
                // IsSteerType is tested before IsMale, so a steer is written as C even if IsMale
                // would also accept it. Everything else that isn't male is written as F.
                sb.Append(CattleStatus.IsSteerType(app.CattleStatus) ? "C" : CattleStatus.IsMale(app.CattleStatus) ? "M" : "F").Append(",");
                sb.Append("\"" + app.SireName.ToUpper() + "\"").Append(",");
                // A sire or dam that doesn't load leaves an empty quoted HBN rather than throwing.
                // ValidateApplication turns the same case into an error.
                sb.Append("\"" + (AnimalFactory.Load(app.Sire)?.PedigreeNumber ?? string.Empty) + "\"").Append(",");
                sb.Append("\"" + app.GeneticDamName.ToUpper() + "\"").Append(",");
                sb.Append("\"" + (AnimalFactory.Load(app.GeneticDam)?.PedigreeNumber ?? string.Empty) + "\"").Append(",");

                // ET wins over AI when both are set. Each branch emits exactly three fields so
                // that Twin and the columns after it stay aligned.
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

                // Only TwinStatus 2 and 3 are written; other values leave Twin empty, but its
                // comma is always appended.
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

                // F0 rounds to a whole number, so 40.4 becomes 40.
                sb.Append(app.BirthWeight.ToString("F0")).Append(",");

                // CalvingEase 5 with CaesareanType 2 is sent as 6. Otherwise
                // GrassrootsTools.CalvingEaseScore supplies the value.
                sb.Append((app.CalvingEase == 5 && app.CaesareanType == 2) ? "6" : GrassrootsTools.CalvingEaseScore(app.CalvingEase)).Append(",");

                // The DNA request is always written as Y or N and is never left empty.
                sb.Append(app.ApplyForDnaTest ? "Y" : "N").Append(",");
                sb.AppendLine();
            }

            File.WriteAllText(file, sb.ToString());

            return file;
        }

        /// <summary>
        /// All credential and application messages are gathered into one list. Any entry at all,
        /// warnings included, makes Success false.
        /// </summary>
        public override GrassrootsSendResult ValidateApplications(GrassrootsCredential credentials, List<GrassrootsApplication> applications)
        {
            List<GrassrootsError> errors = new List<GrassrootsError>();

            if (credentials == null)
            {
                errors.Add(new GrassrootsError { Message = "Lincoln Red Cattle Society credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                errors.Add(new GrassrootsError { Message = "Please enter your Society member ID into the settings" });
            }

            if (credentials != null && credentials.Email.Empty())
            {
                errors.Add(new GrassrootsError { Message = "Please enter your email address into the settings" });
            }

            // The email format is only checked when credentials exist.
            if (credentials != null && !Email.IsEmail(credentials.Email))
            {
                errors.Add(new GrassrootsError { Message = "The email address entered in settings in not valid" });
            }
            foreach (var app in applications)
            {
                // Each PhsError is copied with the application's eartag, and Warning severity sets
                // IsWarning.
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

            // Because this is an else-if, the crossbred check only runs once the breed is known to
            // be LR or LRX.
            if (app.Breed != "LR" && app.Breed != "LRX")
            {
                errors.Add(new PhsError { ErrorMessage = "Only Lincoln Red (LR & LRX) cattle can be submitted" });
            }
            else if (app.Breed == "LRX" && app.RegistrationType == BreedSocietyRegistrationType.Registration)
            {
                errors.Add(new PhsError { ErrorMessage = "Crossbred Lincoln Red (LRX) can only be birth notified" });
            }

            // A prefix and a name are only required when RegistrationType is Registration. This
            // matches the rule that LRX animals can only be birth notified, which never requires
            // them.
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
                // A sire that fails to load and one with no pedigree number give the same message.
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

            // The twin check is the last one. A birth weight of 0 is not rejected here, so
            // CreateApplicationFile writes it as 0.
            if (app.TwinStatus == 0)
            {
                errors.Add(new PhsError { ErrorMessage = "Please select the twin status" });
            }

            return errors;
        }

        /// <summary>
        /// A new list is returned on each call, and it holds the same codes ValidateApplication
        /// checks.
        /// </summary>
        public static List<string> ValidBreeds()
        {
            return new List<string> { "LR", "LRX" };
        }

        /// <summary>
        /// Maps a birth year to a single letter. 2015 gives U, the letters run to Z at 2020,
        /// restart at A for 2021 and reach Q at 2037.
        /// </summary>
        public static string YearLetter(int year)
        {
            switch (year)
            {
                case 2015:
                    return "U";

                case 2016:
                    return "V";

                case 2017:
                    return "W";

                case 2018:
                    return "X";

                case 2019:
                    return "Y";

                case 2020:
                    return "Z";

                case 2021:
                    return "A";

                case 2022:
                    return "B";

                case 2023:
                    return "C";

                case 2024:
                    return "D";

                case 2025:
                    return "E";

                case 2026:
                    return "F";

                case 2027:
                    return "G";

                case 2028:
                    return "H";

                case 2029:
                    return "I";

                case 2030:
                    return "J";

                case 2031:
                    return "K";

                case 2032:
                    return "L";

                case 2033:
                    return "M";

                case 2034:
                    return "N";

                case 2035:
                    return "O";

                case 2036:
                    return "P";

                case 2037:
                    return "Q";
            }
            // Any year outside 2015 to 2037 gives an empty string, so the tattoo just omits the
            // letter.
            return string.Empty;
        }
    }
}
