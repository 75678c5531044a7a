// Stand-in for the Tagie 1, Tagie 2 and Tagie 4 handsets. The Tagie 1 speaks the protocol of the
// program's ValraLin/Hardware/Tagie/Tagie1/Reader/Connection.cs: on ENQ it sends its records,
// one line "<n>,<ddMMyy>,<HHmmss>,0,0,<country code>,<national id>,<lot>,<weight kg>" and "\r\n" at a
// time, each after the ACK of the one before, then ETX; the frame "\x02017,C,0001,034\x03" erases them.
// The Tagie 2 and 4 speak the protocol that the program's reader
// (ValraLin/Hardware/Tagie/Tagie2/Reader/Connection.cs) uses: frames "\x02,<length>,<type>,
// <record>,<fields...>,<checksum>,\x03", the length counting the whole frame and the checksum being
// the sum of its characters before the last five, modulo 256 (0 counts as 1), as three digits just
// before the closing ",\x03" (an m frame's history runs into them with no comma between). A frame
// whose checksum does not match is not answered. Types: A (poll: answers the model and version, as
// "Tagie-4:1.0"), t<n> (Tagie 4: the n-th page of batches, id and name pairs), G<n> (record n: "H"
// records on the Tagie 2, "r" on the Tagie 4, carrying the number of records; "Z" when there are
// none), w<n> (Tagie 4: the note of record n, a "v" frame), h<n> (writes record n, laid out as an "r"
// record); other frames (m and the like, which write to the handset) are kept in order, one a line in
// "<session file>.written" beside the session file. Writes are
// acknowledged by a frame of their type. Weights are held
// in tenths. The handset holds what the session file given (argument 1) lists: "handset,1", "handset,2"
// or "handset,4"; "batch,<id>,<name>"; records "<country code>,<national id>,<batch ids a:b:c:d:e:f or
// lot>,<weight kg>,<yyyy-MM-dd HH:mm:ss>,<note>".
// Usage: socat pty,raw,echo=0,link=COM3 EXEC:"dotnet Tagie.dll session.csv"
using System.Globalization;
using System.Text;

var handset = 4;
var batches = new List<(string Id, string Name)>();
var records = new List<string[]>();
foreach (var line in File.ReadLines(args[0]).Where(line => line.Trim().Length > 0 && !line.StartsWith("#")))
{
    var fields = line.Split(',').Select(field => field.Trim()).ToArray();
    if (fields[0] == "handset")
        handset = int.Parse(fields[1]);
    else if (fields[0] == "batch")
        batches.Add((fields[1], fields[2]));
    else
        records.Add(fields);
}
var written = new List<string>();

var input = new StreamReader(Console.OpenStandardInput(), Encoding.ASCII);
var output = new StreamWriter(Console.OpenStandardOutput(), Encoding.ASCII) { AutoFlush = true };
int c;
int sent = -1;
while ((c = input.Read()) >= 0)
{
    if (handset == 1)
    {
        // ENQ starts the records, each ACK asks for the next; a frame from STX to ETX is the erase.
        if (c == 5 || (c == 6 && sent >= 0))
        {
            sent = c == 5 ? 0 : sent + 1;
            if (sent < records.Count)
            {
                var record = records[sent];
                var time = DateTime.Parse(record[4], CultureInfo.InvariantCulture);
                output.Write(string.Join(",", sent + 1, time.ToString("ddMMyy", CultureInfo.InvariantCulture), time.ToString("HHmmss", CultureInfo.InvariantCulture), "0", "0", record[0], record[1], record[2], record[3]) + "\r\n");
            }
            else
            {
                output.Write("\u0003");
                sent = -1;
            }
        }
        else if (c == 2)
        {
            var erase = new StringBuilder();
            while ((c = input.Read()) >= 0 && c != 3)
                erase.Append((char)c);
            if (erase.ToString() == "017,C,0001,034")
                records.Clear();
        }
        continue;
    }
    if (c != '\u0002')
        continue;
    var frame = new StringBuilder("\u0002");
    while ((c = input.Read()) >= 0 && c != '\u0003')
        frame.Append((char)c);
    var text = frame.Append('\u0003').ToString();
    var parts = text.Split(',');
    if (parts.Length < 5 || text.Substring(text.Length - 5, 3) != CheckSum(text).ToString("000"))
        continue;
    output.Write(Answer(parts[2], int.TryParse(parts[3], out int number) ? number : 0, text));
}

static int CheckSum(string packet)
{
    int sum = 0;
    for (int i = 0; i < packet.Length - 5; i++)
        sum += packet[i];
    sum %= 256;
    return sum == 0 ? 1 : sum;
}

static string Frame(params object[] fields)
{
    var body = "," + string.Join(",", fields) + ",";
    var frame = "\u0002," + (body.Length + 11).ToString("0000") + body + "000,\u0003";
    return frame.Substring(0, frame.Length - 5) + CheckSum(frame).ToString("000") + ",\u0003";
}

string Answer(string type, int number, string text)
{
    string Date(DateTime time) => time.ToString("ddMMyy", CultureInfo.InvariantCulture);
    switch (type)
    {
        case "A":
            return Frame("A", "0001", "Tagie-" + handset + ":1.0", records.Count);
        case "t":
            // Ten batches a page.
            return Frame(new object[] { "t", number.ToString("0000"), "0001", batches.Count }.Concat(batches.Skip((number - 1) * 10).Take(10).SelectMany(batch => new object[] { batch.Id, batch.Name })).ToArray());
        case "G":
            if (number < 1 || number > records.Count)
                return Frame("Z", number.ToString("0000"), "0001", records.Count);
            var record = records[number - 1];
            var time = DateTime.Parse(record[4], CultureInfo.InvariantCulture);
            var weight = ((int)(decimal.Parse(record[3], CultureInfo.InvariantCulture) * 10)).ToString();
            if (handset == 4)
                return Frame("r", number.ToString("0000"), "0001", records.Count, record[1], record[2], weight, Date(time), "", "0", "", "", "0", "", "", "0", "", "",
                    record[0], "04", "0", Date(time), time.ToString("HHmmss", CultureInfo.InvariantCulture), "2", "0", "0", "0", "0", "");
            var h = new object[48];
            for (int i = 0; i < h.Length; i++)
                h[i] = string.Empty;
            (h[0], h[1], h[2], h[3], h[4], h[5], h[6]) = ("H", number.ToString("0000"), "0001", records.Count, record[1], "", "");
            // Weight, country code and lot, at the places the reader's Parse2 reads them.
            (h[41], h[42], h[45]) = (weight, record[0], record[2]);
            return Frame(h.Take(46).ToArray());
        case "w":
            var note = number >= 1 && number <= records.Count && records[number - 1].Length > 5 ? records[number - 1][5] : string.Empty;
            var head = "\u0002,0000,v," + number.ToString("0000") + ",0001,0001," + note.PadRight(20, '_') + "000,\u0003";
            head = head.Substring(0, 2) + head.Length.ToString("0000") + head.Substring(6);
            return head.Substring(0, head.Length - 5) + CheckSum(head).ToString("000") + ",\u0003";
        case "h":
            // A new record, in the layout of an "r" record: it is held as a record of the session file.
            var fields = text.Split(',');
            var created = new[] { fields[20], fields[6], fields[7], (decimal.Parse(fields[8], CultureInfo.InvariantCulture) / 10).ToString(CultureInfo.InvariantCulture),
                DateTime.ParseExact(fields[23] + fields[24], "ddMMyyHHmmss", CultureInfo.InvariantCulture).ToString("s"), string.Empty };
            if (number >= 1 && number <= records.Count)
                records[number - 1] = created;
            else
                records.Add(created);
            return Frame(type, number.ToString("0000"), "0001", "OK");
        default:
            written.Add(text);
            File.WriteAllLines(args[0] + ".written", written);
            return Frame(type, number.ToString("0000"), "0001", "OK");
    }
}
