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

namespace ValraLin.Validation
{
    /// <summary>Severities as the breed society and adjustment screens name them; Mandatory is an error.</summary>
    public static class ValidationError
    {
        public const int Mandatory = Data.Validation.Severity.Error;
        public const int Warning = Data.Validation.Severity.Warning;
        public const int Information = Data.Validation.Severity.None;
    }
}

namespace ValraLin
{
    /// <summary>Severities as the eartag editor panels name them.</summary>
    public static class ErrorCode
    {
        public const int Error = Data.Validation.Severity.Error;
        public const int Information = Data.Validation.Severity.None;
    }
}
