// Stand-in for the Agrident AWR300 stick reader. It speaks the protocol that the program's reader
// (ValraLin/Hardware/Agrident/Awr300/Reader/Connection.cs) uses: a command is "[<name>|<args>]";
// the answer echoes "[<name>]", then the data, then "[<name>OK]" ("[<name>ERROR]" when it fails). Lists
// come as bracketed lines: XGGROUPS (the groups "[G|<id>|<name>]"), XGGROUP|<id> (its tags
// "[<n>|<ddMMyyyy>|<HHmmss>|<group id>|||<eid>]"), XSH and CSW (heading and records of the task slot
// chosen with CCD|<slot>), XGALERT ("[<id>|<text>]"), XGTAGLIST ("[E<transponder>|<alias>|<alert id>]").
// Values come bare: CSV (version), CSS (serial number), XGCLOCK ("yy|MM|dd|HH|mm|ss"), XGDBVER,
// XGTAGFORMAT, XGPARV. XEMEM erases groups and task records, XEGROUP|<id> one group, XEALERT and
// XETAGLIST the alerts and the tag list; XSALERT|<id>|<text> adds an alert, E<transponder>|<alias>|<alert>
// a tag (answered by its echo alone), XSCLOCK sets the clock. Other commands (task and setting
// definitions) are acknowledged. The reader holds what the session file given (argument 1) lists:
// "group,<id>,<name>" followed by its tags "<eid>,<yyyy-MM-dd HH:mm:ss>"; "task,<slot>,<heading>"
// followed by its records as the reader keeps them, "<field>|<field>|..."; "alert,<id>,<text>";
// "tag,<transponder>,<alias>,<alert id>".
// Usage: socat pty,raw,echo=0,link=COM3 EXEC:"dotnet AgridentAwr300.dll session.csv"
using System.Globalization;
using System.Text;

var groups = new List<(string Id, string Name, List<(string Eid, DateTime Time)> Tags)>();
var tasks = new Dictionary<int, (string Heading, List<string> Records)>();
var alerts = new List<(string Id, string Text)>();
var tagList = new List<string>();
var settings = new Dictionary<string, string> { ["XGTAGFORMAT"] = "2", ["XGDBVER"] = "1.0|", ["CSS"] = "300000001" };
List<string> records = null;
foreach (var line in File.ReadLines(args[0]).Where(line => line.Trim().Length > 0 && !line.StartsWith("#")))
{
    var fields = line.Split(',').Select(field => field.Trim()).ToArray();
    if (fields[0] == "group")
    {
        groups.Add((fields[1], fields[2], new List<(string, DateTime)>()));
        records = null;
    }
    else if (fields[0] == "task")
        tasks[int.Parse(fields[1])] = (fields[2], records = new List<string>());
    else if (fields[0] == "alert")
        alerts.Add((fields[1], fields[2]));
    else if (fields[0] == "tag")
        tagList.Add("E" + fields[1] + "|" + fields[2] + "|" + fields[3]);
    else if (fields.Length == 2 && records == null)
        groups.Last().Tags.Add((fields[0], DateTime.Parse(fields[1], CultureInfo.InvariantCulture)));
    else
        records.Add(line.Trim());
}

var clockOffset = TimeSpan.Zero;
int slot = 0;
var input = new StreamReader(Console.OpenStandardInput(), Encoding.ASCII);
var output = new StreamWriter(Console.OpenStandardOutput(), Encoding.ASCII) { AutoFlush = true };
int c;
while ((c = input.Read()) >= 0)
{
    if (c != '[')
        continue;
    var command = new StringBuilder();
    while ((c = input.Read()) >= 0 && c != ']')
        command.Append((char)c);
    output.Write(Answer(command.ToString()));
}

string Answer(string command)
{
    var words = command.Split('|');
    var name = words[0];
    string Reply(string data) => "[" + name + "]" + data + "[" + name + "OK]";
    string Lines(IEnumerable<string> lines) => "[" + name + "]\r\n" + string.Concat(lines.Select(line => "[" + line + "]\r\n")) + "[" + name + "OK]\r\n";
    var now = DateTime.Now + clockOffset;

    switch (name)
    {
        case "XGGROUPS":
            return Lines(groups.Select(group => "G|" + group.Id + "|" + group.Name));
        case "XGGROUP":
            var chosen = groups.FirstOrDefault(group => group.Id == words.ElementAtOrDefault(1));
            return chosen.Tags == null ? "[" + name + "ERROR]\r\n" : Lines(chosen.Tags.Select((tag, i) => string.Join("|", i + 1, tag.Time.ToString("ddMMyyyy", CultureInfo.InvariantCulture), tag.Time.ToString("HHmmss", CultureInfo.InvariantCulture), chosen.Id, "", "", tag.Eid)));
        case "XEGROUP":
            groups.RemoveAll(group => group.Id == words.ElementAtOrDefault(1));
            return Reply(string.Empty);
        case "XEMEM":
            groups.Clear();
            foreach (var task in tasks.Values)
                task.Records.Clear();
            return Reply(string.Empty);
        case "CCD":
            slot = int.Parse(words[1]);
            return Reply(string.Empty);
        case "XSH":
            return Reply(tasks.TryGetValue(slot, out var heading) ? "[" + heading.Heading + "]" : string.Empty);
        case "CSW":
            return tasks.TryGetValue(slot, out var held) ? Reply("[" + held.Heading + "]" + string.Concat(held.Records.Select(record => "[" + record + "]"))) : Reply("[]");
        case "CSV":
            return Reply("AWR300 SW4.12");
        case "XGCLOCK":
            return Reply(now.ToString("yy|MM|dd|HH|mm|ss", CultureInfo.InvariantCulture));
        case "XSCLOCK":
            if (!DateTime.TryParseExact(string.Join("|", words.Skip(1)), "yy|MM|dd|HH|mm|ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime clock))
                return "[" + name + "ERROR]";
            clockOffset = clock - DateTime.Now;
            return Reply(string.Empty);
        case "XGALERT":
            return Reply(string.Concat(alerts.Select(alert => "[" + alert.Id + "|" + alert.Text + "]")));
        case "XSALERT":
            alerts.RemoveAll(alert => alert.Id == words[1]);
            alerts.Add((words[1], words[2]));
            return Reply(string.Empty);
        case "XEALERT":
            alerts.Clear();
            return Reply(string.Empty);
        case "XGTAGLIST":
            return Reply(string.Concat(tagList.Select(tag => "[" + tag + "]")));
        case "XETAGLIST":
            tagList.Clear();
            return Reply(string.Empty);
        case "XGPARV":
            return Reply(settings.TryGetValue(string.Join("|", words), out string value) ? value : "0");
        case "XSPARV":
        case "XSTAGFORMAT":
            settings[name == "XSPARV" ? "XGPARV|" + words[1] + "|" + words[2] : "XGTAGFORMAT"] = words.Last();
            return Reply(string.Empty);
    }
    if (name.StartsWith("E") && words.Length == 3)
    {
        tagList.Add(command);
        return "[" + command + "]";
    }
    return Reply(settings.TryGetValue(name, out string held2) ? held2 : string.Empty);
}
