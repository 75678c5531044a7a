// Stand-in for the Allflex RS420 stick reader. It speaks the text protocol that the program's reader
// (ValraLin/Hardware/Allflex/Rs420/Reader/Connection.cs) uses: commands and answers are lines
// ending "\r\n"; "vw <register> <value>" sets a register and is answered "OK"; "read_headers" lists
// the sessions held, one "<name>,<count>" line each, then "OK"; "read_session_ascii <name>" answers
// "<name>,<count>" and one line per tag read, "<n>,<date>,<time>,<name>,EID,<country>,<national id>".
// The reader holds the tags of the session file given (argument 1): lines "session,date,time,country,national id".
// Usage: socat pty,raw,echo=0,link=COM3 EXEC:"dotnet AllflexRs420.dll session.csv"
using System.Text;

var sessions = File.ReadLines(args[0])
    .Where(line => line.Trim().Length > 0 && !line.StartsWith("#"))
    .Select(line => line.Split(',').Select(field => field.Trim()).ToArray())
    .GroupBy(fields => fields[0])
    .ToList();
var registers = new Dictionary<string, string>();
var input = new StreamReader(Console.OpenStandardInput(), Encoding.ASCII);
var output = new StreamWriter(Console.OpenStandardOutput(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };

string command;
while ((command = input.ReadLine()) != null)
{
    var words = command.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 3 && words[0] == "vw")
    {
        registers[words[1]] = words[2];
        output.WriteLine("OK");
    }
    else if (words.Length == 1 && words[0] == "read_headers")
    {
        foreach (var session in sessions)
            output.WriteLine("{0},{1}", session.Key, session.Count());
        output.WriteLine("OK");
    }
    else if (words.Length == 2 && words[0] == "read_session_ascii" && sessions.Any(item => item.Key == words[1]))
    {
        var tags = sessions.First(item => item.Key == words[1]).ToList();
        output.WriteLine("{0},{1}", words[1], tags.Count);
        for (int i = 0; i < tags.Count; i++)
            output.WriteLine("{0},{1},{2},{3},EID,{4},{5}", i + 1, tags[i][1], tags[i][2], words[1], tags[i][3], tags[i][4]);
    }
    else if (words.Length > 0)
        output.WriteLine("ERROR");
}
