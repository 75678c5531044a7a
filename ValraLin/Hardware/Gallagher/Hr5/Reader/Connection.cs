/*
 * Talks to a handheld reader over a serial port by sending HTTP/1.1-style text requests and
 * reading chunked XML replies. Most public operations open their own SerialPort on the configured
 * COM number at 115200 baud and run OpenSerialPort's handshake. They then send one or more
 * requests through GetChuncked and dispose the port when the using block ends. GetChuncked checks
 * the status line, reassembles the chunked reply and deserializes it into a body object. Outgoing
 * data is wrapped in an XML envelope by WrapMessage and split into sized chunks by CreateChuncked.
 * Read pulls every session with its animals and flattens them into read items.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Text;
using System.Xml.Serialization;
using ValraLin.Data;


namespace ValraLin.Hardware.Gallagher.Hr5.Reader
{
  public class Connection : ValraLin.Hardware.DeviceReader.Device
  {
    /// <summary>
    /// Read once from settings when the instance is created, so later settings changes do not reach
    /// an existing instance. OpenSerialPort uses it, in milliseconds, for both the read and the
    /// write timeout.
    /// </summary>
    readonly int pollDelay = Data.Hardware.Settings.Instance.GallagherHr5.Timeout;
    private const int baudRate = 115200;

    public override bool SupportsErase
    {
      get
      {
        return false;
      }
    }
    /// <summary>
    /// Any exception from opening, reading or parsing, including a bad status line or a non-numeric
    /// count, is caught here and returned inside ReadResults instead of being thrown to the caller.
    /// </summary>
    public override Data.Hardware.ReadResults Read()
    {
      try
      {
        var results = new Data.Hardware.ReadResults();
        var packages = ReadPackages();
        ReportProgress("Parsing Data");
        results.Items = Parse(packages);

        results.ResultType = 0;
        return results;
      }
      catch (Exception exc)
      {
        return new Data.Hardware.ReadResults(exc);
      }
    }

    public override bool PreConnectionReady(out string message)
    {
      // Fails while any process named APSStandard is running; the message tells the user that
      // program blocks communication with the reader.
      if (Process.GetProcessesByName("APSStandard").Length != 0)
      {
        message = "Please close the Gallagher APS software as it will block communication with your reader";
        return false;
      }
      message = null;
      return true;
    }

    /// <summary>
    /// Reads a single session on one port in a fixed order: session details first, then that
    /// session's animals. The session name is left empty because no session list is fetched here.
    /// </summary>
    public SessionPackage ReadPackage(string sessionId)
    {
      ReportProgress("Opening Connection");
      using (SerialPort sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        ReportProgress("Reading Session");
        return new SessionPackage(sessionId, string.Empty, GetChuncked(sport, "GET /sessions/" + sessionId + " HTTP/1.1"), GetChuncked(sport, "GET /animals?sessionId=" + sessionId + " HTTP/1.1"));
      }
    }

    /// <summary>
    /// Uses one open port for everything: one list request, then two requests per session. For
    /// example, a count of "3" makes 7 requests in all.
    /// </summary>
    public List<SessionPackage> ReadPackages()
    {
      ReportProgress("Opening Connection");
      List<SessionPackage> results = new List<SessionPackage>();
      using (SerialPort sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        ReportProgress("Requesting Data");
        var all = GetChuncked(sport, "GET /sessions HTTP/1.1");

        // The count attribute is parsed on every pass, and session[a] is indexed up to that count.
        for (int a = 0; a < int.Parse(all.sessions.count); a++)
        {
          ReportProgress(string.Format("Reading Session {0}/{1}", (a + 1), all.sessions.count));
          results.Add(new SessionPackage(all.sessions.session[a].session_id, all.sessions.session[a].name, GetChuncked(sport, "GET /sessions/" + all.sessions.session[a].session_id + " HTTP/1.1"), GetChuncked(sport, "GET /animals?sessionId=" + all.sessions.session[a].session_id + " HTTP/1.1")));
        }
      }
      return results;
    }

    /// <summary>
    /// Flattens the packages in their given order into one list; an empty package list gives an
    /// empty result.
    /// </summary>
    public List<Data.Hardware.ReadItem> Parse(List<SessionPackage> packages)
    {
      var result = new List<Data.Hardware.ReadItem>();
      foreach (var item in packages)
        result.AddRange(item.ToReadItemList());
      return result;
    }
    #region methods
    /// <summary>
    /// Runs up to three steps on one port in a fixed order: sessions, then animals, then traits. It
    /// returns false at the first step that reports a failure, and later steps are not attempted.
    /// Each reply message is appended after a '\n', so response starts with a line break whenever
    /// any step ran.
    /// </summary>
    public bool Delete(bool deleteSessions, bool deleteAnimals, bool deleteTraits, out string response)
    {
      response = string.Empty;
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        if (deleteSessions == true)
        {
          //Get a sessionlist
          ReportProgress("Getting sessions");
          var sessionId = GetChuncked(sport, "GET /sessions HTTP/1.1");
          //Delete each session
          for (int a = 0; a < int.Parse(sessionId.sessions.count); a++)
          {
            ReportProgress("Deleting sessions");
            var result = GetChuncked(sport, "DELETE /sessions/" + sessionId.sessions.session[a].session_id + " HTTP/1.1");
            response += '\n' + result.sessionsResponse.responseSummary.returnMessage;
            // Session failures are checked numerically here, while the animal and trait steps
            // below compare the text with "0".
            if (int.Parse(result.sessionsResponse.responseSummary.numberFailed) > 0)
              return false;
          }
        }
        if (deleteAnimals == true)
        {
          ReportProgress("Deleting animals");
          // Animals are cleared by a PUT whose body is an empty animals element, e.g.
          // <ads:animals></ads:animals> inside the envelope, replacing the stored collection with
          // nothing.
          var command = new StringBuilder();
          command.AppendLine("PUT /animals HTTP/1.1");
          command.AppendLine("Transfer-Encoding: chunked");
          command.AppendLine();
          command.Append(CreateChuncked(WrapMessage(string.Empty, "animals")));
          // The trailing "0" is the zero-length chunk that ends the body. WriteLine then adds
          // NewLine, which is two line breaks, completing the chunked terminator.
          command.Append("0");
          var result = GetChuncked(sport, command.ToString());
          response += '\n' + result.animalsResponse.responseSummary.returnMessage;
          if (result.animalsResponse.responseSummary.numberFailed != "0")
            return false;
        }
        if (deleteTraits == true)
        {
          var result = GetChuncked(sport, "DELETE /traits HTTP/1.1");
          response += '\n' + result.traitsResponse.responseSummary.returnMessage;
          if (result.traitsResponse.responseSummary.numberFailed != "0")
            return false;
        }
      }
      return true;
    }
    #endregion
    #region Traits
    public body GetTraits()
    {
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        ReportProgress("Downloading traits");
        return GetChuncked(sport, "GET /traits HTTP/1.1");
      }
    }
    /// <summary>
    /// Sends the traits' ToXml strings joined with no separator inside one traits element. Only a
    /// 201 status line is accepted; a 200 reply throws.
    /// </summary>
    public body AddTraits(List<ValraLin.Hardware.Gallagher.Hr5.Traits.Trait> traits)
    {
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        ReportProgress("Creating trait");
        var command = new StringBuilder();
        command.AppendLine("POST /traits HTTP/1.1");
        command.AppendLine("Transfer-Encoding: chunked");
        command.AppendLine();
        command.Append(CreateChuncked(WrapMessage(string.Join("", traits.Select(item => (item.ToXml()))), "traits")));
        command.Append("0");
        return GetChuncked(sport, command.ToString(), "201");
      }
    }

    /// <summary>
    /// Posts to the merge endpoint and accepts the default 200 status instead of the 201 that
    /// AddTraits expects.
    /// </summary>
    public body UpdateTraits(List<ValraLin.Hardware.Gallagher.Hr5.Traits.Trait> traits)
    {
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        ReportProgress("Updating traits");
        var command = new StringBuilder();
        command.AppendLine("POST /merge/traits HTTP/1.1");
        command.AppendLine("Transfer-Encoding: chunked");
        command.AppendLine();
        command.Append(CreateChuncked(WrapMessage(string.Join("", traits.Select(item => (item.ToXml()))), "traits")));
        command.Append("0");
        return GetChuncked(sport, command.ToString());
      }
    }

    public body DeleteTrait(string traitName)
    {
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        ReportProgress("Deleting trait");
        // Spaces become %20 so the name does not split the request line, e.g. "Birth Weight"
        // becomes "Birth%20Weight"; no other characters are changed.
        return GetChuncked(sport, "DELETE /traits/" + traitName.Replace(" ", "%20") + " HTTP/1.1");
      }
    }

    public body DeleteAllTraits()
    {
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        ReportProgress("Deleting traits");
        return GetChuncked(sport, "DELETE /traits HTTP/1.1");
      }
    }

    #endregion
    #region Animals
    public body GetAnimals()
    {
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        // Set after OpenSerialPort so the handshake still uses pollDelay, while the animal
        // download itself waits without a read timeout (-1 is SerialPort.InfiniteTimeout).
        sport.ReadTimeout = -1;
        ReportProgress("Downloading animals");
        return GetChuncked(sport, "GET /animals HTTP/1.1");
      }
    }

    public body GetSessionAnimals(string sessionId)
    {
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        ReportProgress("Downloading animals");
        return GetChuncked(sport, "GET /animals?sessionId=" + sessionId + " HTTP/1.1");
      }
    }
    /// <summary>
    /// The payload is chunked as given, without WrapMessage, so the caller must pass the complete
    /// XML envelope. The write timeout is lifted for long uploads, and only a 201 reply is
    /// accepted.
    /// </summary>
    public body AddAnimals(string payload)
    {
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        ReportProgress("Creating animals");
        sport.WriteTimeout = -1;
        var command = new StringBuilder();
        command.AppendLine("POST /animals HTTP/1.1");
        command.AppendLine("Transfer-Encoding: chunked");
        command.AppendLine();
        command.Append(CreateChuncked(payload));
        command.Append("0");
        return GetChuncked(sport, command.ToString(), "201");
      }
    }

    /// <summary>
    /// Same as AddAnimals but posts to the merge endpoint and accepts 200.
    /// </summary>
    public body UpdateAnimals(string payload)
    {
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        ReportProgress("Updating animals");
        sport.WriteTimeout = -1;
        var command = new StringBuilder();
        command.AppendLine("POST /merge/animals HTTP/1.1");
        command.AppendLine("Transfer-Encoding: chunked");
        command.AppendLine();
        command.Append(CreateChuncked(payload));
        command.Append("0");
        return GetChuncked(sport, command.ToString());
      }
    }

    /// <summary>
    /// Sends the same empty-animals PUT as Delete. Here response holds only this reply's message,
    /// and success requires numberFailed to be exactly "0".
    /// </summary>
    public bool DeleteAllAnimals(out string response)
    {
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        ReportProgress("Deleting animals");
        var command = new StringBuilder();
        command.AppendLine("PUT /animals HTTP/1.1");
        command.AppendLine("Transfer-Encoding: chunked");
        command.AppendLine();
        command.Append(CreateChuncked(WrapMessage(string.Empty, "animals")));
        command.Append("0");
        var result = GetChuncked(sport, command.ToString());
        response = result.animalsResponse.responseSummary.returnMessage;
        if (result.animalsResponse.responseSummary.numberFailed != "0")
          return false;
      }
      return true;
    }

    #endregion
    #region Sessions
    /**
     * Return Value
<?xml version="1.0" encoding="utf-8"?>
<ads:body xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:ads="http://animaldatainterface.org/Schema/2014/ADI">
  <ads:header>
    <ads:version>1.0</ads:version>
    <ads:createdBy>Gallagher</ads:createdBy>
    <ads:dateTimeCreated>3/09/2016  2:45:25 PM</ads:dateTimeCreated>
  </ads:header>
  <ads:sessions count="1">
    <ads:session session-id="1001" type="reader">
      <ads:name>Test</ads:name>
      <ads:flags />
    </ads:session>
  </ads:sessions>
</ads:body>

     */
    public body GetSessionList()
    {
      // ReadPackages, Delete and DeleteAllSessions all depend on this reply shape: sessions.count
      // plus session[i].session_id and name.
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        ReportProgress("Downloading sessions");
        return GetChuncked(sport, "GET /sessions HTTP/1.1");
      }
    }

    public SessionPackage GetSession(string id)
    {
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        //get the session
        ReportProgress("Downloading session");
        // Makes two requests in order on one port. The name below comes from the first entry of
        // the session reply, so an empty session list throws there.
        var results = new SessionPackage()
        {
          SessionId = id,
          Session = GetChuncked(sport, "GET /sessions/" + id + " HTTP/1.1"),
          Animals = GetChuncked(sport, "GET /animals?sessionId=" + id + " HTTP/1.1"),
        };
        results.SessionName = results.Session.sessions.session[0].name;
        return results;
      }
    }

    public body DeleteSession(string sessionId)
    {
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        ReportProgress("Deleting session");
        return GetChuncked(sport, "DELETE /sessions/" + sessionId + " HTTP/1.1");
      }
    }

    /// <summary>
    /// The list is fetched through GetSessionList, which opens and closes its own port before this
    /// method opens another. Each delete overwrites response, so on failure it holds only the
    /// failing reply's message. With a count of "0" the loop is skipped and the method returns true
    /// with "Done".
    /// </summary>
    public bool DeleteAllSessions(out string response)
    {
      //Get a sessionlist
      var sessionId = GetSessionList();
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        //Delete each session
        for (int a = 0; a < int.Parse(sessionId.sessions.count); a++)
        {
          ReportProgress("Deleting sessions");
          var result = GetChuncked(sport, "DELETE /sessions/" + sessionId.sessions.session[a].session_id + " HTTP/1.1");
          response = result.sessionsResponse.responseSummary.returnMessage;
          if (int.Parse(result.sessionsResponse.responseSummary.numberFailed) > 0)
            return false;
        }
        response = "Done";
        return true;
      }
    }
    #endregion
    #region Draft lists
    public body GetDraftLists()
    {
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        ReportProgress("Downloading draft lists");
        // Returns the session list filtered to sessions of type draftlist.
        return GetChuncked(sport, "GET /sessions?type=draftlist HTTP/1.1");
      }
    }
    /// <summary>
    /// Wraps the payload in a sessions element and accepts only a 201 reply.
    /// </summary>
    public body AddDraftList(string payload)
    {
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        ReportProgress("Creating draft list");
        var command = new StringBuilder();
        command.AppendLine("POST /sessions HTTP/1.1");
        command.AppendLine("Transfer-Encoding: chunked");
        command.AppendLine();
        command.Append(CreateChuncked(WrapMessage(payload, "sessions")));
        command.Append("0");
        return GetChuncked(sport, command.ToString(), "201");
      }
    }

    /// <summary>
    /// Sends the same wrapped sessions body to the merge endpoint and accepts 200 instead of 201.
    /// </summary>
    public body MergeDraftList(string payload)
    {
      using (var sport = new SerialPort("COM" + Data.Hardware.Settings.Instance.GallagherHr5.ComPort, Connection.baudRate, Parity.None, 8, StopBits.One))
      {
        OpenSerialPort(sport);
        ReportProgress("Creating draft list");
        var command = new StringBuilder();
        command.AppendLine("POST /merge/sessions HTTP/1.1");
        command.AppendLine("Transfer-Encoding: chunked");
        command.AppendLine();
        command.Append(CreateChuncked(WrapMessage(payload, "sessions")));
        command.Append("0");
        return GetChuncked(sport, command.ToString());
      }
    }

    #endregion
    #region support methods
    /// <summary>
    /// Defaults to expecting 200 and discards the raw payload text.
    /// </summary>
    body GetChuncked(SerialPort sport, string command, string responseCode = "200")
    {
      return GetChuncked(sport, command, responseCode, out string payload);
    }

    /// <summary>
    /// Because OpenSerialPort sets NewLine to two line breaks, each sport.ReadLine returns
    /// everything up to a blank line. The first read returns the status line and headers, of which
    /// only the first line is checked. The second read returns the whole chunked body up to the
    /// blank line after the zero chunk.
    /// </summary>
    body GetChuncked(SerialPort sport, string command, string responseCode, out string payload)
    {
      sport.WriteLine(command);
      using (var sr = new StringReader(sport.ReadLine()))  //response
      {
        var response = sr.ReadLine();
        // This is a prefix test, so "HTTP/1.1 200 OK" passes when 200 is expected, while "HTTP/1.1
        // 201 Created" throws with the status line in the message.
        if (!response.StartsWith("HTTP/1.1 " + responseCode))
          throw new Exception("Gallagher Read Error: " + response);
      }
      var sb = new StringBuilder();
      using (var sr = new StringReader(sport.ReadLine()))  //Length
      {
        // Sizes are hex, e.g. "9B" is 155. For a body of "1A", 26 characters and "0", one
        // 26-character chunk is read and the loop stops at the "0" line.
        var chunkLength = int.Parse(sr.ReadLine(), System.Globalization.NumberStyles.HexNumber);
        while (chunkLength != 0)
        {
          char[] buffer = new char[chunkLength];
          sr.Read(buffer, 0, chunkLength);
          sb.Append(buffer);
          // Without this, the next size parse would see the empty remainder of the data line and
          // throw.
          sr.ReadLine();                                   //extra blank line
          chunkLength = int.Parse(sr.ReadLine(), System.Globalization.NumberStyles.HexNumber);
        }
      }
      payload = sb.ToString();
      // The raw text is logged before deserializing, so it is recorded even when the XML does not
      // fit the body type.
      if (Data.Hardware.Settings.Instance.DebugMode)
        Data.Logs.Debug.Add(payload);
      return DeSerializeBody(payload);
    }

    body DeSerializeBody(string payload)
    {
      // XmlSerializer throws InvalidOperationException when the text is not XML matching body;
      // nothing here catches it.
      XmlSerializer xmls = new XmlSerializer(typeof(body));
      using (StringReader reader = new StringReader(payload))
      {
        return (body)xmls.Deserialize(reader);
      }
    }

    /// <summary>
    /// Builds the full envelope with version 1.0 and the current local time formatted as
    /// yyyy-MM-dd'T'HH:mm:ss plus the zzz UTC offset, e.g. +12:00. The payload is inserted as raw
    /// markup, so it must already be well-formed XML.
    /// </summary>
    string WrapMessage(string payload)
    {
      return string.Format(@"<?xml version=""1.0"" encoding=""utf-8""?><ads:body xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:ads=""http://animaldatainterface.org/Schema/2014/ADI""><ads:header><ads:version>1.0</ads:version><ads:createdBy>RalveLia</ads:createdBy><ads:dateTimeCreated>{0:yyyy-MM-dd'T'HH:mm:sszzz}</ads:dateTimeCreated></ads:header>{1}</ads:body>", DateTime.Now, payload);
    }

    string WrapMessage(string payload, string topElement)
    {
      // For example, ("x", "traits") produces <ads:traits>x</ads:traits>, which is then placed
      // inside the envelope.
      return WrapMessage(string.Format("<ads:{0}>{1}</ads:{0}>", topElement, payload));
    }

    string CreateChuncked(string payload)
    {
      const int maxPayload = 155; //Reader has a limit of 200 for some unknown reason, 155 seems to work
      //Sessions has a limit of 35, 160 works fine, 155 has been tested, its Gallagher or thier code has issues, maxPayload is the overall value
      StringBuilder sb = new StringBuilder();
      // Each piece from Chunks is written as its length in uppercase hex on one line, e.g. 155 as
      // "9B", followed by the piece and a line break. The closing "0" chunk is left for the caller
      // to append.
      foreach (var chunk in payload.Chunks(maxPayload))
      {
        sb.AppendLine(string.Format("{0:X}", chunk.Length));
        sb.AppendLine(chunk);
      }
      // This logs the unchunked payload, not the chunked text that is returned.
      if (Data.Hardware.Settings.Instance.DebugMode)
        Data.Logs.Debug.Add(payload);
      return sb.ToString();
    }
    #endregion
    #region Serial Port
    void OpenSerialPort(SerialPort sport)
    {
      // Every property is set before Open, and the handshake request is sent right after, so each
      // method that calls this starts with the reader in data-transfer mode.
      sport.DtrEnable = true;
      sport.RtsEnable = true;
      sport.ReadTimeout = pollDelay;
      sport.WriteTimeout = pollDelay;
      // With this setting, each WriteLine ends a request with a blank line, which closes the
      // header block.
      sport.NewLine = Environment.NewLine + Environment.NewLine; //required for the syncronise command
      ReportProgress("Opening Connection");
      sport.Open();
      sport.WriteLine("POST /config/datatransfer?value=on HTTP/1.1"); //disable warning
      using (StringReader reader = new StringReader(sport.ReadLine()))
      {
        var result = reader.ReadLine();
        // Unlike GetChuncked's prefix test, this requires the exact line "HTTP/1.1 200 OK" and
        // throws otherwise.
        if (result != "HTTP/1.1 200 OK")
          throw new GallagherException("Gallagher Open Error: " + result);
      }
    }

    #endregion

    /// <summary>
    /// Queries WMI for the first Plug and Play device whose Caption matches the LIKE pattern. It
    /// returns the text inside its last parentheses, or null when nothing matches or any error
    /// occurs, since every exception is swallowed.
    /// </summary>
    public string FindPnPPort()
    {
      try
      {
        using (ManagementObjectSearcher ob = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPEntity WHERE Caption like 'Gallagher HR5 (COM%'"))
        {
          foreach (ManagementBaseObject result in ob.Get())
          {
            // Tracing "... (COM7)": Reverse gives ")7MOC( ...", Skip(1) drops ')', TakeWhile stops
            // at '(' leaving "7MOC", and the final Reverse gives "COM7".
            return new string(((string)((ManagementObject)result)["Caption"]).Reverse().Skip(1).TakeWhile(item => item != '(').Reverse().ToArray());
          }
        }
      }
      catch { }
      return null;
    }

  }
}
