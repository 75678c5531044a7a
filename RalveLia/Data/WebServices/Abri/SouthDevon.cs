/*
 * Turns South Devon calf registrations and weight records into upload files, and checks them
 * before they are sent. CreateApplicationFile writes one tab-separated line per calf.
 * CreateWeightFile writes one fixed-width record per weighing. Each writes to a new text file in
 * the temp folder and returns its path. ValidateApplications and ValidateWeights check the stored
 * credentials first, then each record; ValidateApplications runs ValidateApplication on every calf
 * and copies its messages into AbriError entries tagged with that calf's eartag. The limits
 * ValidateApplication enforces, such as 20-character prefix and name, match what the application
 * file writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Data;
using ValraLin.Data.Net;
using ValraLin.Data.Validation;

namespace RalveLia.Data.WebServices.Abri
{
    /// <summary>
    /// Holds the South Devon breed codes, file layouts and checks; the property overrides below
    /// supply the codes the validation methods compare against.
    /// </summary>
    public class SouthDevon : AbriOrganisation
    {
        /// <summary>
        /// PureBreed and CrossBreed are the only breed codes the validation methods accept; a
        /// record with any other code gets an error.
        /// </summary>
        public override int Society => 8;
        public override bool AllowCrosses => true;
        public override string PureBreed => "SD";
        public override string CrossBreed => "SDX";

        /// <summary>
        /// Writes the fields in a fixed order and follows every field with a tab, so each line ends
        /// in a tab before its line break. An empty list still creates an empty file and returns
        /// its path.
        /// </summary>
        public override string CreateApplicationFile(string memberId, List<AbriApplication> applications)
        {
            // The file name is the current tick count in the temp folder; the file is not deleted
            // here, so the caller owns it once the path is returned.
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), DateTime.Now.Ticks + ".txt");
            var sb = new StringBuilder();

            foreach (var app in applications)
            {
                sb.Append(memberId).Append("\t");
                sb.Append(BreedSocietyRegistrationType.ToCode(app.RegistrationType)).Append("\t");
                sb.Append(FormatEartag(app.Eartag)).Append("\t");
                sb.Append(CattleStatus.IsMale(app.CattleStatus) ? "M" : "F").Append("\t");
                sb.Append(app.DateOfBirth.ToString("yyyyMMdd")).Append("\t");
                sb.Append(app.Ai ? "Y" : "N").Append("\t");
                // The AI date is written only when Ai is set and the date is not the blank
                // sentinel; otherwise the column is empty but keeps its tab, so later columns stay
                // aligned.
                sb.Append((!app.Ai || app.AiDate == Constants.BLANK_DATE) ? string.Empty : app.AiDate.ToString("yyyyMMdd")).Append("\t");
                sb.Append(app.TwinStatus).Append("\t");
                sb.Append(app.Et ? "Y" : "N").Append("\t");
                // The three embryo-transfer columns are filled only when Et is set, with the
                // reference cut to 8 characters.
                sb.Append(app.Et ? app.EtRef.Truncate(8) : string.Empty).Append("\t");
                sb.Append(app.Et ? FormatEartag(app.EtSurrogateDam) : string.Empty).Append("\t");
                // Prefix and name are cut to 20 characters and upper-cased, matching the
                // 20-character limits checked in ValidateApplication.
                sb.Append(app.PedigreePrefix.Truncate(20).ToUpper()).Append("\t");
                sb.Append(app.PedigreeName.Truncate(20).ToUpper()).Append("\t");
                // The description and colour columns are always left empty for this society.
                sb.Append("\t"); // description
                sb.Append("\t"); // colour
                sb.Append(FormatEartag(app.Sire)).Append("\t");
                sb.Append(FormatEartag(app.GeneticDam)).Append("\t");
                // Rounds half away from zero to whole kilograms, so 32.5 is written as "33" and
                // 32.4 as "32".
                sb.Append(Math.Round(app.BirthWeight, 0, MidpointRounding.AwayFromZero).ToString("#0")).Append("\t");
                sb.Append(AbriTools.CalvingEaseScore(app.CalvingEase)).Append("\t");

                if (app.Et)
                {
                    // For embryo transfer the surrogate dam is loaded to fill the next two
                    // columns. If Load returns null, the null-conditional plus string
                    // concatenation writes an empty year and an empty breed, and both tabs remain.
                    var surrogateDam = AnimalFactory.Load(app.EtSurrogateDam);
                    sb.Append(surrogateDam?.DateOfBirth.Year + "").Append("\t");
                    sb.Append(surrogateDam?.Breed + "\t");
                }
                else
                {
                    // Without embryo transfer both columns are left empty, which keeps the same
                    // column count as the branch above.
                    sb.Append("\t"); // did not wean
                    sb.Append("\t"); // previous breed
                }

                sb.Append(AbriTools.HornedCode(app.Polled)).Append("\t");
                sb.Append(TwinGender.ToCode(app.TwinGender)).Append("\t");
                sb.Append(AbriTools.FateCode(app.AnimalId)).Append("\t");
                sb.Append("\t"); // mating card
                // AppendLine uses Environment.NewLine, so the line ending depends on the platform
                // the code runs on.
                sb.AppendLine();
            }
            // The whole content is written in one call, which creates the file or overwrites it.
            File.WriteAllText(path, sb.ToString());
            return path;
        }


        /// <summary>
        /// Each weight becomes one fixed-width record built from literal codes and runs of spaces.
        /// Every later column depends on the width of the ones before it, so changing any padding
        /// shifts the rest of the record.
        /// </summary>
        public override string CreateWeightFile(string memberId, List<AbriWeight> weights)
        {
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), DateTime.Now.Ticks + ".txt");
            var sb = new StringBuilder();

            foreach (var wgt in weights)
            {
                sb.Append("K"); // Event code
                // PadRight pads a short member ID to 7 characters but leaves a longer one
                // unchanged, and a longer ID widens the record.
                sb.Append(memberId.PadRight(7));
                // The formatted eartag is right-aligned in 19 characters.
                sb.Append(FormatEartag(wgt.Eartag).PadLeft(19));
                sb.Append("K"); // Event type
                sb.Append("Y");// Age specific
                sb.Append(" "); //Container id
                sb.Append(wgt.EventDate.ToString("ddMMyyyy"));
                // Rounds half away from zero and pads to at least four digits, so 412.5 is written
                // as "0413"; a weight of 9999.5 or more produces five digits.
                sb.Append(Math.Round(wgt.Weight, 0, MidpointRounding.AwayFromZero).ToString("0000"));
                sb.Append("   "); // BCS
                sb.Append(" "); // Confimed (Y/N)
                sb.Append("    "); // scan value
                sb.Append("   "); // top rump
                sb.Append("  "); // belly width
                sb.Append("  "); // heifer (H) or cow (C)
                // An age of 650 days or less writes "W"; 651 days or more writes "M".
                sb.Append(wgt.AgeInDays > 650 ? "M" : "W");
                sb.Append("   "); // height
                sb.Append("  "); // girth
                sb.Append("  "); // pelvic

                sb.Append("   "); // other 1
                sb.Append("   "); // other 2
                sb.Append(" "); // Miss (Y/N)
                sb.Append("    "); // Future

                sb.Append("      "); // vaccination date
                sb.Append("      "); // other date
                // An empty string padded to 24 and then 72 spaces leaves the vaccine and comment
                // fields blank.
                sb.Append("".PadLeft(24)); // vaccine type/name
                sb.Append("".PadLeft(72)); // Comment

                sb.AppendLine();
            }

            File.WriteAllText(path, sb.ToString());
            return path;
        }

        /// <summary>
        /// Collects every credential problem and every per-calf problem rather than stopping at the
        /// first. Success is true only when the list is empty, so warnings from ValidateApplication
        /// also make Success false. Each entry carries IsWarning, so the caller can tell warnings
        /// from errors.
        /// </summary>
        public override AbriSendResult ValidateApplications(AbriCredential credentials, List<AbriApplication> applications)
        {
            var errors = new List<AbriError>();

            // A null credential records a single message. The null-conditional with ?? false and
            // the explicit null test below keep Email from being read.
            if (credentials == null)
            {
                errors.Add(new AbriError { Message = "South Devon Herd Book Society credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                errors.Add(new AbriError { Message = "Please enter your Society member ID into the settings" });
            }

            if (credentials?.Email.Empty() ?? false)
            {
                errors.Add(new AbriError { Message = "Please enter your email address into the settings" });
            }

            // This check runs whenever credentials exist, so an empty email can add this message
            // alongside the one above, depending on what IsEmail returns.
            if (credentials != null && !credentials.Email.IsEmail())
            {
                errors.Add(new AbriError { Message = "The email address entered in settings in not valid" });
            }
            
            foreach (var app in applications)
            {
                // Each PhsError becomes an AbriError that carries the calf's eartag and sets
                // IsWarning when the severity is Warning.
                errors.AddRange(ValidateApplication(app)
                    .Select(item => new AbriError
                    {
                        Eartag = app.Eartag,
                        Message = item.ErrorMessage,
                        IsWarning = item.Severity == ValidationSeverity.Warning
                    }));
            }

            if (!errors.Any())
                return new AbriSendResult {Success = true};

            return new AbriSendResult {Success = false, Errors = errors};
        }

        /// <summary>
        /// Runs the same credential checks as ValidateApplications, then checks each weight's breed
        /// code and value. One record can report both failures.
        /// </summary>
        public override AbriSendResult ValidateWeights(AbriCredential credentials, List<AbriWeight> weights)
        {
            var errors = new List<AbriError>();

            if (credentials == null)
            {
                errors.Add(new AbriError { Message = "South Devon Herd Book Society credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                errors.Add(new AbriError { Message = "Please enter your Society member ID into the settings" });
            }

            if (credentials?.Email.Empty() ?? false)
            {
                errors.Add(new AbriError { Message = "Please enter your email address into the settings" });
            }

            if (credentials != null && !credentials.Email.IsEmail())
            {
                errors.Add(new AbriError { Message = "The email address entered in settings in not valid" });
            }

            foreach (var wgt in weights)
            {
                if (wgt.Breed != PureBreed && wgt.Breed != CrossBreed)
                {
                    errors.Add(new AbriError { Eartag = wgt.Eartag, Message = $"Only weights for South Devon ({PureBreed} & {CrossBreed}) cattle can be submitted" });
                }
                // Only an exact zero triggers this error.
                if (wgt.Weight == 0)
                {
                    errors.Add(new AbriError { Eartag = wgt.Eartag, Message = "Zero weights cannot be submitted" });
                }
            }

            if (!errors.Any())
                return new AbriSendResult { Success = true };

            return new AbriSendResult {Success = false, Errors = errors};
        }

        /// <summary>
        /// Returns the messages with no severity set first, then, unless IgnoreWarnings is set,
        /// eartag-format warnings. An empty list means the calf passed every check.
        /// </summary>
        public override List<PhsError> ValidateApplication(AbriApplication app)
        {
            var errors = new List<PhsError>();

            if (app.Breed != PureBreed && app.Breed != CrossBreed)
            {
                errors.Add(new PhsError { ErrorMessage = $"Only South Devon ({PureBreed} & {CrossBreed}) cattle can be submitted" });
            }
            // Cross-bred calves must use registration type 6; any other type adds an error.
            if (app.Breed == CrossBreed && app.RegistrationType != 6)
            {
                errors.Add(new PhsError { ErrorMessage = "Cross bred South Devons (SDX) can only be notified" });
            }
            if (app.PedigreePrefix.Length > 20)
            {
                errors.Add(new PhsError { ErrorMessage = "The calf prefix cannot exceed 20 characters" });
            }
            if (app.Sire.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter a sire" });
            }
            if (app.GeneticDam.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter a genetic dam" });
            }
            // A calf name is required, and limited to 20 characters, only for registration type 1.
            // Other types may leave it blank, and its length is then not checked here.
            if (app.RegistrationType == 1)
            {
                if (app.PedigreeName.Empty())
                {
                    errors.Add(new PhsError { ErrorMessage = "Please enter a calf name" });
                }
                else if (app.PedigreeName.Length > 20)
                {
                    errors.Add(new PhsError { ErrorMessage = "The calf name cannot exceed 20 characters" });
                }
            }
            // A TwinStatus of 0 means no choice was made.
            if (app.TwinStatus == 0)
            {
                errors.Add(new PhsError { ErrorMessage = "Please select the twin status" });
            }
            // Requires an AI date for AI calves; without this check the file builder would write
            // an empty date column for such a calf.
            if (app.Ai && app.AiDate == Constants.BLANK_DATE)
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter the AI date" });
            }
            if (app.Et && app.EtSurrogateDam.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter surrogate dam" });
            }
            // The weight is rounded to two decimals before comparing, so 99.994 passes and 99.995
            // fails because it becomes 100.00.
            if (Math.Round(app.BirthWeight, 2, MidpointRounding.AwayFromZero) >= 100)
            {
                errors.Add(new PhsError { ErrorMessage = "Birth weight cannot exceed 99kg" });
            }
            if (app.Polled == 0)
            {
                errors.Add(new PhsError { ErrorMessage = "Please select polled status" });
            }

            // Warnings are added only when the user has not chosen to ignore them. The out
            // overload of FormatEartag is used only for its success flag.
            if (!app.IgnoreWarnings)
            {
                if (!FormatEartag(app.Eartag, out _))
                {
                    errors.Add(new PhsError { ErrorMessage = "Eartag isn't a recognised format", Severity = ValidationSeverity.Warning });
                }

                // Sire and dam formats are checked only when present, because a missing sire or
                // dam already produced an error above.
                if (!app.Sire.Empty() && !FormatEartag(app.Sire, out _))
                {
                    errors.Add(new PhsError { ErrorMessage = "Sire eartag '" + app.Sire + "' isn't a recognised format", Severity = ValidationSeverity.Warning });
                }
                if (!app.GeneticDam.Empty() && !FormatEartag(app.GeneticDam, out _))
                {
                    errors.Add(new PhsError { ErrorMessage = "Dam eartag '" + app.GeneticDam + "' isn't a recognised format", Severity = ValidationSeverity.Warning });
                }

                // The surrogate dam's format is checked only for embryo-transfer calves that name
                // one.
                if (app.Et && !app.EtSurrogateDam.Empty() && !FormatEartag(app.EtSurrogateDam, out _))
                {
                    errors.Add(new PhsError { ErrorMessage = $"Surrogate dam eartag '{app.EtSurrogateDam}' isn't a recognised format", Severity = ValidationSeverity.Warning });
                }
            }

            return errors;
        }
        /// <summary>
        /// Returns the same codes as PureBreed and CrossBreed, and can be called without an
        /// instance.
        /// </summary>
        public static List<string> ValidBreeds()
        {
            return new List<string> { "SD", "SDX" };
        }
    }
}
