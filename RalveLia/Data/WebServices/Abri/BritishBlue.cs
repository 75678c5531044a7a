/*
 * Builds and checks British Blue Cattle Society submissions. Calf registration applications go out
 * as a tab-separated text file, and weights go out as fixed-width records; each is written to a
 * new file in the temp folder, whose path is returned. ValidateApplications and ValidateWeights
 * collect credential problems and per-record problems into one AbriSendResult, with
 * ValidateApplication supplying the per-calf rules. ColourCode and YearLetter are shared by
 * validation and file building, so a colour accepted by validation is the same one encoded in the
 * file. The file writers do no checking of their own, so the validation methods are what keep out
 * missing or overlong values.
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
using System.Text;

namespace RalveLia.Data.WebServices.Abri
{
    /// <summary>
    /// Supplies society-specific values and formats on top of AbriOrganisation; PureBreed and
    /// CrossBreed match the two codes in ValidBreeds.
    /// </summary>
    public class BritishBlue : AbriOrganisation
    {
        public override int Society => 6;
        public override bool AllowCrosses => true;
        public override string PureBreed => "BRB";
        public override string CrossBreed => "BRBX";

        /// <summary>
        /// Writes one line per application in a fixed column order, with every value followed by a
        /// tab, so lines end in a tab. Blank columns are written as empty values between tabs so
        /// that later columns stay in place.
        /// </summary>
        public override string CreateApplicationFile(string memberId, List<AbriApplication> applications)
        {
            var filename = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks.ToString() + ".txt");
            var sb = new StringBuilder();
            foreach (var app in applications)
            {
                sb.Append(memberId).Append("\t");
                sb.Append(BreedSocietyRegistrationType.ToCode(app.RegistrationType)).Append("\t");
                sb.Append(FormatEartag(app.Eartag)).Append("\t");
                sb.Append(CattleStatus.IsMale(app.CattleStatus) ? "M" : "F").Append("\t");
                sb.Append(app.DateOfBirth.ToString("yyyyMMdd")).Append("\t");
                sb.Append(app.Ai ? "Y" : "N").Append("\t");
                // The AI date is written only when AI is set and a date was entered; otherwise the
                // column is empty.
                sb.Append(app.Ai && app.AiDate != Constants.BLANK_DATE ? app.AiDate.ToString("yyyyMMdd") : string.Empty).Append("\t");
                sb.Append(app.TwinStatus).Append("\t");
                sb.Append(app.Et ? "Y" : "N").Append("\t");
                // ET columns are filled only for embryo-transfer calves, and the reference is
                // limited to 8 characters.
                sb.Append(app.Et ? app.EtRef.Truncate(8) : string.Empty).Append("\t");
                sb.Append(app.Et ? FormatEartag(app.EtSurrogateDam) : string.Empty).Append("\t");
                // Prefix and name are cut to 20 characters and upper-cased. Validation rejects
                // longer values only for registrations, so the cut can still apply to commercial
                // entries.
                sb.Append(app.PedigreePrefix.Truncate(20).ToUpper()).Append("\t");
                sb.Append(app.PedigreeName.Truncate(20).ToUpper()).Append("\t");
                // A column that is always left empty, between pedigree name and colour.
                sb.Append("\t");
                sb.Append(ColourCode(app.Colour)).Append("\t");
                sb.Append(FormatEartag(app.Sire)).Append("\t");
                sb.Append(FormatEartag(app.GeneticDam)).Append("\t");
                // Birth weight goes out as whole kilograms with halves rounded away from zero:
                // 42.5 becomes 43 and 42.4 becomes 42.
                sb.Append(Math.Round(app.BirthWeight, 0, MidpointRounding.AwayFromZero).ToString("#0")).Append("\t");
                // Calving ease 5 combined with AbriCaesareanType 2 is sent as 6. Every other
                // combination, such as ease 5 with type 1, is translated by
                // AbriTools.CalvingEaseScore.
                sb.Append(app.CalvingEase == 5 && app.AbriCaesareanType == 2 ? "6" : AbriTools.CalvingEaseScore(app.CalvingEase)).Append("\t");
                if (app.Et)
                {
                    // The surrogate dam's own record is loaded to supply its birth year and breed;
                    // if none is found, both columns are left empty.
                    var surrogateDam = AnimalFactory.Load(app.EtSurrogateDam);
                    sb.Append(surrogateDam?.DateOfBirth.Year.ToString() ?? string.Empty).Append("\t");
                    sb.Append(surrogateDam?.Breed ?? string.Empty).Append("\t");
                }
                else
                {
                    // Two empty values keep the column count the same as in the ET branch.
                    sb.Append("\t");
                    sb.Append("\t");
                }
                sb.Append(AbriTools.HornedCode(app.Polled)).Append("\t");
                sb.Append(TwinGender.ToCode(app.TwinGender)).Append("\t");
                sb.Append(AbriTools.FateCode(app.AnimalId)).Append("\t");
                sb.Append("\t");
                sb.Append(app.AbriPelvicA).Append("\t");
                sb.Append(app.AbriPelvicB).Append("\t");
                // The last three values line up with the extra headers added in
                // ApplicationColumnHeaders.
                sb.Append(app.SecondSire).Append("\t");
                sb.AppendLine();
            }
            // The file is left in the temp folder, and the returned path is the only handle to it.
            File.WriteAllText(filename, sb.ToString());
            return filename;
        }

        /// <summary>
        /// Writes one fixed-width record per weight: a K marker, the member ID padded on the right
        /// to 7 characters, the eartag right-aligned in 19, then marker letters, the date as
        /// ddMMyyyy, the weight as four digits and blank-filled fields. PadRight and PadLeft only
        /// add spaces, so a longer ID or eartag widens the record.
        /// </summary>
        public override string CreateWeightFile(string memberId, List<AbriWeight> weights)
        {
            var filename = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks.ToString() + ".txt");
            var sb = new StringBuilder();
            foreach (var weight in weights)
            {
                sb.Append("K");
                sb.Append(memberId.PadRight(7));
                sb.Append(FormatEartag(weight.Eartag).PadLeft(19));
                sb.Append("K");
                sb.Append("Y");
                sb.Append(" ");
                sb.Append(weight.EventDate.ToString("ddMMyyyy"));
                // Weight is rounded to whole units with halves away from zero, then zero-padded:
                // 452.5 becomes 0453, and values of 10000 or more take five digits.
                sb.Append(Math.Round(weight.Weight, 0, MidpointRounding.AwayFromZero).ToString("0000"));
                sb.Append("   ");
                sb.Append(" ");
                sb.Append("    ");
                sb.Append("   ");
                sb.Append("  ");
                sb.Append("  ");
                // Animals older than 650 days are marked M and the rest W; exactly 650 days gives
                // W.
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
                // Trailing runs of 24 and 72 spaces fill out the rest of the record.
                sb.Append("".PadLeft(24));
                sb.Append("".PadLeft(72));
                sb.AppendLine();
            }
            File.WriteAllText(filename, sb.ToString());
            return filename;
        }

        /// <summary>
        /// Gathers credential problems and per-application problems into one list. Success is true
        /// only when that list is empty, so a single warning also makes it false and appears in
        /// Errors.
        /// </summary>
        public override AbriSendResult ValidateApplications(AbriCredential credentials, List<AbriApplication> applications)
        {
            var result = new List<AbriError>();
            // A null credential yields only the missing-credentials message. The null-conditional
            // checks below then compare null with true or false, so they add nothing.
            if (credentials == null)
            {
                result.Add(new AbriError() { Message = "British Blue Cattle Society credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                result.Add(new AbriError() { Message = "Please enter your Society member ID into the settings" });
            }
            if (credentials?.Email.Empty() == true)
            {
                result.Add(new AbriError() { Message = "Please enter your email address into the settings" });
            }
            if (credentials?.Email.IsEmail() == false)
            {
                result.Add(new AbriError() { Message = "The email address entered in settings in not valid" });
            }
            foreach (var app in applications)
            {
                // Each CyvirenError is copied into an AbriError tagged with the calf's eartag,
                // with warning severity carried over as IsWarning.
                result.AddRange(ValidateApplication(app).Select(item => new AbriError() { Eartag = app.Eartag, Message = item.ErrorMessage, IsWarning = item.Severity == CyvirenErrorCodes.Warning }));
            }
            if (!result.Any())
            {
                return new AbriSendResult() { Success = true };
            }
            return new AbriSendResult()
            {
                Success = false,
                Errors = result,
            };
        }

        /// <summary>
        /// Applies the same credential checks as ValidateApplications. It then rejects each weight
        /// whose breed is not BRB or BRBX, or whose value is exactly zero; one weight can produce
        /// both errors.
        /// </summary>
        public override AbriSendResult ValidateWeights(AbriCredential credentials, List<AbriWeight> weights)
        {
            var result = new List<AbriError>();
            if (credentials == null)
            {
                result.Add(new AbriError() { Message = "British Blue Cattle Society credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                result.Add(new AbriError() { Message = "Please enter your Society member ID into the settings" });
            }
            if (credentials?.Email.Empty() == true)
            {
                result.Add(new AbriError() { Message = "Please enter your email address into the settings" });
            }
            if (credentials?.Email.IsEmail() == false)
            {
                result.Add(new AbriError() { Message = "The email address entered in settings in not valid" });
            }
            foreach (var weight in weights)
            {
                if (!ValidBreeds().Contains(weight.Breed))
                {
                    result.Add(new AbriError() { Eartag = weight.Eartag, Message = "Only weight for British Blue (BRB & BRBX) cattle can be submitted" });
                }
                if (weight.Weight == 0.0m)
                {
                    result.Add(new AbriError() { Eartag = weight.Eartag, Message = "Zero weights cannot be submitted" });
                }
            }
            if (!result.Any())
            {
                return new AbriSendResult() { Success = true };
            }
            return new AbriSendResult()
            {
                Success = false,
                Errors = result,
            };
        }

        /// <summary>
        /// Returns errors and warnings for one calf without looking at credentials; an empty list
        /// means the calf passes.
        /// </summary>
        public override List<CyvirenError> ValidateApplication(AbriApplication app)
        {
            var result = new List<CyvirenError>();
            // Full registrations need pure BRB, and commercial entries accept BRB or BRBX. Any
            // other registration type gets no breed check.
            if (app.RegistrationType == BreedSocietyRegistrationType.Registration && app.Breed != "BRB")
            {
                result.Add(new CyvirenError() { ErrorMessage = "Only British Blue (BRB) cattle can be registred" });
            }
            else if (app.RegistrationType == BreedSocietyRegistrationType.Commercial && app.Breed != "BRB" && app.Breed != "BRBX")
            {
                result.Add(new CyvirenError() { ErrorMessage = "Only British Blue (BRB & BRBX) cattle can be submitted as commercial" });
            }
            if (app.Sire.Empty())
            {
                result.Add(new CyvirenError() { ErrorMessage = "Please enter a sire" });
            }
            if (app.GeneticDam.Empty())
            {
                result.Add(new CyvirenError() { ErrorMessage = "Please enter a genetic dam" });
            }
            // Prefix, name and birth-weight checks apply only to full registrations.
            if (app.RegistrationType == BreedSocietyRegistrationType.Registration)
            {
                if (app.PedigreePrefix.Empty())
                {
                    result.Add(new CyvirenError() { ErrorMessage = "Please enter a calf prefix" });
                }
                else if (app.PedigreePrefix.Length > 20)
                {
                    result.Add(new CyvirenError() { ErrorMessage = "The calf prefix cannot exceed 20 characters" });
                }
                if (app.PedigreeName.Empty())
                {
                    result.Add(new CyvirenError() { ErrorMessage = "Please enter a calf name" });
                }
                else if (app.PedigreeName.Length > 20)
                {
                    result.Add(new CyvirenError() { ErrorMessage = "The calf name cannot exceed 20 characters" });
                }
                else if (!app.IgnoreWarnings)
                {
                    // The year-letter warning runs only when the name is present and within 20
                    // characters. For a birth year outside 2017 to 2029, YearLetter returns an
                    // empty string, which every name starts with, so no warning appears.
                    if (!app.PedigreeName.StartsWith(YearLetter(app.DateOfBirth.Year)))
                    {
                        result.Add(new CyvirenError() { ErrorMessage = "The calf name should start with " + YearLetter(app.DateOfBirth.Year), Severity = CyvirenErrorCodes.Warning });
                    }
                }
                // Weight is compared after rounding to two decimals, so 0.004 counts as missing,
                // and 99.995 rounds to 100.00 and is rejected.
                if (Math.Round(app.BirthWeight, 2, MidpointRounding.AwayFromZero) == 0.0m)
                {
                    result.Add(new CyvirenError() { ErrorMessage = "Please enter a birth weight" });
                }
                else if (Math.Round(app.BirthWeight, 2, MidpointRounding.AwayFromZero) >= 100.0m)
                {
                    result.Add(new CyvirenError() { ErrorMessage = "Birth weight cannot exceed 99kg" });
                }
            }
            if (app.TwinStatus == TwinStatus.Unknown)
            {
                result.Add(new CyvirenError() { ErrorMessage = "Please select the twin status" });
            }
            // AI calves need a real AI date; Constants.BLANK_DATE marks a date that was not
            // entered.
            if (app.Ai && app.AiDate == Constants.BLANK_DATE)
            {
                result.Add(new CyvirenError() { ErrorMessage = "Please enter the AI date" });
            }
            if (app.Et && app.EtSurrogateDam.Empty())
            {
                result.Add(new CyvirenError() { ErrorMessage = "Please enter surrogate dam" });
            }
            if (app.Et && app.EtRef.Empty())
            {
                result.Add(new CyvirenError() { ErrorMessage = "Please enter a ET reference" });
            }
            // A colour must be present and be one of the names ColourCode knows; any other text
            // maps to an empty code and is rejected here.
            if (app.Colour.Empty())
            {
                result.Add(new CyvirenError() { ErrorMessage = "Please enter a colour" });
            }
            else if (ColourCode(app.Colour).Empty())
            {
                result.Add(new CyvirenError() { ErrorMessage = "Please enter a valid British Blue colour" });
            }
            if (app.CalvingEase == 0)
            {
                result.Add(new CyvirenError() { ErrorMessage = "Please select the calving ease" });
            }
            // Eartag format checks produce warnings only, and they are skipped entirely when
            // IgnoreWarnings is set. Dam and surrogate tags are checked only when entered, leaving
            // missing ones to the errors above.
            if (!app.IgnoreWarnings)
            {
                if (!FormatEartag(app.Eartag, out _))
                {
                    result.Add(new CyvirenError() { ErrorMessage = "Eartag isn't a recognised format", Severity = CyvirenErrorCodes.Warning });
                }
                if (!app.GeneticDam.Empty() && !FormatEartag(app.GeneticDam, out _))
                {
                    result.Add(new CyvirenError() { ErrorMessage = $"Dam eartag '{app.GeneticDam}' isn't a recognised format", Severity = CyvirenErrorCodes.Warning });
                }
                if (app.Et && !app.EtSurrogateDam.Empty() && !FormatEartag(app.EtSurrogateDam, out _))
                {
                    result.Add(new CyvirenError() { ErrorMessage = $"Surrogate dam eartag '{app.EtSurrogateDam}' isn't a recognised format", Severity = CyvirenErrorCodes.Warning });
                }
            }
            return result;
        }

        /// <summary>
        /// Extends the base headers with the three extra columns carried by this society's
        /// application file.
        /// </summary>
        public override List<string> ApplicationColumnHeaders()
        {
            var result = base.ApplicationColumnHeaders();
            result.Add("Pelvic A");
            result.Add("Pelvic B");
            result.Add("Possible 2nd Sire");
            return result;
        }

        /// <summary>
        /// A new list is built on each call, so a caller can change it without affecting any other
        /// caller.
        /// </summary>
        public static List<string> ValidBreeds() =>
            new List<string>()
            {
                "BRB",
                "BRBX",
            };

        /// <summary>
        /// Maps a birth year to the letter a pedigree name is expected to start with; for example,
        /// 2021 gives R. Years outside 2017 to 2029 give an empty string.
        /// </summary>
        public static string YearLetter(int year)
        {
            switch (year)
            {
                case 2017: return "M";
                case 2018: return "N";
                case 2019: return "O";
                case 2020: return "P";
                case 2021: return "R";
                case 2022: return "S";
                case 2023: return "T";
                case 2024: return "U";
                case 2025: return "V";
                case 2026: return "W";
                case 2027: return "X";
                case 2028: return "Y";
                case 2029: return "Z";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Matches colour names case-insensitively through ToUpper, so 'Light Blue Roan' gives LB.
        /// Unrecognised names give an empty string, which ValidateApplication treats as invalid.
        /// </summary>
        public static string ColourCode(string colour)
        {
            switch (colour.ToUpper())
            {
                case "BLACK": return "B";
                case "WHITE": return "W";
                case "RED & WHITE": return "RW";
                case "BLACK & WHITE": return "BW";
                case "BLACK & LITTLE WHITE": return "BX";
                case "WHITE & LITTLE BLACK": return "WX";
                case "LIGHT BLUE ROAN": return "LB";
                case "DARK BLUE ROAN": return "DB";
                case "RED": return "R";
                case "BLUE & WHITE": return "BW";
                default: return string.Empty;
            }
        }
    }
}
