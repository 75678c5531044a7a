using System;

namespace ValraLin.Data.Logs
{
    /// <summary>
    /// Error log in UserDataFolder\Logs\Error; each entry holds the exception's full text.
    /// </summary>
    public static class Error
    {
        public static void Add(Exception exception)
        {
            LogFile.Write("Error", exception?.ToString() ?? "(null)");
        }
    }
}
