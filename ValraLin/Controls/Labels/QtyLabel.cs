using System.ComponentModel;
using ValraLin.Data;

namespace ValraLin.Controls.Labels
{
    /// <summary>
    /// Read-only quantity: Value in Format followed by the abbreviation of its Unit (a Units code),
    /// e.g. "12.5 kg".
    /// </summary>
    public class QtyLabel : Infragistics.Win.Misc.UltraLabel
    {
        private decimal value;
        private int unit = -1;
        private string format = "#0.##";

        [DefaultValue(typeof(decimal), "0")]
        public decimal Value
        {
            get { return value; }
            set { this.value = value; ShowQty(); }
        }

        /// <summary>A Units code; -1, or any code Units does not know, shows no unit.</summary>
        [DefaultValue(-1)]
        public int Unit
        {
            get { return unit; }
            set { unit = value; ShowQty(); }
        }

        [DefaultValue("#0.##")]
        public string Format
        {
            get { return format; }
            set { format = value; ShowQty(); }
        }

        private void ShowQty()
        {
            Text = (value.ToString(format) + " " + Units.ToString(unit)).Trim();
        }
    }
}
