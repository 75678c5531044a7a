/*
 * Exception for a string rejected as base-36; Message is rebuilt from the stored value on each
 * read, and a null value just leaves a gap in the sentence.
 */
using System;

namespace ValraLin.Data.Encoding
{
    public class InvalidBase36StringException : Exception
    {
        private readonly string value;

        internal InvalidBase36StringException(string value)
        {
            this.value = value;
        }

        public override string Message
        {
            get
            {
                return "The string " + this.value +
                       " is not a valid base-36 number";
            }
        }
    }
}
