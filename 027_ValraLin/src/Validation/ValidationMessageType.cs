namespace ValraLin.Validation
{
    /// <summary>
    /// Severities under the names some callers pass them by: Short is the plain "please enter"
    /// error, Information a note that shows without the error style and does not stop a save.
    /// </summary>
    public static class ValidationMessageType
    {
        public const int Short = Data.Validation.Severity.Error;
        public const int Information = Data.Validation.Severity.None;
    }
}
