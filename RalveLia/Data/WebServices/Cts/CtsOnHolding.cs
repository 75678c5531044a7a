/*
 * Fetches, or loads from a file, the CTS list of cattle on one holding, and turns that list into
 * farm Animal records, each with an arrival event. Download validates the credentials, sends a
 * base64-encoded GetHolding XML request, checks the reply through CtsResults and then parses it
 * with ReadXml. ReadCsv reads the same animal data from a handshake-format CSV file instead. Both
 * loaders fill OnFarm, and ReadXml also fills QueriedAnimals and QueriedMovements. CreateRecords
 * reads only OnFarm, so it must run after one of the loaders.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using RalveLia.Data.Bcms.ProductionService;
using RalveLia.Data.Cattle;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Enums;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsOnHolding
    {
        /// <summary>
        /// All three collections are created here, so the loaders can add to them at once and an
        /// empty holding still has non-null lists.
        /// </summary>
        public CtsOnHolding(string holdingNumber)
        {
            HoldingNumber = holdingNumber;
            OnFarm = new CtsAnimals();
            QueriedAnimals = new CtsAnimals();
            QueriedMovements = new CtsMovements();
        }

        public string HoldingNumber { get; set; }

        public CtsAnimals OnFarm { get; set; }

        public CtsAnimals QueriedAnimals { get; set; }

        public CtsMovements QueriedMovements { get; set; }

        /// <summary>
        /// Builds one Animal and exactly one event for each OnFarm record, in the same order, all
        /// tagged with the given farm location. Nothing is saved here.
        /// </summary>
        public void CreateRecords(int location, out List<Animal> animals, out List<Event> events)
        {
            animals = new List<Animal>();
            events = new List<Event>();

            foreach (var cts in OnFarm)
            {
                // Tags are normalised to TagParser's Wysiwyg form, and the CTS blank birth date
                // becomes the farm blank date. The status, however, is decoded from the raw CTS
                // date and from whether SexInt equals 1.
                var animal = new Animal
                {
                    Breed = cts.Breed,
                    DateOfBirth = cts.DateOfBirth == Constants.BCMS_BLANK_DATE ? Constants.BLANK_DATE : cts.DateOfBirth,
                    Eartag = TagParser.ParseTag(cts.Eartag).Wysiwyg,
                    GeneticDam = TagParser.ParseTag(cts.GeneticDam).Wysiwyg,
                    CattleStatus = Cattle.Enums.CattleStatus.Decode(cts.DateOfBirth, cts.SexInt == 1),
                    Sire = TagParser.ParseTag(cts.Sire).Wysiwyg,
                    EtSurrogateDam = TagParser.ParseTag(cts.SurrogateDam).Wysiwyg,
                };
                animal.Extra.ArrivalDate = cts.OnDate;
                animal.Extra.OnFarm = 1;

                // An animal counts as born on farm when its birth date equals its arrival date.
                // Only bought-in animals get a purchase date, which is set to the arrival date.
                animal.Extra.BornOnFarm = animal.DateOfBirth == animal.ArrivalDate;
                if (!animal.BornOnFarm) animal.Extra.PurchaseDate = animal.ArrivalDate;

                animal.Extra.Location = location;

                animals.Add(animal);

                // The same test picks the event type. A calf whose birth date and on date match
                // gets a Birth event with a bull or heifer calf status. An animal whose on date is
                // later than its birth gets a DummyOn Transport movement carrying its decoded
                // status.
                if (animal.DateOfBirth == animal.ArrivalDate)
                    events.Add(new Birth
                    {
                        Animal = animal,
                        EventDate = animal.ArrivalDate,
                        EventNotes = $"Created from CTS data import ({DateTime.Today:dd/MM/yyyy hh:mm})",
                        MovedTo = location,
                        MovementDate = animal.ArrivalDate,
                        CattleStatusAtEvent = animal.IsMale() ? Cattle.Enums.CattleStatus.BullCalf : Cattle.Enums.CattleStatus.HeiferCalf,
                    });
                else
                    events.Add(new Transport
                    {
                        Animal = animal,
                        EventDate = animal.ArrivalDate,
                        EventType = Cattle.Enums.EventType.DummyOn,
                        EventNotes = $"Created from CTS data import ({DateTime.Today:dd/MM/yyyy hh:mm})",
                        MovedTo = location,
                        MovementDate = animal.ArrivalDate,
                        MovementDirection = (int)Cattle.Enums.MovementDirection.On,
                        CattleStatusAtEvent = animal.CattleStatus
                    });
            }
        }

        /// <summary>
        /// Throws on any failure except two CTS error numbers, which return an empty holding for
        /// the credentials' holding number.
        /// </summary>
        public static CtsOnHolding Download(CtsCredential credentials)
        {
            // The checks run in order and stop at the first failure, so the message names only the
            // first missing piece.
            if (credentials == null) throw new Exception("Validation failed: Missing CTS credentials");
            if (credentials.Username.Empty()) throw new Exception("Validation failed: Missing CTS username");
            if (credentials.Password.Empty()) throw new Exception("Validation failed: Missing CTS password");
            if (!ValraLin.Data.HoldingNumber.IsValid(credentials.HoldingNumber, false)) throw new Exception("Validation failed: Invalid or missing holding number");

            var builder = new StringBuilder();
            builder.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
            builder.Append("<GetHolding SchemaVersion=\"1.0\" ");
            builder.Append("ProgramName=\"RalveLia Ltd - RalveLia\" ");
            builder.Append("ProgramVersion=\"" + Settings.Software.Version + "\" ");
            builder.Append("RequestTimeStamp=\"" + DateTime.Today.Year + "-" + DateTime.Today.Month + "-" + DateTime.Today.Day + "T" + DateTime.Now.TimeOfDay + "\" ");
            builder.AppendLine(">");
            builder.AppendLine("<Authentication>");
            builder.AppendLine(credentials.GetUserCredentials());
            builder.AppendLine("</Authentication>");
            builder.AppendLine("<Holding Loc=\"" + ValraLin.Data.HoldingNumber.Format(credentials.HoldingNumber, '/') + "\"");
            // A sub-location is added only when present and is padded to two digits, so '5' is
            // sent as '05'. Longer values pass unchanged.
            if (credentials.SubLocation.Length > 0) builder.AppendLine(" SLoc=\"" + credentials.SubLocation.PadLeft(2, '0') + "\"");
            builder.AppendLine("/>");
            builder.AppendLine("</GetHolding>");

            string response;
            using (var service = new DefraDataTransferPublicNWSE())
            {
                // The call logs in with the shared software login, while the farmer's own
                // credentials travel inside the XML Authentication block.
                response = service.TransferData(CtsCredentialFactory.GetSoftwareUsername, CtsCredentialFactory.GetSoftwarePassword, "DEFRA-CTWS", builder.ToString().ToBase64(), "Get_Cattle_On_Holding-V1-0");
            }

            // A reply that is not base64 is plain error text from the service, so it is translated
            // and thrown instead of parsed.
            if (!PhsIO.IsBase64String(response)) throw new Exception(CtsError.Translate(response));
            var result = CtsResults.Read(response.FromBase64(), "http://defra.bcms.ctws/holding_request_results");

            // CTWS810, like CTWS720 below, gives an empty holding rather than a failure.
            if (result.IsError && result.Error.Number == "CTWS810")
                return new CtsOnHolding(credentials.HoldingNumber);

            if (result.IsError && result.Error.Number == "CTWS720")
                return new CtsOnHolding(credentials.HoldingNumber);

            // Any other error, or a request still being processed, aborts the download with an
            // exception.
            if (result.IsError) throw new Exception(result.Error.Number + " " + result.Error.Description);
            if (result.IsProcessing) throw new Exception(result.Error.Number + " " + result.Error.Description);

            // The reply is decoded again here, because CtsResults only read its status; ReadXml
            // extracts the animals.
            return ReadXml(response.FromBase64(), credentials.HoldingNumber, "http://defra.bcms.ctws/holding_request_results");
        }

        /// <summary>
        /// Parses a CTS holding response. xmlnamespace must match the response's namespace, since
        /// every path uses the ctws prefix bound to it.
        /// </summary>
        public static CtsOnHolding ReadXml(string xml, string holdingNumber, string xmlnamespace)
        {
            var ret = new CtsOnHolding(holdingNumber);
            using (var textReader = new System.IO.StringReader(xml))
            {
                var doc = new XPathDocument(textReader);
                var nav = doc.CreateNavigator();

                // The // path matches Animal elements at any depth, but not QueriedAnimal, whose
                // local name differs.
                XPathExpression xpath = nav.Compile("//ctws:Animal");
                XPathNodeIterator rows;

                var man = new XmlNamespaceManager(nav.NameTable);
                man.AddNamespace("ctws", xmlnamespace);

                xpath.SetContext(man);
                rows = nav.Select(xpath);

                while (rows.MoveNext())
                {
                    // Missing attributes come back as empty strings, which ReadDate turns into
                    // BLANK_DATE for dates. The breed is upper-cased.
                    ret.OnFarm.Add(new CtsAnimal
                    {
                        Eartag = rows.Current.GetAttribute("Etg", string.Empty),
                        DateOfBirth = ReadDate(rows.Current.GetAttribute("Dob", string.Empty)),
                        Breed = rows.Current.GetAttribute("Brd", string.Empty).ToUpper(),
                        SexInt = PhsSex.Parse(rows.Current.GetAttribute("Sex", string.Empty)),
                        GeneticDam = rows.Current.GetAttribute("GdEtg", string.Empty),
                        SurrogateDam = rows.Current.GetAttribute("SuEtg", string.Empty),
                        Sire = rows.Current.GetAttribute("SiEtg", string.Empty),
                        OnDate = ReadDate(rows.Current.GetAttribute("OnDate", string.Empty)),
                    });
                }

                // Queried animals use the same attribute layout as on-farm animals but go to a
                // separate list that CreateRecords never reads.
                xpath = nav.Compile("//ctws:QueriedAnimal");
                xpath.SetContext(man);
                rows = nav.Select(xpath);
                while (rows.MoveNext())
                    ret.QueriedAnimals.Add(new CtsAnimal
                    {
                        Eartag = rows.Current.GetAttribute("Etg", string.Empty),
                        DateOfBirth = ReadDate(rows.Current.GetAttribute("Dob", string.Empty)),
                        Breed = rows.Current.GetAttribute("Brd", string.Empty).ToUpper(),
                        SexInt = PhsSex.Parse(rows.Current.GetAttribute("Sex", string.Empty)),
                        GeneticDam = rows.Current.GetAttribute("GdEtg", string.Empty),
                        SurrogateDam = rows.Current.GetAttribute("SuEtg", string.Empty),
                        Sire = rows.Current.GetAttribute("SiEtg", string.Empty),
                        OnDate = ReadDate(rows.Current.GetAttribute("OnDate", string.Empty)),
                    });

                // QueriedMovement elements carry their own date attributes, MovDate and
                // ReceivedDate.
                xpath = nav.Compile("//ctws:QueriedMovement");
                xpath.SetContext(man);
                rows = nav.Select(xpath);
                while (rows.MoveNext())
                    ret.QueriedMovements.Add(new CtsMovement
                    {
                        Eartag = rows.Current.GetAttribute("Etg", string.Empty),
                        MovementDate = ReadDate(rows.Current.GetAttribute("MovDate", string.Empty)),
                        MovementType = rows.Current.GetAttribute("MovType", string.Empty),
                        ReceivedDate = ReadDate(rows.Current.GetAttribute("ReceivedDate", string.Empty)),
                    });
            }

            return ret;
        }

        /// <summary>
        /// Reads a comma-separated handshake file. The holding is always returned, possibly
        /// part-filled, so callers must check error, which stays empty only when a trailer record
        /// was reached.
        /// </summary>
        public static CtsOnHolding ReadCsv(string filename, string holdingNumber, out string error)
        {
            var ret = new CtsOnHolding(holdingNumber);

            using (var sr = new System.IO.StreamReader(System.IO.File.OpenRead(filename)))
            {
                error = string.Empty;

                try
                {
                    //read until we find our header
                    string line;
                    // Leading blank lines are skipped, and the first non-blank line is taken as
                    // the header.
                    do
                        line = sr.ReadLine();
                    while (line.Trim() == string.Empty);
                        
                    var segments = line.Split(',');
                    // The header needs H in its second field and CHD in its fifth. If either check
                    // fails, the empty holding is returned with the reason in error.
                    if (segments[1] != "H") error = "CTS file does not start with a valid handshake file header";
                    else if (segments[4] != "CHD") error = "CTS file does not have a valid enquiry code in the handshake file header";

                    if (error != string.Empty) return ret;

                    while ((line = sr.ReadLine()) != null)
                    {
                        // The record type is the character just after the first comma: A rows are
                        // animals, a T row ends the file, and any other type is skipped.
                        switch (line[line.IndexOf(',') + 1])
                        {
                            case 'A':
                                ret.OnFarm.Add(ReadCvsAnimal(line));
                                break;
                            case 'T': // trailer record - exit here
                                return ret;
                        }
                    }

                    // no trailer record - error!
                    error = "CTS file does not contain a valid handshake file trailer";
                }
                catch (Exception e)
                {
                    // Any exception, such as a short line indexed past its fields, is logged and
                    // its message returned as error. Animals read before it are kept.
                    ValraLin.Data.Logs.Error.Add(e);
                    error = e.Message;
                }
            }
            return ret;
        }

        /// <summary>
        /// Fields 3 to 10 hold eartag, breed, sex, birth date, genetic dam, surrogate dam, sire and
        /// on date, in that order. Unlike ReadXml, this also upper-cases the tag fields.
        /// </summary>
        private static CtsAnimal ReadCvsAnimal(string line)
        {
            var bits = line.Split(',');
            return new CtsAnimal
            {
                Eartag = bits[3].ToUpper(),
                DateOfBirth = ReadDate(bits[6]),
                SexInt = PhsSex.Parse(bits[5]),
                Breed = bits[4].ToUpper(),
                GeneticDam = bits[7].ToUpper(),
                SurrogateDam = bits[8].ToUpper(),
                Sire = bits[9].ToUpper(),
                OnDate = ReadDate(bits[10])
            };
        }

        /// <summary>
        /// Empty, unparsable or null text gives BLANK_DATE; otherwise TryParse reads the date using
        /// the current culture.
        /// </summary>
        public static DateTime ReadDate(string date)
        {
            if (date == string.Empty) return Constants.BLANK_DATE;
            DateTime ret;
            if (DateTime.TryParse(date, out ret)) return ret;
            return Constants.BLANK_DATE;
        }
    }
}
