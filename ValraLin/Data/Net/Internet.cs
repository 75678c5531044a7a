/*
 * Small desktop helpers that test name resolution and hand links and mail addresses to the
 * operating system. Each one swallows failures instead of throwing.
 */
using System;
using System.Diagnostics;
using System.Net;

namespace ValraLin.Data.Net
{
    public class Internet
    {
        /// <summary>
        /// Only DNS resolution of a well-known host is tested. Any exception, not just a network
        /// one, yields false.
        /// </summary>
        public static bool InternetConnection()
        {
            try
            {
                Dns.GetHostEntry("www.google.com");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Starts the link through the shell's default handler, then retries with iexplore.exe. A
        /// second failure is ignored.
        /// </summary>
        public static void OpenLink(string link)
        {
            try
            {
                Process.Start(link);
            }
            catch
            {
                try
                {
                    Process.Start("iexplore.exe", link);
                }
                catch (Exception)
                {}
            }
        }

        public static void OpenEmail(string emailAddress)
        {
            try
            {
                // The mailto: prefix routes the address to the default mail handler.
                Process.Start("mailto:" + emailAddress);
            }

            catch (Exception)
            {}
        }
    }
}
