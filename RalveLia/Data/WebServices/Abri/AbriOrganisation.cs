/*
 * Submits cattle registrations and weights to a breed society by email, with each subclass
 * supplying its society number, file layouts and validation rules. GetOrganisation picks the
 * subclass for a society number. A send method has the subclass write a temp file and mails it as
 * an attachment. Only after the mail service reports success does it save an AbriMessage, stamp
 * the rows with status and message id on one DB connection, and log the file text under a fresh
 * GUID. The resend methods read that logged text back by the message's LogId and mail it again,
 * recording only a new AbriMessage and log entry. FormatEartag normalises tags for the files and,
 * through its bool overload, tells validators whether a tag matched a known layout.
 */
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Communication;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.MailerSend.Email;
using ValraLin.Data.Net;
using ValraLin.Data.Validation;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.WebServices.Abri
{
    public abstract class AbriOrganisation
    {
        /// <summary>
        /// Society number this subclass stands for. It selects the email address, names the society
        /// in mail text, is written onto AbriMessage rows and animals, and is what CheckWeight
        /// compares animals against. Simmental returns 5, the number GetOrganisation maps to it.
        /// </summary>
        public abstract int Society { get; }
        public abstract bool AllowCrosses { get; }
        public abstract string PureBreed { get; }
        public abstract string CrossBreed { get; }

        /// <summary>
        /// Create a file ready for uploading to the organisation
        /// </summary>
        /// <returns>Name of the file</returns>
        public abstract string CreateApplicationFile(string memberId, List<AbriApplication> applications);

        /// <summary>
        /// Create a weight file ready for uploading to the organisation
        /// </summary>
        /// <returns>Name of the file</returns>
        public abstract string CreateWeightFile(string memberId, List<AbriWeight> weights);

        /// <summary>
        /// Simmental's version returns Success true only when it finds no AbriError at all,
        /// warnings included, and otherwise returns every problem in Errors.
        /// </summary>
        public abstract AbriSendResult ValidateApplications(AbriCredential credentials, List<AbriApplication> applications);

        public abstract AbriSendResult ValidateWeights(AbriCredential credentials, List<AbriWeight> weights);

        public abstract List<PhsError> ValidateApplication(AbriApplication app);        

        /// <summary>
        /// Resolved on each read from the Society number.
        /// </summary>
        public string SocietyFullName => BreedSociety.ToFullName(Society);

        /// <summary>
        /// Queues a weighing event for submission by saving a new AbriWeight for this society with
        /// ApplicationStatus 0, then returns 0. The checks run in order, so a zero-weight event
        /// returns 100 even when the animal belongs to another society, and nothing is saved unless
        /// both checks pass.
        /// </summary>
        public virtual int CheckWeight(global::RalveLia.Data.Cattle.Event evnt)
        {
            #region Constants

            const int NO_WEIGHT = 100;
            const int NOT_MEMBER = 101;

            #endregion

            if (evnt.Weight == decimal.Zero)
                return NO_WEIGHT;

            // An animal counts as a member only with a nonzero BreedSocietyStatus and a
            // BreedSociety equal to this organisation's Society.
            if (evnt.Animal.BreedSocietyStatus == 0 || evnt.Animal.BreedSociety != Society)
                return NOT_MEMBER;

            var weight = new AbriWeight
            {
                Event = evnt, 
                Society = Society, 
                ApplicationStatus = 0
            };

            weight.Update();

            return 0;
        }

        /// <summary>
        /// Returns the normalised tag, or the input exactly as given when it matches no layout,
        /// because the bool overload sets formatted to raw in that case.
        /// </summary>
        public virtual string FormatEartag(string raw)
        {
            FormatEartag(raw, out var formatted);
        
            return formatted;
        }

        /// <summary>
        /// Strips spaces and uppercases the tag, then tells the country layouts apart by prefix and
        /// exact length and splits each with one space. It returns false only for the final
        /// fallback, so callers can use the result as a recognised-format test. A null raw throws
        /// at Replace.
        /// </summary>
        public virtual bool FormatEartag(string raw, out string formatted)
        {
            // Remove all spaces and uppercase the string
            var newValue = raw.Replace(" ", "").ToUpper();

            // A leading '=' yields an empty tag but still reports success.
            if (newValue.StartsWith("="))
            {
                formatted = string.Empty;
            }
            else if ((newValue.StartsWith("UK9")) && (newValue.Length == 14))
            {
                formatted = $"{newValue.Substring(0, 9)} {newValue.Substring(9)}";
            }
            else if ((newValue.StartsWith("UK")) && (newValue.Length == 14))
            {
                formatted = $"{newValue.Substring(0, 8)} {newValue.Substring(8)}";
            }
            else if ((newValue.StartsWith("IE")) && (newValue.Length == 14))
            {
                formatted = $"{newValue.Substring(0, 9)} {newValue.Substring(9)}";
            }
            else if ((newValue.StartsWith("372")) && (newValue.Length == 15))
            {
                formatted = $"{newValue.Substring(0, 10)} {newValue.Substring(10)}";
            }
            else if ((newValue.StartsWith("DK")) && (newValue.Length == 13))
            {
                formatted = $"{newValue.Substring(0, 8)} {newValue.Substring(8)}";
            }
            else if ((newValue.StartsWith("IT")) && (newValue.Length == 10))
            {
                formatted = $"{newValue.Substring(0, 2)} {newValue.Substring(2)}";
            }
            else if ((newValue.StartsWith("FR")) && (newValue.Length == 10))
            {
                formatted = $"{newValue.Substring(0, 2)} {newValue.Substring(2)}";
            }
            else if (Regex.IsMatch(newValue, "^[0-9]{1,20}\\([A-Z]{2}\\)[0-9]{2}$"))
            {
                formatted = newValue;
            }
            else
            {
                // Unrecognised tags come back untouched, with their original spaces and case.
                formatted = raw;

                return false;
            }

            return true;
        }

        /// <summary>
        /// Mails the applications as one file to the society's type 0 address. A thrown send or a
        /// rejected response returns Success false before this method writes anything to the
        /// database. The notes text is appended after two line breaks as given, while the business
        /// name and username are HTML-encoded.
        /// </summary>
        public virtual AbriSendResult SendApplicationEmail(AbriCredential credentials, List<AbriApplication> applications, string notes)
        {
            // Use to log email send
            var logId = Guid.NewGuid();

            // Get email address
            var emailAddress = AbriEmailFactory.Load(Society, 0).EmailAddress;

            // Build the file contents
            var fileName = CreateApplicationFile(credentials.Username, applications);

            var msg = new EmailMessage();

            msg.from = new EmailAddress
            {
                email = "auto@mailer.example",
                name = "RalveLia"
            };

            msg.to = new[]
            {
                new EmailAddress
                {
                    email = emailAddress,
                    name = BreedSociety.ToFullName(Society)
                }
            };

            msg.reply_to = new EmailAddress
            {
                email = credentials.Email,
                name = Globals.BusinessDetails.BusinessName
            };

            msg.subject = $"{BreedSociety.ToFullName(Society)} Registration File";

            // The registration type of the first row names the file for the whole batch, so an
            // empty list throws InvalidOperationException here, after the file has already been
            // written.
            msg.html = $"Please find attached {BreedSocietyRegistrationType.ToString(applications.First().RegistrationType).ToLower()} upload file for {System.Web.HttpUtility.HtmlEncode(Globals.BusinessDetails.BusinessName)}, member identification {System.Web.HttpUtility.HtmlEncode(credentials.Username)}.<br/><br/>{notes}";

            // Plain-text alternative derived from the HTML body.
            msg.text = ValraLin.Data.Html.Converter.ToText(msg.html, true);

            msg.attachments = new[]
            {
                new EmailAttachment
                {
                    // Reads back the temp file written by CreateApplicationFile; the recipient
                    // sees the name built by AbriTools, not the temp name.
                    content = Convert.ToBase64String(PhsIO.GetFileBytes(fileName)),
                    filename = AbriTools.CreateApplicationFilename(credentials.Username, Society)
                }
            };

            // Send with mailer select
            var task = System.Threading.Tasks.Task.Run(() => EmailMessage.SendMessage(msg));

            // Wait for the send to finish so that a fault is returned as a failed result.
            try { task.Wait(); } catch (AggregateException) { }

            // The AggregateException from Wait is swallowed above so that a thrown send arrives
            // here and is returned as a failed result carrying the task's exception, instead of
            // propagating.
            if (task.IsFaulted)
            {
                return new AbriSendResult
                {
                    Success = false,
                    Exception = task.Exception
                };
            }

            // Codes 200 to 399 count as accepted. For example, 202 carries on, while 400 or 500
            // returns failure with the service's response message.
            if (task.Result.ResponseCode < 200 || task.Result.ResponseCode >= 400)
            {
                return new AbriSendResult
                {
                    Success = false,
                    Exception = new Exception(task.Result.ResponseMessage)
                };
            }

            // Create message
            var message = new AbriMessage
            {
                MessageSociety = Society,
                MessageDate = DateTime.Now,
                MessageType = 0,
                EmailAddress = emailAddress,
                LogId = logId.ToString("N")
            };

            // Update details
            foreach (var updatedRow in applications)
            {
                // These values are set in memory first; they reach the database only through each
                // row's Update inside the connection below.
                updatedRow.ApplicationStatus = 200;
                updatedRow.SubmissionDate = DateTime.Today;
            }

            // Write to DB
            using (var pdoConn = Farm.Connection.DbConnection)
            {
                // Open(true) and Commit bracket the message, application and animal writes on one
                // connection.
                pdoConn.Open(true);

                // Save message
                message.Update();

                // Save applications
                foreach (var updatedRow in applications)
                {
                    // message.Update runs before this loop, so MessageId is read from the saved
                    // message and links each row to it.
                    updatedRow.MessageId = message.MessageId;
                    updatedRow.Update();

                    // Also update animal
                    updatedRow.Animal.BreedSociety = Society;
                    // The animal takes this society and the row's registration type as its status.
                    // When that type is nonzero, the animal then passes CheckWeight's membership
                    // test for this society.
                    updatedRow.Animal.BreedSocietyStatus = updatedRow.RegistrationType;
                    updatedRow.Animal.Update();
                }

                pdoConn.Commit();
            }

            // Write to log
            Log.Add(logId, 101, 0, File.ReadAllText(fileName), 1);

            return new AbriSendResult
            {
                Success = true
            };
        }

        /// <summary>
        /// Follows the same order as SendApplicationEmail: build the file, send, check the result,
        /// then save. It uses the weight file, the type 1 address and AbriMessage type 1, and it
        /// updates no animals.
        /// </summary>
        public virtual AbriSendResult SendWeightEmail(AbriCredential credentials, List<AbriWeight> weights, string notes)
        {
            // Use to log email send
            var logId = Guid.NewGuid();

            // Get email address
            var emailAddress = AbriEmailFactory.Load(Society, 1).EmailAddress;

            // Build the file contents
            var fileName = CreateWeightFile(credentials.Username, weights);

            var msg = new EmailMessage();

            msg.from = new EmailAddress
            {
                email = "auto@mailer.example",
                name = "RalveLia"
            };

            msg.to = new[]
            {
                new EmailAddress
                {
                    email = emailAddress,
                    name = BreedSociety.ToFullName(Society)
                }
            };

            msg.reply_to = new EmailAddress
            {
                email = credentials.Email,
                name = Globals.BusinessDetails.BusinessName
            };

            msg.subject = $"{BreedSociety.ToFullName(Society)} Performance Data";

            msg.html = $"Please find attached performance data file for {System.Web.HttpUtility.HtmlEncode(Globals.BusinessDetails.BusinessName)}, member identification {System.Web.HttpUtility.HtmlEncode(credentials.Username)}.";

            msg.text = ValraLin.Data.Html.Converter.ToText(msg.html, true);

            msg.attachments = new[]
            {
                new EmailAttachment
                {
                    content = Convert.ToBase64String(PhsIO.GetFileBytes(fileName)),
                    filename = AbriTools.CreateWeightFilename(credentials.Username, Society)
                }
            };

            // Send with mailer select
            var task = System.Threading.Tasks.Task.Run(() => EmailMessage.SendMessage(msg));

            try { task.Wait(); } catch (AggregateException) { }

            if (task.IsFaulted)
            {
                return new AbriSendResult
                {
                    Success = false,
                    Exception = task.Exception
                };
            }

            // As with applications, only codes 200 to 399 let the weights be stamped and saved.
            if (task.Result.ResponseCode < 200 || task.Result.ResponseCode >= 400)
            {
                return new AbriSendResult
                {
                    Success = false,
                    Exception = new Exception(task.Result.ResponseMessage)
                };
            }

            // Create message
            var message = new AbriMessage
            {
                MessageSociety = Society,
                MessageDate = DateTime.Now,
                MessageType = 1,
                EmailAddress = emailAddress,
                LogId = logId.ToString("N")
            };

            // Update details
            foreach (var updatedRow in weights)
            {
                updatedRow.ApplicationStatus = 200;
                updatedRow.SubmissionDate = DateTime.Today;
            }

            // Write to DB
            using (var pdoConn = Farm.Connection.DbConnection)
            {
                pdoConn.Open(true);

                message.Update();

                // Save weights
                foreach (var updatedRow in weights)
                {
                    // Each weight row is linked to the message saved just above.
                    updatedRow.MessageId = message.MessageId;
                    updatedRow.Update();
                }

                pdoConn.Commit();
            }

            // Write to log
            Log.Add(logId, 101, 1, File.ReadAllText(fileName), 1);

            return new AbriSendResult
            {
                Success = true
            };
        }

        /// <summary>
        /// MessageType 1 resends as weights; every other type resends as an application file.
        /// </summary>
        public virtual AbriSendResult ResendEmail(AbriCredential credentials, AbriMessage message, string notes) => message.MessageType == 1 ? ResendWeightEmail(credentials, message, notes) : ResendApplicationEmail(credentials, message, notes);

        /// <summary>
        /// Mails again the exact file text logged by an earlier send or resend, without rebuilding
        /// it from current data.
        /// </summary>
        protected virtual AbriSendResult ResendApplicationEmail(AbriCredential credentials, AbriMessage message, string notes)
        {
            // Use to log email send
            var logId = Guid.NewGuid();

            // Get email address
            var emailAddress = AbriEmailFactory.Load(Society, 0).EmailAddress;

            // Build the file contents
            var fileName = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks.ToString() + ".txt");

            // Get from log
            var messages = Log.Get(101, new Guid(message.LogId), message.MessageType);

            // new Guid parses the 'N' form stored in LogId. When the log has no entry, nothing is
            // mailed and an exception is thrown rather than a failed result returned.
            if (!messages.Any())
            {
                throw new Exception("Original message missing from log file");
            }

            // Rebuilds the attachment from the logged text in a new temp file named by the current
            // tick count.
            File.WriteAllText(fileName, messages.First().Contents);

            var msg = new EmailMessage();

            msg.from = new EmailAddress
            {
                email = "auto@mailer.example",
                name = "RalveLia"
            };

            msg.to = new[]
            {
                new EmailAddress
                {
                    email = emailAddress,
                    name = BreedSociety.ToFullName(Society)
                }
            };

            msg.reply_to = new EmailAddress
            {
                email = credentials.Email,
                name = Globals.BusinessDetails.BusinessName
            };

            msg.subject = $"{BreedSociety.ToFullName(Society)} Registration File";

            msg.html = $"Please find attached submissions upload file for {System.Web.HttpUtility.HtmlEncode(Globals.BusinessDetails.BusinessName)}, member identification {System.Web.HttpUtility.HtmlEncode(credentials.Username)}.<br/><br/>{notes}";

            msg.text = ValraLin.Data.Html.Converter.ToText(msg.html, true);

            msg.attachments = new[]
            {
                new EmailAttachment
                {
                    content = Convert.ToBase64String(PhsIO.GetFileBytes(fileName)),
                    filename = AbriTools.CreateApplicationFilename(credentials.Username, Society)
                }
            };

            // Send with mailer select
            var task = System.Threading.Tasks.Task.Run(() => EmailMessage.SendMessage(msg));

            try { task.Wait(); } catch (AggregateException) { }

            if (task.IsFaulted)
            {
                return new AbriSendResult
                {
                    Success = false,
                    Exception = task.Exception
                };
            }

            if (task.Result.ResponseCode < 200 || task.Result.ResponseCode >= 400)
            {
                return new AbriSendResult
                {
                    Success = false,
                    Exception = new Exception(task.Result.ResponseMessage)
                };
            }

            // Create message
            var sentMessage = new AbriMessage
            {
                MessageSociety = message.MessageSociety,
                MessageDate = DateTime.Now,
                MessageType = message.MessageType,
                EmailAddress = emailAddress,
                LogId = logId.ToString("N")
            };

            // Write to DB
            using (var pdoConn = Farm.Connection.DbConnection)
            {
                pdoConn.Open(true);

                // Only a new AbriMessage with a fresh LogId is saved. The original rows keep their
                // MessageId and status, and the log entry written next lets this resend itself be
                // resent.
                sentMessage.Update();

                pdoConn.Commit();
            }

            // Write to log
            Log.Add(logId, 101, 0, File.ReadAllText(fileName), 1);

            return new AbriSendResult
            {
                Success = true
            };
        }

        /// <summary>
        /// Weight counterpart of ResendApplicationEmail, reading the log with the message's type
        /// and logging again under type 1.
        /// </summary>
        protected virtual AbriSendResult ResendWeightEmail(AbriCredential credentials, AbriMessage message, string notes)
        {
            // Use to log email send
            var logId = Guid.NewGuid();

            // Get email address
            var emailAddress = AbriEmailFactory.Load(Society, 1).EmailAddress;

            // Build the file contents
            var fileName = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks.ToString() + ".txt");

            // Get from log
            var messages = Log.Get(101, new Guid(message.LogId), message.MessageType);

            if (!messages.Any())
            {
                throw new Exception("Original message missing from log file");
            }

            // The logged fixed-width weight text is restored unchanged into the new temp file.
            File.WriteAllText(fileName, messages.First().Contents);

            var msg = new EmailMessage();

            msg.from = new EmailAddress
            {
                email = "auto@mailer.example",
                name = "RalveLia"
            };

            msg.to = new[]
            {
                new EmailAddress
                {
                    email = emailAddress,
                    name = BreedSociety.ToFullName(Society)
                }
            };

            msg.reply_to = new EmailAddress
            {
                email = credentials.Email,
                name = Globals.BusinessDetails.BusinessName
            };

            msg.subject = $"{BreedSociety.ToFullName(Society)} Performance Data";

            msg.html = $"Please find attached performance data file for {System.Web.HttpUtility.HtmlEncode(Globals.BusinessDetails.BusinessName)}, member identification {System.Web.HttpUtility.HtmlEncode(credentials.Username)}.";

            msg.text = ValraLin.Data.Html.Converter.ToText(msg.html, true);

            msg.attachments = new[]
            {
                new EmailAttachment
                {
                    content = Convert.ToBase64String(PhsIO.GetFileBytes(fileName)),
                    filename = AbriTools.CreateWeightFilename(credentials.Username, Society)
                }
            };

            // Send with mailer select
            var task = System.Threading.Tasks.Task.Run(() => EmailMessage.SendMessage(msg));

            try { task.Wait(); } catch (AggregateException) { }

            if (task.IsFaulted)
            {
                return new AbriSendResult
                {
                    Success = false,
                    Exception = task.Exception
                };
            }

            if (task.Result.ResponseCode < 200 || task.Result.ResponseCode >= 400)
            {
                return new AbriSendResult
                {
                    Success = false,
                    Exception = new Exception(task.Result.ResponseMessage)
                };
            }

            // Create message
            var sentMessage = new AbriMessage
            {
                MessageSociety = message.MessageSociety,
                MessageDate = DateTime.Now,
                MessageType = message.MessageType,
                EmailAddress = emailAddress,
                LogId = logId.ToString("N")
            };

            // Write to DB
            using (var pdoConn = Farm.Connection.DbConnection)
            {
                pdoConn.Open(true);

                sentMessage.Update();

                pdoConn.Commit();
            }

            // Write to log
            Log.Add(logId, 101, 1, File.ReadAllText(fileName), 1);

            return new AbriSendResult
            {
                Success = true
            };
        }

        /// <summary>
        /// Returns 25 display headings in the same order as the 25 tab-separated columns that
        /// Simmental.CreateApplicationFile writes per row. Being virtual, a subclass with another
        /// layout can replace it.
        /// </summary>
        public virtual List<string> ApplicationColumnHeaders()
        {
            return new List<string>
            {
                "Member ID",
                "Reg Status",
                "Eartag",
                "Sex",
                "Birth Date",
                "AI",
                "AI Date",
                "Number in Birth",
                "ET",
                "ET Ref",
                "ET Recipient",
                "Prefix",
                "Name",
                "Society No",
                "Colour",
                "Sire",
                "Dam",
                "Birth Weight",
                "Calving Ease",
                "Recipient Dam Birth Year",
                "Recipient Dam Breed",
                "Horn",
                "Twin Sex",
                "Fate",
                "DNA Test Type"
            };
        }

        /// <summary>
        /// Returns a new subclass instance for society numbers 1 to 9. Any other number returns
        /// null, so callers must check the result before use.
        /// </summary>
        public static AbriOrganisation GetOrganisation(int breedSociety)
        {
            switch (breedSociety)
            {
                case 1:
                    return new AberdeenAngus();
                case 2:
                    return new BeefShorthorn();
                case 4:
                    return new Charolais();
                case 3:
                    return new Hereford();
                case 5:
                    return new Simmental();
                case 6:
                    return new BritishBlue();
                case 7:
                    return new Salers();
                case 8:
                    return new SouthDevon();
                case 9:
                    return new Stabiliser();
                default:
                    return null;
            }
        }
    }

    /// <summary>
    /// Simmental's validators fill Errors and leave Exception null. The send methods here fill
    /// Exception and leave Errors null, so a failed result carries one or the other.
    /// </summary>
    public class AbriSendResult
    {
        public bool Success { get; set; }

        public List<AbriError> Errors { get; set; }

        public Exception Exception { get; set; }
    }
}
