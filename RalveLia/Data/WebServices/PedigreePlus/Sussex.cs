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
    /// The breeds the Sussex society takes through PedigreePlus. Sussex: pure SU and cross SUX, each with its own default registration.
    /// </summary>
    public class Sussex : PedigreePlusOrganisation
    {
        public static List<string> ValidBreeds()
        {
            return new List<string> { "SU", "SUX" };
        }

        public override int Society => BreedSociety.Sussex;

        protected override List<string> Breeds => ValidBreeds();

        protected override void AddRegistrations(RegistrationRequest request, List<PedigreePlusApplication> applications)
        {
            request.Sussex = applications.Select(app => new SussexRegistration
            {
                RequestId = app.PedigreePlusApplicationId, IgnoreWarnings = app.IgnoreWarnings,
                DateOfBirth = app.DateOfBirth, IsMale = CattleStatus.IsMale(app.CattleStatus), Eartag = app.Eartag,
                Polled = app.Polled != 0, Sire = Pedigree(app.Sire), Dam = Pedigree(app.GeneticDam)
            }).ToList();
        }

        public override BasicResponse CheckCredentials(Credentials credentials)
        {
            using var client = new SussexSociety.SussexServiceClient();
            return client.CheckCredentials(credentials);
        }

        protected override RegistrationResponse Register(IEndpointBehavior behavior, Credentials credentials, RegistrationRequest request)
        {
            using var client = new SussexSociety.SussexServiceClient();
            client.Endpoint.Behaviors.Add(behavior);
            return client.Register(credentials, request);
        }

        protected override ConfirmationResponse Confirm(IEndpointBehavior behavior, Credentials credentials, ConfirmationRequest request)
        {
            using var client = new SussexSociety.SussexServiceClient();
            client.Endpoint.Behaviors.Add(behavior);
            return client.Confirm(credentials, request);
        }
    }
}
