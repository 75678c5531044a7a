using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.WebServices.PedigreePlus.SoapBehaviors;
using ValraLin.Data;
using ValraLin.Data.PedigreePlus;
using ValraLin.Data.PedigreePlus.Requests;
using ValraLin.Data.PedigreePlus.Responses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Description;

namespace RalveLia.Data.WebServices.PedigreePlus
{
    /// <summary>
    /// Base class for a society that registers calves through PedigreePlus: its breeds, the checks
    /// on an application, and the calls to the society's service (endpoints from the config file).
    /// </summary>
    public abstract class PedigreePlusOrganisation
    {
        public abstract int Society { get; }

        public string SocietyFullName => BreedSociety.ToFullName(Society);

        /// <summary>
        /// No address is stored for these societies, so the email links are left empty.
        /// </summary>
        public virtual string EmailAddress => string.Empty;

        protected abstract List<string> Breeds { get; }

        public bool AllowCrosses => Breeds.Count > 1;

        public string PureBreed => Breeds[0];

        public string CrossBreed => AllowCrosses ? Breeds[1] : string.Empty;

        /// <summary>
        /// The calls on the society's own service client; the header behaviour logs the messages.
        /// </summary>
        public abstract BasicResponse CheckCredentials(Credentials credentials);

        protected abstract RegistrationResponse Register(IEndpointBehavior behavior, Credentials credentials, RegistrationRequest request);

        protected abstract ConfirmationResponse Confirm(IEndpointBehavior behavior, Credentials credentials, ConfirmationRequest request);

        public RegistrationResponse SendRegistrations(string internalId, Credentials credentials, List<PedigreePlusApplication> applications)
        {
            var request = new RegistrationRequest();
            AddRegistrations(request, applications);
            return Register(new RegisterHeader.CustomEndpointBehavior(Guid.Parse(internalId)), credentials, request);
        }

        public ConfirmationResponse RequestConfirmation(string internalId, Credentials credentials, List<PedigreePlusApplication> applications)
        {
            var request = new ConfirmationRequest
            {
                Animals = applications.Select(app => new ConfirmationResult { RequestId = app.PedigreePlusApplicationId, SubmissionId = app.OfficialId, Eartag = app.Eartag, Name = app.PedigreeName }).ToList()
            };
            return Confirm(new ConfirmHeader.CustomEndpointBehavior(Guid.Parse(internalId)), credentials, request);
        }

        protected abstract void AddRegistrations(RegistrationRequest request, List<PedigreePlusApplication> applications);

        /// <summary>
        /// The pedigree number of a parent, looked up from its eartag; empty when it is not on file.
        /// </summary>
        protected static string Pedigree(string eartag) => AnimalFactory.Load(eartag)?.PedigreeNumber ?? string.Empty;

        public virtual List<PhsError> ValidateApplication(PedigreePlusApplication app)
        {
            var errors = new List<PhsError>();

            if (!Breeds.Contains(app.Animal.Breed))
                errors.Add(new PhsError { ErrorMessage = $"{SocietyFullName} does not register breed {app.Animal.Breed}" });
            if (string.IsNullOrWhiteSpace(app.PedigreeName))
                errors.Add(new PhsError { ErrorMessage = "Pedigree name missing" });
            if (Pedigree(app.Sire).Length == 0)
                errors.Add(new PhsError { ErrorMessage = "Sire pedigree number missing" });
            if (Pedigree(app.GeneticDam).Length == 0)
                errors.Add(new PhsError { ErrorMessage = "Dam pedigree number missing" });

            return errors;
        }

        /// <summary>
        /// Maps a society code to its organisation. Any society without a case returns null.
        /// </summary>
        public static PedigreePlusOrganisation GetOrganisation(int breedSociety)
        {
            switch (breedSociety)
            {
                case BreedSociety.Highland:
                    return new Highland();
                case BreedSociety.Blondes:
                    return new Blondes();
                case BreedSociety.Lowline:
                    return new Lowline();
                case BreedSociety.Sussex:
                    return new Sussex();
                default:
                    return null;
            }
        }
    }
}
