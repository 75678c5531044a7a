using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace ValraLin.Data.MailerSend.Email
{
    /// <summary>
    /// An e-mail for the mail sending service, in the service's own field names, and the send.
    /// </summary>
    public class EmailMessage
    {
        /// <summary>Address of the mail sending service: the config's appSetting MailerSendServer, else one beside the program.</summary>
        public static string Endpoint { get; set; } = System.Configuration.ConfigurationManager.AppSettings["MailerSendServer"] ?? "http://127.0.0.1:8025/v1/email";

        public EmailAddress from { get; set; }
        public EmailAddress[] to { get; set; }
        public EmailAddress reply_to { get; set; }
        public string subject { get; set; }
        public string html { get; set; }
        public string text { get; set; }
        public EmailAttachment[] attachments { get; set; }

        /// <summary>
        /// Posts the message; the response holds the service's status code, its message when the
        /// send was refused, and the id it gave the message.
        /// </summary>
        public static EmailResponse SendMessage(EmailMessage message, string apiToken = null)
        {
            using (var client = new HttpClient())
            using (var request = new HttpRequestMessage(HttpMethod.Post, Endpoint))
            {
                if (!string.IsNullOrEmpty(apiToken))
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", apiToken);
                request.Content = new StringContent(JsonConvert.SerializeObject(message, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), System.Text.Encoding.UTF8, "application/json");

                using (var response = client.SendAsync(request).Result)
                {
                    return new EmailResponse
                    {
                        ResponseCode = (int)response.StatusCode,
                        ResponseMessage = response.IsSuccessStatusCode ? string.Empty : response.Content.ReadAsStringAsync().Result,
                        MessageId = response.Headers.TryGetValues("X-Message-Id", out var ids) ? ids.First() : string.Empty,
                        Recipients = message.to?.ToList()
                    };
                }
            }
        }
    }
}
