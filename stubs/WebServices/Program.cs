// Stand-in for the outside web services: the program's start. One HTTP listener on 127.0.0.1
// (port from --port N or WEBSERVICES_STUB_PORT, default 14331) answers each service under its own
// path, as the program's config (RalveLia/Data/App.config) names them:
//   /scoteid/api/  ScotEID (ScotMoves and BES), SOAP 1.1 with XmlSerializer messages
//   /cts/          the cattle tracing service's DefraDataTransferPublicNWSE, SOAP 1.1 (asmx)
//   /farmservices/ the membership and subscription server, SOAP 1.1 with DataContract messages
//   /hub/          the program's hub (portal downloads), SOAP 1.1 with DataContract messages
//   /tfp/, /li/, /li-ext/  Livestock Information's sign-in (https) and its sheep api, JSON (LivestockInformation.cs)
//   /mailersend/   the mail sending service's e-mail api, JSON (MailerSend.cs)
//   /basco/        the breed societies' EBV search export, Excel 2003 XML (Basco.cs)
// The port itself is FrontDoor's, which hands each connection (after TLS for https) to the listener.
// What is stored lives for the run of the stand-in.
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace WebServicesStub;

static class Program
{
    static readonly ScotEid scotEid = new();
    static readonly LivestockInformation livestockInformation = new();
    static readonly MailerSend mailerSend = new();
    static readonly Basco basco = new();
    static readonly Dictionary<string, Func<XElement, XElement>> Services = new()
    {
        ["scoteid"] = scotEid.Answer,
        ["cts"] = new Cts().Answer,
        ["farmservices"] = Membership.Answer,
        ["hub"] = new Hub().Answer,
        ["blondes"] = new PedigreePlus("BlondeRegistration", "BL", PedigreePlus.TwinCode, ("RegistrationType", ["None", "Registration"])).Answer,
        ["highland"] = new PedigreePlus("HighlandRegistration", "HC", PedigreePlus.TwinCode, ("Register", ["None", "Registration", "Notification"]),
            ("Sex", ["Male", "Female"]), ("ServiceType", ["Natural", "Ai", "Et"]), ("TwinGender", ["None", "M", "F", "MM", "MF", "FF"])).Answer,
        ["lowline"] = new PedigreePlus("LowlineRegistration", "LL", PedigreePlus.TwinCode).Answer,
        ["sussex"] = new PedigreePlus("SussexRegistration", "SU").Answer,
    };

    static int Main(string[] args)
    {
        var i = Array.IndexOf(args, "--port");
        var port = i >= 0 && i + 1 < args.Length ? args[i + 1] : Environment.GetEnvironmentVariable("WEBSERVICES_STUB_PORT");
        if (string.IsNullOrEmpty(port)) port = "14331";

        var free = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        free.Start();
        var inner = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{inner}/");
        listener.Start();
        FrontDoor.Open(int.Parse(port), inner);
        Console.WriteLine($"Web services stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            var context = listener.GetContext();
            ThreadPool.QueueUserWorkItem(_ => Serve(context));
        }
    }

    static void Serve(HttpListenerContext context)
    {
        var service = context.Request.Url.AbsolutePath.Trim('/').Split('/')[0].ToLowerInvariant();
        Console.WriteLine($"{DateTime.Now:HH:mm:ss} {context.Request.HttpMethod} {context.Request.Url.AbsolutePath}");
        if (service is "tfp" or "li" or "li-ext" or "mailersend" or "basco")
        {
            try { lock (Services) if (service == "mailersend") mailerSend.Serve(context); else if (service == "basco") basco.Serve(context); else livestockInformation.Serve(context); }
            catch (Exception ex) { Console.WriteLine(ex); context.Response.StatusCode = 500; context.Response.Close(); }
            return;
        }
        XElement reply;
        var status = 200;
        try
        {
            // ScotEID takes its user by HTTP basic authentication: a request without one is challenged.
            var basic = context.Request.Headers["Authorization"] is string header && header.StartsWith("Basic ")
                ? Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(':', 2) : null;
            if (!Services.TryGetValue(service, out var answer)) { status = 404; reply = null; Console.WriteLine($"404 {context.Request.HttpMethod} {context.Request.Url}"); }
            else if (service == "scoteid" && basic == null)
            {
                status = 401;
                reply = null;
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"ScotEID\"");
            }
            else
            {
                var envelope = XDocument.Load(context.Request.InputStream);
                var body = envelope.Root.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
                lock (Services)
                {
                    if (service == "scoteid") scotEid.SignIn(basic[0], basic[1]);
                    reply = answer(body);
                }
            }
        }
        catch (SoapFault fault)
        {
            status = 500;
            reply = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", fault.Message));
        }
        catch (Exception ex)
        {
            status = 500;
            reply = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message));
        }

        context.Response.StatusCode = status;
        if (reply != null)
        {
            var bytes = Encoding.UTF8.GetBytes(new XDocument(new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", reply))).ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes);
        }
        context.Response.Close();
    }

    public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
}

/// <summary>A request the service refuses: answered as a SOAP fault whose text is the message.</summary>
class SoapFault(string message) : Exception(message);
