/*
 * Keeps the communication log in a shared SQL Server table, CommunicationLog, on the farm database
 * connection, with one row per message tagged by organisation. Prepare must have created the table
 * before Add or Get runs, and its existence checks let it run again without effect. The
 * convenience Add overloads build a Message and route it through the core Add, and each Get runs a
 * parameterised SELECT inside Execute.DbExecute and maps every row back to a Message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Logs;

namespace RalveLia.Data.Communication
{
  static class LogRemote
  {
    public static void Prepare() {
      // Prepare opens its own connection in a using block, so the connection is closed on exit;
      // the other methods create commands on the connection and pass that connection to
      // Execute.DbExecute.
      using (PhsConnection conn = Db.Farm.Connection.DbConnection) {
        conn.Open();

        using (DbCommand command = conn.CreateCommand()) {
          // Both blocks are guarded by existence checks, so once the table and index exist,
          // re-running creates nothing. The index on CommunicationId backs the lookups that filter
          // on that column. Column defaults apply only to columns an INSERT leaves out, and Add
          // always supplies all seven.
          command.CommandText =
          @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'CommunicationLog')
            BEGIN
              CREATE TABLE [CommunicationLog] (
                [Organisation] int DEFAULT -1,
                [CommunicationId] UNIQUEIDENTIFIER,
                [Timestamp] datetime DEFAULT '3500-01-01T00:00:00',
                [MessageType] int DEFAULT -1,
                [Version] int DEFAULT -1,
                [Contents] varchar(MAX) DEFAULT '',
                [Additional] varchar(MAX) DEFAULT ''
            )
            END

            IF NOT EXISTS (SELECT * FROM sys.indexes WHERE name = 'IX_CommunicationLog_CommunicationId')
            BEGIN
              CREATE INDEX IX_CommunicationLog_CommunicationId ON [CommunicationLog] ([CommunicationId])
            END";
          command.ExecuteNonQuery();
        }
      }
    }

    public static void Add(int organisation, Message message) {
      // The insert runs as a lambda passed to Execute.DbExecute together with the connection, and
      // the command is disposed when its using block ends.
      Execute.DbExecute(() => {
        using (DbCommand command = Db.Farm.Connection.DbConnection.CreateCommand()) {
          command.CommandText =
          @"INSERT INTO [CommunicationLog]
            (
              [Organisation],
              [CommunicationId],
              [Timestamp],
              [MessageType],
              [Version],
              [Contents],
              [Additional]
            )
            VALUES
            (
              @Organisation,
              @CommunicationId,
              @Timestamp,
              @MessageType,
              @Version,
              @Contents,
              @Additional
            )
            ";
          // Organisation is taken from the argument, not from the message, and it is the only
          // column that separates organisations within the shared table.
          command.AddParameter("@Organisation", DbType.Int32).Value = organisation;
          command.AddParameter("@CommunicationId", DbType.Guid).Value = message.CommunicationId;
          command.AddParameter("@Timestamp", DbType.DateTime).Value = message.Timestamp;
          command.AddParameter("@MessageType", DbType.Int32).Value = message.MessageType;
          command.AddParameter("@Version", DbType.Int32).Value = message.Version;
          command.AddParameter("@Contents", DbType.String).Value = message.Contents;
          command.AddParameter("@Additional", DbType.String).Value = message.Additional;
          command.ExecuteNonQuery();
        }
      }, Db.Farm.Connection.DbConnection);
    }

    public static void Add(Guid communicationId, int organisation, int messageType, string contents, int version) {
      // Sets Additional to an empty string, so that column gets an empty string rather than
      // whatever the Message default is; Timestamp is local time.
      Add(organisation, new Message()
      {
        CommunicationId = communicationId,
        Timestamp = DateTime.Now,
        MessageType = messageType,
        Contents = contents,
        Additional = String.Empty,
        Version = version
      });
    }

    public static void Add(Guid communicationId, int organisation, int messageType, string contents, string additional, int version) {
      Add(organisation, new Message()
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
      // Returns every message of one conversation for one organisation, or an empty list for an
      // unknown id. The query has no ORDER BY, so SQL Server guarantees no row order.
      return Execute.DbExecute(() => {
        List<Message> messages = new List<Message>();

        using (DbCommand command = Db.Farm.Connection.DbConnection.CreateCommand()) {
          command.CommandText = "SELECT * FROM [CommunicationLog] WHERE [CommunicationId] = @CommunicationId AND [Organisation] = @Organisation";
          command.AddParameter("@CommunicationId", DbType.Guid).Value = communicationId;
          command.AddParameter("@Organisation", DbType.Int32).Value = organisation;

          using (DbDataReader reader = command.ExecuteReader()) {
            while (reader.Read()) {
              // The casts assume there are no NULLs: casting DBNull to Guid, DateTime, int or
              // String throws InvalidCastException, so a NULL in any column makes the whole read
              // fail. The query filters on the Organisation column but does not read it back.
              messages.Add(new Message()
              {
                CommunicationId = (Guid)reader["CommunicationId"],
                Timestamp = (DateTime)reader["Timestamp"],
                MessageType = (int)reader["MessageType"],
                Contents = (String)reader["Contents"],
                Additional = (String)reader["Additional"],
                Version = (int)reader["Version"]
              });
            }
          }
        }

        return messages;
      }, Db.Farm.Connection.DbConnection);
    }

    public static List<Message> Get(int organisation, Guid communicationId, int messageType) {
      // Runs the same lookup narrowed to one message type, for example only the rows of type 3 for
      // that conversation.
      return Execute.DbExecute(() => {
        List<Message> messages = new List<Message>();

        using (DbCommand command = Db.Farm.Connection.DbConnection.CreateCommand()) {
          command.CommandText = "SELECT * FROM [CommunicationLog] WHERE [CommunicationId] = @CommunicationId AND [MessageType] = @MessageType AND [Organisation] = @Organisation";
          command.AddParameter("@CommunicationId", DbType.Guid).Value = communicationId;
          command.AddParameter("@MessageType", DbType.Int32).Value = messageType;
          command.AddParameter("@Organisation", DbType.Int32).Value = organisation;

          using (DbDataReader reader = command.ExecuteReader()) {
            while (reader.Read()) {
              messages.Add(new Message()
              {
                CommunicationId = (Guid)reader["CommunicationId"],
                Timestamp = (DateTime)reader["Timestamp"],
                MessageType = (int)reader["MessageType"],
                Contents = (String)reader["Contents"],
                Additional = (String)reader["Additional"],
                Version = (int)reader["Version"]
              });
            }
          }
        }

        return messages;
      }, Db.Farm.Connection.DbConnection);
    }

    public static List<Message> Get(int organisation, DateTime from, DateTime to) {
      // Both bounds are inclusive, so a row stamped exactly at to is returned. Rows written
      // through the convenience overloads carry DateTime.Now local time, so the bounds should be
      // local times too.
      return Execute.DbExecute(() => {
        List<Message> messages = new List<Message>();

        using (DbCommand command = Db.Farm.Connection.DbConnection.CreateCommand()) {
          command.CommandText = "SELECT * FROM [CommunicationLog] WHERE [Timestamp] >= @From AND [Timestamp] <= @To AND [Organisation] = @Organisation";
          command.AddParameter("@From", DbType.DateTime).Value = from;
          command.AddParameter("@To", DbType.DateTime).Value = to;
          command.AddParameter("@Organisation", DbType.Int32).Value = organisation;

          using (DbDataReader reader = command.ExecuteReader()) {
            while (reader.Read()) {
              messages.Add(new Message()
              {
                CommunicationId = (Guid)reader["CommunicationId"],
                Timestamp = (DateTime)reader["Timestamp"],
                MessageType = (int)reader["MessageType"],
                Contents = (String)reader["Contents"],
                Additional = (String)reader["Additional"],
                Version = (int)reader["Version"]
              });
            }
          }
        }

        return messages;
      }, Db.Farm.Connection.DbConnection);
    }
  }
}
