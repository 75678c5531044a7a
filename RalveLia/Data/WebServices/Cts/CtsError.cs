/*
 * Carries one CTS error or warning: an optional eartag, an error number, a description and a
 * severity. Severity stays 0 unless a parser sets it; CtsResults uses 1 for warnings.
 */
namespace RalveLia.Data.WebServices.Cts
{
    public class CtsError
    {
        public CtsError()
        {
            Eartag = string.Empty;
            Number = string.Empty;
            Description = string.Empty;
            Severity = 0;
        }

        public CtsError(string description)
        {
            Eartag = string.Empty;
            Number = string.Empty;
            Description = description;
            Severity = 0;
        }

        public CtsError(string eartag, string description)
        {
            Eartag = eartag;
            Number = string.Empty;
            Description = description;
            Severity = 0;
        }

        public string Eartag { get; set; }

        public string Number { get; set; }

        public string Description { get; set; }

        public int Severity { get; set; }

        /// <summary>
        /// Swaps one exact service outage message for user-facing text. Any other message,
        /// including a near match, is returned unchanged.
        /// </summary>
        public static string Translate(string message)
        {
            if (message == "CTWS System Exception - Unable to call internal J2EE webservice")
                return "Sorry it seems CTS are having technical issues, please try again later";
            return message;
        }
    }
}
