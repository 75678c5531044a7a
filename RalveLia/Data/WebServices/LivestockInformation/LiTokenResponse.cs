/*
 * Carries the outcome of a token request: Token when Success is true, otherwise ErrorCode and
 * ErrorMessage, with RequiresSignIn set by GetTokenSilent when a prompt is needed.
 */
namespace RalveLia.Data.WebServices.LivestockInformation
{
    public class LiTokenResponse
    {
        public string Token { get; set; }

        public bool Success { get; set; }

        public bool RequiresSignIn { get; set; }

        public string ErrorCode { get; set; }

        public string ErrorMessage { get; set; }
    }
}
