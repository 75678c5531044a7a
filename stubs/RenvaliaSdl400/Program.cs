// Stand-in for the Renvalia SDL400 stick reader. It speaks the protocol that the program's readers
// (ValraLin/Hardware/Renvalia/Sdl400/Reader: Connection.cs and Alterntive.cs) use: a command
// is a letter and its arguments ending "\r" (the program's WriteLine then sends its end marker,
// "(rS)" and the like, which is no command); each answer ends with the command's marker "(<letter>S)"
// and "\r". "r" answers the tags held as "#<eid>|<group>|<ddMMyyHHmmss>" records; "e" erases them;
// "t" answers the clock as ddMMyyHHmmss; "s<ddMMyyHHmmss>" sets it; "v" answers the version.
// Unknown commands answer "(<letter>F)". The reader holds the tags of the session file given
// (argument 1): lines "eid,group,yyyy-MM-dd HH:mm:ss".
// Usage: socat pty,raw,echo=0,link=COM3 EXEC:"dotnet RenvaliaSdl400.dll session.csv"
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

const string Stamp = "ddMMyyHHmmss";
var tags = File.ReadLines(args[0])
    .Where(line => line.Trim().Length > 0 && !line.StartsWith("#"))
    .Select(line => line.Split(',').Select(field => field.Trim()).ToArray())
    .ToList();
var clockOffset = TimeSpan.Zero;
var input = new StreamReader(Console.OpenStandardInput(), Encoding.ASCII);
var output = new StreamWriter(Console.OpenStandardOutput(), Encoding.ASCII) { AutoFlush = true };

var command = new StringBuilder();
int c;
while ((c = input.Read()) >= 0)
{
    if (c != '\r')
    {
        command.Append((char)c);
        continue;
    }
    // What is left of the end marker sent after the last command is dropped.
    var text = Regex.Replace(command.ToString(), @"\([a-z][SF]\)", string.Empty).Trim();
    command.Clear();
    if (text.Length == 0)
        continue;
    char letter = text[0];
    string argument = text.Substring(1);
    string answer = null;
    switch (letter)
    {
        case 'r':
            answer = string.Concat(tags.Select(tag => "#" + tag[0] + "|" + tag[1] + "|" + DateTime.Parse(tag[2], CultureInfo.InvariantCulture).ToString(Stamp, CultureInfo.InvariantCulture)));
            break;
        case 'e':
            tags.Clear();
            answer = string.Empty;
            break;
        case 't':
            answer = (DateTime.Now + clockOffset).ToString(Stamp, CultureInfo.InvariantCulture);
            break;
        case 's':
            if (DateTime.TryParseExact(argument, Stamp, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime clock))
            {
                clockOffset = clock - DateTime.Now;
                answer = string.Empty;
            }
            break;
        case 'v':
            answer = "SDL400 1.0";
            break;
    }
    output.Write(answer == null ? "(" + letter + "F)\r" : answer + "(" + letter + "S)\r");
}
