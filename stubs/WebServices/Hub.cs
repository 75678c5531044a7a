// Stand-in for the program's hub (RalveLiaHub.IRalveLiaHub): keeps the submissions sent for each
// farm database (HubSubmission elements in a SubmitAssortment) until the program downloads them:
// CountAssortment counts them, GetAssortment locks and returns them, GetAssortmentConfirm drops
// the ones it locked. A submission's members are kept in name order, the order of its data contract.
using System.Xml.Linq;

namespace WebServicesStub;

class Hub
{
    static readonly XNamespace Tempuri = "http://tempuri.org/";
    static readonly XNamespace Hubs = "http://schemas.datacontract.org/2004/07/RalveLia.Hub";
    static readonly XNamespace Responses = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.Responses";
    static readonly XNamespace Instance = "http://www.w3.org/2001/XMLSchema-instance";

    // Submissions by database id, each with the lock moment that a download gave it (empty until then).
    readonly Dictionary<string, List<(XElement Submission, string Lock)>> stored = new();

    public XElement Answer(XElement request)
    {
        var operation = request.Name.LocalName;
        var database = request.Descendants().FirstOrDefault(e => e.Name.LocalName == "DatabaseId")?.Value ?? "";
        var user = request.Descendants().FirstOrDefault(e => e.Name.LocalName == "Username")?.Value;
        var lockMoment = request.Elements().FirstOrDefault(e => e.Name.LocalName == "lockMoment")?.Value;
        if (!stored.TryGetValue(database, out var list)) stored[database] = list = new();
        // A request without a user or a database is refused (Success false).
        if (string.IsNullOrEmpty(user) || database == "")
            return Result(operation, new XElement(Responses + "Success", false));

        switch (operation)
        {
            case "SubmitAssortment":
                var sent = request.Descendants().Where(e => e.Name.LocalName == "HubSubmission").ToList();
                list.AddRange(sent.Select(s => (new XElement(Hubs + "HubSubmission", s.Elements().OrderBy(m => m.Name.LocalName, StringComparer.Ordinal).Select(m => new XElement(Hubs + m.Name.LocalName, m.Value))), "")));
                return Result(operation, Answered(), new XElement(Responses + "AssortmentId", $"{database}-{list.Count}"));
            case "CountAssortment":
                return Result(operation, Answered(), new XElement(Responses + "Count", list.Count));
            case "GetAssortment":
                for (var i = 0; i < list.Count; i++) list[i] = (list[i].Submission, lockMoment);
                return Result(operation, Answered(), new XElement(Responses + "AssortmentId", database), new XElement(Responses + "LockMoment", lockMoment),
                    new XElement(Responses + "Submissions", list.Select(s => new XElement(s.Submission))));
            case "GetAssortmentConfirm":
                list.RemoveAll(s => s.Lock == lockMoment);
                return Result(operation, Answered());
            default:
                throw new SoapFault($"{operation} is not served by this stand-in");
        }
    }

    static object[] Answered() => [new XElement(Responses + "Success", true), new XElement(Responses + "TimeStamp", DateTime.Now.ToString("s"))];

    static XElement Result(string operation, params object[] members) =>
        new XElement(Tempuri + operation + "Response", new XElement(Tempuri + operation + "Result", new XAttribute(XNamespace.Xmlns + "i", Instance), members));
}
