using System;
using System.Linq;
using System.Text.RegularExpressions;
using ValraLin.Data.Enums;

namespace ValraLin.Data.Eartag
{
	/// <summary>
	/// Turns free-form eartag and EID input into TagData. Every branch strips spaces, dashes and
	/// slashes and upper-cases first, so the patterns below only ever see a compact form.
	/// </summary>
	public static class TagParser
	{
		/// <summary>
		/// Parses incoming tag data to provide the most sensible eartag and eid options for cattle and sheep.
		/// If we can't parse, the raw input is passed.
		/// 
		/// Note that incoming EIDs may be truncated 15 chars.  It is assumed in this fn that the leading zero has been
		/// lost, and is regenerated.  If you need to make sure it remains, store/create the tag as string and be careful
		/// to trim().
		/// </summary>
		/// <param name="raw"></param>
		/// <returns></returns>
		public static TagData ParseTag(this string raw)
		{
			if (raw == null)
			{
				// Null yields empty values flagged as not parsed, while other unparseable input is
				// passed back unchanged.
				return new TagData(string.Empty, string.Empty, false);
			}

			// Remove common incoming formattings
			var tag = raw.Replace(" ", "").Replace("-", "").Replace("/", "").Replace(@"\", "").ToUpper();

			// If it's a complete eartag with check digit, we are done.
			if (Regex.IsMatch(tag, "^[A-Z]{2}[0-9]{12}$"))
			{
				return new TagData(tag, ToEid(tag), true);
			}

			// If it's an XI without a check digit (Sheep, Cattle?)
			if (tag.StartsWith("XI") && Regex.IsMatch(tag, "^[A-Z]{2}[0-9]{11}$"))
			{
				// Branch order matters: this XI test must run before the generic 13-character
				// branch, which would insert "0" instead of "1".
				string eartag = tag.Insert(2, "1");
				return new TagData(eartag, ToEid(eartag), true);
			}

			// Cattle without a check digit
			if (Regex.IsMatch(tag, "^[A-Z]{2}[0-9]{11}$"))
			{
				string eartag = tag.Insert(2, "0");
				return new TagData(eartag, ToEid(eartag), true);
			}


			// If it's an EID, convert it to the ISO15 version
			if (Regex.IsMatch(tag, "^372[0-9]{12}$"))
			{
				// The tag stays as the 15 digits given, and the EID gains a leading zero, so 372
				// followed by 12 digits becomes "0372" plus those 12 digits.
				return new TagData(tag, tag.PadLeft(16, '0'), true);
			}

			// FDX-B - 9 digit NAI and 5 digit Regulatory Identification Number, where second may have leading zeroes
			if (Regex.IsMatch(raw.Trim(), @"^\d{3,4}\s\d{11}$"))
			{
				// This tests the raw trimmed input, because the spaces it needs were already
				// removed from tag. Each space becomes a zero, so "999 12345678901" becomes
				// "099901" plus the 11 digits, padded to 16.
				var trim = Regex.Replace(raw.Trim(), @"\s", "0").PadLeft(16, '0');
				return new TagData(ToAlpha(trim), trim, true, trim.StartsWith("09"));
			}

			// Old TIRIS with 8000 EID prefix, hex format
			if (Regex.IsMatch(tag, "^8000[0-9A-F]{12}$"))
			{
				// A 16-character hex value always matches, but this must run before the later hex
				// branch so the 8000 prefix is claimed first.
				var eid = FromHex(tag);
				return new TagData(ToAlpha(eid), eid, true, eid.StartsWith("09"));
			}

			// Old TIRIS with A000000 EID prefix
			if (Regex.IsMatch(tag, "^A000000[0-9]{16}$"))
			{
				// Drops the 7-character prefix and keeps the 16 digits as the EID.
				var eid = tag.Substring(7);
				return new TagData(ToAlpha(eid), eid, true, eid.StartsWith("09"));
			}

			// Anything with 15 or 16 digits (numeric ISO EIDs might have trailing zero truncated).
			if (Regex.IsMatch(tag, @"^\d{15,16}$"))
			{
				// This runs before the hex branch, so any all-digit 16-character value is read as
				// decimal and never as hex.
				var pad = tag.PadLeft(16, '0');
				return new TagData(ToAlpha(pad), pad, true, pad.StartsWith("09"));
			}

			// Anything with 16 hex values (assume hex encoded EID).
			if (Regex.IsMatch(tag, @"^[0-9A-F]{16}$"))
			{
				var eid = FromHex(tag);
				return new TagData(ToAlpha(eid), eid, true, eid.StartsWith("09"));
			}

			// We can't really parse this, just send it back.
			return new TagData(raw, raw, false);
		}

		public static TagData ParseTag(string primary, string secondary)
		{
			// Falls back to secondary when primary is null or Empty() says so; the result may
			// still be null, which ParseTag handles.
			var raw = (primary?.Empty() ?? true) ? secondary : primary;
			return ParseTag(raw);
		}

		/// <summary>
		/// Parses an incoming tag, and returns a transponder code suitable for exploration.  Not a reversible
		/// transaction.
		/// </summary>
		/// <param name="eartag"></param>
		/// <returns></returns>
		public static string ToTransponder(string eartag)
		{
			if (eartag == null)
			{
				// Null gives the prefix followed by 15 zeros, so the result is always 23
				// characters long.
				return "A0040000" + string.Empty.PadLeft(15, '0');
			}

			// This is basically an EID - just pad it out.
			if (eartag.StartsWith("372") && eartag.Length == 15)
			{
				return "A0040000" + eartag;
			}

			// Incoming alpha is shorter, must be full length from earlier eid
			if (eartag.Length == 14)
			{
				// A 14-character alpha tag swaps its two letters for the numeric country code and
				// keeps the 12 digits.
				return $"A0040000{CountryCode.ToNumeric(eartag.Substring(0, 2))}{eartag.Substring(2)}";
			}

			// Incoming numeric could be short
			if (eartag.Length <= 15)
			{
				return "A0040000" + eartag.PadLeft(15, '0');
			}

			// We don't know what this is, but it's longer than the eid, so trim it.
			return "A0040000" + eartag.Substring(eartag.Length - 15);
		}

		/// <summary>
		/// Parse a 16 digit EID into the eartag
		/// </summary>
		/// <param name="eid"></param>
		/// <returns></returns>
		private static string ToAlpha(string eid)
		{
			// The first four digits must parse as an Int32, or Convert throws. ParseTag only calls
			// this on all-digit or FromHex output.
			return CountryCode.ToEartag(Convert.ToInt32(eid.Substring(0, 4))) + eid.Substring(4);
		}

		/// <summary>
		/// Takes an eartag and crafts an EID code - which has a leading zero.  Irish eartags
		/// become 15
		/// </summary>
		/// <param name="eid"></param>
		/// <returns></returns>
		private static string ToEid(string eid)
		{
			//  Full 14 digit eartags (Herd 9 digits)
			if (Regex.IsMatch(eid, @"^[a-zA-Z]{2}[0-9]{12}$"))
			{
				// A 14-character tag becomes numeric country plus 12 digits, left-padded to 16.
				return $"{CountryCode.ToNumeric(eid.Substring(0, 2))}{eid.Substring(2)}".PadLeft(16, '0');
			}

			//  Possible Irish single digit tag, herd only 8 digits +
			if (Regex.IsMatch(eid, @"^[a-zA-Z]{2}[0-9]{11}$"))
			{
				// An 11-digit tag gets a zero after the country code, so it also reaches 12 digits
				// before padding.
				return $"{CountryCode.ToNumeric(eid.Substring(0, 2))}0{eid.Substring(2)}".PadLeft(16, '0');
			}

			// EID or 15 digit Irish without zero
			if (Regex.IsMatch(eid, @"^[0-9]{15,16}$"))
			{
				return eid.PadLeft(16, '0');
			}

			// Hexadecimal, pad it out.
			if (Regex.IsMatch(eid, @"^[0-9a-fA-F]{16}$"))
			{
				return FromHex(eid);
			}

			// They probably selected from the drop down menu
			return "0000000000000000";
		}


		/// <summary>
		/// Reads 64 bits: bits 16 to 25 are the country and bits 26 to 63 the identity. The first
		/// 16 bits are ignored, and the output is 4 country digits plus 12 identity digits.
		/// </summary>
		private static string FromHex(string hex)
		{
			// Convert from hex to binary
			string binaryString = string.Join(string.Empty, hex.Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));

			// End EID is 64 bits, broken down to 10 bits for the country code, then 38 bits overflow into about 11 digits of numeric identifier.
			var country = Convert.ToInt64(binaryString.Substring(16, 10), 2);
			// 38 bits can reach 12 decimal digits at most, so the pad to 12 never has to cut
			// anything.
			var identity = Convert.ToInt64(binaryString.Substring(26), 2);

			// Back to string (international meaning no regional specific short forms, so a pad to 12).
			return country.ToString().PadLeft(4, '0') + identity.ToString().PadLeft(12, '0');
		}

		/// <summary>
		/// This function is for the future when we handle multiple country codes as input.
		/// </summary>
		/// <param name="raw"></param>
		/// <param name="species"></param>
		/// <returns></returns>
		public static TagParts ToParts(string raw, int species)
		{
			if (raw == null)
			{
				// Null returns all-empty parts, while an empty or one-character tag returns that
				// tag as the number.
				return new TagParts();
			}
			var tag = raw.Replace(" ", "").Replace("-", "").Replace("/", "").Replace(@"\", "").ToUpper();

			// Overnight lambs?
			if (tag == string.Empty)
			{
				return new TagParts() { EartagNumber = tag, EartagNumberNoCheckDigit = tag };
			}

			// Overnight lambs?
			if (tag.Length == 1)
			{
				return new TagParts() { EartagNumber = tag, EartagNumberNoCheckDigit = tag };
			}

			// This is sheep.
			if (species == 1)
			{
				if (tag.Length == 14 && tag.StartsWith("XI1"))
				{
					// In an XI1 sheep tag the country part is three characters, so the herd starts
					// at index 3.
					return new TagParts() { CountryCode = tag.Substring(0, 3), HerdNumber = tag.Substring(3, 6), EartagNumber = tag.Substring(9, 5), EartagNumberNoCheckDigit = tag.Substring(9, 5) };
				}
				if (tag.Length == 14)
				{
					// Other 14-character sheep tags skip index 2 entirely, so the herd is still
					// read from 3 to 8.
					return new TagParts() { CountryCode = tag.Substring(0, 2), HerdNumber = tag.Substring(3, 6), EartagNumber = tag.Substring(9, 5), EartagNumberNoCheckDigit = tag.Substring(9, 5) };
				}
			}

			// This is cattle.
			if (species == 0)
			{
				if (tag.Length == 14 && tag.StartsWith("XI0"))
				{
					return new TagParts() { CountryCode = tag.Substring(0, 3), HerdNumber = tag.Substring(3, 6), EartagNumber = tag.Substring(9, 5), CheckDigit = tag.Substring(13, 1), EartagNumberNoCheckDigit = tag.Substring(9, 4) };
				}
				if (tag.Length == 14 && tag.StartsWith("UK9"))
				{
					return new TagParts() { CountryCode = tag.Substring(0, 3), HerdNumber = tag.Substring(3, 6), EartagNumber = tag.Substring(9, 5), CheckDigit = tag.Substring(13, 1), EartagNumberNoCheckDigit = tag.Substring(9, 4) };
				}
				if (tag.Length == 14 && tag.StartsWith("UK"))
				{
					// In UK cattle tags the check digit is at index 8, before the last five
					// digits. EartagNumber keeps all six characters from index 8.
					return new TagParts() { CountryCode = tag.Substring(0, 2), HerdNumber = tag.Substring(2, 6), EartagNumber = tag.Substring(8, 6), CheckDigit = tag.Substring(8, 1), EartagNumberNoCheckDigit = tag.Substring(9, 5) };
				}
				if (tag.Length == 14 && tag.StartsWith("IE"))
				{
					// IE tags use a seven-digit herd, and the check digit at index 9 leads the
					// last five characters.
					return new TagParts() { CountryCode = tag.Substring(0, 2), HerdNumber = tag.Substring(2, 7), EartagNumber = tag.Substring(9, 5), CheckDigit = tag.Substring(9, 1), EartagNumberNoCheckDigit = tag.Substring(10, 4) };
				}
				if (tag.Length == 15 && tag.StartsWith("372"))
				{
					return new TagParts() { CountryCode = tag.Substring(0, 3), HerdNumber = tag.Substring(3, 7), EartagNumber = tag.Substring(10, 5), CheckDigit = tag.Substring(10, 1), EartagNumberNoCheckDigit = tag.Substring(11, 4) };
				}
			}

			// Tags of 13 or 14 characters that no species branch claimed are split with a
			// six-character herd.
			if (tag.Length == 13)
			{
				return new TagParts() { CountryCode = tag.Substring(0, 2), HerdNumber = tag.Substring(2, 6), EartagNumber = tag.Substring(8, 5), EartagNumberNoCheckDigit = tag.Substring(8, 5) };
			}

			if (tag.Length == 14)
			{
				return new TagParts() { CountryCode = tag.Substring(0, 2), HerdNumber = tag.Substring(2, 6), EartagNumber = tag.Substring(8, 6), EartagNumberNoCheckDigit = tag.Substring(8, 6) };
			}

			// Spaces were already removed from tag, so this split only ever returns one word and
			// the three-word branch is never taken.
			string[] words = tag.Split(' ');
			if (words.Length == 3)
			{
				return new TagParts() { CountryCode = words[0], HerdNumber = words[1], EartagNumber = words[2] };
			}


			// Just a perfect split then.
			var len = tag.Length / 2;
			// For odd lengths the extra character goes to EartagNumber.
			return new TagParts() { CountryCode = string.Empty, HerdNumber = tag.Substring(0, len), EartagNumber = tag.Substring(len) };
		}

		[Obsolete(message: "Doesn't account for geographical differences", error: false)]
		public static string ToSpaced(string raw, string splitter, int species)
		{
			// Convert what we can - if it's not a WYSIWYG result, no change.
			if (raw == null)
			{
				return string.Empty;
			}
			var tag = TagParser.ParseTag(raw).Wysiwyg;
			// Anything other than 14 characters after parsing comes back unformatted.
			if (tag.Length != 14)
			{
				return tag;
			}

			// Cattle and sheep different formats.
			switch (species)
			{
				case 0:
					// Cattle layout: country, herd of six, one digit, then five digits.
					return tag.Substring(0, 2) + splitter + tag.Substring(2, 6) + splitter + tag.Substring(8, 1) + splitter + tag.Substring(9, 5);
				case 1:
					// Sheep layout: country, one digit, herd of six, then five digits.
					return tag.Substring(0, 2) + splitter + tag.Substring(2, 1) + splitter + tag.Substring(3, 6) + splitter + tag.Substring(9, 5);
			}

			// No match, just send back default.
			return tag;
		}


		public static bool IsWysiwyg(string raw)
		{
			// Nothing to check, treat as is.
			if (raw == null)
			{
				// Null counts as shown as is, unlike ParseTag, which flags null as not parsed.
				return true;
			}

			// Remove common incoming formattings
			var tag = raw.Replace(" ", "").Replace("-", "").Replace("/", "").Replace(@"\", "").ToUpper();

			// If it's a complete eartag with check digit, we are done.
			if (Regex.IsMatch(tag, "^[A-Z]{2}[0-9]{12}$"))
			{
				return true;
			}

			// Eartag without a check digit
			if (Regex.IsMatch(tag, "^[A-Z]{2}[0-9]{11}$"))
			{
				return true;
			}

			// Irish numeric eartag
			if (Regex.IsMatch(tag, "^372[0-9]{12}$"))
			{
				return true;
			}

			return false;
		}
	}

	public class TagParts
	{
		public string CountryCode { get; set; } = string.Empty;
		public string HerdNumber { get; set; } = string.Empty;
		public string EartagNumber { get; set; } = string.Empty;
		public string CheckDigit { get; set; } = string.Empty;
		public string EartagNumberNoCheckDigit { get; set; } = string.Empty;
	}
}
