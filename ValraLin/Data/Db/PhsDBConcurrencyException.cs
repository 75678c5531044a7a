/*
 * Reports a concurrency failure on one primary key. The compiler fills callerMemberName with the
 * calling method's name, and the message quotes it.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValraLin.Data.Db
{
    public class PhsDbConcurrencyException : Exception
    {
        public PhsDbConcurrencyException(int primaryKey, string className, [CallerMemberName] string callerMemberName = "")
            : base($"Database concurrency exception calling '{callerMemberName}' for key {primaryKey} in '{className}'")
        {
        }
    }
}
