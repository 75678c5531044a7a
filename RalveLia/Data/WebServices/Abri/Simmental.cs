/*
 * Supplies the Simmental society's rules: society number 5, breed code SM, a tab-separated
 * registration file and a fixed-width weight file. Both files are written to a temp file whose
 * path is returned for the base class to attach and log. The validators gather every credential
 * and row problem into one list, turning per-application PhsErrors into AbriErrors tagged with the
 * eartag, and report success only when that list is empty. ValidateApplication's blocking checks
 * match what the registration file needs, while its eartag warnings reuse FormatEartag's bool
 * result and can be skipped per row with IgnoreWarnings.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Net;
using ValraLin.Data.Validation;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace RalveLia.Data.WebServices.Abri
{
    public class Simmental : AbriOrganisation
    {
        public override int Society => 5;

        public override bool AllowCrosses => false;

        public override string PureBreed => "SM";

        public override string CrossBreed => "SMX";

        /// <summary>
        /// Writes one line per application with 25 fields, each followed by a tab, so every line
        /// ends in a tab before the newline. Field order matches ApplicationColumnHeaders, and
        /// Society No, Colour and DNA Test Type are left empty.
        /// </summary>
        public override string CreateApplicationFile(string memberId, List<AbriApplication> applications)
        {
            var fileName = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks + ".txt");

            var sb = new StringBuilder();

            foreach (var application in applications)
            {
                sb.Append(memberId).Append("\t");
                sb.Append(BreedSocietyRegistrationType.ToCode(application.RegistrationType)).Append("\t");
                // Tags matching no known layout are written exactly as entered, since FormatEartag
                // then returns the raw input.
                sb.Append(FormatEartag(application.Eartag)).Append("\t");
                sb.Append(CattleStatus.IsMale(application.CattleStatus) ? "M" : "F").Append("\t");
                sb.Append(application.DateOfBirth.ToString("yyyyMMdd")).Append("\t");
                sb.Append(application.Ai ? "Y" : "N").Append("\t");
                // The AI date is filled only when AI is set and a real date exists; otherwise the
                // cell is empty.
                sb.Append(application.Ai && application.AiDate != Constants.BLANK_DATE ? application.AiDate.ToString("yyyyMMdd") : string.Empty).Append("\t");
                sb.Append(application.TwinStatus).Append("\t");
                sb.Append(application.Et ? "Y" : "N").Append("\t");
                sb.Append(application.Et ? $"{application.EtRef.Truncate(8)}" : string.Empty).Append("\t");
                sb.Append(application.Et ? $"{FormatEartag(application.EtSurrogateDam)}" : string.Empty).Append("\t");
                // The prefix is cut to 20 characters before uppercasing, so a longer prefix that
                // validation would reject is still shortened here.
                sb.Append(application.PedigreePrefix.Truncate(20).ToUpper()).Append("\t");
                // The calf name appears only for registration type 1, the same type for which
                // ValidateApplication requires a name.
                sb.Append(application.RegistrationType == 1 ? $"{application.PedigreeName.Truncate(20).ToUpper()}" : "").Append("\t");
                sb.Append("").Append("\t");
                sb.Append("").Append("\t");
                sb.Append(FormatEartag(application.Sire)).Append("\t");
                sb.Append(FormatEartag(application.GeneticDam)).Append("\t");
                // Rounds to whole kilograms with halves going up, so 38.5 becomes 39 and 38.4
                // becomes 38.
                sb.Append(Math.Round(application.BirthWeight, 0, MidpointRounding.AwayFromZero).ToString("#0")).Append("\t");
                sb.Append(AbriTools.CalvingEaseScore(application.CalvingEase)).Append("\t");
                if (application.Et)
                {
                    // The surrogate is looked up by its tag. When Load returns null, the
                    // null-conditional values append nothing and both cells stay empty.
                    var surrogate = AnimalFactory.Load(application.EtSurrogateDam);
                    sb.Append(surrogate?.DateOfBirth.Year).Append("\t");
                    sb.Append(surrogate?.Breed).Append("\t");
                }
                else
                {
                    sb.Append("").Append("\t");
                    sb.Append("").Append("\t");
                }
                sb.Append(AbriTools.HornedCode(application.Polled)).Append("\t");
                sb.Append(TwinGender.ToCode(application.TwinGender)).Append("\t");
                sb.Append(AbriTools.FateCode(application.AnimalId)).Append("\t");
                sb.Append("").Append("\t");

                sb.AppendLine();
            }

            File.WriteAllText(fileName, sb.ToString());

            return fileName;
        }

        /// <summary>
        /// Builds one fixed-width record per weight, mostly blank filler. With the member ID within
        /// 7 characters, the eartag within 19 and a weight under 10000, each record is 184
        /// characters before the line ending.
        /// </summary>
        public override string CreateWeightFile(string memberId, List<AbriWeight> weights)
        {
            var fileName = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks + ".txt");

            var sb = new StringBuilder();

            foreach (var weight in weights)
            {
                sb.Append("K");
                // PadRight and PadLeft only add spaces and never truncate, so a longer member ID
                // or tag shifts every later column.
                sb.Append(memberId.PadRight(7));
                sb.Append(FormatEartag(weight.Eartag).PadLeft(19));
                sb.Append("K");
                sb.Append("Y");
                sb.Append(" ");
                sb.Append(weight.EventDate.ToString("ddMMyyyy"));
                // A four-digit whole weight: for example, 523.5 becomes '0524', while 10000 or
                // more takes five characters.
                sb.Append(Math.Round(weight.Weight, 0, MidpointRounding.AwayFromZero).ToString("0000"));
                sb.Append("   ");
                sb.Append(" ");
                sb.Append("    ");
                sb.Append("   ");
                sb.Append("  ");
                sb.Append("  ");
                // An age over 650 days gives M; 650 or fewer gives W.
                sb.Append(weight.AgeInDays > 650 ? "M" : "W");
                sb.Append("   ");
                sb.Append("  ");
                sb.Append("  ");
                sb.Append("   ");
                sb.Append("   ");
                sb.Append(" ");
                sb.Append("    ");
                sb.Append("      ");
                sb.Append("      ");
                sb.Append("".PadLeft(24));
                sb.Append("".PadLeft(72));

                sb.AppendLine();
            }

            File.WriteAllText(fileName, sb.ToString());

            return fileName;
        }

        /// <summary>
        /// The credential problems are added before the per-row ones, so they lead the error list.
        /// </summary>
        public override AbriSendResult ValidateApplications(AbriCredential credentials, List<AbriApplication> applications)
        {
            var errors = new List<AbriError>();

            if (credentials == null)
            {
                errors.Add(new AbriError { Message = $"{BreedSociety.ToFullName(Society)} credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                errors.Add(new AbriError { Message = "Please enter your Society member ID into the settings" });
            }

            if (credentials != null && credentials.Email.Empty())
            {
                errors.Add(new AbriError { Message = "Please enter your email address into the settings" });
            }

            if (credentials != null && !Email.IsEmail(credentials.Email))
            {
                errors.Add(new AbriError { Message = "The email address entered in settings in not valid" });
            }

            foreach (var app in applications)
            {
                // Each row's PhsErrors become AbriErrors carrying that row's eartag, and Severity
                // 1 marks them as warnings.
                errors.AddRange(ValidateApplication(app)
                    .Select(item => new AbriError
                    {
                        Eartag = app.Eartag, 
                        Message = item.ErrorMessage,
                        IsWarning = item.Severity == 1
                    })
                    .ToList());
            }

            // Warnings count here too, so a batch with only warnings still fails unless those rows
            // set IgnoreWarnings.
            if (!errors.Any())
            {
                return new AbriSendResult
                {
                    Success = true
                };
            }

            return new AbriSendResult
            {
                Success = false,
                Errors = errors
            };
        }

        /// <summary>
        /// Every weight problem blocks submission: the breed must be exactly SM and the weight
        /// nonzero, and one weight can produce both errors.
        /// </summary>
        public override AbriSendResult ValidateWeights(AbriCredential credentials, List<AbriWeight> weights)
        {
            var errors = new List<AbriError>();

            if (credentials == null)
            {
                errors.Add(new AbriError { Message = $"{BreedSociety.ToFullName(Society)} credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                errors.Add(new AbriError { Message = "Please enter your Society member ID into the settings" });
            }

            if (credentials != null && credentials.Email.Empty())
            {
                errors.Add(new AbriError { Message = "Please enter your email address into the settings" });
            }

            if (credentials != null && !Email.IsEmail(credentials.Email))
            {
                errors.Add(new AbriError { Message = "The email address entered in settings in not valid" });
            }

            foreach (var weight in weights)
            {
                if (weight.Breed != "SM")
                {
                    errors.Add(new AbriError { Eartag = weight.Eartag, Message = "Only weight for Simmental (SM) cattle can be submitted" });
                }

                if (weight.Weight == decimal.Zero)
                {
                    errors.Add(new AbriError { Eartag = weight.Eartag, Message = "Zero weights cannot be submitted" });
                }
            }

            if (!errors.Any())
            {
                return new AbriSendResult
                {
                    Success = true
                };
            }

            return new AbriSendResult
            {
                Success = false,
                Errors = errors
            };
        }

        /// <summary>
        /// Blocking errors have no Severity set, while the eartag format problems carry Severity 1.
        /// The caller uses that difference to mark warnings.
        /// </summary>
        public override List<PhsError> ValidateApplication(AbriApplication app)
        {
            var errors = new List<PhsError>();

            if (app.Breed != "SM")
            {
                errors.Add(new PhsError { ErrorMessage = "Only Simmental (SM) cattle can be submitted" });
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
            if (app.TwinStatus == 0)
            {
                errors.Add(new PhsError { ErrorMessage = "Please select the twin status" });
            }
            if (app.Ai && app.AiDate == Constants.BLANK_DATE)
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter the AI date" });
            }
            if (app.Et && app.EtSurrogateDam.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter surrogate dam" });
            }
            // Rounds to two decimals before comparing, so 99.994 passes as 99.99 while 99.995
            // becomes 100.00 and is rejected.
            if (Math.Round(app.BirthWeight, 2, MidpointRounding.AwayFromZero) >= 100M)
            {
                errors.Add(new PhsError { ErrorMessage = "Birth weight cannot exceed 99kg" });
            }
            if (!app.IgnoreWarnings)
            {
                if (!FormatEartag(app.Eartag, out _))
                {
                    errors.Add(new PhsError { ErrorMessage = "Eartag isn't a recognised format", Severity = 1 });
                }
                // Sire, dam and surrogate tags are format-checked only when present, since an
                // empty sire or dam already raised a blocking error above.
                if (!app.Sire.Empty() && !FormatEartag(app.Sire, out _))
                {
                    errors.Add(new PhsError { ErrorMessage = $"Sire eartag '{app.Sire}' isn't a recognised format", Severity = 1 });
                }
                if (!app.GeneticDam.Empty() && !FormatEartag(app.GeneticDam, out _))
                {
                    errors.Add(new PhsError { ErrorMessage = $"Dam eartag '{app.GeneticDam}' isn't a recognised format", Severity = 1 });
                }
                if (app.Et && !app.EtSurrogateDam.Empty() && !FormatEartag(app.EtSurrogateDam, out _))
                {
                    errors.Add(new PhsError {ErrorMessage = $"Surrogate dam eartag '{app.EtSurrogateDam}' isn't a recognised format", Severity = 1 });
                }
            }

            return errors;
        }

        /// <summary>
        /// Lists the single accepted breed code, the same value as PureBreed.
        /// </summary>
        public static List<string> ValidBreeds() => new List<string> { "SM" };
    }
}
