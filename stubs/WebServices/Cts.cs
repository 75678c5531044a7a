// Stand-in for the cattle tracing service's DefraDataTransferPublicNWSE.TransferData: the request
// is a base64 XML document; births and movements are taken asynchronously (a receipt, then the
// validation results for it), and the cattle on a holding are those its births and movements left
// there. A user is known from the first password sent for it; another password is refused.
using System.Text;
using System.Xml.Linq;

namespace WebServicesStub;

class Cts
{
    static readonly XNamespace Defra = "http://www.defra.gov.uk";
    const string Ctws = "http://defra.bcms.ctws/";

    readonly Dictionary<string, string> passwords = new();
    // Cattle by eartag: holding (digits only), date on it, and the birth's attributes.
    readonly Dictionary<string, XElement> cattle = new();
    readonly Dictionary<string, XElement> results = new();
    int nextReceipt = 5000;

    public XElement Answer(XElement request)
    {
        var type = (string)request.Element(Defra + "type");
        var data = XDocument.Parse(Encoding.UTF8.GetString(Convert.FromBase64String((string)request.Element(Defra + "data")))).Root;
        var reply = Serve(type, data);
        return new XElement(Defra + "TransferDataResponse", new XElement(Defra + "TransferDataResult",
            Convert.ToBase64String(Encoding.UTF8.GetBytes(reply.ToString()))));
    }

    XElement Serve(string type, XElement data)
    {
        var user = data.Descendants("CTS_OL_User").FirstOrDefault();
        var name = (string)user?.Attribute("Usr") ?? "";
        var password = (string)user?.Attribute("Pwd") ?? "";
        var space = type switch
        {
            "Get_Cattle_On_Holding-V1-0" => "holding_request_results",
            "Get_Register_Births_Validation_Results-V1-0" => "register_births_request_results",
            "Get_Register_Movements_Validation_Results-V1-0" => "register_movements_request_results",
            "Get_Animal_Details-V1-0" => "animal_details_request_results",
            _ => "asynchronous_receipt",
        };
        XNamespace ns = Ctws + space;
        if (name == "" || password == "" || passwords.TryGetValue(name, out var known) && known != password)
            return new XElement(ns + "Results", new XElement(ns + "SystemException", new XAttribute("ExNum", "CTWS800"), new XAttribute("ExMsg", "Authentication failure")));
        passwords[name] = password;

        switch (type)
        {
            case "Register_Births_Asynchronous-V1-0":
                return Receipt(ns, "BirthResults", data.Element("Births"), birth =>
                {
                    var tag = (string)birth.Attribute("Etg");
                    if (cattle.ContainsKey(tag)) return "Etg - Animal is already registered";
                    cattle[tag] = new XElement("Animal", new XAttribute("Etg", tag), birth.Attribute("Dob"), birth.Attribute("Brd"), birth.Attribute("Sex"),
                        birth.Attribute("GdEtg"), birth.Attribute("SuEtg"), birth.Attribute("SiEtg"),
                        new XAttribute("Loc", Holding((string)birth.Attribute("BLoc"))), new XAttribute("OnDate", (string)birth.Attribute("Dob")));
                    return null;
                });
            case "Register_Movements_Asynchronous-V1-0":
                return Receipt(ns, "MovResults", data.Element("Moves"), move =>
                {
                    var tag = (string)move.Attribute("Etg");
                    if (!cattle.TryGetValue(tag, out var animal)) return "Etg - Animal is not registered";
                    var holding = Holding((string)move.Attribute("Loc"));
                    switch ((string)move.Attribute("MType"))
                    {
                        case "on":
                            animal.SetAttributeValue("Loc", holding);
                            animal.SetAttributeValue("OnDate", (string)move.Attribute("MDate"));
                            return null;
                        case "off" or "death":
                            if ((string)animal.Attribute("Loc") != holding) return "Loc - Animal is not on this holding";
                            animal.SetAttributeValue("Loc", (string)move.Attribute("MType") == "death" ? "dead" : "");
                            return null;
                        default: return "MType - Movement type is not known";
                    }
                });
            case "Get_Register_Births_Validation_Results-V1-0":
            case "Get_Register_Movements_Validation_Results-V1-0":
            {
                var number = (string)data.Element("Receipt")?.Attribute("Num");
                if (!results.TryGetValue(number ?? "", out var result) || result.Name.Namespace != ns)
                    return new XElement(ns + "Results", new XElement(ns + "SystemException", new XAttribute("ExNum", "CTWS720"), new XAttribute("ExMsg", $"No results for receipt {number}")));
                return result;
            }
            case "Get_Cattle_On_Holding-V1-0":
            {
                var holding = Holding((string)data.Element("Holding")?.Attribute("Loc"));
                return new XElement(ns + "HoldingResults", new XElement(ns + "Animals",
                    cattle.Values.Where(a => (string)a.Attribute("Loc") == holding).Select(a =>
                        new XElement(ns + "Animal", a.Attributes().Where(x => x.Name != "Loc")))));
            }
            default:
                return new XElement(ns + "Results", new XElement(ns + "SystemException", new XAttribute("ExNum", "CTWS810"), new XAttribute("ExMsg", $"{type} is not served by this stand-in")));
        }
    }

    /// <summary>Applies each row now and keeps its Accept/Reject results for the receipt returned.</summary>
    XElement Receipt(XNamespace receiptNs, string resultName, XElement rows, Func<XElement, string> apply)
    {
        XNamespace ns = Ctws + (resultName == "MovResults" ? "register_movements_request_results" : "register_births_request_results");
        var list = new XElement(ns + "Results", new XAttribute("TxnId", (string)rows?.Attribute("TxnId") ?? ""));
        foreach (var row in rows?.Elements() ?? [])
        {
            var error = apply(row);
            var number = (string)row.Attribute("RowNum");
            if (error == null) list.Add(new XElement(ns + "Accept", new XAttribute("RowNum", number)));
            else list.Add(new XElement(ns + "Reject", new XElement(ns + "Row", new XAttribute("RowNum", number)),
                new XElement(ns + "Errors", new XElement(ns + "Error", new XAttribute("Code", "CTWS500"),
                    new XAttribute("Field", error.Split(" - ")[0]), new XAttribute("Desc", error.Split(" - ")[1]), new XAttribute("Sev", "e")))));
        }
        var receipt = (nextReceipt++).ToString();
        results[receipt] = new XElement(ns + resultName, new XAttribute("ResponseTimeStamp", DateTime.Now.ToString("s")), list);
        return new XElement(receiptNs + "AsyncReceipt", new XElement(receiptNs + "Receipt", new XAttribute("Num", receipt)));
    }

    static string Holding(string location) => new string((location ?? "").Where(char.IsDigit).ToArray());
}
