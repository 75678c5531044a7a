/*
 * Plain data classes for a mail service: addresses and attachments of a message, and the result of
 * a send, whose recipients can be shown as text.
 */
using System.Collections.Generic;

namespace ValraLin.Data.MailerSend.Email
{
    public class EmailAddress
    {
        public string email { get; set; }
        public string name { get; set; }
    }

    public class EmailAttachment
    {
        public string content { get; set; }
        public string filename { get; set; }
        public string id { get; set; }
    }

    public class EmailResponse
    {
        public int ResponseCode { get; set; } = 0;
        public string ResponseMessage { get; set; } = string.Empty;
        public string MessageId { get; set; } = string.Empty;

        public List<EmailAddress> Recipients { get; set; } = null;

        /// <summary>
        /// Returns the first recipient's name followed by its email in parentheses, or an empty
        /// string when Recipients is null or empty.
        /// </summary>
        public string FirstRecipient
        {
            get
            {
                if (Recipients == null || Recipients.Count == 0)
                    return string.Empty;

                return Recipients[0].name + " (" + Recipients[0].email + ")";
            }
        }
    }
}
