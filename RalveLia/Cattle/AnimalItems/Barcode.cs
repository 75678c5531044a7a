using System;
using ValraLin;

using ValraLin.Data;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.AnimalItems
{
    /// <summary>
    /// Represents a cattle passport barcode.
    /// </summary>
    public class Barcode
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Barcode"/> class.
        /// </summary>
        public Barcode()
        {
            // Defaults mark a barcode with no date, an unset status of -1 and no breed, which is
            // what a low density parse leaves behind.
            HighDensity = false;
            Eartag = string.Empty;
            DateOfBirth = Constants.BLANK_DATE;
            Status = -1;
            Breed = string.Empty;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets a value indicating whether this instance is high density.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [high density]; otherwise, <c>false</c>.
        /// </value>
        public bool HighDensity { get; set; }

        /// <summary>
        /// Gets or sets the eartag.
        /// </summary>
        /// <value>The eartag.</value>
        public string Eartag { get; set; }

        /// <summary>
        /// Gets or sets the date of birth.
        /// </summary>
        /// <value>The date of birth.</value>
        public DateTime DateOfBirth { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        public int Status { get; set; }

        /// <summary>
        /// Gets or sets the breed.
        /// </summary>
        /// <value>The breed.</value>
        public string Breed { get; set; }
        #endregion

        #region Static Class Methods
        /// <summary>
        /// Parses the specified barcode.
        /// </summary>
        /// <param name="barcode">The barcode.</param>
        /// <returns>Barcode.</returns>
        public static Barcode Parse(string barcode)
        {
            // Any length up to 20, including an empty string, is taken as low density; only
            // exactly 30 is high density, and lengths 21 to 29 or over 30 are rejected.
            if (barcode.Length <= 20)
            {
                return ParseLowDensity(barcode);
            }
            else if (barcode.Length == 30)
            {
                return ParseHighDensity(barcode);
            }
            else
            {
                PhsMessageDialog.Show("Barcode Reader", "Barcode length is not valid, please check the passport is clean and try re-scanning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // Null means the scan was refused and the user has already been told, so callers
                // must check for null before use.
                return null;
            }
        }

        public static Barcode ParseLowDensity(string barcode)
        {
            try
            {
                // The first 14 characters are the ear tag; a shorter barcode throws and is
                // reported as unreadable.
                return new Barcode()
                {
                    HighDensity = false,
                    Eartag = barcode.Substring(0, 14).ToUpper(),
                };
            }
            catch
            {
                PhsMessageDialog.Show("Barcode Reader", "The barcode could not be parsed correctly, please check the passport is clean and try re-scanning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Parses the high density.
        /// </summary>
        /// <param name="barcode">The barcode.</param>
        /// <returns>Barcode.</returns>
        public static Barcode ParseHighDensity(string barcode)
        {
            try
            {
                // Date digits run day, month, year, so characters 14 to 21 such as "05032019" give
                // 5 March 2019; an impossible date throws and lands in the catch.
                Barcode b = new Barcode()
                {
                    HighDensity = true,
                    Eartag = barcode.Substring(0, 14).ToUpper(),
                    DateOfBirth = new DateTime(int.Parse(barcode.Substring(18, 4)), int.Parse(barcode.Substring(16, 2)), int.Parse(barcode.Substring(14, 2))),
                };
                // Status is derived from age and whether the sex character at 22 is "M", so the
                // date must be set before this call.
                b.Status = CattleStatus.Decode(b.DateOfBirth, barcode.Substring(22, 1).ToUpper() == "M");

                // Breed is characters 23 to 27, trimmed of padding; characters 28 and 29 are not
                // read.
                b.Breed = barcode.Substring(23, 5).Trim().ToUpper();

                return b;
            }
            catch
            {
                PhsMessageDialog.Show("Barcode Reader", "The barcode could not be parsed correctly, please check the passport is clean and try re-scanning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return null;
            }
        }
        #endregion
    }
}
