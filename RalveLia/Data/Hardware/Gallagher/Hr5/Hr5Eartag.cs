using ValraLin.Data;
using ValraLin.Data.Eartag;
using System.Text.RegularExpressions;
using RalveLia.Data.Cattle;

namespace RalveLia.Data.Hardware.Gallagher.Hr5
{
	public static class Hr5Eartag
	{
		/// <summary>
		/// Returns the official ear tag for eid when one is known, and records a new chip-to-tag
		/// link if needed. Otherwise it returns the EID's own text.
		/// </summary>
		public static string FindEartag(TagData eid, string eartag)
		{
			// Leading digit before the country code, which ignore.
			if (eartag != null && Regex.IsMatch(eartag.ToUpper(), "^[0-9][A-Z]{2}[0-9]{12}$"))
				eartag = eartag.Substring(1);

			// Not an EID, just return Ear Tag.
			if (!eid.IsTagBucket)
				return eid.Wysiwyg;

			// EID exists in tag bucket, return official ear tag.
			var tagBucket = TagBucketFactory.LoadEidChip(eid.ChipNumber);
			// A link already stored wins over the eartag that was passed in.
			if (tagBucket != null) return tagBucket.OfficialTag;

			// No Ear Tag, return EID.
			if (eartag.Empty()) return eid.Wysiwyg;

			// Ear Tag is formatted, add to tag bucket and return Ear Tag.
			var eartagInput = TagParser.ParseTag(eartag);
			// An ear tag that cannot be parsed is never stored; the EID is returned instead.
			if (!eartagInput.IsFormatted) return eid.Wysiwyg;
			var tagBucketNew = TagBucketFactory.LoadEidChip(eid.ChipNumber) ?? new TagBucket();
			tagBucketNew.EidChipNumber = eid.ChipNumber;
			tagBucketNew.OfficialTag = eartagInput.Wysiwyg;
			tagBucketNew.Update();
			// The matching animal, if there is one, is re-synced after its tag link changes.
			AnimalFactory.Load(eartagInput.Wysiwyg)?.ReSync();
			return eartagInput.Wysiwyg;
		}
	}
}
