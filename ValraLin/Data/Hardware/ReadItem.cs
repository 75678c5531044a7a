using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using ValraLin.Data.Cryptology;
using SHA1 = ValraLin.Data.Cryptology.SHA1;

namespace ValraLin.Data.Hardware;

/// <summary>
/// Single object representing scanned animals
/// </summary>
public class ReadItem
{
    /// <summary>
    /// Use MaleLambs plus FemaleLambs when this is -1.
    /// </summary>
    [Description("-1 represents no value, use MaleLambs + FemaleLambs instead")]
    public int QtyBorn { get; set; } = -1;

    /// <summary>
    /// Defaults are -1 for "unset" numbers, empty strings for text and BLANK_DATE for dates, so
    /// fresh items never hold null strings.
    /// </summary>
    public int RecordNumber { get; set; } = -1;
    public string? Eid { get; set; } = string.Empty;
    public string? EarTag { get; set; } = string.Empty;
    public string? MTag { get; set; } = string.Empty;
    public int CattleStatus { get; set; } = -1;
    public string? Breed { get; set; } = string.Empty;
    public int Reader { get; set; } = -1;
    public string? Group { get; set; } = string.Empty;
    public DateTime TimeStamp { get; set; } = Constants.BLANK_DATE;
    public string? BucketVid { get; set; } = string.Empty;
    public DateTime ServiceDate { get; set; } = Constants.BLANK_DATE;
    public string? Bull { get; set; } = string.Empty;
    public string? GeneticDam { get; set; } = string.Empty;
    public string? Sire { get; set; } = string.Empty;
    public string? Herd { get; set; } = string.Empty;
    public string? LotNo { get; set; } = string.Empty;
    public string? MeatGrade { get; set; } = string.Empty;
    public string? JohnesResult { get; set; } = string.Empty;
    public string? Colour { get; set; } = string.Empty;
    public string? Notes { get; set; } = string.Empty;
    public string? SireName { get; set; } = string.Empty;
    public DateTime WeightDate { get; set; } = Constants.BLANK_DATE;
    public DateTime OffspringDob { get; set; } = Constants.BLANK_DATE;
    public List<ReadItemOffspring> Offspring { get; set; } = new();
    public string? SprayNumber { get; set; } = string.Empty;
    public List<ReadItemCustomField>? Customs { get; set; } = new();
    /// <summary>
    /// The matched animal record; stays null until a lookup sets it.
    /// </summary>
    public DataItem? Animal { get; set; }
    public int Gender { get; set; }
    /// <summary>
    /// Nullable, unlike the other dates, so "no birth date" is null here rather than BLANK_DATE.
    /// </summary>
    public DateTime? DateOfBirth { get; set; } = null;
    public decimal Weight { get; set; }
    public decimal Score { get; set; }
    public int MaleLambs { get; set; }
    public int FemaleLambs { get; set; }
    public int UntaggedDead { get; set; }
    public decimal Price { get; set; }
    public int PdResult { get; set; }
    public int PdDuration { get; set; }
    public int QtyScanned { get; set; }
    public bool Lameness { get; set; } = false;
    public int TbAvian { get; set; }
    public int TbBovine { get; set; }
    public int Scc { get; set; }
    public decimal JohnesNegativeOd { get; set; }
    public decimal JohnesPositiveOd { get; set; }
    public decimal JohnesOd { get; set; }
    public decimal JohnesPercentOd { get; set; }

    #region Multi Batch

    /// <summary>
    /// When set, it replaces Group for batch checks; see InBatch.
    /// </summary>
    public List<string>? MultiBatch { get; set; }
    public Dictionary<string, decimal>? MultiWeight { get; set; } // Useful if we're batching by weight

    /// <summary>
    /// Sets <see cref="Weight"/> to the weight recorded for the given group, or 0 if there is none.
    /// </summary>
    /// <param name="selectedGroup">Group name to search for</param>
    public void SetWeight(string selectedGroup)
    {
        // Returns without touching Weight when there is no per-group map, so any earlier weight is
        // kept.
        if (MultiWeight == null) return;

        // Dictionary keys compare case-sensitively by default, so "Ewes" and "ewes" are different
        // groups.
        var hasResult = MultiWeight.TryGetValue(selectedGroup, out var group);

        Weight = hasResult ? group : 0;
    }


    /// <summary>
    /// Checks if the Item is in the batch, including multiple batches. returns TRUE if in batch.
    /// </summary>
    /// <param name="inGroup">Group name to search for</param>
    public bool InBatch(string? inGroup)
    {
        // No Batch - Bypass test
        if (string.IsNullOrEmpty(inGroup)) return true;

        // With no multi-batch list, only the single Group is compared, exactly and
        // case-sensitively.
        if (MultiBatch == null)
            // Single Batch
            return Group == inGroup;

        // Multi Batch
        return MultiBatch.Contains(inGroup);
    }

    #endregion

    /// <summary>
    /// Creates a hash from the values that identify this read.
    /// </summary>
    /// <returns>SHA1 Value as a String</returns>
    public string HashCodeSha1() => HashCodeSha1(this);


    /// <summary>
    /// Creates a hash from the values that identify the given read.
    /// </summary>
    /// <returns>SHA1 Value as a String</returns>
    public static string HashCodeSha1(ReadItem item)
    {
        // Fields are joined with no separator, so "AB"+"C" and "A"+"BC" build the same input and
        // the same hash.
        var sb = new StringBuilder();

        sb.Append(item.EarTag);
        sb.Append(item.MTag);
        // Gender, CattleStatus and Reader append as integers using the current culture's default
        // formatting.
        sb.Append(item.Gender);
        sb.Append(item.CattleStatus);
        sb.Append(item.Breed);
        sb.Append(item.Reader);
        sb.Append(item.Group);
        // Seconds are the finest part used, so two reads in the same second with equal fields give
        // the same hash; Eid and Weight play no part.
        sb.Append(item.TimeStamp.ToString("ddMMyyyy HH:mm:ss"));

        return SHA1.CreateHashcode(sb.ToString());
    }
}
