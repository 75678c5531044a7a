namespace ValraLin.Cattle.EartagItems.LabelPanels
{
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;

    /// <summary>Base class of the cattle eartag display panels: shows an eartag in the parts of its format</summary>
    public class FormatLabel : UserControl
    {
        private readonly UltraLabel lblEartag = new UltraLabel { Dock = DockStyle.Fill, StyleSetName = "EartagControl" };
        private string eartag = string.Empty;

        public FormatLabel()
        {
            this.Controls.Add(this.lblEartag);
        }

        /// <summary>Positions in the eartag where a space is shown between its parts</summary>
        protected virtual int[] Breaks => new int[0];

        [DefaultValue("EartagControl")]
        public string StyleSetName
        {
            get { return this.lblEartag.StyleSetName; }
            set { this.lblEartag.StyleSetName = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Eartag
        {
            get { return this.eartag; }
            set
            {
                this.eartag = value ?? string.Empty;
                // Breaks are taken from the end so that earlier positions stay where they were.
                var text = this.eartag;
                foreach (var position in this.Breaks.Where(b => b < this.eartag.Length).OrderByDescending(b => b))
                {
                    text = text.Insert(position, " ");
                }

                this.lblEartag.Text = text;
            }
        }

        public void Clear()
        {
            this.Eartag = string.Empty;
        }
    }

    /// <summary>UK, herd number, check digit and animal number: "UK 123456 700001"</summary>
    public class BritishLabel : FormatLabel
    {
        protected override int[] Breaks => new[] { 2, 8 };
    }

    /// <summary>UK9 tags of Northern Ireland: "UK 912345 600001"</summary>
    public class NorthernIrishUkLabel : FormatLabel
    {
        protected override int[] Breaks => new[] { 2, 8 };
    }

    /// <summary>IE or 372, region, herd, check digit and animal number: "IE 12 34567 8 9012"</summary>
    public class EireLabel : FormatLabel
    {
        protected override int[] Breaks => this.Eartag.StartsWith("372") ? new[] { 3, 5, 10, 11 } : new[] { 2, 4, 9, 10 };
    }

    /// <summary>XI0, herd number, animal number and check digit: "XI0 123456 7890 1"</summary>
    public class NorthernIrishXiLabel : FormatLabel
    {
        protected override int[] Breaks => new[] { 3, 9, 13 };
    }

    /// <summary>Any other eartag, shown as entered</summary>
    public class FreeTextLabel : FormatLabel
    {
    }
}
