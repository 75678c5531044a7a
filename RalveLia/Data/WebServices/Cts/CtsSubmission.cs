/*
 * Parses birth or movement registration request XML, from a file path or an in-memory string, into
 * a CtsSubmission. The result holds a request timestamp, a transaction id and one Passport or
 * Movement per row. Read and ReadText choose the parser by application type: 0 selects births, 100
 * and 200 both select movements, and any other value yields null. Each parser takes
 * RequestTimeStamp from the root element and TxnId from the first container element, then turns
 * every matching row element in the document into one list entry. Only one of the two lists is
 * filled; the other stays empty.
 */
using System;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.IO;

using ValraLin.Data;

using RalveLia.Data.Cattle;

namespace RalveLia.Data.WebServices.Cts
{
	public class CtsSubmission
	{
		#region Passport

		/// <summary>
		/// One birth row. The parsers set every property from an attribute of a Birth element.
		/// </summary>
		public class Passport
		{
			#region Constructors

			/// <summary>
			/// These defaults only survive on objects built outside the parsers, because the
			/// parsers overwrite every property.
			/// </summary>
			public Passport() {
				RowNum = -1;
				Eartag = string.Empty;
				Dob = Constants.BLANK_DATE;
				Breed = string.Empty;
				Sex = string.Empty;
				GeneticDam = string.Empty;
				SurrogateDam = string.Empty;
				Sire = string.Empty;
				IWarn = false;
			}

			#endregion

			#region Properties
			public int RowNum { get; set; }
			public string Eartag { get; set; }
			public DateTime Dob { get; set; }
			public string Breed { get; set; }
			public string Sex { get; set; }
			public string GeneticDam { get; set; }
			public string SurrogateDam { get; set; }
			public string Sire { get; set; }
			public bool IWarn { get; set; }

			#endregion


		} // Passport

		#endregion

		#region Movement

		/// <summary>
		/// One movement row, built from the attributes of a Mov element.
		/// </summary>
		public class Movement
		{
			#region Constructors

			public Movement() 
			{
				RowNum = -1;
				Eartag = string.Empty;
				Location = string.Empty;
				MovementType = string.Empty;
				MovementDate = Constants.BLANK_DATE;
				IWarn = false;
			}

			#endregion

			#region Properties
			public int RowNum { get; set; }
			public string Eartag { get; set; }
			public string Location { get; set; }
			public string MovementType { get; set; }
			public DateTime MovementDate { get; set; }
			public bool IWarn { get; set; }

			#endregion
		} // Movement

		#endregion

		#region Constructors

		/// <summary>
		/// Both lists start empty, so a parsed submission of either kind has two non-null lists.
		/// </summary>
		public CtsSubmission() 
		{
			Passports = new List<Passport>();
			Movements = new List<Movement>();
			TransactionId = string.Empty;
			Timestamp = string.Empty;
		}

		#endregion

		#region Properties

		public List<Passport> Passports { get; set; }
		public List<Movement> Movements { get; set; }
		public string TransactionId { get; set; }
		public string Timestamp { get; set; }

		#endregion

		#region Functions

		/// <summary>
		/// For example, type 100 and type 200 both call ParseMovement, while type 5 falls through
		/// to null, so callers must check the result.
		/// </summary>
		public static CtsSubmission Read(int applicationType, string filename) 
		{
			switch ( applicationType )
			{
				case 0: return ParsePassport(filename);
				case 100: return ParseMovement(filename); 
				case 200: return ParseMovement(filename);
			} // switch
			return null;
		}

		/// <summary>
		/// Uses the same type mapping as Read, but parses XML text held in the string rather than a
		/// file.
		/// </summary>
		public static CtsSubmission ReadText(int applicationType, string message) 
		{
			switch ( applicationType )
			{
				case 0: return ParsePassportText(message);
				case 100: return ParseMovementText(message); 
				case 200: return ParseMovementText(message);
			} // switch
			return null;
		}

		/// <summary>
		/// Loads the whole file into a read-only XPathDocument and queries it three times: the
		/// root, the first Births element, then all Birth elements.
		/// </summary>
		private static CtsSubmission ParsePassport(string filename) 
		{
			CtsSubmission submission = new CtsSubmission();
			XPathDocument xpDoc;
			XPathNavigator xpNavigator;
			XPathExpression xpExpression;
			XmlNamespaceManager nsManager;
			XPathNodeIterator xpIterator;

			xpDoc = new XPathDocument(filename);
			xpNavigator = xpDoc.CreateNavigator();
			// This relative path from the root navigator matches a document element named
			// RegBirths. An unprefixed XPath name matches only elements with no namespace.
			xpExpression = xpNavigator.Compile("RegBirths");
			nsManager = new XmlNamespaceManager(xpNavigator.NameTable);
			xpIterator = xpNavigator.Select(xpExpression);
			xpIterator.MoveNext();
			xpIterator = xpNavigator.Select(xpExpression);
			xpIterator.MoveNext();
			// GetAttribute returns an empty string when the attribute is absent, so a missing
			// timestamp gives "" rather than an error.
			submission.Timestamp = xpIterator.Current.GetAttribute("RequestTimeStamp", "");

			// The // search covers the whole document, and only the first Births match supplies
			// TxnId.
			xpExpression = xpNavigator.Compile("//Births");
			xpExpression.SetContext(nsManager);
			xpIterator = xpNavigator.Select(xpExpression);
			xpIterator.MoveNext();
			submission.TransactionId = xpIterator.Current.GetAttribute("TxnId", "");

			xpExpression = xpNavigator.Compile("//Birth");
			xpExpression.SetContext(nsManager);
			xpIterator = xpNavigator.Select(xpExpression);
			// Each Birth element, in document order, becomes one Passport.
			while (xpIterator.MoveNext()) 
			{
				Passport p = new Passport();
				// int.Parse throws on a missing or non-numeric RowNum, because an absent attribute
				// gives "". The exception ends the whole parse, and no partial submission is
				// returned.
				p.RowNum = int.Parse(xpIterator.Current.GetAttribute("RowNum", ""));
				p.Eartag = xpIterator.Current.GetAttribute("Etg", "");
				// DateTime.Parse uses the current culture, so the same Dob text can read
				// differently on machines with different settings. An absent Dob throws.
				p.Dob = DateTime.Parse(xpIterator.Current.GetAttribute("Dob", ""));
				p.Breed = xpIterator.Current.GetAttribute("Brd", "");
				p.Sex = xpIterator.Current.GetAttribute("Sex", "");
				p.GeneticDam = xpIterator.Current.GetAttribute("GdEtg", "");
				p.SurrogateDam = xpIterator.Current.GetAttribute("SuEtg", "");
				p.Sire = xpIterator.Current.GetAttribute("SiEtg", "");
				// True only for exactly lowercase "y". Values such as "Y", "yes" or an absent
				// attribute give false.
				p.IWarn = xpIterator.Current.GetAttribute("IWarn", "") == "y";
				submission.Passports.Add(p);
			}

			return submission;
		}

		/// <summary>
		/// Follows the same three-step pattern as ParsePassport, using the RegMovs root, the first
		/// Moves element for TxnId and every Mov element as a row.
		/// </summary>
		private static CtsSubmission ParseMovement(string filename) 
		{
			CtsSubmission submission = new CtsSubmission();
			XPathDocument xpDoc;
			XPathNavigator xpNavigator;
			XPathExpression xpExpression;
			XmlNamespaceManager nsManager;
			XPathNodeIterator xpIterator;

			xpDoc = new XPathDocument(filename);
			xpNavigator = xpDoc.CreateNavigator();
			xpExpression = xpNavigator.Compile("RegMovs");
			nsManager = new XmlNamespaceManager(xpNavigator.NameTable);
			xpIterator = xpNavigator.Select(xpExpression);
			xpIterator.MoveNext();
			xpIterator = xpNavigator.Select(xpExpression);
			xpIterator.MoveNext();
			submission.Timestamp = xpIterator.Current.GetAttribute("RequestTimeStamp", "");

			xpExpression = xpNavigator.Compile("//Moves");
			xpExpression.SetContext(nsManager);
			xpIterator = xpNavigator.Select(xpExpression);
			xpIterator.MoveNext();
			submission.TransactionId = xpIterator.Current.GetAttribute("TxnId", "");

			xpExpression = xpNavigator.Compile("//Mov");
			xpExpression.SetContext(nsManager);
			xpIterator = xpNavigator.Select(xpExpression);
			while (xpIterator.MoveNext()) 
			{
				Movement m = new Movement();
				m.RowNum = int.Parse(xpIterator.Current.GetAttribute("RowNum", ""));
				m.Eartag = xpIterator.Current.GetAttribute("Etg", "");
				// Location and movement type are kept as the raw attribute strings, with no check;
				// an absent attribute gives "".
				m.Location = xpIterator.Current.GetAttribute("Loc", "");
				m.MovementType = xpIterator.Current.GetAttribute("MType", "");
				// An absent or unparseable MDate throws, which aborts the whole parse just as a
				// bad RowNum does.
				m.MovementDate = DateTime.Parse(xpIterator.Current.GetAttribute("MDate", ""));
				m.IWarn = xpIterator.Current.GetAttribute("IWarn", "") == "y";
				submission.Movements.Add(m);
			}

			return submission;
		}

		/// <summary>
		/// Same steps and attribute mapping as ParsePassport, but it reads from the string.
		/// XPathDocument loads everything when it is built, so disposing the reader at the end of
		/// the using block does not affect the queries that follow.
		/// </summary>
		private static CtsSubmission ParsePassportText(string message) 
		{
			CtsSubmission submission = new CtsSubmission();
			using (StringReader reader = new StringReader(message))
			{
				XPathDocument xpDoc;
				XPathNavigator xpNavigator;
				XPathExpression xpExpression;
				XmlNamespaceManager nsManager;
				XPathNodeIterator xpIterator;

				xpDoc = new XPathDocument(reader);
				xpNavigator = xpDoc.CreateNavigator();
				xpExpression = xpNavigator.Compile("RegBirths");
				nsManager = new XmlNamespaceManager(xpNavigator.NameTable);
				xpIterator = xpNavigator.Select(xpExpression);
				xpIterator.MoveNext();
				xpIterator = xpNavigator.Select(xpExpression);
				xpIterator.MoveNext();
				submission.Timestamp = xpIterator.Current.GetAttribute("RequestTimeStamp", "");

				xpExpression = xpNavigator.Compile("//Births");
				xpExpression.SetContext(nsManager);
				xpIterator = xpNavigator.Select(xpExpression);
				xpIterator.MoveNext();
				submission.TransactionId = xpIterator.Current.GetAttribute("TxnId", "");

				xpExpression = xpNavigator.Compile("//Birth");
				xpExpression.SetContext(nsManager);
				xpIterator = xpNavigator.Select(xpExpression);
				while (xpIterator.MoveNext()) 
				{
					Passport p = new Passport();
					p.RowNum = int.Parse(xpIterator.Current.GetAttribute("RowNum", ""));
					p.Eartag = xpIterator.Current.GetAttribute("Etg", "");
					p.Dob = DateTime.Parse(xpIterator.Current.GetAttribute("Dob", ""));
					p.Breed = xpIterator.Current.GetAttribute("Brd", "");
					p.Sex = xpIterator.Current.GetAttribute("Sex", "");
					p.GeneticDam = xpIterator.Current.GetAttribute("GdEtg", "");
					p.SurrogateDam = xpIterator.Current.GetAttribute("SuEtg", "");
					p.Sire = xpIterator.Current.GetAttribute("SiEtg", "");
					p.IWarn = xpIterator.Current.GetAttribute("IWarn", "") == "y";
					submission.Passports.Add(p);
				}
			}
			return submission;
		}

		/// <summary>
		/// Mirrors ParseMovement over in-memory text, with the same exceptions for a bad RowNum or
		/// MDate.
		/// </summary>
		private static CtsSubmission ParseMovementText(string message) 
		{
			CtsSubmission submission = new CtsSubmission();
			using (StringReader reader = new StringReader(message))
			{
				XPathDocument xpDoc;
				XPathNavigator xpNavigator;
				XPathExpression xpExpression;
				XmlNamespaceManager nsManager;
				XPathNodeIterator xpIterator;

				xpDoc = new XPathDocument(reader);
				xpNavigator = xpDoc.CreateNavigator();
				xpExpression = xpNavigator.Compile("RegMovs");
				nsManager = new XmlNamespaceManager(xpNavigator.NameTable);
				xpIterator = xpNavigator.Select(xpExpression);
				xpIterator.MoveNext();
				xpIterator = xpNavigator.Select(xpExpression);
				xpIterator.MoveNext();
				submission.Timestamp = xpIterator.Current.GetAttribute("RequestTimeStamp", "");

				xpExpression = xpNavigator.Compile("//Moves");
				xpExpression.SetContext(nsManager);
				xpIterator = xpNavigator.Select(xpExpression);
				xpIterator.MoveNext();
				submission.TransactionId = xpIterator.Current.GetAttribute("TxnId", "");

				xpExpression = xpNavigator.Compile("//Mov");
				xpExpression.SetContext(nsManager);
				xpIterator = xpNavigator.Select(xpExpression);
				while (xpIterator.MoveNext()) 
				{
					Movement m = new Movement();
					m.RowNum = int.Parse(xpIterator.Current.GetAttribute("RowNum", ""));
					m.Eartag = xpIterator.Current.GetAttribute("Etg", "");
					m.Location = xpIterator.Current.GetAttribute("Loc", "");
					m.MovementType = xpIterator.Current.GetAttribute("MType", "");
					m.MovementDate = DateTime.Parse(xpIterator.Current.GetAttribute("MDate", ""));
					m.IWarn = xpIterator.Current.GetAttribute("IWarn", "") == "y";
					submission.Movements.Add(m);
				}
			}
			return submission;
		}

		#endregion
	} // CtsSubmission
}
