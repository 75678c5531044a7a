using System;
using System.Collections.Generic;
using ValraLin.Data.Logs;

namespace RalveLia.Data.Communication
{
  /// <summary>
  /// The message log the program writes to: the per-profile files of LogLocal, kept in the
  /// communication directory that the program checks and backs up.
  /// </summary>
  public static class Log
  {
    public static void Prepare() {
      LogLocal.Prepare();
    }

    public static void Add(int organisation, Message message) {
      LogLocal.Add(organisation, message);
    }

    public static void Add(Guid communicationId, int organisation, int messageType, string contents, int version) {
      LogLocal.Add(communicationId, organisation, messageType, contents, version);
    }

    public static void Add(Guid communicationId, int organisation, int messageType, string contents, string additional, int version) {
      LogLocal.Add(communicationId, organisation, messageType, contents, additional, version);
    }

    public static List<Message> Get(int organisation, Guid communicationId) {
      return LogLocal.Get(organisation, communicationId);
    }

    public static List<Message> Get(int organisation, Guid communicationId, int messageType) {
      return LogLocal.Get(organisation, communicationId, messageType);
    }

    public static List<Message> Get(int organisation, DateTime from, DateTime to) {
      return LogLocal.Get(organisation, from, to);
    }
  }
}
