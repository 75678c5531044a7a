/*
 * Turns exceptions from ScotEID SOAP calls into short messages for the user. A null exception
 * gives an empty string, and a message-security failure or either of two typed SOAP faults gets a
 * fixed text.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Security;
using RalveLia.Data.ScotEid.Api;

namespace RalveLia.Cattle.ScotEid
{
    public static class ScotEidError
    {
        /// <summary>
        ///     This is a moment of fun transalting SOAP error messages into something sane
        /// </summary>
        public static string TranslateMessage(Exception ex)
        {
            if (ex == null)
            {
                return string.Empty;
            }

            if (ex is MessageSecurityException)
            {
                return "Login failed, check username and password";
            }

            if (ex is FaultException<InvalidAnimalIDFault_Structure>)
            {
                return "ScotEID replied animal's eartag is invalid";
            }

            if (ex is FaultException<ValidationFault_Structure>)
            {
                return "Animal failed ScotEID validation";
            }

            // Every other exception keeps its own text, including a plain FaultException, since it
            // is not one of the typed FaultException<T> forms tested above.
            return ex.Message;
        }
    }
}
