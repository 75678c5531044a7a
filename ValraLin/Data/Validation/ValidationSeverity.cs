// ValidationSeverity is the name many files use for the Severity constants.
global using ValidationSeverity = ValraLin.Data.Validation.Severity;
