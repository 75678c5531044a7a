using System.ComponentModel;
using System.Linq;
using RalveLia.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Contacts.PremisesActivityItems {

    /// <summary>Lists the premises types of Globals.PremisesActivities by name; ActivityCode is the chosen type's code, empty when none is chosen.</summary>
    public class PremisesActivityDropDown : UltraComboEditor {

        public PremisesActivityDropDown() {
            DropDownStyle = DropDownStyle.DropDownList;
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) { return; }
            BeginUpdate();
            foreach (var activity in Globals.PremisesActivities.OrderBy(item => item.Name)) {
                Items.Add(activity.Code, activity.Name);
            }
            EndUpdate();
        }

        public bool Empty => Value == null;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ActivityCode {
            get { return Empty ? string.Empty : (string)Value; }
            set { Value = string.IsNullOrEmpty(value) ? null : value; }
        }

        [DefaultValue(DropDownStyle.DropDownList)]
        public override DropDownStyle DropDownStyle {
            get { return base.DropDownStyle; }
            set { base.DropDownStyle = value; }
        }
    }
}
