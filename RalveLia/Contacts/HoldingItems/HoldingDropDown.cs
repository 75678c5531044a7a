using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Contacts.HoldingItems {

    /// <summary>Lists the holdings by name; Delete clears the choice and Ctrl+F opens the search form.</summary>
    public class HoldingDropDown : UltraComboEditor {

        public HoldingDropDown() {
            DropDownStyle = DropDownStyle.DropDownList;
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) { return; }
            Populate();
        }

        /// <summary>Holdings have no hidden flag, so this only says whether the search form may be used.</summary>
        [DefaultValue(false)]
        public bool FindHidden { get; set; }

        public int ItemCount => Items.Count;

        public bool Empty => Value == null;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoldingId {
            get { return Empty ? -1 : (int)Value; }
            set {
                if (value == -1) { Value = null; return; }
                if (Items.All(item => (int)item.DataValue != value)) { Populate(); }
                Value = value;
            }
        }

        [DefaultValue(DropDownStyle.DropDownList)]
        public override DropDownStyle DropDownStyle {
            get { return base.DropDownStyle; }
            set { base.DropDownStyle = value; }
        }

        /// <summary>Refills the list from Globals.Holdings, keeping the chosen holding.</summary>
        private void Populate() {
            var current = Value;
            BeginUpdate();
            Items.Clear();
            foreach (var holding in Globals.Holdings.OrderBy(item => item.HoldingName)) {
                Items.Add(holding.HoldingId, holding.HoldingName);
            }
            EndUpdate();
            Value = current;
        }

        public void SelectFirst() {
            if (Items.Count > 0) { Value = Items[0].DataValue; }
        }

        public Holding SelectedHolding() {
            return Empty ? null : Globals.Holdings.FindId(HoldingId);
        }

        /// <summary>Lists holdings added elsewhere since the last drop-down.</summary>
        protected override void OnBeforeDropDown(CancelEventArgs e) {
            Populate();
            base.OnBeforeDropDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) { HoldingId = -1; }
            if ((e.Control) && (e.KeyCode == Keys.F)) { Find(); }
            base.OnKeyUp(e);
        }

        public void Find() {
            using (var frm = new frmFindHolding()) {
                if (frm.ShowDialog() != DialogResult.OK || frm.Selected == null) { return; }
                HoldingId = frm.Selected.HoldingId;
                OnValidating(new CancelEventArgs());
            }
        }
    }
}
