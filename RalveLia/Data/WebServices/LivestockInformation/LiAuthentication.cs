/*
 * Obtains access tokens for the livestock web API through MSAL with a B2C sign-in authority, using
 * one shared client whose token cache LiTokenCache persists. GetToken tries the cache first and
 * falls back to an interactive sign-in shown on the UI thread of the given window. GetTokenSilent
 * never prompts and sets RequiresSignIn instead. Both report MSAL failures as an LiTokenResponse
 * rather than throwing. SignOut removes every cached account, and ResetLiApiClient drops the
 * shared client so the next use rebuilds it from the current LiConfiguration values.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Identity.Client;
using Newtonsoft.Json;
using ValraLin.Data;

namespace RalveLia.Data.WebServices.LivestockInformation
{
    public class LiAuthentication
    {
        /// <summary>
        /// Built lazily by LiApiClient and cleared by ResetLiApiClient; being static, every caller
        /// shares this one client and its one cache binding.
        /// </summary>
        private static IPublicClientApplication liApiClient;

        public static IPublicClientApplication LiApiClient
        {
            get
            {
                if (liApiClient != null) return liApiClient;

                liApiClient = PublicClientApplicationBuilder.Create(LiConfiguration.ClientId)
                    .WithB2CAuthority(LiConfiguration.AuthoritySignUpSignIn)
                    .WithRedirectUri(LiConfiguration.RedirectUri)
                    .Build();

                // Binding happens once per built client, before any account lookup or token
                // request, so the first cache read already loads the per-profile file.
                LiTokenCache.Bind(liApiClient.UserTokenCache);

                return liApiClient;
            }
        }

        /// <summary>
        /// formHandle must belong to a live Windows Forms control, because it is used both to run
        /// the prompt on that control's thread and as the prompt's parent window.
        /// </summary>
        public static async Task<LiTokenResponse> GetToken(IntPtr formHandle)
        {
            var app = LiApiClient;

            // Only accounts under the sign-in policy are looked up, and the first is used; when
            // there are none, FirstOrDefault passes null to AcquireTokenSilent.
            var accounts = await app.GetAccountsAsync(LiConfiguration.PolicySignIn);

            AuthenticationResult result;

            try
            {
                // Fetches from cache or requests a new token from the auth server
                result = await app.AcquireTokenSilent(
                        LiConfiguration.ApiScopes,
                        accounts.FirstOrDefault())
                    .ExecuteAsync();
            }
            catch (MsalUiRequiredException)
            {
                // A MsalUiRequiredException happened on AcquireTokenSilent.
                // This indicates you need to call AcquireTokenInteractive to acquire a token
                try
                {
                    // Control.Invoke runs the delegate on the window's UI thread and returns its
                    // result typed as object, hence the cast back to the task that ExecuteAsync
                    // started.
                    var res = (Task<AuthenticationResult>)System.Windows.Forms.Control.FromHandle(formHandle).Invoke(
                        (Func<Task<AuthenticationResult>>)(() =>
                        {
                            return app.AcquireTokenInteractive(LiConfiguration.ApiScopes)
                                .WithParentActivityOrWindow(formHandle)
                                .ExecuteAsync();
                        }));

                    // Only a task that has already faulted is caught here; otherwise res.Result
                    // blocks until sign-in ends, and a later failure surfaces as an
                    // AggregateException, answered below as the outer handler answers.
                    if (res.IsFaulted)
                    {
                        return new LiTokenResponse
                        {
                            Success = false,
                            ErrorCode = "unknown_error",
                            ErrorMessage = res.Exception?.Message ?? "Unknown Exception"
                        };
                    }

                    result = res.Result;
                }
                catch (MsalException msalex)
                {
                    // Handle other errors
                    return new LiTokenResponse
                    {
                        Success = false,
                        ErrorCode = msalex.ErrorCode,
                        ErrorMessage = msalex.ErrorCode,
                    };
                }
                catch (AggregateException ex)
                {
                    return new LiTokenResponse { Success = false, ErrorCode = "unknown_error", ErrorMessage = ex.Message };
                }
            }
            catch (Exception ex)
            {

                return new LiTokenResponse
                {
                    Success = false,
                    ErrorCode = "unknown_error",
                    ErrorMessage = ex.Message,
                };
            }


            // Each failure path returns Success false with either the MSAL code or
            // "unknown_error", so callers check Success instead of catching exceptions.
            if (result == null)
            {
                // No error occurred, but result is null. This shouldn't happen.
                return new LiTokenResponse()
                {
                    Success = false,
                    ErrorCode = "unknown_error",
                    ErrorMessage = "AuthenticationResult is null"
                };
            }

            if (string.IsNullOrEmpty(result.AccessToken))
            {
                return new LiTokenResponse
                {
                    Success = false,
                    ErrorCode = "unknown_error",
                    ErrorMessage = "Access token is null (could be expired). Please do interactive log-in again"
                };
            }


            // Only the access token is passed on; expiry and account details in the result are
            // dropped.
            return new LiTokenResponse
            {
                Success = true,
                Token = result.AccessToken
            };
        }

        /// <summary>
        /// Runs the same silent lookup as GetToken, but when MSAL demands a prompt it returns
        /// RequiresSignIn true, leaving the caller to decide when to call GetToken.
        /// </summary>
        public static async Task<LiTokenResponse> GetTokenSilent(IntPtr formHandle)
        {
            var app = LiApiClient;

            var accounts = await app.GetAccountsAsync(LiConfiguration.PolicySignIn);

            AuthenticationResult result;

            try
            {
                // Fetches from cache or requests a new token from the auth server
                result = await app.AcquireTokenSilent(
                        LiConfiguration.ApiScopes,
                        accounts.FirstOrDefault())
                    .ExecuteAsync();
            }
            catch (MsalUiRequiredException ex)
            {
                // A MsalUiRequiredException happened on AcquireTokenSilent.
                // This indicates you need to call AcquireTokenInteractive to acquire a token
               
                return new LiTokenResponse
                {
                    Success = false,
                    RequiresSignIn = true,
                    ErrorCode = ex.ErrorCode,
                    ErrorMessage = ex.ErrorCode,
                };
              
            }
            catch (Exception ex)
            {

                // Any failure other than a demanded prompt leaves RequiresSignIn false, so only
                // ErrorMessage says what went wrong.
                return new LiTokenResponse
                {
                    Success = false,
                    ErrorCode = "unknown_error",
                    ErrorMessage = ex.Message,
                };
            }

            if (result == null)
            {
                // No error occurred, but result is null. This shouldn't happen.
                return new LiTokenResponse()
                {
                    Success = false,
                    ErrorCode = "unknown_error",
                    ErrorMessage = "AuthenticationResult is null"
                };
            }

            if (string.IsNullOrEmpty(result.AccessToken))
            {
                return new LiTokenResponse
                {
                    Success = false,
                    ErrorCode = "unknown_error",
                    ErrorMessage = "Access token is null (could be expired). Please do interactive log-in again"
                };
            }


            return new LiTokenResponse
            {
                Success = true,
                Token = result.AccessToken
            };
        }

        /// <summary>
        /// The first account fetch sits outside the try, so a failure there propagates to the
        /// caller; only an MsalException thrown while removing is logged and answered with false.
        /// </summary>
        public static async Task<bool> SignOut()
        {
            var accounts = await LiApiClient.GetAccountsAsync();

            try
            {
                // Re-reads the accounts after each removal and loops until none remain, rather
                // than walking a list that each removal may outdate.
                while (accounts.Any())
                {
                    await LiApiClient.RemoveAsync(accounts.FirstOrDefault());
                    accounts = await LiApiClient.GetAccountsAsync();
                }

                return true;
            }
            catch (MsalException msalex)
            {
                ValraLin.Data.Logs.Error.Add(msalex);
                return false;
            }
        }


        /// <summary>
        /// Only drops the reference and leaves the cache file alone. The next LiApiClient read
        /// builds a new client from current settings, for example the other ClientId after a
        /// test-mode change, and binds the cache again.
        /// </summary>
        public static void ResetLiApiClient()
        {
            liApiClient = null;
        }
    }
}
