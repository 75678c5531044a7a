// Stand-in for the Tru-Test EziWeigh 6/7 weigh head. It speaks what the program's poller
// (ValraLin/Hardware/TruTest/EziWeigh7/Poller/Connection.cs) uses: each request "{RW}" (a line)
// is answered by the weight on the scale, "[<weight>]" when stable or "[U<weight>]" when not, with
// no line end. The scale shows the readings of the session file given (argument 1), one a line,
// "<weight>" or "U<weight>", the next for each request; the last stays on the scale.
// Usage: socat pty,raw,echo=0,link=COM3 EXEC:"dotnet TruTestEziWeigh7.dll session.txt"
using System.Text;

var readings = File.ReadLines(args[0]).Select(line => line.Trim()).Where(line => line.Length > 0 && !line.StartsWith("#")).ToList();
var input = new StreamReader(Console.OpenStandardInput(), Encoding.ASCII);
var output = new StreamWriter(Console.OpenStandardOutput(), Encoding.ASCII) { AutoFlush = true };

int next = 0;
string command;
while ((command = input.ReadLine()) != null)
{
    if (command.Trim() == "{RW}" && readings.Count > 0)
    {
        output.Write("[{0}]", readings[next]);
        next = Math.Min(next + 1, readings.Count - 1);
    }
}
