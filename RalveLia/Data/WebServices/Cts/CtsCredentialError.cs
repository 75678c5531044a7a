/*
 * Checks a CTS credential record field by field and maps each failure to one fixed user-facing
 * message. CredentialsValid reports the first failure it finds, and IsCredentialError lets callers
 * recognise any of those same messages later, for example to tell a setup problem apart from a
 * service error.
 */
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Cts
{
  public static class CtsCredentialError
  {
    public const string EnterCredentialsForHolding = "Please enter the CTWS credentials for the holding, go to View->Credentials->CTS Web Services";
    public const string EnterHoldingNumberForCredentials = "Please enter a CTWS holding number, go to View->Credentials->CTS Web Services";
    public const string CorrectHoldingNumberForCredentials = "Please correct the CTWS holding number, go to View->Credentials->CTS Web Services";
    public const string EnterUsernameForCredentials = "Please enter the CTWS username, go to View->Credentials->CTS Web Services";
    public const string EnterPasswordForCredentials = "Please enter the CTWS password, go to View->Credentials->CTS Web Services";
    public const string PasswordTooLongForCredentials = "CTWS password is too long, it must be no more than 15 characters";

    /// <summary>
    /// The checks run in a fixed order and stop at the first failure, so a null record reports only
    /// the missing-credentials message. For example, a valid holding with an empty username and a
    /// 20-character password reports the username message, not the length one. Returns true only
    /// when no message was set.
    /// </summary>
    public static bool CredentialsValid(CtsCredential credentials, out string errorMessage)
    {
      errorMessage = string.Empty;

      if (credentials == null)
      {
        errorMessage = EnterCredentialsForHolding;
      }
      else if (credentials.HoldingNumber.Empty())
      {
        errorMessage = EnterHoldingNumberForCredentials;
      }
      else if (!HoldingNumber.IsValid(credentials.HoldingNumber, false))
      {
        errorMessage = CorrectHoldingNumberForCredentials;
      }
      else if (credentials.Username.Empty())
      {
        errorMessage = EnterUsernameForCredentials;
      }
      else if (credentials.Password.Empty())
      {
        errorMessage = EnterPasswordForCredentials;
      }
      else if (credentials.Password.Length > 15)
      {
        errorMessage = PasswordTooLongForCredentials;
      }

      return errorMessage.Empty();
    }

    public static bool IsCredentialError(string message)
    {
      switch (message)
      {
        case EnterCredentialsForHolding:
        case EnterHoldingNumberForCredentials:
        case CorrectHoldingNumberForCredentials:
        case EnterUsernameForCredentials:
        case EnterPasswordForCredentials:
        case PasswordTooLongForCredentials:
          return true;

        default:
          return false;
      }
    }
  }
}
