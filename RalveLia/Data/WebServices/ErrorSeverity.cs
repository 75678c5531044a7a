// ErrorSeverity and CyvirenErrorCodes are further names the breed society files use for the Severity constants.
global using ErrorSeverity = ValraLin.Data.Validation.Severity;
global using CyvirenErrorCodes = ValraLin.Data.Validation.Severity;
