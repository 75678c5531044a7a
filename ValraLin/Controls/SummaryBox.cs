/*
 * Shows a summary panel with a large boxed quantity, a small unit caption under it and three text
 * lines beside it. Qty and Unit read and write the label text directly. QtyFontSize changes only
 * the quantity's font size. Each Fill overload replaces the quantity and all three lines in one
 * call, so a null argument clears that line.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Controls
{
    [DefaultValue("Unit")]
    public partial class SummaryBox : UserControl
    {
        public SummaryBox()
        {
            this.InitializeComponent();
        }

        [DefaultValue("0")]
        public string Qty
        {
            get
            {
                return this.lblQty.Text;
            }

            set
            {
                this.lblQty.Text = value;
            }
        }

        [DefaultValue("animals")]
        public string Unit
        {
            get
            {
                return this.lblUnit.Text;
            }

            set
            {
                this.lblUnit.Text = value;
            }
        }

        /// <summary>
        /// This reads and writes the size in lblQty's Appearance font data, which is kept apart
        /// from lblQty.Font.
        /// </summary>
        [DefaultValue(typeof(float), "24")]
        public float QtyFontSize
        {
            get
            {
                return this.lblQty.Appearance.FontData.SizeInPoints;
            }

            set
            {
                this.lblQty.Appearance.FontData.SizeInPoints = value;
            }
        }

        public void Fill(int qty, string first, string second, string third)
        {
            // This uses the default number format of the current culture, so 1500 shows as "1500"
            // with no group separators.
            this.lblQty.Text = qty.ToString();
            this.lblFirst.Text = first;
            this.lblSecond.Text = second;
            this.lblThird.Text = third;
        }

        public void Fill(decimal qty, string format, string first, string second, string third)
        {
            // This formats with the current culture, so a value of 1234.5 with format "N2" shows
            // as "1,234.50" under en-US. A null format falls back to general formatting.
            this.lblQty.Text = qty.ToString(format);
            this.lblFirst.Text = first;
            this.lblSecond.Text = second;
            this.lblThird.Text = third;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
