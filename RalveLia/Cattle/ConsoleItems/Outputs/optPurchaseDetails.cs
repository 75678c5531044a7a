using System;
using System.ComponentModel;
using System.Windows.Forms;
using ConsoleSettings = RalveLia.Common.Console.ConsoleSettings;

using Infragistics.Win.Misc;

using RalveLia.Cattle.ConsoleItems.Outputs.Dialogs;

using RalveLia.Common.Console;
using RalveLia.Data;
using RalveLia.Data.Contacts;

using ValraLin.Data;

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    /// <summary>
    /// <para>Output item to present the purchase details of the active animal on the cattle console.</para>
    /// </summary>
    /// <seealso cref="OutputPanel" />
    public partial class optPurchaseDetails : OutputPanel
    {
        private readonly Settings settings;

        /// <summary>
        /// <para>Initialises an instance of the <see cref="optPurchaseDetails" /> class.</para>
        /// </summary>
        public optPurchaseDetails()
        {
            InitializeComponent();

            // This top padding is the 8 pixels counted in the height formula in OnLayoutChanged,
            // so the two values must change together.
            this.pnlContent.ClientArea.Padding = new Padding(0, 8, 0, 0);

            // Settings are stored under the nested type's full name. That gives every instance of
            // this panel the same saved row choices.
            this.settings = ConsoleSettings.SettingsAdapter.Load<Settings>(typeof(Settings).ToString());
        }

        /// <summary>
        /// <para>Gets a <see cref="Boolean" /> indicating if the <see cref="OutputPanel" /> requires
        /// the animal's weight.</para>
        /// </summary>
        /// <value>
        /// <para>Boolean value indicating if the <see cref="OutputPanel" /> requires an animal's weight,
        /// <c>true</c> -> weight needed, else <c>false</c>.</para>
        /// </value>
        public override bool RequiresWeight { get => true; }

        /// <summary>
        /// <para>Raises the <see cref="UltraPanel.Load" /> event.</para>
        /// </summary>
        /// <param name="e"><see cref="EventArgs" /> that contains the event parameters.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The row visibility and height are applied once the control is loaded, so the saved
            // settings take effect before the panel is first shown.
            this.OnLayoutChanged();
        }

        /// <summary>
        /// <para>Clears any textual information currently shown.</para>
        /// </summary>
        public override void Clear()
        {
            base.Clear();

            this.lblDate.Text = string.Empty;
            this.lblFrom.Text = string.Empty;
            this.lblPrice.Text = string.Empty;
            this.lblWeight.Text = string.Empty;
            this.lblGain.Text = string.Empty;
            this.lblDailyGain.Text = string.Empty;
        }

        /// <summary>
        /// <para>Override to present the content of the <see cref="OutputPanel" />
        /// when data has changed.</para>
        /// </summary>
        public override void OnDataChanged()
        {
            base.OnDataChanged();

            // With no animal selected, every value is blanked rather than left over from the
            // previous animal.
            if (this.activeAnimal == null)
            {
                this.lblDate.Text = string.Empty;
                this.lblFrom.Text = string.Empty;
                this.lblPrice.Text = string.Empty;
                this.lblWeight.Text = string.Empty;
                this.lblGain.Text = string.Empty;
                this.lblDailyGain.Text = string.Empty;
            }
            else
            {
                // While the animal is unsold, days held run to today; once it is sold they stop at
                // the sale date. Casting to int truncates part days, so a purchase earlier today
                // gives 0. A blank purchase date still takes part in the subtraction, which is why
                // the date row checks for it separately below.
                int daysOnFarm = this.activeAnimal.SaleDate == Constants.BLANK_DATE ? (int)DateTime.Today.Subtract(this.activeAnimal.PurchaseDate).TotalDays : (int)this.activeAnimal.SaleDate.Subtract(this.activeAnimal.PurchaseDate).TotalDays;

                // A blank purchase date shows nothing, so that neither the placeholder date nor a
                // day count worked out from it is displayed.
                this.lblDate.Text = this.activeAnimal.PurchaseDate == Constants.BLANK_DATE ? string.Empty : string.Format("{0:dd/MM/yyyy} ({1} days)", this.activeAnimal.PurchaseDate, daysOnFarm);
                this.lblFrom.Text = Globals.Locations.FindLocationName(this.activeAnimal.LocationPurchasedFrom);
                this.lblPrice.Text = string.Format("{0:c} ({1:c} / kg)", this.activeAnimal.PurchasePrice, this.activeAnimal.PurchasePricePerKg);
                // The weight is shown with two decimals and no unit, matching the gain rows.
                this.lblWeight.Text = this.activeAnimal.PurchasedWeight.ToString("F2");
                // A console weight of zero means no weight has been taken at the console for this
                // animal, so the gain is measured from the last recorded weight instead.
                if (this.activeAnimal.ConsoleWeight == 0M)
                {
                    this.lblGain.Text = (this.activeAnimal.LastWeight - this.activeAnimal.PurchasedWeight).ToString("F2");
                    // A zero day count would make the decimal division throw, so the daily figure
                    // is left blank for an animal bought today. For example, a gain of 120 kg over
                    // 300 days shows "0.40 / day".
                    this.lblDailyGain.Text = daysOnFarm == 0 ? string.Empty : string.Format("{0:F2} / day", (this.activeAnimal.LastWeight - this.activeAnimal.PurchasedWeight) / daysOnFarm);
                }
                else
                {
                    this.lblGain.Text = (this.activeAnimal.ConsoleWeight - this.activeAnimal.PurchasedWeight).ToString("F2");
                    this.lblDailyGain.Text = daysOnFarm == 0 ? string.Empty : string.Format("{0:F2} / day", (this.activeAnimal.ConsoleWeight - this.activeAnimal.PurchasedWeight) / daysOnFarm);
                }
            }
        }

        /// <summary>
        /// <para>Override to correctly present the <see cref="OutputPanel" />'s layout
        /// when the layout of the cattle console is changed.</para>
        /// </summary>
        public override void OnLayoutChanged()
        {
            base.OnLayoutChanged();

            // The rows dock to the top, so hiding one closes the gap and the rows below move up.
            // The height has to be recalculated afterwards to match.
            this.pnlDate.Visible = this.settings.ShowDate;
            this.pnlFrom.Visible = this.settings.ShowFrom;
            this.pnlPrice.Visible = this.settings.ShowPrice;
            this.pnlWeight.Visible = this.settings.ShowWeight;
            this.pnlWeightGain.Visible = this.settings.ShowWeightGain;

            // Each visible row is 24 pixels tall, and the extra 16 covers the 8-pixel top padding
            // set in the constructor plus a margin. The floor of 40 keeps the panel usable when
            // every row is hidden. For example, all five rows give 5 * 24 + 16 = 136, and none
            // gives 40 rather than 16.
            this.Height = Math.Max(40, (this.settings.VisibleCount() * 24) + 16);
        }

        /// <summary>
        /// <para>Responsible for handled the clicking of the settings button on the
        /// <see cref="OutputPanel" />.</para>
        /// </summary>
        public override void OnSettingsClicked()
        {
            base.OnSettingsClicked();

            using (frmPurchaseDetails dialog = new frmPurchaseDetails(this.settings))
            {
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The dialog edits the shared settings instance in place, so both the text and
                    // the layout are refreshed from it after OK. On Cancel nothing is redrawn.
                    this.OnDataChanged();
                    this.OnLayoutChanged();
                }
            }
        }

        /// <summary>
        /// <para>Releases the unmanaged resources used by the <see cref="UltraPanel" /> and
        /// optionally releases the managed resources.</para>
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// <para>Defines the settings for the <see cref="optPurchaseDetails" /> object.</para>
        /// </summary>
        public class Settings
        {
            /// <summary>
            /// <para>Gets or sets a <see cref="Boolean" /> value indicating if the <see cref="optPurchaseDetails" /> should show the animal's date of purchase.</para>
            /// </summary>
            /// <value>
            /// <para>Boolean value indicating if the <see cref="optPurchaseDetails" /> should show the animal's date of purchase, <c>true</c> -> show date, else <c>false</c>.</para>
            /// </value>
            [DefaultValue(true)]
            public bool ShowDate { get; set; } = true;

            /// <summary>
            /// <para>Gets or sets a <see cref="Boolean" /> value indicating if the <see cref="optPurchaseDetails" /> should show the location the animal was bought from.</para>
            /// </summary>
            /// <value>
            /// <para>Boolean value indicating if the <see cref="optPurchaseDetails" /> should show the animal's bought locaton, <c>true</c> -> show location, else <c>false</c>.</para>
            /// </value>
            [DefaultValue(true)]
            public bool ShowFrom { get; set; } = true;

            /// <summary>
            /// <para>Gets or sets a <see cref="Boolean" /> value indicating if the <see cref="optPurchaseDetails" /> should show the price the animal was bought for.</para>
            /// </summary>
            /// <value>
            /// <para>Boolean value indicating if the <see cref="optPurchaseDetails" /> should show the purchase price, <c>true</c> -> show price, else <c>false</c>.</para>
            /// </value>
            [DefaultValue(true)]
            public bool ShowPrice { get; set; } = true;

            /// <summary>
            /// <para>Gets or sets a <see cref="Boolean" /> value indicating if the <see cref="optPurchaseDetails" /> should show the animal's purchased weight.</para>
            /// </summary>
            /// <value>
            /// <para>Boolean value indicating if the <see cref="optPurchaseDetails" /> should show the animal's purchased weight, <c>true</c> -> show weight, else <c>false</c>.</para>
            /// </value>
            [DefaultValue(true)]
            public bool ShowWeight { get; set; } = true;

            /// <summary>
            /// <para>Gets or sets a <see cref="Boolean" /> value indicating if the <see cref="optPurchaseDetails" /> should show the animal's weight gain since purchase.</para>
            /// </summary>
            /// <value>
            /// <para>Boolean value indicating if the <see cref="optPurchaseDetails" /> should show the animal's weight gain, <c>true</c> -> show weight gain, else <c>false</c>.</para>
            /// </value>
            [DefaultValue(true)]
            public bool ShowWeightGain { get; set; } = true;

            /// <summary>
            /// <para>Gets the number of fields that are currently visible.</para>
            /// </summary>
            public int VisibleCount() => (this.ShowDate ? 1 : 0) + (this.ShowFrom ? 1 : 0) + (this.ShowPrice ? 1 : 0) + (this.ShowWeight ? 1 : 0) + (this.ShowWeightGain ? 1 : 0);
        } // End of Class Settings
    } // End of Class optPurchaseDetails
} // End of Namespace
