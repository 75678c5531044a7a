/*
 * Holds the backup operation codes as upper-case string constants, so every caller compares
 * against a single spelling.
 */
using ValraLin.Data;

namespace ValraLin.Backup.Enums
{
    public static class Operation
    {
        public const string Copy = "COPY";
        public const string Run = "RUN";
        public const string Tag = "TAG";
        public const string Ignore = "IGNORE";
        public const string ActiveDb = "ACTIVEDB";
    }
}
