/*
 * A three-part version number (major, database, revision) that is parsed from dotted text and
 * printed back in the same form.
 */
using System;

namespace ValraLin.Data
{
    public class Version
    {
        public Version()
        {
        }

        public Version(int major, int database, int revision)
        {
            Major = major;
            Database = database;
            Revision = revision;
        }

        public int Major { get; set; }
        public int Database { get; set; }
        public int Revision { get; set; }

        /// <summary>
        /// Never throws: two parts set Major and Database, three parts set all three, any other
        /// count leaves zeros. A non-numeric part stops parsing but keeps the fields already set,
        /// e.g. "2.x.1" gives 2.0.0, and null gives 0.0.0.
        /// </summary>
        public static Version Parse(string version)
        {
            var result = new Version();

            try
            {
                var parts = version.Split(new[] { '.' });

                if (parts.Length == 2)
                {
                    result.Major = Int32.Parse(parts[0]);
                    result.Database = Int32.Parse(parts[1]);
                }
                else if (parts.Length == 3)
                {
                    result.Major = Int32.Parse(parts[0]);
                    result.Database = Int32.Parse(parts[1]);
                    result.Revision = Int32.Parse(parts[2]);
                }

                return result;
            }
            catch
            {
                return result;
            }
        }

        public override string ToString()
        {
            // Always prints three parts, so "4.2" parses and prints as "4.2.0".
            return Major + "." + Database + "." + Revision;
        }
    }
}
