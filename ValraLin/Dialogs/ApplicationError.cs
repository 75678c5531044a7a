using System;
using ValraLin.Validation;

namespace ValraLin.Dialogs
{
    /// <summary>
    /// Shows an error that stopped a background job, as an error in the ErrorDialog list.
    /// </summary>
    public class ApplicationError : ErrorDialog
    {
        public ApplicationError(Exception error)
        {
            AddError(new ValidationItem(error.Message, ValidationItem.Severities.Error));
        }

        /// <summary>
        /// Set while an update has been forced on the program, so the closing reminders are
        /// skipped.
        /// </summary>
        public static bool ForceUpdate { get; set; }
    }
}
