// Stand-in for the breed societies' PedigreePlus registration services (012 App.config's /blondes/,
// /highland/, /lowline/ and /sussex/: IBlondesService, IHighlandNet, ILowlineService, ISussexService, one
// protocol), SOAP 1.1 with DataContract messages. Register takes each of the society's registrations
// (BlondeRegistration, SussexRegistration …) and gives it a submission id (Sent); an eartag already
// registered fails with an error, as the send screen shows a failed result. A registration's enum members
// (RegistrationType, Register, Sex, ServiceType, TwinCode, TwinGender) are taken by the names of the
// society's contract; any other value is refused as the service's serializer refuses it. Confirm finds
// each submission by its id: Approved with its herd book number, or Rejected when no such submission was
// made. A request without a username is refused.
using System.Xml.Linq;

namespace WebServicesStub;

class PedigreePlus(string registrationElement, string herdBookPrefix, params (string Member, string[] Names)[] enums)
{
    public static readonly (string, string[]) TwinCode = ("TwinCode", ["Single", "Twin", "Triplet", "Mixed"]);

    static readonly XNamespace Tempuri = "http://tempuri.org/";
    static readonly XNamespace Pp = "http://schemas.datacontract.org/2004/07/ValraLin.Data.PedigreePlus";
    static readonly XNamespace Responses = "http://schemas.datacontract.org/2004/07/ValraLin.Data.PedigreePlus.Responses";
    static readonly XNamespace Instance = "http://www.w3.org/2001/XMLSchema-instance";

    // Registered animals by submission id (ids from 1), each with its eartag.
    readonly List<string> registered = new();

    static string Member(XElement e, string name) => e.Elements().FirstOrDefault(m => m.Name.LocalName == name)?.Value ?? "";

    public XElement Answer(XElement request)
    {
        var operation = request.Name.LocalName;
        // The credentials parameter: IHighlandNet's Confirm names it credentialsRequest.
        var credentials = request.Elements().FirstOrDefault(e => e.Name.LocalName is "credentials" or "credentialsRequest");
        var signedIn = credentials != null && Member(credentials, "Username") != "";
        if (!signedIn)
            return Result(operation, Fault(Responses + "Error", "Invalid username or password"), new XElement(Responses + (operation == "Confirm" ? "Processed" : "Success"), false));
        switch (operation)
        {
            case "CheckCredentials":
                return Result(operation, new XElement(Responses + "Success", true));
            case "Register":
                var sent = request.Descendants().Where(e => e.Name.LocalName == registrationElement).ToList();
                foreach (var (member, names) in enums)
                    foreach (var value in sent.Select(r => Member(r, member)).Where(v => !names.Contains(v)))
                        throw new SoapFault($"Invalid enum value '{value}' for {registrationElement}.{member}");
                return Result(operation, new XElement(Responses + "Results", sent.Select(Register)), new XElement(Responses + "Success", true));
            case "Confirm":
                var asked = request.Descendants().Where(e => e.Name.LocalName == "ConfirmationResult").ToList();
                return Result(operation, new XElement(Responses + "Processed", true), new XElement(Responses + "Results", asked.Select(Confirm)));
            default:
                throw new SoapFault($"{operation} is not served by this stand-in");
        }
    }

    XElement Register(XElement registration)
    {
        var eartag = Member(registration, "Eartag");
        var failed = registered.Contains(eartag);
        if (!failed) registered.Add(eartag);
        return new XElement(Pp + "RegistrationResult",
            new XElement(Pp + "Eartag", eartag),
            new XElement(Pp + "Errors", failed ? Fault(Pp + "PedigreePlusError", $"{eartag} is already registered") : null),
            new XElement(Pp + "Fee", 0),
            new XElement(Pp + "IgnoreWarnings", Member(registration, "IgnoreWarnings")),
            new XElement(Pp + "RegistrationStatus", failed ? "Failed" : "Sent"),
            new XElement(Pp + "RequestId", Member(registration, "RequestId")),
            new XElement(Pp + "SubmissionId", failed ? 0 : registered.Count));
    }

    XElement Confirm(XElement asked)
    {
        var id = int.TryParse(Member(asked, "SubmissionId"), out var n) ? n : 0;
        var found = id >= 1 && id <= registered.Count;
        return new XElement(Pp + "ConfirmationResult",
            new XElement(Pp + "Eartag", found ? registered[id - 1] : Member(asked, "Eartag")),
            new XElement(Pp + "Errors", found ? null : Fault(Pp + "PedigreePlusError", $"Submission {id} not found")),
            new XElement(Pp + "HerdBookNumber", found ? $"{herdBookPrefix}{id:D5}" : ""),
            new XElement(Pp + "Name", Member(asked, "Name")),
            new XElement(Pp + "Register", found ? "Main" : ""),
            new XElement(Pp + "RegistrationStatus", found ? "Approved" : "Rejected"),
            new XElement(Pp + "RequestId", Member(asked, "RequestId")),
            new XElement(Pp + "SubmissionId", id));
    }

    // A PedigreePlusError of severity Error (0) under the given element name.
    static XElement Fault(XName name, string message) => new XElement(name, new XElement(Pp + "Message", message), new XElement(Pp + "Severity", 0));

    static XElement Result(string operation, params object[] members) =>
        new XElement(Tempuri + operation + "Response", new XElement(Tempuri + operation + "Result", new XAttribute(XNamespace.Xmlns + "i", Instance), members));
}
