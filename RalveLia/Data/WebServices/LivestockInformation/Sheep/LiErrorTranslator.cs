/*
 * Turns a service error into text for users, replacing two known codes with fixed wording and
 * otherwise passing on the service's own message.
 */
using System.Web;

namespace RalveLia.Data.WebServices.LivestockInformation.Sheep
{
    public static class LiErrorTranslator
    {
        public static string Translate(Entities.LiError error)
        {
            // Codes are matched as exact strings, so "025" or " 25" falls through to the default;
            // a null error throws here.
            switch (error.Code)
            {
                case "25":
                    return "This movement has already been submitted to Livestock Information";
                case "31001":
                    return "Error with submission, click the list image to the right for details";
                default:
                    return error.Message;
            }
        }
    }
}
