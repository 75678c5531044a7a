/*
 * Fetches the movement history of the given eartags from a remote data transfer service and parses
 * the reply. Download checks the holding credentials and tag lengths, builds a GetAnimalDetails
 * XML request that carries those credentials, Base64-encodes it and sends it with the
 * software-level credentials from CtsCredentialFactory. A reply that is not Base64 is treated as
 * error text and thrown; otherwise it is decoded and handed to ReadXml, which yields one
 * CtsAnimalDetails per result. Instances of the class also serve as the record of a single on or
 * off movement leg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.Xml.Linq;
using RalveLia.Data.Bcms.ProductionService;
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsMovementHistory
    {
        public static List<CtsAnimalDetails> Download(CtsCredential creds, List<string> tags)
        {
            // These checks run before any network call, and each failure is thrown as a plain
            // Exception whose text tells the user which screen to use.
            if (creds.Username.Empty())
            {
                throw new Exception("Validation failed: Please enter the CTWS username in the 'View/Edit Holding' screen");
            }
            if (creds.Password.Empty())
            {
                throw new Exception("Validation failed: Please enter the CTWS password in the 'View/Edit Holding' screen");
            }
            foreach (var tag in tags)
            {
                // Tags longer than 14 characters are rejected before sending; a tag of exactly 14
                // characters passes.
                if (tag.Length > 14)
                    throw new Exception("Validation failed: Eartag '" + tag + "' longer than 14 characters");
            }
            var data = new StringBuilder();
            data.AppendLine(@"<?xml version=""1.0"" encoding=""UTF-8"" ?>");
            data.Append(@"<GetAnimalDetails SchemaVersion=""1.0"" ");
            data.Append(@"ProgramName=""RalveLia Ltd - RalveLia"" ");
            data.Append(@"ProgramVersion=""" + Settings.Software.Version + @""" ");
            data.Append(@"RequestTimeStamp=""" + DateTime.Today.Year + "-" + DateTime.Today.Month + "-" + DateTime.Today.Day + "T" + DateTime.Now.TimeOfDay + @""" ");
            data.AppendLine(@">");
            data.AppendLine("<Authentication>");
            // The per-holding user element from GetUserCredentials goes inside Authentication; the
            // software credentials travel separately as TransferData arguments.
            data.AppendLine(creds.GetUserCredentials());
            data.AppendLine("</Authentication>");
            data.AppendLine("<Eartags>");
            foreach (var tag in tags)
            {
                // Each tag is XML-escaped and sent in list order; an empty list still produces an
                // empty Eartags element.
                data.AppendLine(@"<Eartag_Id>" + System.Security.SecurityElement.Escape(tag) + @"</Eartag_Id>");
            }
            data.AppendLine("</Eartags>");
            data.Append(@"</GetAnimalDetails>");

            string result;

            using (var service = new DefraDataTransferPublicNWSE())
            {
                // The whole request is Base64-encoded before it is sent; the last argument names
                // the request type, and the service name is passed as a literal.
                result = service.TransferData(CtsCredentialFactory.GetSoftwareUsername, CtsCredentialFactory.GetSoftwarePassword, @"DEFRA-CTWS", data.ToString().ToBase64(), @"Get_Animal_Details-V1-0");
            }

            // A reply that is not valid Base64 is treated as an error message: it is passed
            // through CtsError.Translate and thrown.
            if (!PhsIO.IsBase64String(result)) throw new Exception(CtsError.Translate(result));

            return ReadXml(result.FromBase64());
        }

        public static List<CtsAnimalDetails> ReadXml(string xml)
        {
            var list = new List<CtsAnimalDetails>();

            using (StringReader reader = new StringReader(xml))
            {
                // Elements are matched on local name only, so XML namespaces in the reply do not
                // affect the search, and Descendants finds AnimalDetailResult at any depth.
                foreach (var animal in XDocument.Load(reader).Root.Descendants().Where(item => item.Name.LocalName == "AnimalDetailResult"))
                {
                    CtsAnimalDetails details = new CtsAnimalDetails();
                    details.Eartag = animal.Attribute(@"Eartag")?.Value ?? string.Empty;

                    // An AnimalNotFound element anywhere inside the result marks it not found and
                    // skips all detail parsing, but the item is still added to the list with its
                    // eartag.
                    if (animal.Descendants().Where(item => item.Name.LocalName == "AnimalNotFound").Any())
                    {
                        details.Found = false;
                    }
                    else
                    {
                        // If there are several AnimalDetail elements, each one overwrites the same
                        // detail fields, so the last one's values remain, while movements from all
                        // of them accumulate.
                        foreach (var animalDetail in animal.Descendants().Where(item => item.Name.LocalName == "AnimalDetail"))
                        {
                            // First throws if an AnimalDetail has no AnimalDetails element, and
                            // that ends the whole read.
                            var animalDetails = animalDetail.Descendants().Where(item => item.Name.LocalName == "AnimalDetails").First();

                            // A missing Dob falls back to the literal default text, which ReadDate
                            // parses like any other date string.
                            details.BirthDate = ReadDate(animalDetails.Attribute(@"Dob")?.Value ?? @"1900-01-01");
                            // Breed, sex, dam and status description are upper-cased, and any
                            // missing attribute becomes an empty string.
                            details.Breed = animalDetails.Attribute(@"Brd")?.Value.ToUpper() ?? string.Empty;
                            details.BreedDescription = animalDetails.Attribute(@"BrdDesc")?.Value ?? string.Empty;
                            details.Sex = animalDetails.Attribute(@"Sex")?.Value.ToUpper() ?? string.Empty;
                            details.GeneticDam = animalDetails.Attribute(@"GdEtg")?.Value.ToUpper() ?? string.Empty;
                            // Convert.ToInt32 throws FormatException on a non-numeric status or
                            // passport version; when they are missing they default to -1 and 0.
                            details.AnimalStatus = Convert.ToInt32(animalDetails.Attribute(@"AnmlStatus")?.Value ?? @"-1");
                            details.AnimalStatusDescription = animalDetails.Attribute(@"AnmlStatusDesc")?.Value.ToUpper() ?? string.Empty;
                            details.PassportVersion = Convert.ToInt32(animalDetails.Attribute(@"PassportVer")?.Value ?? @"0");

                            foreach (var movementDetail in animalDetail.Descendants().Where(item => item.Name.LocalName == "MovementDetails"))
                            {
                                CtsMovementHistory from = null;
                                CtsMovementHistory to = null;

                                // Only the first OnMovmt and the first OffMovmt inside each
                                // MovementDetails are read, and movement types are lower-cased.
                                var onMovement = movementDetail.Descendants().FirstOrDefault(item => item.Name.LocalName == "OnMovmt");
                                var offMovement = movementDetail.Descendants().FirstOrDefault(item => item.Name.LocalName == "OffMovmt");

                                if (onMovement != null)
                                {
                                    from = new CtsMovementHistory();
                                    from.Location = onMovement.Attribute(@"Loc")?.Value ?? string.Empty;
                                    from.MovementType = onMovement.Attribute(@"MType")?.Value.ToLower() ?? string.Empty;
                                    from.MovementDescription = onMovement.Attribute(@"MTypeDesc")?.Value ?? string.Empty;
                                    from.MovementDate = ReadDate(onMovement.Attribute(@"MDate")?.Value ?? @"1900-01-01");
                                }

                                if (offMovement != null)
                                {
                                    to = new CtsMovementHistory();
                                    to.Location = offMovement.Attribute(@"Loc")?.Value ?? string.Empty;
                                    to.MovementType = offMovement.Attribute(@"MType")?.Value.ToLower() ?? string.Empty;
                                    to.MovementDescription = offMovement.Attribute(@"MTypeDesc")?.Value ?? string.Empty;
                                    to.MovementDate = ReadDate(offMovement.Attribute(@"MDate")?.Value ?? @"1900-01-01");
                                }
                                // A pair is added even when both legs are missing, which gives a
                                // (null, null) tuple.
                                details.Movements.Add(new Tuple<CtsMovementHistory, CtsMovementHistory>(from, to));
                            }
                        }
                    }
                    list.Add(details);
                }
            }
            return list;
        }

        public static DateTime ReadDate(string date)
        {
            // Empty text and any text that DateTime.TryParse rejects both return BLANK_DATE;
            // TryParse follows the current culture's rules.
            if (date == string.Empty) return Constants.BLANK_DATE;
            DateTime value;
            if (DateTime.TryParse(date, out value))
            {
                return value;
            }
            return Constants.BLANK_DATE;
        }

        /// <summary>
        /// Fields of one movement leg, filled in by ReadXml.
        /// </summary>
        public string Location { get; set; } = string.Empty;

        public string MovementType { get; set; } = string.Empty;
        
        public string MovementDescription { get; set; } = string.Empty;

        public DateTime MovementDate { get; set; } = Constants.BLANK_DATE;
    }
}
