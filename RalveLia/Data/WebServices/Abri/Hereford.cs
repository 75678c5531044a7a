/*
 * Builds and checks Hereford society exports in the same shapes as the Charolais ones: a
 * tab-separated registration file and a fixed-width weight file, each written to a new temp file
 * whose path is returned. The Validate methods check the credentials first and then every record.
 * ValidateApplications turns each ValidateApplication result into an error tagged with the calf's
 * eartag. Unlike the Charolais export, registration rows always carry the prefix and leave the
 * birth weight, calving ease and surrogate dam columns blank. Validation requires HE breed, a
 * prefix and a sire for every registration type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using RalveLia.Data.Cattle;
using RalveLia.Data.SocietyApplication.Base;
using ValraLin.Data;
using ValraLin.Data.Net;
using ValraLin.Data.Validation;

namespace RalveLia.Data.WebServices.Abri
{
    public class Hereford : AbriOrganisation
    {
        public override int Society => 3;
        public override bool AllowCrosses => false;
        public override string PureBreed => "HE";
        public override string CrossBreed => "HEX";
        public override string CreateApplicationFile(string memberId, List<AbriApplication> applications)
        {
            // The tick-based name normally gives each call its own temp file. WriteAllText
            // replaces any file already at that path.
            string filename = Path.Combine(Path.GetTempPath(), $"{DateTime.Now.Ticks}.txt");
            var sb = new StringBuilder();

            foreach (var app in applications)
            {
                
                // Each field is followed by a tab, the last one included, so every row has the
                // same number of columns whatever is blank.
                sb.Append(memberId).Append("\t");
                sb.Append(Cattle.Enums.BreedSocietyRegistrationType.ToCode(app.RegistrationType)).Append("\t");
                sb.Append(FormatEartag(app.Eartag)).Append("\t");
                sb.Append(Cattle.Enums.CattleStatus.IsMale(app.CattleStatus) ? "M" : "F").Append("\t");
                sb.Append(app.DateOfBirth.ToString("yyyyMMdd")).Append("\t");
                sb.Append(app.Ai ? "Y" : "N").Append("\t");
                sb.Append((app.Ai && app.AiDate != Constants.BLANK_DATE) ? app.AiDate.ToString("yyyyMMdd") : string.Empty).Append("\t");
                sb.Append(app.TwinStatus).Append("\t");
                sb.Append(app.Et ? "Y" : "N").Append("\t");
                sb.Append(app.Et ? app.EtRef.Truncate(8) : string.Empty).Append("\t");
                sb.Append(app.Et ? FormatEartag(app.EtSurrogateDam) : string.Empty).Append("\t");
                // The prefix is written for every registration type, upper-cased and cut to 20
                // characters. The name below is written only for full registrations, and other
                // types keep an empty column in its place.
                sb.Append(app.PedigreePrefix.Truncate(20).ToUpper()).Append("\t");

                if (app.RegistrationType == (int)Cattle.Enums.BreedSocietyRegistrationType.Registration)
                {
                    sb.Append(app.PedigreeName.Truncate(20).ToUpper()).Append("\t");
                }
                else
                {
                    sb.Append("\t");
                }

                // 19,20	n/a Colour codes (not required by society) Blank, not required for NIP(1) abri output
                sb.Append("\t");
                sb.Append("\t"); 
                
                // The sire is formatted as given, with no placeholder, because ValidateApplication
                // requires a sire for every type.
                sb.Append(FormatEartag(app.Sire)).Append("\t");
                sb.Append(FormatEartag(app.GeneticDam)).Append("\t");
                // These four empty columns sit where the Charolais row carries birth weight,
                // calving ease, and the surrogate dam's birth year and breed.
                sb.Append("\t");
                sb.Append("\t");
                sb.Append("\t");
                sb.Append("\t");
                // The horn, twin gender and fate codes follow, each empty when the value is
                // unmapped, then one final empty column.
                sb.Append(AbriTools.HornedCode(app.Polled)).Append("\t");
                sb.Append(Cattle.Enums.TwinGender.ToCode(app.TwinGender)).Append("\t");
                sb.Append(AbriTools.FateCode(app.AnimalId)).Append("\t");
                sb.Append("\t");
                sb.AppendLine();
            }

            File.WriteAllText(filename, sb.ToString());
            return filename;
        }
        public override string CreateWeightFile(string memberId, List<AbriWeight> weights)
        {
            string filename = Path.Combine(Path.GetTempPath(), $"{DateTime.Now.Ticks}.txt");
            var sb = new StringBuilder();

            foreach (var weight in weights)
            {
                // Each record is laid out as in the Charolais weight file: K, the member id padded
                // right to 7, the eartag right-aligned in 19, K, Y, a space, the ddMMyyyy date and
                // a four-digit weight. Padding never shortens a value, so a longer id or eartag
                // pushes the later fields along.
                sb.Append("K");
                sb.Append(memberId.PadRight(7));
                sb.Append(FormatEartag(weight.Eartag).PadLeft(19));
                sb.Append("K");
                sb.Append("Y");
                sb.Append(" ");
                sb.Append(weight.EventDate.ToString("ddMMyyyy"));
                // The weight is rounded half away from zero and then zero-padded, so 87.5 kg
                // writes 0088.
                sb.Append(Math.Round(weight.Weight, 0, MidpointRounding.AwayFromZero).ToString("0000"));
                sb.Append("   "); // unused weight recorded fields
                sb.Append(" "); // weighted as date flag - N/A
                sb.Append("    "); // age in months
                sb.Append("   "); // dam
                sb.Append("  "); // weight purpose - member selected
                sb.Append("  "); // loading for calving ease - never seen or used
                // Here the mature-or-weaned field is left as blanks rather than filled from the
                // animal's age.
                sb.Append("  "); // weighted as mature or weaned
                sb.Append("   "); // profit in days (23) - unlikely to be used
                sb.Append("  "); // unknown - 24
                sb.Append("  "); // unknown - 25
                sb.Append("   "); // loading for eye length - unlikely to be used
                sb.Append("   "); // unknown - 26-27
                sb.Append(" "); // unknown CH - 28.1 -
                sb.Append("    "); // unknown CH - 28
                sb.Append("      "); // unknown CH - 29
                sb.Append("      "); // unknown CH - 30
                // The record closes with 24 and then 72 spaces.
                sb.Append("".PadLeft(24));
                sb.Append("".PadLeft(72));
                sb.AppendLine();
            }

            File.WriteAllText(filename, sb.ToString());

            return filename;
        }
        public override AbriSendResult ValidateApplications(AbriCredential credentials, List<AbriApplication> applications)
        {
            var validationError = new List<AbriError>();

            // With null credentials only this message is added, and the following checks each test
            // for null first.
            if (credentials == null)
            {
                validationError.Add(new AbriError() { Message = $"Hereford Cattle Society credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                validationError.Add(new AbriError() { Message = "Please enter your Society member ID into the settings" });
            }

            if (credentials != null && credentials.Email.Empty())
            {
                validationError.Add(new AbriError() { Message = "Please enter your email address into the settings" });
            }

            if (credentials != null && !Email.IsEmail(credentials.Email))
            {
                validationError.Add(new AbriError() { Message = "The email address entered in settings in not valid" });
            }

            foreach (var app in applications)
            {
                validationError.AddRange(ValidateApplication(app).Select(item => new AbriError() { Eartag = app.Eartag, Message = item.ErrorMessage, IsWarning = item.Severity == ErrorSeverity.Warning }));
            }

            // Any entry, whether warning or error, makes Success false.
            return validationError.Any()
                ? new AbriSendResult() { Success = false, Errors = validationError }
                : new AbriSendResult() { Success = true };
        }
        public override AbriSendResult ValidateWeights(AbriCredential credentials, List<AbriWeight> weights)
        {
            var validationError = new List<AbriError>();

            if (credentials == null)
            {
                validationError.Add(new AbriError() { Message = $"Hereford Cattle Society credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                validationError.Add(new AbriError() { Message = "Please enter your Society member ID into the settings" });
            }

            if (credentials != null && credentials.Email.Empty())
            {
                validationError.Add(new AbriError() { Message = "Please enter your email address into the settings" });
            }

            if (credentials != null && !Email.IsEmail(credentials.Email))
            {
                validationError.Add(new AbriError() { Message = "The email address entered in settings in not valid" });
            }

            foreach (var weight in weights)
            {
                // The breed must be exactly HE. Each weight can add both a breed error and a
                // zero-weight error.
                if (weight.Breed != "HE")
                {
                    validationError.Add(new AbriError() { Eartag = weight.Eartag, Message = "Only weight for Hereford (HE) cattle can be submitted" });
                }
                if (weight.Weight == 0)
                {
                    validationError.Add(new AbriError() { Eartag = weight.Eartag, Message = "Zero weights cannot be submitted" });
                }
            }

            return validationError.Any()
                ? new AbriSendResult() { Success = false, Errors = validationError }
                : new AbriSendResult() { Success = true };
        }
        public override List<PhsError> ValidateApplication(AbriApplication app)
        {
            var retVal = new List<PhsError>();
            // Unlike the Charolais rules, breed, prefix and sire are checked for every
            // registration type. A notification or unregistered calf therefore still needs HE
            // breed, a prefix and a sire.
            if (app.Breed != "HE")
            {
                retVal.Add(new PhsError { ErrorMessage = "Only Hereford (HE) cattle can be submitted" });
            }
            if (app.PedigreePrefix.Empty())
            {
                retVal.Add(new PhsError { ErrorMessage = "Please enter a calf prefix" });
            }
            else if (app.PedigreePrefix.Length > 20)
            {
                retVal.Add(new PhsError { ErrorMessage = "The calf prefix cannot exceed 20 characters" });
            }
            if (app.Sire.Empty())
            {
                retVal.Add(new PhsError { ErrorMessage = "Please enter a sire" });
            }
            if (app.GeneticDam.Empty())
            {
                retVal.Add(new PhsError { ErrorMessage = "Please enter a genetic dam" });
            }
            // Only the calf name depends on full registration, matching the file, which writes the
            // name just for that type.
            if (app.RegistrationType == (int)Cattle.Enums.BreedSocietyRegistrationType.Registration)
            {
                if (app.PedigreeName.Empty())
                {
                    retVal.Add(new PhsError { ErrorMessage = "Please enter a calf name" });
                }
                else if (app.PedigreeName.Length > 20)
                {
                    retVal.Add(new PhsError { ErrorMessage = "The calf name cannot exceed 20 characters" });
                }
            }
            if (app.TwinStatus == 0)
            {
                retVal.Add(new PhsError { ErrorMessage = "Please select the twin status" });
            }
            if (app.Ai && app.AiDate == Constants.BLANK_DATE)
            {
                retVal.Add(new PhsError { ErrorMessage = "Please enter the AI date" });
            }
            if (app.Et && app.EtSurrogateDam.Empty())
            {
                retVal.Add(new PhsError { ErrorMessage = "Please enter surrogate dam" });
            }

            // Birth weight has only an upper bound here, and a blank weight is accepted. The value
            // is rounded to two decimals first, so 99.995 becomes 100.00 and fails, while 99.99
            // passes.
            if (Math.Round(app.BirthWeight, 2, MidpointRounding.AwayFromZero) >= 100M)
            {
                retVal.Add(new PhsError { ErrorMessage = "Birth weight cannot exceed 99kg" });
            }

            // For every type except notification, the horn status must be dehorned, a polled
            // value, horned or scurred. Any other value, which HornedCode would write as an empty
            // column, is reported.
            if ((app.RegistrationType != (int) Cattle.Enums.BreedSocietyRegistrationType.Notification) &&
                (app.Polled != (int) Cattle.Enums.Polled.DeHorned) &&
                (!Cattle.Enums.Polled.IsPolled(app.Polled)) &&
                (app.Polled != (int) Cattle.Enums.Polled.Horned) &&
                (app.Polled != (int) Cattle.Enums.Polled.Scurred))
            {
                retVal.Add(new PhsError {ErrorMessage = "Please select whether the calf is unhorned, horned, polled or scurred"});
            }

            // Format problems are warnings only and are skipped entirely when IgnoreWarnings is
            // set. Sire, dam and surrogate dam are format-checked only when present, because their
            // absence is already an error above.
            if (!app.IgnoreWarnings)
            {
                if (!FormatEartag(app.Eartag, out _))
                {
                    retVal.Add(new PhsError { ErrorMessage = "Eartag isn't a recognised format", Severity = ErrorSeverity.Warning  });
                }
                if (!app.Sire.Empty() && !FormatEartag(app.Sire, out _))
                {
                    retVal.Add(new PhsError { ErrorMessage = $"Sire eartag '{app.Sire}' isn't a recognised format", Severity = ErrorSeverity.Warning  });
                }
                if (!app.GeneticDam.Empty() && !FormatEartag(app.GeneticDam, out _))
                {
                    retVal.Add(new PhsError { ErrorMessage = $"Dam eartag '{app.GeneticDam}' isn't a recognised format", Severity = ErrorSeverity.Warning  });
                }
                if (app.Et && !app.EtSurrogateDam.Empty() && !FormatEartag(app.EtSurrogateDam, out _))
                {
                    retVal.Add(new PhsError { ErrorMessage = $"Surrogate dam eartag '{app.EtSurrogateDam}' isn't a recognised format", Severity = ErrorSeverity.Warning  });
                }
            }

            return retVal;
        }

        /// <summary>
        /// A new list is returned on each call, so a caller may change it without affecting later
        /// calls.
        /// </summary>
        public static List<string> ValidBreeds()
        {
            return new List<string> { "HE" };
        }
    }
}
