using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Validation;

namespace ValraLin.Controls.Editors {

    /// <summary>
    /// Derivative of the Infragistics UltraTextEditor to apply custom consistency changes
    /// </summary>
    public class PinEditor : UltraTextEditor {

        private string pinCode;

        #region Constructor

        public PinEditor () {

            NullTextAppearance.FontData.SizeInPoints = 10f;
            NullTextAppearance.FontData.Bold = DefaultableBoolean.False;
            NullTextAppearance.ForeColor = Color.Gray;
            NullTextAppearance.TextHAlign = HAlign.Center;
            NullTextAppearance.TextVAlign = VAlign.Middle;
            // Sets the backing field without calling the base NullText setter, so the base shows
            // this prompt only if that field is what it uses.
            nullTextValue = "Enter security code here";

            MaxLength = 4;
            AutoSize = false;
            StyleSetName = "PinEditor";

            pinCode = NewPinCode ();
        }

        #endregion

        #region Properties

        //has to be hidden so does not show in the designer - but getter is available
        //set in the constructor -- use resetter to change it
        [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public string PinCode { get { return pinCode; } }


        //bonus hiding

        [DefaultValue ("Enter security code here")]
        public new string NullText {
            // The getter returns the field while the setter writes the base property, so after a
            // set the two can disagree.
            get { return nullTextValue; }
            set { base.NullText = value; }
        }

        [DefaultValue (4)]
        public new int MaxLength {
            get { return base.MaxLength; }
            set { base.MaxLength = value; }
        }

        [DefaultValue (false)]
        public new bool AutoSize {
            get { return base.AutoSize; }
            set { base.AutoSize = value; }
        }

        [DefaultValue ("PinEditor")]
        public new string StyleSetName {
            get { return base.StyleSetName; }
            set { base.StyleSetName = value; }
        }

        /// <summary>
        /// This is used by the Border to get the NullText visible when we are in/out of focus
        /// </summary>
        [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable (EditorBrowsableState.Never), Browsable (false)]
        public new AppearanceBase NullTextAppearance { 
            get { return base.NullTextAppearance; }
        }

        #endregion

        /// <summary>
        /// Null / Match work out
        /// </summary>
        public List<ValidationItem> Validation () {
            // Returns null when the code matches, so callers must treat null, not an empty list,
            // as success.
            if (this.Empty ()) {
                return new List<ValidationItem> { new ValidationItem ("Please enter the security code", 0) };
            }

            // An exact ordinal compare, so surrounding spaces or other characters fail the match.
            if (Text != pinCode) {
                return new List<ValidationItem> { new ValidationItem ("Security code does not match", 0) };
            }

            return null;
        }

        /// <summary>
        /// Replaces the pin code with a new random value
        /// </summary>
        public void ResetPinCode () {
            pinCode = NewPinCode ();
        }

        private static string NewPinCode () {
            using (var rng = RandomNumberGenerator.Create ()) {
                var bytes = new byte[4];
                rng.GetBytes (bytes);
                // A random unsigned value modulo 8999 gives 0 to 8998, and adding 1000 gives a
                // four-digit code from 1000 to 9998, which matches MaxLength 4.
                return (1000 + (int)(BitConverter.ToUInt32 (bytes, 0) % 8999u)).ToString ();
            }
        }
    }
}
