/*
 * Turns a batch of Gloucester registration applications into a CSV upload file, and checks them
 * before they are sent. CreateApplicationFile writes one quoted, comma-separated row per
 * application to a new temp file and returns its path. Along the way it looks up sire and dam herd
 * book numbers and birth records. ValidateApplications checks the member credentials once, then
 * runs ValidateApplication on every application and gathers all messages into one result.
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
    public class Gloucester : GrassrootsOrganisation
    {
        public override int Society
        {
            get { return 302; }
        }

        public override bool AllowCrosses => false;

        public override string PureBreed
        {
            get { return "GL"; }
        }

        public override string CrossBreed
        {
            get { return "GLX"; }
        }

        public override string CreateApplicationFile(string memberId, List<GrassrootsApplication> applications)
        {
            // The name is the current tick count, so each call makes a new file in the temp
            // folder; the path is returned and the file is not deleted here.
            var tempFile = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks + ".csv");

            var file = new StringBuilder();
            // Sixteen columns; each row below writes its fields in this order and ends with
            // ColourCodes, with no trailing comma.
            file.AppendLine("MemberID,RegistrationType,Prefix,Name,Eartag,DateOfBirth,Sex,Colour,SireName,SireHbn,DamNam,DamHbn,Twin,BornDead,Horns,Description");
            foreach (var app in applications)
            {
                file.Append("\"").Append(memberId).Append("\"").Append(",");
                file.Append(BreedSocietyRegistrationType.ToString(app.RegistrationType)).Append(",");
                file.Append("\"").Append(app.PedigreePrefix.ToUpper()).Append("\"").Append(",");
                file.Append("\"").Append(app.PedigreeName.ToUpper()).Append("\"").Append(",");
                file.Append("\"").Append(FormatEartag(app.Eartag)).Append("\"").Append(",");
                // The "/" in the format becomes the current culture's date separator, so under a
                // "/" culture 5 January 2024 is written as 05/01/24.
                file.Append(app.DateOfBirth.ToString("dd/MM/yy")).Append(",");
                file.Append(CattleStatus.IsMale(app.CattleStatus) ? "M" : "F").Append(",");
                file.Append("\"").Append(app.Colour).Append("\"").Append(",");
                file.Append("\"").Append(app.SireName.ToUpper()).Append("\"").Append(",");
                // If the sire or dam record fails to load, an empty quoted field "" is written.
                file.Append("\"").Append(AnimalFactory.Load(app.Sire)?.PedigreeNumber ?? string.Empty).Append("\"").Append(",");
                file.Append("\"").Append(app.GeneticDamName.ToUpper()).Append("\"").Append(",");
                file.Append("\"").Append(AnimalFactory.Load(app.GeneticDam)?.PedigreeNumber ?? string.Empty).Append("\"").Append(",");

                // Only twin status values 2 and 3 are written; any other value leaves the Twin
                // column empty between its commas.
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
                // Y only when the animal has a birth record with a non-zero CalvingResult; no
                // record, or a zero result, gives N.
                file.Append((BirthFactory.LoadAnimal(app.AnimalId)?.CalvingResult ?? 0) != 0 ? "Y" : "N").Append(",");

                // Values 1 and 5 both map to P, 4 to H and 3 to D; any other value leaves Horns
                // empty.
                switch (app.Polled)
                {
                    case 4:
                             file.Append("H");
                             break;
                    
                    case 1:
                             file.Append("P");
                             break;
                    
                    case 5:
                             file.Append("P");
                             break;
                    
                    case 3:
                             file.Append("D");
                             break;
                }

                file.Append(",");
                file.Append(app.ColourCodes);
                file.AppendLine();
            }

            // Without an encoding argument this writes UTF-8 with no byte order mark, and it
            // overwrites any file already at the path.
            File.WriteAllText(tempFile, file.ToString());

            return tempFile;
        }

        public override GrassrootsSendResult ValidateApplications(GrassrootsCredential credentials, List<GrassrootsApplication> applications)
        {
            var errors = new List<GrassrootsError>();

            // Validate credentials
            if (credentials == null)
            {
                errors.Add(new GrassrootsError { Message = "Gloucester Cattle Society credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                errors.Add(new GrassrootsError { Message = "Please enter your Society member ID into the settings" });
            }

            // With null credentials the ?. yields null, which is not true, so this check and the
            // next one are skipped and only the missing-credentials message is reported.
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

            // The match is exact, so the "GLX" cross code from ValidBreeds is rejected here.
            if (app.Breed != "GL")
            {
                errors.Add(new PhsError { ErrorMessage = "Only Gloucester (GL) cattle can be submitted"});
            }

            // Prefix and name are required only for registration type 1; other types may leave
            // them empty, and they then export as "".
            if (app.RegistrationType == 1 && app.PedigreePrefix.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter a prefix" });
            }

            if (app.RegistrationType == 1 && app.PedigreeName.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter a name" });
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

            var damPedigree = AnimalFactory.Load(app.GeneticDam)?.PedigreeNumber ?? string.Empty;
            if (app.GeneticDam.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter a genetic dam" });
            }
            else if (damPedigree.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Genetic dam requires a herd book number" });
            }

            // Zero is treated as unselected; passing this check does not guarantee a non-empty
            // Twin column, since only 2 and 3 are exported.
            if (app.TwinStatus == 0)
            {
                errors.Add(new PhsError { ErrorMessage = "Please select the twin status" });
            }

            return errors;
        }

        public static List<string> ValidBreeds()
        {
            return new List<string> { "GL", "GLX" };
        }
    }
}
