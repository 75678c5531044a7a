using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Description;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Data.PedigreePlus;
using ValraLin.Data.PedigreePlus.Enums.Highland;
using ValraLin.Data.PedigreePlus.Registrations;
using ValraLin.Data.PedigreePlus.Requests;
using ValraLin.Data.PedigreePlus.Responses;

namespace RalveLia.Data.WebServices.PedigreePlus
{
    /// <summary>
    /// The breeds the Highland society takes through PedigreePlus. Highland: pure HI and cross HIX, each with its own default registration.
    /// </summary>
    public class Highland : PedigreePlusOrganisation
    {
        public static List<string> ValidBreeds()
        {
            return new List<string> { "HI", "HIX" };
        }

        public override int Society => BreedSociety.Highland;

        protected override List<string> Breeds => ValidBreeds();

        protected override void AddRegistrations(RegistrationRequest request, List<PedigreePlusApplication> applications)
        {
            request.Highland = applications.Select(app => new HighlandRegistration
            {
                RequestId = app.PedigreePlusApplicationId, IgnoreWarnings = app.IgnoreWarnings,
                Name = app.PedigreeName, Eartag = app.Eartag, DateOfBirth = app.DateOfBirth, Colour = app.Colour,
                Sex = CattleStatus.IsMale(app.CattleStatus) ? SexEnum.Male : SexEnum.Female,
                TwinCode = (ValraLin.Data.PedigreePlus.Enums.Highland.TwinCodeEnum)TwinStatus.ToBlondeTwinCode(app.Animal),
                TwinGender = TwinGenderOf(app),
                ServiceType = app.Et ? ServiceTypeEnum.Et : app.Ai ? ServiceTypeEnum.Ai : ServiceTypeEnum.Natural,
                ServiceDate = app.AiDate, Register = (ValraLin.Data.PedigreePlus.Enums.Highland.RegisterEnum)app.RegistrationType,
                Sire = Pedigree(app.Sire), Dam = Pedigree(app.GeneticDam)
            }).ToList();
        }

        /// <summary>
        /// The sex of the other calves of the set (TwinGender.ToOtherCode); None for a single calf.
        /// </summary>
        private static TwinGenderEnum TwinGenderOf(PedigreePlusApplication app)
        {
            var others = TwinGender.ToOtherCode(TwinGender.NormaliseTwinGender(app.TwinStatus, app.TwinGender), CattleStatus.IsMale(app.CattleStatus));
            return others.Length == 0 ? TwinGenderEnum.None : (TwinGenderEnum)Enum.Parse(typeof(TwinGenderEnum), others);
        }

        public override BasicResponse CheckCredentials(Credentials credentials)
        {
            using var client = new HighlandSociety.HighlandNetClient();
            return client.CheckCredentials(credentials);
        }

        protected override RegistrationResponse Register(IEndpointBehavior behavior, Credentials credentials, RegistrationRequest request)
        {
            using var client = new HighlandSociety.HighlandNetClient();
            client.Endpoint.Behaviors.Add(behavior);
            return client.Register(credentials, request);
        }

        protected override ConfirmationResponse Confirm(IEndpointBehavior behavior, Credentials credentials, ConfirmationRequest request)
        {
            using var client = new HighlandSociety.HighlandNetClient();
            client.Endpoint.Behaviors.Add(behavior);
            return client.Confirm(credentials, request);
        }
    }
}
