// Stand-in for the Tru-Test XRS2 stick reader. It speaks the protocol that the program's reader
// (ValraLin/Hardware/TruTest/Xrs2/Reader/Connection.cs) uses: a command is sent as
// "{<command>}" (anything outside the braces, such as the "]" the program's WriteLine adds, is no
// command); a command is answered "^", or "(<error code>)" when it fails; a request is answered
// "[<value>]", "[]" when there is no more. Commands: ZA1, ZC, FS (set up), ZN (model), VA, VS, BC
// (version, serial number, battery), SD, ST (clock), FGDD and FGLD (choose sessions or life data),
// FLN and FL (number and ids of the sessions), FF<id> (choose a session), FPNA<id>, FPDA<id> (its
// name and date), FH (its next column heading, as <id><type code><name>), FR0 and FN (its first and
// next record, as <record number>,<values>), CL (erase the sessions), SOCU, SOCU<i>, SOCU<i>,<j>
// (custom field lists), URA<i> (an alert), FIF and FU<eid>,<alert> (upload an alert), CRA (erase alerts).
// The reader holds what the session file given (argument 1) lists: "session,<id>,<name>,<yyyy-MM-dd>,
// <column>[:<type code N, A, O, D or T>],..." followed by that session's records (values in column
// order); "list,<name>,<value>,..." for a custom field list; "alert,<eid>,<alert>" for an alert;
// "model,XRS" makes it the first XRS, which lists every record with DN and DL<n> ("<n>,<eid>,<vid>,
// <yyyy-MM-dd>,<HH:mm>"), each session opened by a record of EID 000000000000000.
// Usage: socat pty,raw,echo=0,link=COM3 EXEC:"dotnet TruTestXrs2.dll session.csv"
using System.Globalization;
using System.Text;

var sessions = new List<Session>();
var lists = new List<string[]>();
var alerts = new List<(string Eid, string Alert)>();
var model = "XRS2";
foreach (var line in File.ReadLines(args[0]).Where(line => line.Trim().Length > 0 && !line.StartsWith("#")))
{
    var fields = line.Split(',').Select(field => field.Trim()).ToArray();
    if (fields[0] == "session")
        sessions.Add(new Session(int.Parse(fields[1]), fields[2], fields[3], fields.Skip(4).ToList()));
    else if (fields[0] == "list")
        lists.Add(fields.Skip(1).ToArray());
    else if (fields[0] == "alert")
        alerts.Add((fields[1], fields[2]));
    else if (fields[0] == "model")
        model = fields[1];
    else
        sessions.Last().Records.Add(fields);
}

var clockOffset = TimeSpan.Zero;
Session session = null;
int sessionCursor = 0, headerCursor = 0, recordCursor = 0;
var input = new StreamReader(Console.OpenStandardInput(), Encoding.ASCII);
var output = new StreamWriter(Console.OpenStandardOutput(), Encoding.ASCII) { AutoFlush = true };

int c;
while ((c = input.Read()) >= 0)
{
    if (c != '{')
        continue;
    var command = new StringBuilder();
    while ((c = input.Read()) >= 0 && c != '}')
        command.Append((char)c);
    output.Write(Answer(command.ToString()));
}

string Answer(string command)
{
    string Value(object value) => "[" + value + "]";
    string Next<T>(List<T> items, ref int cursor, Func<T, string> text)
    {
        if (cursor < items.Count)
            return Value(text(items[cursor++]));
        cursor = 0;
        return "[]";
    }
    var now = DateTime.Now + clockOffset;

    if (command == "ZA1" || command.StartsWith("ZC") || command.StartsWith("FS") || command.StartsWith("FIF") || command == "FGDD" || command == "FGLD")
        return "^";
    if (command == "ZN") return Value(model);
    if (command == "DN") return Value(XrsList().Count);
    if (command.StartsWith("DL") && int.TryParse(command.Substring(2), out int line))
        return line < XrsList().Count ? Value(line + "," + XrsList()[line]) : "[]";
    if (command == "VA") return Value("1.0");
    if (command == "VS") return Value("000001");
    if (command == "BC") return Value("100");
    if (command == "SD") return Value(now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
    if (command == "ST") return Value(now.ToString("HH:mm:ss", CultureInfo.InvariantCulture));
    if (command.StartsWith("SD") && DateTime.TryParseExact(command.Substring(2), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
    {
        clockOffset = date + now.TimeOfDay - DateTime.Now;
        return "^";
    }
    if (command.StartsWith("ST") && TimeSpan.TryParse(command.Substring(2), CultureInfo.InvariantCulture, out TimeSpan time))
    {
        clockOffset = now.Date + time - DateTime.Now;
        return "^";
    }
    if (command == "FLN") return Value(sessions.Count);
    if (command == "FL") return Next(sessions, ref sessionCursor, item => item.Id.ToString());
    if (command == "CL")
    {
        sessions.Clear();
        return "^";
    }
    if (command.StartsWith("FF"))
    {
        session = sessions.FirstOrDefault(item => item.Id.ToString() == command.Substring(2));
        headerCursor = recordCursor = 0;
        return session == null ? "(E4)" : "^";
    }
    var chosen = sessions.FirstOrDefault(item => command.Length > 4 && item.Id.ToString() == command.Substring(4));
    if (command.StartsWith("FPNA") && chosen != null) return Value(chosen.Name);
    if (command.StartsWith("FPDA") && chosen != null) return Value(chosen.Date);
    if (command == "FH" && session != null)
        return Next(session.Columns, ref headerCursor, column =>
        {
            var parts = column.Split(':');
            return "F" + session.Columns.IndexOf(column) + (parts.Length > 1 ? parts[1] : "A") + parts[0];
        });
    if (command == "FR0" && session != null)
    {
        recordCursor = 0;
        return "^";
    }
    if (command == "FN" && session != null)
        return Next(session.Records, ref recordCursor, record => (session.Records.IndexOf(record) + 1) + "," + string.Join(",", record));
    if (command == "SOCU") return Value(lists.Count);
    if (command.StartsWith("SOCU"))
    {
        var numbers = command.Substring(4).Split(',').Select(int.Parse).ToArray();
        if (numbers[0] >= lists.Count) return "(E4)";
        var list = lists[numbers[0]];
        if (numbers.Length == 1) return Value(list[0] + "," + (list.Length - 1));
        return numbers[1] + 1 < list.Length ? Value(list[numbers[1] + 1]) : "[]";
    }
    if (command.StartsWith("URA") && int.TryParse(command.Substring(3), out int index))
        return index < alerts.Count ? Value(alerts[index].Eid + "," + alerts[index].Alert) : "[]";
    if (command.StartsWith("FU") && command.Contains(','))
    {
        var parts = command.Substring(2).Split(',');
        alerts.RemoveAll(item => item.Eid == parts[0]);
        alerts.Add((parts[0], parts[1]));
        return "^";
    }
    if (command == "CRA")
    {
        alerts.Clear();
        return "^";
    }
    return "(E1)";
}

// The first XRS lists the records of every session in one list.
List<string> XrsList() => sessions.SelectMany(item =>
{
    string Field(string[] record, string name) => item.Columns.FindIndex(column => column.Split(':')[0] == name) is int i && i >= 0 && i < record.Length ? record[i] : string.Empty;
    return new[] { "000000000000000,," + item.Date + ",00:00" }.Concat(item.Records.Select(record => Field(record, "EID") + "," + Field(record, "VID") + "," + item.Date + "," + (Field(record, "TIME") is string time && time.Length > 0 ? time : "00:00")));
}).ToList();

record Session(int Id, string Name, string Date, List<string> Columns)
{
    public List<string[]> Records { get; } = new();
}
