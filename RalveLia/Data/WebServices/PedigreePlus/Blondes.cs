using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Description;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Data.PedigreePlus;
using ValraLin.Data.PedigreePlus.Registrations;
using ValraLin.Data.PedigreePlus.Requests;
using ValraLin.Data.PedigreePlus.Responses;

namespace RalveLia.Data.WebServices.PedigreePlus
{
    /// <summary>
    /// The breeds the Blondes society takes through PedigreePlus. Blonde d'Aquitaine: pure BA only; the panel defaults only BA calves.
    /// </summary>
    public class Blondes : PedigreePlusOrganisation
    {
        public static List<string> ValidBreeds()
        {
            return new List<string> { "BA" };
        }

        public override int Society => BreedSociety.Blondes;

        protected override List<string> Breeds => ValidBreeds();

        protected override void AddRegistrations(RegistrationRequest request, List<PedigreePlusApplication> applications)
        {
            request.Blondes = applications.Select(app => new BlondeRegistration
            {
                RequestId = app.PedigreePlusApplicationId, IgnoreWarnings = app.IgnoreWarnings,
                RegistrationType = (ValraLin.Data.PedigreePlus.Enums.Blonde.RegistrationTypeEnum)app.RegistrationType,
                Prefix = app.PedigreePrefix, Name = app.PedigreeName, DateOfBirth = app.DateOfBirth,
                IsMale = CattleStatus.IsMale(app.CattleStatus), Eartag = app.Eartag,
                Sire = Pedigree(app.Sire), Dam = Pedigree(app.GeneticDam),
                Ai = app.Ai, AiServiceDate = app.AiDate, Et = app.Et, EtRecipient = app.EtSurrogateDam,
                TwinCode = TwinStatus.ToBlondeTwinCode(app.Animal), BirthWeight = (int)app.BirthWeight, CalvingEase = app.CalvingEase
            }).ToList();
        }

        public override BasicResponse CheckCredentials(Credentials credentials)
        {
            using var client = new BeldaVel.BlondesServiceClient();
            return client.CheckCredentials(credentials);
        }

        protected override RegistrationResponse Register(IEndpointBehavior behavior, Credentials credentials, RegistrationRequest request)
        {
            using var client = new BeldaVel.BlondesServiceClient();
            client.Endpoint.Behaviors.Add(behavior);
            return client.Register(credentials, request);
        }

        protected override ConfirmationResponse Confirm(IEndpointBehavior behavior, Credentials credentials, ConfirmationRequest request)
        {
            using var client = new BeldaVel.BlondesServiceClient();
            client.Endpoint.Behaviors.Add(behavior);
            return client.Confirm(credentials, request);
        }
    }
}
