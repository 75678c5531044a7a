/*
 * Holds one ScotMoves error or warning: the eartag and field it concerns, a message, a code and a
 * severity from Severities. Text fields start empty rather than null.
 */
using RalveLia.Data.ScotEid.Api;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves
{
    public class SmError
    {
        public string Eartag { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public string Message { get; set; } = string.Empty;
        public int Severity { get; set; }
        public string Code { get; set; } = string.Empty;

        /// <summary>Severity values: a validation error, or information (a warning) only.</summary>
        public static class Severities
        {
            public const int Validation = 0;
            public const int Information = 1;
        }

        public SmError() { }

        /// <summary>
        /// This constructor leaves Code empty.
        /// </summary>
        public SmError(string eartag, string fieldName, int severity, string message)
        {
            Eartag = eartag;
            FieldName = fieldName;
            Severity = severity;
            Message = message;
        }
    }
}
