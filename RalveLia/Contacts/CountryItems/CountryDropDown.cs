using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data.Enums;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Contacts.CountryItems {

    /// <summary>Lists the countries of CountryCode.CountryCodeList by name; Country is the numeric code, CountryCode.Unknown when none is chosen.</summary>
    public class CountryDropDown : UltraComboEditor {

        public CountryDropDown() {
            DropDownStyle = DropDownStyle.DropDownList;
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) { return; }
            BeginUpdate();
            foreach (var country in CountryCode.CountryCodeList.Where(Include).OrderBy(item => item.Country)) {
                Items.Add(country.Numeric, country.Country);
            }
            EndUpdate();
        }

        public bool Empty => Value == null;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Country {
            get { return Empty ? CountryCode.Unknown : (int)Value; }
            set { Value = value == CountryCode.Unknown ? null : (object)value; }
        }

        [DefaultValue(DropDownStyle.DropDownList)]
        public override DropDownStyle DropDownStyle {
            get { return base.DropDownStyle; }
            set { base.DropDownStyle = value; }
        }

        protected virtual bool Include(CountryCode country) { return true; }

        protected override void OnKeyUp(KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) { Value = null; }
            if ((e.Control) && (e.KeyCode == Keys.F)) { Find(); }
            base.OnKeyUp(e);
        }

        public void Find() {
            using (var frm = new frmFindCountry()) {
                if (!Include(new CountryCode { Numeric = CountryCode.UnitedKingdom })) { frm.RemoveUnitedKingdom(); }
                if (frm.ShowDialog() != DialogResult.OK || frm.SelectedCountry == null) { return; }
                Country = frm.SelectedCountry.Numeric;
                OnValidating(new CancelEventArgs(false));
            }
        }
    }

    /// <summary>A location's country: every country, the nations of the UK among them.</summary>
    public class LocationCountryDropDown : CountryDropDown { }

    /// <summary>An animal's country of origin: the nations of the UK are listed, the United Kingdom itself is not.</summary>
    public class OriginCountryDropDown : CountryDropDown {
        protected override bool Include(CountryCode country) { return country.Numeric != CountryCode.UnitedKingdom; }
    }
}
