/*
 * Exception thrown when a freshly built backup archive fails verification.
 */
using System;
using System.Windows.Forms;

namespace ValraLin.Backup.Exceptions
{
    public class VerifyException : Exception
    {
        public VerifyException()
        {
        }
    }
}
