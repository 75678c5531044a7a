/*
 * Base class for a breed society's registration workflow. Subclasses supply the society code,
 * breed codes, file format and validation. The shared code emails the file and records what was
 * sent. SendApplicationEmail builds the file through CreateApplicationFile and sends it. Only when
 * the send succeeds does it mark the applications sent, save a message record and copy society and
 * registration type onto each animal in one transaction, then log the file contents.
 * ResendApplicationEmail reads that logged content back by the message's LogId, and
 * GetOrganisation maps a society code to its subclass.
 */
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Communication;
using RalveLia.Data.WebServices.Grassroots.Enums;
using Newtonsoft.Json;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Logs;
using ValraLin.Data.MailerSend.Email;
using ValraLin.Data.Validation;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;

namespace RalveLia.Data.WebServices.Grassroots
{
  public abstract class GrassrootsOrganisation
  {
    public abstract int Society { get; }

    public string SocietyFullName
    {
      get
      {
        return BreedSociety.ToFullName(Society);
      }
    }

    public abstract bool AllowCrosses { get; }

    public abstract string PureBreed { get; }

    public abstract string CrossBreed { get; }

    /// <summary>
    /// Returns the formatted text and ignores the success flag from the two-argument form, which
    /// subclasses can override to reject eartags.
    /// </summary>
    public virtual string FormatEartag(string raw)
    {
      FormatEartag(raw, out string formatted);

      return formatted;
    }

    public virtual bool FormatEartag(string raw, out string formatted)
    {
      // Removes every space and upper-cases the text, and this base version always reports
      // success. A null raw throws, because Replace is called on it.
      string stripped = raw.Replace(" ", "").ToUpper();

      formatted = stripped;

      return true;
    }

    public abstract string CreateApplicationFile(string memberId, List<GrassrootsApplication> applications);

    /// <summary>
    /// Expects a non-empty list, because the body text reads the registration type of the first
    /// application, so a mixed list is described by that first entry. Nothing is marked or saved
    /// unless the send succeeds.
    /// </summary>
    public virtual GrassrootsSendResult SendApplicationEmail(GrassrootsCredential credentials, List<GrassrootsApplication> applications, string notes)
    {
      Guid logId = Guid.NewGuid();

      var address = GrassrootsEmailFactory.Load(Society, 0).EmailAddress;

      string filename = CreateApplicationFile(credentials.Username, applications);

      var msg = new EmailMessage
      {
        from = new EmailAddress { email = "auto@mailer.example", name = "RalveLia" },
        to = new[] { new EmailAddress { email = address, name = BreedSociety.ToFullName(Society) } },
        reply_to = new EmailAddress { email = credentials.Email, name = Globals.BusinessDetails.BusinessName },
        subject = BreedSociety.ToFullName(Society) + " Registration File",
        html = "Please find attached " + BreedSocietyRegistrationType.ToString(applications.First().RegistrationType).ToLower() + 
               " upload file for " + HttpUtility.HtmlEncode(Globals.BusinessDetails.BusinessName) + ", " +
               "member identification " + HttpUtility.HtmlEncode(credentials.Username) + ".<br/><br/>" + notes,
        attachments = new[] { new EmailAttachment { content = Convert.ToBase64String(PhsIO.GetFileBytes(filename)), filename = GrassrootsTools.CreateApplicationFilename(credentials.Username, Society) } }
      };
      msg.text = ValraLin.Data.Html.Converter.ToText(msg.html, true);

      // The send is waited on, so that a fault is returned as a failed result.
      var task = System.Threading.Tasks.Task.Run(() => EmailMessage.SendMessage(msg));
      // Wait rethrows a fault wrapped in AggregateException. It is caught here, and the fault is
      // read from IsFaulted below instead.
      try { task.Wait(); } catch (AggregateException) { }

      if (task.IsFaulted)
      {
        return new GrassrootsSendResult
        {
          Success = false,
          Exception = task.Exception
        };
      }
      // A response code outside 200 to 399 counts as failure, so 202 passes and 422 fails. The
      // response message becomes the exception text.
      if (task.Result.ResponseCode < 200 || task.Result.ResponseCode >= 400)
      {
        return new GrassrootsSendResult
        {
          Success = false,
          Exception = new Exception(task.Result.ResponseMessage)
        };
      }

      var message = new GrassrootsMessage
      {
        MessageSociety = Society,
        MessageDate = DateTime.Now,
        MessageType = GrassrootsMessageType.Application,
        EmailAddress = address,
        LogId = logId.ToString("N")
      };

      // Status and date are set on the objects first, so each Update inside the transaction saves
      // them.
      foreach (var application in applications)
      {
        application.ApplicationStatus = GrassrootsApplicationStatus.Sent;
        application.SubmissionDate = DateTime.Today;
      }

      using (var db = Data.Db.Farm.Connection.DbConnection)
      {
        db.Open(true);

        // The message is saved first so that it has a MessageId to stamp on each application.
        message.Update();

        foreach (var application in applications)
        {
          application.MessageId = message.MessageId;
          application.Update();

          application.Animal.BreedSociety = Society;
          application.Animal.BreedSocietyStatus = application.RegistrationType;
          application.Animal.Update();
        }

        db.Commit();
      }

      // Logs the file content under logId, which the saved message holds in LogId.
      // ResendApplicationEmail finds the content through that value.
      Log.Add(logId, 102, 0, File.ReadAllText(filename), Message.TextType);

      return new GrassrootsSendResult
      {
        Success = true
      };
    }

    /// <summary>
    /// Sends the logged content of an earlier message again and throws when no log entry matches
    /// its LogId. The applications are left unchanged. A new message record and log entry are
    /// written under a fresh id, so the resend can itself be resent.
    /// </summary>
    public virtual GrassrootsSendResult ResendApplicationEmail(GrassrootsCredential credentials, GrassrootsMessage message, string notes)
    {
      Guid logId = Guid.NewGuid();

      var address = GrassrootsEmailFactory.Load(Society, 0).EmailAddress;

      string filename = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks.ToString() + ".txt");
      var logs = Log.Get(102, new Guid(message.LogId), message.MessageType);
      if (!logs.Any())
      {
        throw new Exception("Original message missing from log file");
      }
      File.WriteAllText(filename, logs.First().Contents);

      var msg = new EmailMessage
      {
        from = new EmailAddress { email = "auto@mailer.example", name = "RalveLia" },
        to = new[] { new EmailAddress { email = address, name = BreedSociety.ToFullName(Society) } },
        reply_to = new EmailAddress { email = credentials.Email, name = Globals.BusinessDetails.BusinessName },
        subject = BreedSociety.ToFullName(Society) + " Registration File",
        html = "Please find attached submissions upload file for " + HttpUtility.HtmlEncode(Globals.BusinessDetails.BusinessName) + ", " +
               "member identification " + HttpUtility.HtmlEncode(credentials.Username) + ".<br/><br/>" + notes,
        attachments = new[] { new EmailAttachment { content = Convert.ToBase64String(PhsIO.GetFileBytes(filename)), filename = GrassrootsTools.CreateApplicationFilename(credentials.Username, Society) } }
      };
      msg.text = ValraLin.Data.Html.Converter.ToText(msg.html, true);

      var task = System.Threading.Tasks.Task.Run(() => EmailMessage.SendMessage(msg));
      try { task.Wait(); } catch (AggregateException) { }

      if (task.IsFaulted)
      {
        return new GrassrootsSendResult
        {
          Success = false,
          Exception = task.Exception
        };
      }
      if (task.Result.ResponseCode < 200 || task.Result.ResponseCode >= 400)
      {
        return new GrassrootsSendResult
        {
          Success = false,
          Exception = new Exception(task.Result.ResponseMessage)
        };
      }

      var newMessage = new GrassrootsMessage
      {
        MessageSociety = Society,
        MessageDate = DateTime.Now,
        MessageType = GrassrootsMessageType.Application,
        EmailAddress = address,
        LogId = logId.ToString("N")
      };

      using (var db = Data.Db.Farm.Connection.DbConnection)
      {
        db.Open(true);

        newMessage.Update();

        db.Commit();
      }

      Log.Add(logId, 102, 0, File.ReadAllText(filename), Message.TextType);

      return new GrassrootsSendResult
      {
        Success = true
      };
    }

    public abstract GrassrootsSendResult ValidateApplications(GrassrootsCredential credentials, List<GrassrootsApplication> applications);

    public abstract List<PhsError> ValidateApplication(GrassrootsApplication app);

    /// <summary>
    /// Returns null for a society code with no subclass, so callers need to check the result.
    /// </summary>
    public static GrassrootsOrganisation GetOrganisation(int breedSociety)
    {
      switch (breedSociety)
      {
        case BreedSociety.Dexter:
          return new Dexter();
        case BreedSociety.Gloucester:
          return new Gloucester();
        case BreedSociety.Longhorn:
          return new Longhorn();
        case BreedSociety.Devon:
          return new Devon();
        case BreedSociety.Luing:
          return new Luing();
        case BreedSociety.LincolnRed:
          return new LincolnRed();
        default:
          return null;
      }
    }
  }
}
