/*
 * Exception whose Message is always the same fixed text, whatever the cause.
 */
using System;

namespace RalveLia.Importer.JalleVo
{
    public class JalleVoDatabaseFileMissingException : Exception
	{
        public override string Message => "Selected file is not a Farm Plan backup";
    }
}
