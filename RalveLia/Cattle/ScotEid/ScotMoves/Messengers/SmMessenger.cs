/*
 * Base for ScotMoves messengers. Send runs a subclass's Validate, Transmit and Finalise in that
 * order, and each step runs only if the one before it returned true. Those steps set the shared
 * state (Applications, Replacements, Errors, the Succeeded and Failed counts, Result and
 * Exception), which callers read afterwards. The helpers below build the SOAP client and reword
 * some service errors for the user.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Security.Principal;

using ValraLin.Data;
using ValraLin.Data.Enums;

using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.ScotEid.Api;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;

namespace RalveLia.Cattle.ScotEid.ScotMoves.Messengers
{
    public abstract class SmMessenger
    {
        #region Constructor

        protected SmMessenger()
        {
            Applications = new List<ISmApplication>();
            Replacements = new List<ISmApplication>();
            // Result starts at 1. The shown subclass sets it to 0 after a processed response and
            // to 2 on an exception.
            Result = 1;
            Succeeded = 0;
            Failed = 0;
            Errors = new List<SmError>();
            // A new Guid for each messenger identifies one batch. Subclasses pass it to their
            // endpoint behavior and store it on each application.
            InternalId = Guid.NewGuid();
        }

        #endregion

        #region Class properties

        public Guid InternalId { get; set; }

        public List<ISmApplication> Applications { get; protected set; }

        public List<ISmApplication> Replacements { get; set; }

        public int Result { get; set; }

        public Exception Exception { get; set; }

        public int Succeeded { get; set; }

        public int Failed { get; set; }

        public List<SmError> Errors { get; set; }

        public abstract string Title { get; }

        public abstract IEndpointBehavior Behavior { get; }

        #endregion 

        #region Public methods

        /// <summary>
        /// Finalise's return value is ignored. Callers read Result, Exception, Errors and the
        /// counts instead.
        /// </summary>
        public void Send()
        {
            if (Validate())
            {
                if (Transmit())
                {
                    Finalise();
                }
            }
        }

        #endregion

        #region Internal methods 

        protected abstract bool Validate();

        protected abstract bool Transmit();

        protected abstract bool Finalise();

        /// <summary>
        /// Each call builds a new client, with credentials loaded from ScotEidCredentialFactory and
        /// the subclass's Behavior attached. The caller owns the client and must dispose it.
        /// </summary>
        protected apiClient CreateApiClient()
        {
            var credential = ScotEidCredentialFactory.Load();
            apiClient client = new apiClient
            {
                Endpoint = { Address = new EndpointAddress(ScotEidServer.ServerAddress) }
            };
            client.Endpoint.Behaviors.Add(Behavior);
            client.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
            client.ClientCredentials.UserName.UserName = credential.Username;
            client.ClientCredentials.UserName.Password = credential.Password;
            return client;
        }

        /// <summary>
        /// UK locations return their own formatted holding number. Other locations return
        /// "99/000/0" followed by the country's text left-padded with zeros to three characters, so
        /// a country whose text is "56" gives "99/000/0056". An unknown location id leaves location
        /// null and throws here.
        /// </summary>
        protected string GetHoldingNumber(int locationId)
        {
            Location location = Globals.Locations.FindId(locationId);
            if (CountryCode.IsUnitedKingdom(location.Country))
            {
                return location.FormattedHoldingNumber;
            }
            return $"99/000/0{location.Country.ToString().PadLeft(3, '0')}";
        }

        public static string TranslateError(CattleRequestResultError_Structure error)
        {
            // For an unregistered departure or destination holding, the first 11 characters of the
            // service message are kept and the rest is reworded. Any other message passes through
            // unchanged unless it matches the Animal ID case below.
            if (error.Field == "DepartureLocation" && error.Message.EndsWith("is not a registered holding"))
            {
                return error.Message.Substring(0, 11) + " is not registered as your holding on ScotMoves";
            }
            if (error.Field == "DestinationLocation" && error.Message.EndsWith("is not a registered holding"))
            {
                return error.Message.Substring(0, 11) + " is not registered as your holding on ScotMoves";
            }
            if (error.Message.StartsWith("Animal ID ") && error.Message.EndsWith("has not been allocated to a holding in your business"))
            {
                return "Is not currently on your holdings according to ScotMoves";
            }
            return error.Message;
        }

        #endregion
    }
}
