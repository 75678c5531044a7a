/*
 * Exception raised when a hub submission carries a type code with no import case; it only passes
 * through the standard Exception constructors.
 */
using System;

namespace RalveLia.Common.Portal.DownloadItems.Exceptions
{
    public class InvalidSubmissionTypeException : Exception
    {
        public InvalidSubmissionTypeException()
        {
        }

        public InvalidSubmissionTypeException(string message) : base(message)
        {
        }

        public InvalidSubmissionTypeException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
