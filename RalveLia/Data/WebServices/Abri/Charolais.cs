/*
 * Builds and checks Charolais society exports: a tab-separated registration file and a fixed-width
 * weight file, each written to a new temp file whose path is returned. ValidateApplications and
 * ValidateWeights check the member's credentials first and then each record. ValidateApplications
 * gathers the per-record results from ValidateApplication and tags each one with the calf's
 * eartag. The file builders format whatever they are given and add no errors, so the Validate
 * methods are where records are rejected. Shared helpers in AbriTools supply the fate, horn and
 * calving ease codes.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.SocietyApplication.Base;
using System.Collections.Generic;
using System.IO;
using System;
using System.Linq;
using System.Text;
using ValraLin.Data;
using ValraLin.Data.Net;
using ValraLin.Data.Validation;

namespace RalveLia.Data.WebServices.Abri
{
    public class Charolais : AbriOrganisation
    {
        public override int Society => 4;
        public override bool AllowCrosses => false;
        public override string PureBreed => "CH";
        public override string CrossBreed => "CHX";
        public override string CreateApplicationFile(string memberId, List<AbriApplication> applications)
        {
            // The name is the current tick count, so each call normally gets its own temp file.
            // WriteAllText below replaces any file already at that path.
            string filename = Path.Combine(Path.GetTempPath(), $"{DateTime.Now.Ticks}.txt");
            var sb = new StringBuilder();

            foreach (var app in applications)
            {
                // Every field, the last one included, is followed by a tab. Each row therefore
                // ends in a tab before the line break, and column positions stay fixed whatever
                // the values are.
                sb.Append(memberId).Append("\t");
                sb.Append(Cattle.Enums.BreedSocietyRegistrationType.ToCode(app.RegistrationType)).Append("\t");
                sb.Append(FormatEartag(app.Eartag)).Append("\t");
                sb.Append(Cattle.Enums.CattleStatus.IsMale(app.CattleStatus) ? "M" : "F").Append("\t");
                sb.Append(app.DateOfBirth.ToString("yyyyMMdd")).Append("\t");
                sb.Append(app.Ai ? "Y" : "N").Append("\t");
                // An AI date is written only when AI is set and a date was entered. Otherwise the
                // column is empty but still tab-delimited.
                sb.Append((app.Ai && app.AiDate != Constants.BLANK_DATE) ? app.AiDate.ToString("yyyyMMdd") : string.Empty).Append("\t");
                sb.Append(app.TwinStatus).Append("\t");
                sb.Append(app.Et ? "Y" : "N").Append("\t");
                // The ET reference is cut to 8 characters. The ET columns are blank when no
                // transplant was used.
                sb.Append(app.Et ? app.EtRef.Truncate(8) : string.Empty).Append("\t");
                sb.Append(app.Et ? FormatEartag(app.EtSurrogateDam) : string.Empty).Append("\t");
                
                // Prefix and name are written only for full registrations, upper-cased and cut to
                // 20 characters. Other types get two empty columns so later fields keep their
                // positions.
                if (app.RegistrationType == (int)Cattle.Enums.BreedSocietyRegistrationType.Registration)
                {
                    sb.Append(app.PedigreePrefix.Truncate(20).ToUpper()).Append("\t");
                    sb.Append(app.PedigreeName.Truncate(20).ToUpper()).Append("\t");
                }
                else
                {
                    sb.Append("\t");
                    sb.Append("\t");
                }
                
                // 19,20	N/A Colour codes (not required by society) (Blank)
                sb.Append("\t");
                sb.Append("\t"); 
                
                //21	Sire number The 3-char breed code followed by the complete 8-digit number (or MF0000000) Required where electronic transfer is used, otherwise optional.
                if (app.Sire.Empty())
                {
                    // ValidateApplication reports an empty sire for every type except
                    // unregistered. After validation, this placeholder therefore appears only for
                    // unregistered calves.
                    sb.Append("MF0000000").Append("\t");
                }
                else
                {
                    sb.Append(FormatEartag(app.Sire)).Append("\t");
                }

                //22	Dam number The same as Element 21.
                sb.Append(FormatEartag(app.GeneticDam)).Append("\t");

                // 23	Birth weight In kilogrammes to the nearest whole Kg. Optional for non-members.
                sb.Append(Math.Round(app.BirthWeight, 0, MidpointRounding.AwayFromZero).ToString("#0")).Append("\t");

                // 24	Calving ease (Scoring range 1-5) Required for members, otherwise optional.
                sb.Append(AbriTools.CalvingEaseScore(app.CalvingEase)).Append("\t");
                
                // 25,26	Details of Surrogate Dam Required where transplant (ET) is used, optional otherwise.
                if (app.Et)
                {
                    // The surrogate dam is looked up by eartag. If no animal is found, both
                    // columns are empty, because appending a null year or a null-coalesced empty
                    // breed adds nothing.
                    var SurrogateDam = AnimalFactory.Load(app.EtSurrogateDam);
                    sb.Append(SurrogateDam?.DateOfBirth.Year).Append("\t");
                    sb.Append(SurrogateDam?.Breed ?? string.Empty).Append("\t");
                }
                else
                {
                    sb.Append("\t");
                    sb.Append("\t");
                }

                // 27	Horn status Optional  
                sb.Append(AbriTools.HornedCode(app.Polled)).Append("\t");
                
                // 28	Twin gender Define the sex of twin to which this application refers. Required where twins reported.
                sb.Append(Cattle.Enums.TwinGender.ToCode(app.TwinGender)).Append("\t");
                
                // 29	Fate Code The birth of the calf, indicating a natural birth, abortion, dead when born, assisted birth
                sb.Append(AbriTools.FateCode(app.AnimalId)).Append("\t");  
                
                // 30	Still Birth Flag
                sb.Append("\t");  

                sb.AppendLine();
            }

            // With an empty list the file is still created, with no content.
            File.WriteAllText(filename, sb.ToString());
            return filename;
        }
        public override string CreateWeightFile(string memberId, List<AbriWeight> weights)
        {
            string filename = Path.Combine(Path.GetTempPath(), $"{DateTime.Now.Ticks}.txt");
            var sb = new StringBuilder();

            foreach (var weight in weights)
            {
                // Each weight becomes one fixed-width record: K, the member id padded on the right
                // to 7, the eartag right-aligned in 19, then K, Y and a space. PadRight and
                // PadLeft never shorten a value, so a longer id or eartag is written in full and
                // pushes the later fields along.
                sb.Append("K");
                sb.Append(memberId.PadRight(7));
                sb.Append(FormatEartag(weight.Eartag).PadLeft(19));
                sb.Append("K");
                sb.Append("Y");
                sb.Append(" ");
                sb.Append(weight.EventDate.ToString("ddMMyyyy"));
                // The weight is rounded half away from zero and zero-padded to four digits, so
                // 452.5 kg becomes 0453.
                sb.Append(Math.Round(weight.Weight, 0, MidpointRounding.AwayFromZero).ToString("0000"));
                sb.Append("   "); // unused weight recorded fields
                sb.Append(" "); // weighted as date flag - N/A
                sb.Append("    "); // age in months
                sb.Append("   "); // dam
                sb.Append("  "); // weight purpose - member selected
                sb.Append("  "); // loading for calving ease - never seen or used
                // Animals over 650 days old are flagged M and all others W. Exactly 650 days gives
                // W.
                sb.Append(weight.AgeInDays > 650 ? "M" : "W"); // weighted as mature or weaned
                sb.Append("   "); // profit in days (23) - unlikely to be used
                sb.Append("  "); // unknown - 24
                sb.Append("  "); // unknown - 25
                sb.Append("   "); // loading for eye length - unlikely to be used
                sb.Append("   "); // unknown - 26-27
                sb.Append(" "); // unknown CH - 28.1 - 
                sb.Append("    "); // unknown CH - 28
                sb.Append("      "); // unknown CH - 29
                sb.Append("      "); // unknown CH - 30
                // The record closes with 24 and then 72 blank characters.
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

            // A null credential object yields only the missing-credentials message. The email
            // checks below test for null first, so they run only when credentials exist.
            if (credentials == null)
            {
                validationError.Add(new AbriError() { Message = "The British Charolais Cattle Society credentials missing" });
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
                // Each message from ValidateApplication becomes an AbriError carrying the calf's
                // eartag, with IsWarning set from the message's severity.
                validationError.AddRange(ValidateApplication(app).Select(item => new AbriError() { Eartag = app.Eartag, Message = item.ErrorMessage, IsWarning = item.Severity == ErrorSeverity.Warning }));
            }

            // Warnings count too, so a result that holds only warnings still has Success false.
            // Applications with IgnoreWarnings set add no format warnings, which is how such a
            // batch can pass.
            return validationError.Any() 
                ? new AbriSendResult() { Success = false, Errors = validationError } 
                : new AbriSendResult() { Success = true };
        }
        public override AbriSendResult ValidateWeights(AbriCredential credentials, List<AbriWeight> weights)
        {
            var validationError = new List<AbriError>();

            if (credentials == null)
            {
                validationError.Add(new AbriError() { Message = "The British Charolais Cattle Society credentials missing" });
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
                // Each weight is checked on its own, and one weight can add both a breed error and
                // a zero-weight error.
                if (weight.Breed != "CH")
                {
                    validationError.Add(new AbriError() { Eartag = weight.Eartag, Message = "Only weights for registered Charolais (CH) cattle can be submitted" });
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
            
            // The breed rules depend on the registration type. Full registration needs CH,
            // unregistered calves may be CH or CHX, and other types get no breed check.
            if (app.Breed != "CH" && app.RegistrationType == (int)Cattle.Enums.BreedSocietyRegistrationType.Registration)
            {
                retVal.Add(new PhsError { ErrorMessage = "Only Charolais (CH) cattle can be registered" });
            }
            if (app.Breed != "CH" && app.Breed != "CHX" && app.RegistrationType == (int)Cattle.Enums.BreedSocietyRegistrationType.Unregistered)
            {
                retVal.Add(new PhsError { ErrorMessage = "Only Charolais (CH & CHX) cattle can be submitted as unregistered calves" });
            }
            // Prefix, name, birth weight and calving ease are required only for full
            // registrations. This is the same case in which the application file writes the prefix
            // and name.
            if (app.RegistrationType == (int)Cattle.Enums.BreedSocietyRegistrationType.Registration)
            {
                if (app.PedigreePrefix.Empty())
                {
                    retVal.Add(new PhsError { ErrorMessage = "Please enter a calf prefix" });
                }
                else if (app.PedigreePrefix.Length > 20)
                {
                    retVal.Add(new PhsError { ErrorMessage = "The calf prefix cannot exceed 20 characters" });
                }
                if (app.PedigreeName.Empty())
                {
                    retVal.Add(new PhsError { ErrorMessage = "Please enter a calf name" });
                }
                else if (app.PedigreeName.Length > 20)
                {
                    retVal.Add(new PhsError { ErrorMessage = "The calf name cannot exceed 20 characters" });
                }
                // Birth weight is compared after rounding to two decimals. So 0.004 counts as
                // missing, 99.995 rounds to 100.00 and is rejected, and 99.99 passes.
                if (Math.Round(app.BirthWeight, 2, MidpointRounding.AwayFromZero) == 0)
                {
                    retVal.Add(new PhsError { ErrorMessage = "Please enter a birth weight" });
                }
                if (Math.Round(app.BirthWeight, 2, MidpointRounding.AwayFromZero) >= 100M)
                {
                    retVal.Add(new PhsError { ErrorMessage = "Birth weight cannot exceed 99kg" });
                }
                if (app.CalvingEase == 0)
                {
                    retVal.Add(new PhsError { ErrorMessage = "Please enter the calving ease" });
                }
            }
            // A twin status of 0 is treated as not selected.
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
            // A sire is required for every type except unregistered, which matches the placeholder
            // the file writes for an empty sire.
            if (app.Sire.Empty() && app.RegistrationType != (int)Cattle.Enums.BreedSocietyRegistrationType.Unregistered) 
            {
                retVal.Add(new PhsError { ErrorMessage = "Please enter a sire" });
            }
            if (app.GeneticDam.Empty())
            {
                retVal.Add(new PhsError { ErrorMessage = "Please enter a genetic dam" });
            }

            // Eartag format problems are warnings, not errors, and only the success flag of
            // FormatEartag is used. Sire, dam and surrogate dam are format-checked only when
            // present (the surrogate dam only under ET), since a missing one is already reported
            // above.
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
            return new List<string> { "CH", "CHX" };
        }
    }
}
