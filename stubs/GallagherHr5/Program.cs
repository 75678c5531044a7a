// Stand-in for the Gallagher HR5 handheld reader. It speaks the protocol that the program's reader
// (ValraLin/Hardware/Gallagher/Hr5/Reader/Connection.cs) uses: HTTP/1.1 requests over the
// serial line, each ending with a blank line; a request with "Transfer-Encoding: chunked" is followed
// by its chunked body (hexadecimal length, chunk, ..., "0") and a blank line. Answers are a status line
// and headers, a blank line, then a chunked body of an ADI XML message (namespace
// http://animaldatainterface.org/Schema/2014/ADI) and a blank line, in the line ending the request used.
// Served: POST /config/datatransfer; GET /sessions, /sessions/<id>, /animals, /animals?sessionId=<id>;
// DELETE /sessions/<id>; PUT /animals (replace the animal list), POST /animals and /merge/animals (add);
// GET /traits, POST /traits and /merge/traits (add), DELETE /traits/<name> and /traits;
// GET /sessions?type=draftlist, POST /sessions (a new draft list) and /merge/sessions (animals added
// to the draft list of that name).
// The reader holds what the session file given (argument 1) lists: "session,<id>,<name>,<yyyy-MM-dd>
// [,Mothering]" followed by that session's records "<eid>,<tag>,<yyyy-MM-dd HH:mm:ss>,<weight>
// [,<name>=<value>...]" (extra values are custom session data; in a mothering session the weight is
// followed by the EID of the animal's dam, empty for a dam); "animal,<eid>,<tag>[,<name>=<value>...]"
// gives an animal's lifetime data; "trait,<text, numeric, lov or dateTrait>,<name>,<lifeData or
// sessionData>[,<value>...]" a trait (the values of a list).
// Usage: socat pty,raw,echo=0,link=COM3 EXEC:"dotnet GallagherHr5.dll session.csv"
using System.Globalization;
using System.Text;
using System.Xml.Linq;

XNamespace ads = "http://animaldatainterface.org/Schema/2014/ADI";
var sessions = new List<Session>();
var animals = new List<Animal>();
var traits = new List<XElement>();
var drafts = new List<XElement>();
Animal AnimalOf(string eid, string tag)
{
    var animal = animals.FirstOrDefault(item => item.Eid == eid);
    if (animal == null)
        animals.Add(animal = new Animal { Eid = eid });
    if (!string.IsNullOrEmpty(tag))
        animal.Tag = tag;
    return animal;
}
List<(string, string)> Customs(IEnumerable<string> fields) => fields.Select(field => field.Split('=')).Select(pair => (pair[0], pair[1])).ToList();
foreach (var line in File.ReadLines(args[0]).Where(line => line.Trim().Length > 0 && !line.StartsWith("#")))
{
    var fields = line.Split(',').Select(field => field.Trim()).ToArray();
    if (fields[0] == "session")
        sessions.Add(new Session { Id = fields[1], Name = fields[2], Start = DateTime.Parse(fields[3], CultureInfo.InvariantCulture), Kind = fields.Length > 4 ? fields[4] : "reader" });
    else if (fields[0] == "trait")
        traits.Add(new XElement(ads + fields[1], new XAttribute("use", fields[3]), new XElement(ads + "name", fields[2]), fields.Skip(4).Select(value => new XElement(ads + "value", value))));
    else if (fields[0] == "animal")
        AnimalOf(fields[1], fields[2]).LifeTime.AddRange(Customs(fields.Skip(3)));
    else
    {
        var animal = AnimalOf(fields[0], fields[1]);
        var mothering = sessions.Last().Kind == "Mothering";
        if (mothering)
            animal.Dam = fields[4];
        sessions.Last().Records.Add(new Record { Eid = animal.Eid, Time = DateTime.Parse(fields[2], CultureInfo.InvariantCulture), Weight = decimal.Parse(fields[3], CultureInfo.InvariantCulture), Customs = Customs(fields.Skip(mothering ? 5 : 4)) });
    }
}

var input = new StreamReader(Console.OpenStandardInput(), Encoding.ASCII);
var output = new StreamWriter(Console.OpenStandardOutput(), Encoding.ASCII) { AutoFlush = true };
string newLine = "\n";
string head;
while ((head = Block()) != null)
{
    if (head.Trim().Length == 0)
        continue;
    var lines = head.Split('\n');
    var request = lines[0].Split(' ');
    string body = lines.Any(item => item.Equals("Transfer-Encoding: chunked", StringComparison.OrdinalIgnoreCase)) ? Dechunk(Block() ?? "0") : null;
    var (status, message) = Answer(request[0], request.Length > 1 ? request[1] : string.Empty, body);
    var reply = new StringBuilder("HTTP/1.1 " + status);
    if (message != null)
    {
        reply.Append(newLine + "Transfer-Encoding: chunked" + newLine + newLine);
        var text = new XElement(ads + "body", new XAttribute(XNamespace.Xmlns + "ads", ads),
            new XElement(ads + "header", new XElement(ads + "version", "1.0"), new XElement(ads + "createdBy", "HR5"), new XElement(ads + "dateTimeCreated", DateTime.Now.ToString("s"))),
            message).ToString(SaveOptions.DisableFormatting);
        for (int i = 0; i < text.Length; i += 200)
        {
            var chunk = text.Substring(i, Math.Min(200, text.Length - i));
            reply.Append(chunk.Length.ToString("X") + newLine + chunk + newLine);
        }
        reply.Append("0");
    }
    output.Write(reply.Append(newLine + newLine).ToString());
}

// Reads up to the next blank line; the line ending of the request is used for the answer.
string Block()
{
    var text = new StringBuilder();
    int c;
    while ((c = input.Read()) >= 0)
    {
        text.Append((char)c);
        if (text.Length >= 4 && text.ToString(text.Length - 4, 4) == "\r\n\r\n")
        {
            newLine = "\r\n";
            return text.ToString(0, text.Length - 4).Replace("\r", string.Empty);
        }
        if (text.Length >= 2 && text.ToString(text.Length - 2, 2) == "\n\n" && (text.Length < 3 || text[text.Length - 3] != '\r'))
        {
            newLine = "\n";
            return text.ToString(0, text.Length - 2);
        }
    }
    return text.Length > 0 ? text.ToString() : null;
}

string Dechunk(string chunked)
{
    var text = new StringBuilder();
    var reader = new StringReader(chunked);
    int length;
    while ((length = int.Parse(reader.ReadLine() ?? "0", NumberStyles.HexNumber)) > 0)
    {
        var buffer = new char[length];
        reader.Read(buffer, 0, length);
        text.Append(buffer);
        reader.ReadLine();
    }
    return text.ToString();
}

(string, XElement) Answer(string method, string path, string body)
{
    var summary = (string name, int done) => new XElement(ads + name, new XElement(ads + "responseSummary",
        new XElement(ads + "numberSucceeded", done), new XElement(ads + "numberFailed", 0), new XElement(ads + "returnCode", 0), new XElement(ads + "returnMessage", "Done")));
    XElement Animals(IEnumerable<Animal> list) => new XElement(ads + "animals", new XAttribute("count", list.Count()),
        list.Select(animal => new XElement(ads + "animal", new XElement(ads + "eid", animal.Eid), new XElement(ads + "tag", animal.Tag), animal.Dam.Length > 0 ? new XElement(ads + "dam", animal.Dam) : null,
            new XElement(ads + "customLifeTimeDatas", animal.LifeTime.Select(item => new XElement(ads + "customLifeTimeData", new XElement(ads + "name", item.Item1), new XElement(ads + "value", item.Item2)))))));
    var sessionId = path.StartsWith("/sessions/") ? path.Substring(10) : path.StartsWith("/animals?sessionId=") ? path.Substring(19) : null;
    var session = sessions.FirstOrDefault(item => item.Id == sessionId);

    if (method == "POST" && path.StartsWith("/config/datatransfer"))
        return ("200 OK", null);
    if (method == "GET" && path == "/sessions")
        return ("200 OK", new XElement(ads + "sessions", new XAttribute("count", sessions.Count),
            sessions.Select(item => new XElement(ads + "session", new XAttribute("session-id", item.Id), new XAttribute("session-kind", item.Kind), new XElement(ads + "name", item.Name)))));
    if (method == "GET" && path.StartsWith("/sessions/") && session != null)
        return ("200 OK", new XElement(ads + "sessions", new XAttribute("count", 1),
            new XElement(ads + "session", new XAttribute("session-id", session.Id), new XAttribute("session-kind", session.Kind),
                new XElement(ads + "name", session.Name), new XElement(ads + "startDate", session.Start.ToString("s")),
                new XElement(ads + "animals", session.Records.Select(record => new XElement(ads + "animal",
                    new XElement(ads + "animalId", new XElement(ads + "eid", record.Eid)),
                    new XElement(ads + "datetime", record.Time.ToString("s")),
                    new XElement(ads + "weight", record.Weight.ToString(CultureInfo.InvariantCulture)),
                    new XElement(ads + "customSessionDatas", record.Customs.Select(item => new XElement(ads + "customSessionData", new XElement(ads + "name", item.Item1), new XElement(ads + "value", item.Item2))))))))));
    if (method == "GET" && path == "/animals")
        return ("200 OK", Animals(animals));
    if (method == "GET" && path.StartsWith("/animals?sessionId=") && session != null)
        return ("200 OK", Animals(animals.Where(animal => session.Records.Any(record => record.Eid == animal.Eid))));
    if (method == "DELETE" && path.StartsWith("/sessions/") && session != null)
    {
        sessions.Remove(session);
        return ("200 OK", summary("sessionsResponse", 1));
    }
    if ((method == "PUT" || method == "POST") && (path == "/animals" || path == "/merge/animals") && body != null)
    {
        if (method == "PUT")
            animals.Clear();
        var sent = XElement.Parse(body).Descendants(ads + "animal").ToList();
        foreach (var item in sent)
        {
            var animal = AnimalOf((string)item.Element(ads + "eid"), (string)item.Element(ads + "tag"));
            foreach (var data in item.Descendants(ads + "customLifeTimeData"))
            {
                animal.LifeTime.RemoveAll(pair => pair.Item1 == (string)data.Element(ads + "name"));
                animal.LifeTime.Add(((string)data.Element(ads + "name"), (string)data.Element(ads + "value")));
            }
        }
        return (method == "POST" && path == "/animals" ? "201 Created" : "200 OK", summary("animalsResponse", sent.Count));
    }
    if (method == "GET" && path == "/traits")
        return ("200 OK", new XElement(ads + "traits", traits));
    if (method == "POST" && (path == "/traits" || path == "/merge/traits") && body != null)
    {
        var sent = XElement.Parse(body).Descendants(ads + "traits").Elements().ToList();
        traits.RemoveAll(trait => sent.Any(item => (string)item.Element(ads + "name") == (string)trait.Element(ads + "name")));
        traits.AddRange(sent);
        return (path == "/traits" ? "201 Created" : "200 OK", summary("traitsResponse", sent.Count));
    }
    if (method == "DELETE" && path.StartsWith("/traits"))
    {
        var name = Uri.UnescapeDataString(path.Substring(7).TrimStart('/'));
        return ("200 OK", summary("traitsResponse", traits.RemoveAll(trait => name.Length == 0 || (string)trait.Element(ads + "name") == name)));
    }
    if (method == "GET" && path == "/sessions?type=draftlist")
        return ("200 OK", new XElement(ads + "sessions", new XAttribute("count", drafts.Count), drafts.Select(item => new XElement(ads + "session",
            new XAttribute("session-id", (string)item.Attribute("session-id")), new XElement(ads + "name", (string)item.Element(ads + "name"))))));
    if (method == "POST" && (path == "/sessions" || path == "/merge/sessions") && body != null)
    {
        var sent = XElement.Parse(body).Descendants(ads + "session").Single();
        if (path == "/sessions")
        {
            sent.SetAttributeValue("session-id", 2001 + drafts.Count);
            drafts.Add(sent);
        }
        else
        {
            var draft = drafts.FirstOrDefault(item => (string)item.Element(ads + "name") == (string)sent.Element(ads + "name"));
            if (draft == null)
                return ("404 Not Found", null);
            // The sent animals replace those of the same EID.
            draft.Element(ads + "animals").Elements().Where(item => sent.Descendants(ads + "eid").Any(eid => eid.Value == (string)item.Descendants(ads + "eid").First())).Remove();
            draft.Element(ads + "animals").Add(sent.Element(ads + "animals").Elements());
        }
        return (path == "/sessions" ? "201 Created" : "200 OK", summary("sessionsResponse", sent.Descendants(ads + "animal").Count()));
    }
    return ("404 Not Found", null);
}

class Session
{
    public string Id, Name, Kind;
    public DateTime Start;
    public List<Record> Records = new();
}

class Record
{
    public string Eid;
    public DateTime Time;
    public decimal Weight;
    public List<(string, string)> Customs;
}

class Animal
{
    public string Eid, Tag = string.Empty, Dam = string.Empty;
    public List<(string, string)> LifeTime = new();
}
