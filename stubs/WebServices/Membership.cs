// Stand-in for the membership and subscription server (FarmServices' IBeldaVio): it refuses every
// user. The subscription checks are answered NoAccess naming the user sent; every other call
// (invoices, web users, trials, payments) is refused with a fault.
using System.Xml.Linq;

namespace WebServicesStub;

static class Membership
{
    static readonly XNamespace Tempuri = "http://tempuri.org/";
    static readonly XNamespace Contract = "http://schemas.datacontract.org/2004/07/RalveLia.Data.FarmServices";

    public static XElement Answer(XElement request)
    {
        var operation = request.Name.LocalName;
        var user = request.Descendants().FirstOrDefault(e => e.Name.LocalName == "Username")?.Value;
        var refusal = $"The membership server holds no subscription for '{user}'.";
        if (!operation.StartsWith("GetSubscription") || operation == "GetSubscriptionFee")
            throw new SoapFault(refusal);
        return new XElement(Tempuri + operation + "Response",
            new XElement(Tempuri + operation + "Result",
                new XElement(Contract + "CheckStatus", "NoAccess"),
                new XElement(Contract + "Instructions", refusal)));
    }
}
