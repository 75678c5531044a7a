/*
 * Supplies the Dexter rules for society registration: both pure (DEX) and cross (DEXX) codes are
 * accepted, applications and credentials are validated before sending, and applications are
 * written out as a CSV upload file. ValidateApplications wraps each per-animal error from
 * ValidateApplication in a GrassrootsError tagged with the eartag, and the base class send path
 * calls CreateApplicationFile for the attachment. Sire and dam herd book numbers are looked up
 * through AnimalFactory both when validating and when writing the file.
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

namespace RalveLia.Data.WebServices.Grassroots
{
  public class Dexter : GrassrootsOrganisation
  {
    public override int Society => BreedSociety.Dexter;

    public override bool AllowCrosses
    {
      get
      {
        return true;
      }
    }

    public override string PureBreed
    {
      get
      {
        return "DEX";
      }
    }

    public override string CrossBreed
    {
      get
      {
        return "DEXX";
      }
    }

    /// <summary>
    /// Writes a header and then one row per application to a new temp file named from the current
    /// tick count, and returns its path. Text fields are double-quoted, names and prefixes are
    /// upper-cased, and the eartag goes through FormatEartag. An empty list still yields a file
    /// holding only the header.
    /// </summary>
    public override string CreateApplicationFile(string memberId, List<GrassrootsApplication> applications)
    {
      string filename = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks.ToString() + ".csv");

      StringBuilder builder = new StringBuilder();
      builder.AppendLine("MemberID,RegistrationType,Prefix,Name,Eartag,DateOfBirth,Sex,Colour,SireName,SireHbn,DamNam,DamHbn,Twin,AcceptableWhite,BornDead,Horns");
      foreach (var application in applications)
      {
        builder.Append("\"").Append(memberId).Append("\"").Append(",");
        builder.Append(BreedSocietyRegistrationType.ToString(application.RegistrationType)).Append(",");
        builder.Append("\"").Append(application.PedigreePrefix.ToUpper()).Append("\"").Append(",");
        builder.Append("\"").Append(application.PedigreeName.ToUpper()).Append("\"").Append(",");
        builder.Append("\"").Append(FormatEartag(application.Eartag)).Append("\"").Append(",");
        // Day, month and two-digit year with no time part; the '/' is the current culture's date
        // separator.
        builder.Append(application.DateOfBirth.ToString("dd/MM/yy")).Append(",");
        builder.Append(CattleStatus.IsMale(application.CattleStatus) ? "M" : "F").Append(",");
        builder.Append("\"").Append(application.Colour).Append("\"").Append(",");
        builder.Append("\"").Append(application.SireName.ToUpper()).Append("\"").Append(",");
        // A sire that doesn't load and a sire with no pedigree number both give an empty quoted
        // field.
        builder.Append("\"").Append(AnimalFactory.Load(application.Sire)?.PedigreeNumber ?? string.Empty).Append("\"").Append(",");
        builder.Append("\"").Append(application.GeneticDamName.ToUpper()).Append("\"").Append(",");
        builder.Append("\"").Append(AnimalFactory.Load(application.GeneticDam)?.PedigreeNumber ?? string.Empty).Append("\"").Append(",");
        // Twin writes 2 and Triplet writes 3; any other status leaves the column empty, though the
        // comma below keeps the columns aligned.
        switch (application.TwinStatus)
        {
          case TwinStatus.Twin:
            builder.Append("2");
            break;
          case TwinStatus.Triplet:
            builder.Append("3");
            break;
        }
        builder.Append(",");
        builder.Append(application.AcceptableWhite ? "Y" : "N").Append(",");
        // Born-dead column: Y when the birth record has a non-zero calving result, N when it is
        // zero or no birth record loads.
        builder.Append((BirthFactory.LoadAnimal(application.AnimalId)?.CalvingResult ?? 0) != 0 ? "Y" : "N").Append(",");
        // Both polled variants write P; an unlisted value leaves the field empty.
        switch (application.Polled)
        {
          case Polled.Horned:
            builder.Append("H");
            break;
          case Polled.PolledHetro:
            builder.Append("P");
            break;
          case Polled.PolledHomo:
            builder.Append("P");
            break;
          case Polled.DeHorned:
            builder.Append("D");
            break;
        }
        builder.AppendLine();
      }

      File.WriteAllText(filename, builder.ToString());

      return filename;
    }

    /// <summary>
    /// Gathers the credential errors and every application's errors into one list instead of
    /// stopping early. Any entry makes Success false, including one flagged as a warning.
    /// </summary>
    public override GrassrootsSendResult ValidateApplications(GrassrootsCredential credentials, List<GrassrootsApplication> applications)
    {
      List<GrassrootsError> errors = new List<GrassrootsError>();

      if (credentials == null)
      {
        errors.Add(new GrassrootsError { Message = "Dexter Cattle Society credentials missing" });
      }
      else if (credentials.Username.Empty())
      {
        errors.Add(new GrassrootsError { Message = "Please enter your Society member ID into the settings" });
      }

      // The email checks run apart from the username check, so a record with neither reports both;
      // a null record reports only the missing-credentials message.
      if (credentials != null && credentials.Email.Empty())
      {
        errors.Add(new GrassrootsError { Message = "Please enter your email address into the settings" });
      }
      if (credentials != null && !credentials.Email.IsEmail())
      {
        errors.Add(new GrassrootsError { Message = "The email address entered in settings in not valid" });
      }
      
      foreach (var app in applications)
      {
        errors.AddRange(ValidateApplication(app).Select(item => new GrassrootsError
        {
          Eartag = app.Eartag,
          Message = item.ErrorMessage,
          IsWarning = item.Severity == ValidationSeverity.Warning
        }));
      }

      if (!errors.Any())
      {
        return new GrassrootsSendResult { Success = true };
      }
      else
      {
        return new GrassrootsSendResult { Success = false, Errors = errors };
      }
    }

    /// <summary>
    /// Returns every problem found, and an empty list means the application passes. For example, a
    /// DEXX calf entered for Registration with no prefix gets both the cross-breed message and the
    /// prefix message.
    /// </summary>
    public override List<PhsError> ValidateApplication(GrassrootsApplication app)
    {
      List<PhsError> errors = new List<PhsError>();

      if (app.Breed != "DEX" && app.Breed != "DEXX")
      {
        errors.Add(new PhsError() { ErrorMessage = "Only Dexter (DEX & DEXX) cattle can be submitted" });
      }
      if (app.Breed == "DEXX" && app.RegistrationType != BreedSocietyRegistrationType.Unregistered)
      {
        errors.Add(new PhsError { ErrorMessage = "Cross breeds (DEXX) can only be submitted as unregistered calves" });
      }
      if (app.RegistrationType == BreedSocietyRegistrationType.Registration && app.PedigreePrefix.Empty())
      {
        errors.Add(new PhsError() { ErrorMessage = "Please enter a prefix" });
      }
      if (app.RegistrationType == BreedSocietyRegistrationType.Registration && app.PedigreeName.Empty())
      {
        errors.Add(new PhsError() { ErrorMessage = "Please enter a name" });
      }
      if (app.Sire.Empty())
      {
        errors.Add(new PhsError() { ErrorMessage = "Please enter a sire" });
      }
      else
      {
        var sire = AnimalFactory.Load(app.Sire);
        // A sire that is entered but doesn't load is reported the same way as one with no herd
        // book number.
        if (sire == null || sire.PedigreeNumber.Empty())
        {
          errors.Add(new PhsError() { ErrorMessage = "Sire requires a herd book number" });
        }
      }
      if (app.GeneticDam.Empty())
      {
        errors.Add(new PhsError() { ErrorMessage = "Please enter a genetic dam" });
      }
      else
      {
        var dam = AnimalFactory.Load(app.GeneticDam);
        if (dam == null || dam.PedigreeNumber.Empty())
        {
          errors.Add(new PhsError() { ErrorMessage = "Genetic dam requires a herd book number" });
        }
      }
      // Zero is treated as not yet chosen.
      if (app.TwinStatus == 0)
      {
        errors.Add(new PhsError() { ErrorMessage = "Please select the twin status" });
      }

      if (app.Colour.Empty())
      {
        errors.Add(new PhsError { ErrorMessage = "Please enter a colour" });
      }
      else if (!ValidColours().Contains(app.Colour.ToLower()))
      {
        errors.Add(new PhsError { ErrorMessage = "Colour not a valid Dexter colour" });
      }

      return errors;
    }

    public static List<string> ValidBreeds()
    {
      return new List<string> { "DEX", "DEXX" };
    }

    public static List<string> ValidColours()
    {
      return new List<string> { "black", "red", "dun" };
    }
  }
}
