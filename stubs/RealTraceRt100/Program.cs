// Stand-in for the RealTrace RT100 stick reader. It speaks the protocol that the program's reader
// (ValraLin/Hardware/RealTrace/Rt100/Reader/Connection.cs) uses: the reader takes no commands;
// once the port is open, the user's "send" makes it send each tag read as a line ending "\r", the
// country code at characters 15 to 17 and the national id at 19 to 30:
// "<n:000> <ddMMyyHHmm> <country> <national id>". The stand-in sends them a second after it starts.
// The reader holds the tags of the session file given (argument 1): lines "country code,national id,
// yyyy-MM-dd HH:mm:ss".
// Usage (wait-slave starts it when the program opens the port):
//   socat pty,raw,echo=0,wait-slave,link=COM3 EXEC:"dotnet RealTraceRt100.dll session.csv"
using System.Globalization;
using System.Text;

var tags = File.ReadLines(args[0])
    .Where(line => line.Trim().Length > 0 && !line.StartsWith("#"))
    .Select(line => line.Split(',').Select(field => field.Trim()).ToArray())
    .ToList();
var output = new StreamWriter(Console.OpenStandardOutput(), Encoding.ASCII) { AutoFlush = true };
Thread.Sleep(1000);
for (int i = 0; i < tags.Count; i++)
{
    var time = DateTime.Parse(tags[i][2], CultureInfo.InvariantCulture);
    output.Write("{0:000} {1} {2} {3}\r", i + 1, time.ToString("ddMMyyHHmm", CultureInfo.InvariantCulture), tags[i][0].PadLeft(3, '0'), tags[i][1].PadLeft(12, '0'));
}
// The reader stays connected until the program closes the port.
Console.OpenStandardInput().CopyTo(Stream.Null);
