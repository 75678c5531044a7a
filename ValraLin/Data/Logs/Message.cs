using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ValraLin.Data.Logs
{
    /// <summary>
    /// One message sent to or received from an outside service, kept in a log file with one
    /// message per line.
    /// </summary>
    public class Message
    {
        private static readonly object thisLock = new object();

        /// <summary>
        /// Contents version for plain text.
        /// </summary>
        public const int TextType = 0;

        public static class Type
        {
            public const int Out = 0;
            public const int In = 1;
        }

        public Guid CommunicationId { get; set; }

        public DateTime Timestamp { get; set; }

        public int MessageType { get; set; }

        public string Contents { get; set; } = string.Empty;

        public string Additional { get; set; } = string.Empty;

        public int Version { get; set; }

        public static void Add(string path, Message message)
        {
            lock (thisLock)
            {
                File.AppendAllText(path, JsonConvert.SerializeObject(message) + Environment.NewLine);
            }
        }

        public static List<Message> Find(string path, Guid communicationId)
        {
            return Read(path).Where(item => item.CommunicationId == communicationId).ToList();
        }

        public static List<Message> Find(string path, Guid communicationId, int messageType)
        {
            return Read(path).Where(item => item.CommunicationId == communicationId && item.MessageType == messageType).ToList();
        }

        /// <summary>
        /// Both bounds are inclusive.
        /// </summary>
        public static List<Message> Find(string path, DateTime from, DateTime to)
        {
            return Read(path).Where(item => item.Timestamp >= from && item.Timestamp <= to).ToList();
        }

        private static List<Message> Read(string path)
        {
            lock (thisLock)
            {
                if (!File.Exists(path))
                    return new List<Message>();
                return File.ReadAllLines(path).Where(line => line.Length > 0).Select(line => JsonConvert.DeserializeObject<Message>(line)).ToList();
            }
        }
    }
}
