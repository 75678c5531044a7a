/*
 * Holds the details of one offspring attached to a read. Its strings start empty and DateOfBirth
 * starts at Constants.BLANK_DATE rather than null.
 */
using System;

namespace ValraLin.Data.Hardware;

/// <summary>
/// Offspring read by some specific plugins
/// </summary>
public class ReadItemOffspring
{
    public string? EarTag { get; set; } = string.Empty;
    public decimal Weight { get; set; }
    public int Condition { get; set; }
    public int Gender { get; set; }
    public string? SprayNumber { get; set; } = string.Empty;
    /// <summary>
    /// Died starts false.
    /// </summary>
    public bool Died { get; set; } = false;
    public string? Notes { get; set; } = string.Empty;
    public string? Breed { get; set; } = string.Empty;
    public DateTime DateOfBirth { get; set; } = Constants.BLANK_DATE;
}
