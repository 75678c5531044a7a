// Stand-in for ScotEID's api (ScotMoves and BES): keeps the BES records and the cattle registered,
// moved and died through it, and answers from them.
using System.Xml.Linq;

namespace WebServicesStub;

class ScotEid
{
    static readonly XNamespace Api = "http://api.scoteid.com/api/";

    // Each user's password, known from the first request that named the user.
    readonly Dictionary<string, string> passwords = new();
    string user;
    // BES records by user and kind (BESDisposal, BESWeight, BESCalving), each carrying its RecordID.
    readonly Dictionary<string, List<XElement>> records = new();
    // Registered cattle by AnimalID: their SMAnimal_Structure element, CurrentCPH kept up to date.
    readonly Dictionary<string, XElement> cattle = new();
    // Each user's holdings: the main CPHs named in the births, movements and deaths the user sent, with the first date.
    readonly Dictionary<string, Dictionary<string, string>> holdings = new();
    int nextId = 1000;
    // The reply's outer element takes the namespace that the request's had (Mono's client sends and
    // reads it without one).
    XNamespace outer;

    public XElement Answer(XElement request)
    {
        var operation = request.Name.LocalName.Replace("Request", "");
        outer = request.Name.Namespace;
        var kind = operation.Contains("BES") ? operation.Substring(operation.IndexOf("BES")).TrimEnd('s') : "";
        switch (operation)
        {
            case "CreateBESDisposal": case "CreateBESWeight": case "CreateBESCalving":
            {
                var record = new XElement(request.Element(Api + kind));
                var animal = (string)record.Element(Api + "AnimalID");
                if (string.IsNullOrEmpty(animal)) throw new SoapFault("AnimalID is required");
                // A RecordID sent names the stored record that this one replaces.
                var id = (string)record.Element(Api + "RecordID");
                record.Element(Api + "RecordID")?.Remove();
                if (!string.IsNullOrEmpty(id) && Records(kind).RemoveAll(r => (string)r.Element(Api + "RecordID") == id) == 0)
                    throw new SoapFault($"No {kind} record {id}");
                if (string.IsNullOrEmpty(id) && kind == "BESDisposal" && Records(kind).Any(r => (string)r.Element(Api + "AnimalID") == animal))
                    throw new SoapFault($"A disposal is already recorded for {animal}");
                if (string.IsNullOrEmpty(id)) id = (nextId++).ToString();
                record.AddFirst(new XElement(Api + "RecordID", id));
                Records(kind).Add(record);
                return Reply(operation, new XElement(Api + "RecordID", id));
            }
            case "GetBESDisposals": case "GetBESWeights": case "GetBESCalvings":
            {
                var from = (DateTime?)request.Element(Api + "StartDate") ?? DateTime.MinValue;
                var to = (DateTime?)request.Element(Api + "StopDate") ?? DateTime.MaxValue;
                var dateField = kind switch { "BESDisposal" => "DisposalDate", "BESWeight" => "WeightDate", _ => "CalvingDate" };
                var found = Records(kind).Where(r => ((DateTime)r.Element(Api + dateField)).Date >= from.Date && ((DateTime)r.Element(Api + dateField)).Date <= to.Date);
                return Reply(operation, new XElement(Api + kind + "s", found.Select(r => new XElement(Api + kind + "_Structure", r.Elements()))));
            }
            case "DeleteBESDisposal": case "DeleteBESWeight": case "DeleteBESCalving":
            {
                var id = (string)request.Element(Api + "RecordID");
                if (Records(kind).RemoveAll(r => (string)r.Element(Api + "RecordID") == id) == 0)
                    throw new SoapFault($"No {kind} record {id}");
                return Reply(operation);
            }
            case "SMECreateCattleBirthRegistrations":
                return Results(operation, request.Element(Api + "CattleBirthRegistrations"), birth =>
                {
                    var id = (string)birth.Element(Api + "AnimalID");
                    if (cattle.ContainsKey(id)) return $"{id} is already registered";
                    Holding((string)birth.Element(Api + "MainCPH") ?? (string)birth.Element(Api + "BirthCPH"), (string)birth.Element(Api + "DOB"));
                    cattle[id] = new XElement(Api + "SMAnimal_Structure",
                        new XElement(Api + "AnimalID", id), Copy(birth, "BreedCode"), Copy(birth, "Sex"), Copy(birth, "DOB"),
                        Copy(birth, "DamID"), Copy(birth, "GeneticDamID"), Copy(birth, "SireID"), Copy(birth, "BirthCPH"),
                        new XElement(Api + "CurrentCPH", (string)birth.Element(Api + "BirthCPH")), new XElement(Api + "DateOnMainCPH", (string)birth.Element(Api + "DOB")));
                    return null;
                });
            case "SMECreateCattleMovements":
            case "SMCreateCattleMovements":
                return Results(operation, request.Element(Api + (operation == "SMCreateCattleMovements" ? "Movements" : "CattleMovements")), move =>
                {
                    var id = (string)move.Element(Api + "AnimalID");
                    if (!cattle.TryGetValue(id, out var animal)) return $"{id} is not registered";
                    var from = (string)move.Element(Api + "DepartureLocation");
                    if (!string.IsNullOrEmpty(from) && from != (string)animal.Element(Api + "CurrentCPH"))
                        return $"{id} is not on {from}";
                    Holding((string)move.Element(Api + (move.Element(Api + "MoveDirection")?.Value == "Out" ? "DepartureMainCPH" : "DestinationMainCPH")), (string)move.Element(Api + "MoveDate"));
                    animal.Element(Api + "CurrentCPH").Value = (string)move.Element(Api + "DestinationLocation") ?? "";
                    animal.Element(Api + "DateOnMainCPH").Value = (string)move.Element(Api + "MoveDate");
                    return null;
                });
            case "SMECreateUnregisteredCalfDeaths":
                return Results(operation, request.Element(Api + "UnregisteredCalfDeaths"), death =>
                {
                    var dam = (string)death.Element(Api + "DamID");
                    if (!string.IsNullOrEmpty(dam) && !cattle.ContainsKey(dam)) return $"Dam {dam} is not registered";
                    Holding((string)death.Element(Api + "MainCPH"), (string)death.Element(Api + "DOB"));
                    return null;
                });
            case "SMGetCattleHoldings":
                return Reply(operation, new XElement(Api + "Holdings", Holdings().Select(h => new XElement(Api + "SMHolding_Structure",
                    new XElement(Api + "MainCPH", h.Key), new XElement(Api + "CPH", h.Key), new XElement(Api + "StartDate", h.Value), new XElement(Api + "EndDate", "9999-12-31T00:00:00")))));
            case "SMGetCattleOnHoldings":
                return Reply(operation, new XElement(Api + "Animals",
                    cattle.Values.Where(a => Holdings().ContainsKey((string)a.Element(Api + "CurrentCPH"))).Select(a => new XElement(a))));
            case "SMECreateCattleDeaths":
                return Results(operation, request.Element(Api + "CattleDeaths"), death =>
                {
                    var id = (string)death.Element(Api + "AnimalID");
                    return cattle.Remove(id) ? null : $"{id} is not registered";
                });
            case "SMGetCattleOnHolding":
            {
                var holding = (string)request.Element(Api + "HoldingNumber");
                return Reply(operation, new XElement(Api + "Animals",
                    cattle.Values.Where(a => (string)a.Element(Api + "CurrentCPH") == holding).Select(a => new XElement(a))));
            }
            default:
                throw new SoapFault($"{operation} is not served by this stand-in");
        }
    }

    /// <summary>The user of the request that follows; a password other than the user's first is refused.</summary>
    public void SignIn(string name, string password)
    {
        if (name == "" || password == "" || passwords.TryGetValue(name, out var known) && known != password)
            throw new SoapFault("The username or password is incorrect");
        passwords[name] = password;
        user = name;
    }

    Dictionary<string, string> Holdings() => holdings.TryGetValue(user, out var list) ? list : holdings[user] = new Dictionary<string, string>();

    void Holding(string cph, string date)
    {
        if (!string.IsNullOrEmpty(cph)) Holdings().TryAdd(cph, date);
    }

    List<XElement> Records(string kind) => records.TryGetValue(user + "/" + kind, out var list) ? list : records[user + "/" + kind] = new List<XElement>();

    static XElement Copy(XElement from, string name) => new XElement(Api + name, (string)from.Element(Api + name));

    XElement Reply(string operation, params object[] content) => new XElement(outer + operation + "Response", content);

    /// <summary>One CattleRequestResult a row: Succeeded when apply returns no error text.</summary>
    XElement Results(string operation, XElement rows, Func<XElement, string> apply)
    {
        var results = new XElement(Api + "Results");
        foreach (var row in rows?.Elements() ?? [])
        {
            var error = apply(row);
            var result = new XElement(Api + "CattleRequestResult_Structure",
                new XElement(Api + "Row", (string)row.Element(Api + "Row") ?? "0"),
                new XElement(Api + "Status", error == null ? "Succeeded" : "Failed"));
            if (error == null) result.Add(new XElement(Api + "MovementReference", "SM" + (string)row.Element(Api + "AnimalID")));
            else result.Add(new XElement(Api + "Errors", new XElement(Api + "CattleRequestResultError_Structure",
                new XElement(Api + "Field", "AnimalID"), new XElement(Api + "Code", "E1"), new XElement(Api + "Severity", "Error"), new XElement(Api + "Message", error))));
            results.Add(result);
        }
        return Reply(operation, results);
    }
}
