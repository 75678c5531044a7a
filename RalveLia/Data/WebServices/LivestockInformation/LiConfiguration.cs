/*
 * Holds the settings for signing in to and calling the livestock web API. Every property is
 * computed on each read, so ClientId, ApiEndpoint, ApiScope and ApiSubscriptionKey switch between
 * test and live values as soon as Globals.TestMode changes. Each authority is the shared base
 * joined with one policy name.
 */
namespace RalveLia.Data.WebServices.LivestockInformation
{
    public static class LiConfiguration
    {
        public static string TenantName => "livestockinformationb2cprod";

        /// <summary>
        /// LiAuthentication reads this only when it builds its client, so a test-mode change
        /// reaches sign-in only after ResetLiApiClient.
        /// </summary>
        public static string ClientId => Globals.TestMode ? "<TEST_CLIENT_ID>" : "<LIVE_CLIENT_ID>";

        private static string Tenant => TenantName + ".onmicrosoft.com";
        private static string AzureAdB2CHostname => "127.0.0.1:14331";

        /// <summary>
        /// The base ends with a slash after the tenant, so appending a policy name directly gives a
        /// complete authority.
        /// </summary>
        private static string AuthorityBase => $"https://{AzureAdB2CHostname}/tfp/{Tenant}/";

        public static string PolicySignIn => "B2C_1A_SIGNIN";
        public static string PolicyEditProfile => "b2c_1_edit_profile";
        public static string PolicyResetPassword => "RESET_PASSWORD_POLICY";

        public static string AuthoritySignUpSignIn => $"{AuthorityBase}{PolicySignIn}";
        public static string AuthorityEditProfile => $"{AuthorityBase}{PolicyEditProfile}";
        public static string AuthorityResetPassword => $"{AuthorityBase}{PolicyResetPassword}";

        public static string ApiEndpoint => Globals.TestMode ? "http://127.0.0.1:14331/li-ext/v1.0/" : "http://127.0.0.1:14331/li/v1.0/";

        public static string ApiScope => Globals.TestMode ? "https://livestockinformationb2cprod.onmicrosoft.com/apim-cla-ext/user_impersonation" : "https://livestockinformationb2cprod.onmicrosoft.com/apim-cla/user_impersonation";

        /// <summary>
        /// This is read on each access, so it follows ApiScope; a later test-mode
        /// change alters the scopes.
        /// </summary>
        public static string[] ApiScopes => new[] { ApiScope };

        public static int SchemaVersion => 1;

        public static string ApiSubscriptionKey => Globals.TestMode ? "<TEST_API_SUBSCRIPTION_KEY>" : "<LIVE_API_SUBSCRIPTION_KEY>";

        public static string RedirectUri => "https://127.0.0.1:14331/oauth2/nativeclient";
    }
}
