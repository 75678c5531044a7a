/*
 * Appends and queries communication messages in per-organisation local files kept under a folder
 * for the current profile. Every method builds the same path from the communication directory,
 * Globals.Profile.Id and Organisation.ToFilename(organisation) plus ".db", then hands the work to
 * Message.Add or Message.Find, so all reads and writes for one organisation and profile share one
 * file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RalveLia.Data.Communication.Enums;
using ValraLin.Data.Logs;

namespace RalveLia.Data.Communication
{
  static class LogLocal
  {
    public static void Prepare() {
      // Creates the profile folder that every file path below points into;
      // Directory.CreateDirectory also creates missing parent folders and does nothing when the
      // folder already exists.
      Directory.CreateDirectory(Path.Combine(Settings.Application.CommunicationDirectory, Globals.Profile.Id));
    }

    public static void Add(int organisation, Message message) {
      Message.Add(Path.Combine(Settings.Application.CommunicationDirectory, Globals.Profile.Id, Organisation.ToFilename(organisation) + ".db"), message);
    }

    public static void Add(Guid communicationId, int organisation, int messageType, string contents, int version) {
      // Stamps the message with local time from DateTime.Now; Additional is not assigned here,
      // unlike in the six-argument overload.
      Message.Add(Path.Combine(Settings.Application.CommunicationDirectory, Globals.Profile.Id, Organisation.ToFilename(organisation) + ".db"), new Message()
      {
        CommunicationId = communicationId,
        Timestamp = DateTime.Now,
        MessageType = messageType,
        Contents = contents,
        Version = version
      });
    }

    public static void Add(Guid communicationId, int organisation, int messageType, string contents, string additional, int version) {
      Message.Add(Path.Combine(Settings.Application.CommunicationDirectory, Globals.Profile.Id, Organisation.ToFilename(organisation) + ".db"), new Message()
      {
        CommunicationId = communicationId,
        Timestamp = DateTime.Now,
        MessageType = messageType,
        Contents = contents,
        Additional = additional,
        Version = version
      });
    }

    public static List<Message> Get(int organisation, Guid communicationId) {
      return Message.Find(Path.Combine(Settings.Application.CommunicationDirectory, Globals.Profile.Id, Organisation.ToFilename(organisation) + ".db"), communicationId);
    }

    public static List<Message> Get(int organisation, Guid communicationId, int messageType) {
      return Message.Find(Path.Combine(Settings.Application.CommunicationDirectory, Globals.Profile.Id, Organisation.ToFilename(organisation) + ".db"), communicationId, messageType);
    }

    /// <summary>
    /// Passes the range straight to Message.Find, which decides how the bounds are compared.
    /// </summary>
    public static List<Message> Get(int organisation, DateTime from, DateTime to) {
      return Message.Find(Path.Combine(Settings.Application.CommunicationDirectory, Globals.Profile.Id, Organisation.ToFilename(organisation) + ".db"), from, to);
    }
  }
}
