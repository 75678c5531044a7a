using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Contacts.Enums;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Contacts.LocationItems {

    /// <summary>Lists the locations of FilterCategory by name, as LocationCurrentDropDown does without its "Current Location" entry.</summary>
    public class LocationDropDown : UltraComboEditor, ILocationDropDown {

        private LocationFilterCategory filterCategory;
        private int filterHolding = -1;

        public LocationDropDown() {
            DropDownStyle = DropDownStyle.DropDownList;
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) { return; }
            Populate();
        }

        public int ItemCount => Items.Count;

        public bool Empty => Value == null;

        /// <summary>When set, locations hidden from drop-downs are listed too.</summary>
        [DefaultValue(false)]
        public bool FindHidden { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int LocationId {
            get { return Empty ? -1 : (int)Value; }
            set {
                if (value == -1) { Value = null; return; }
                var location = Globals.Locations.Find(item => item.LocationId == value);
                if (location == null) { return; }
                if (Items.All(item => (int)item.DataValue != value)) { Items.Add(location.LocationId, location.LocationName); }
                Value = value;
            }
        }

        [DefaultValue(LocationFilterCategory.None)]
        public LocationFilterCategory FilterCategory {
            get => filterCategory;
            set { filterCategory = value; Populate(); }
        }

        [DefaultValue(-1)]
        public int FilterHolding {
            get => filterHolding;
            set { filterHolding = value; Populate(); }
        }

        [DefaultValue(DropDownStyle.DropDownList)]
        public override DropDownStyle DropDownStyle {
            get { return base.DropDownStyle; }
            set { base.DropDownStyle = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoldingId => SelectedLocation()?.Holding ?? -1;

        /// <summary>Refills the list from Globals.Locations; the chosen location stays listed whatever the filter.</summary>
        private void Populate() {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) { return; }
            var current = LocationId;
            BeginUpdate();
            Items.Clear();
            foreach (var location in Globals.Locations.Where(item => item.LocationId == current || IncludeLocation(item)).OrderBy(item => item.LocationName)) {
                Items.Add(location.LocationId, location.LocationName);
            }
            EndUpdate();
            LocationId = current;
        }

        private bool IncludeLocation(Location location) {
            if (!location.ShowInDropDown && !FindHidden) { return false; }
            var holding = Globals.Holdings.FindId(location.Holding);
            switch (filterCategory) {
                case LocationFilterCategory.None: return true;
                case LocationFilterCategory.Cattle: return (holding != null && holding.IsCattleHolding);
                case LocationFilterCategory.Sheep: return (holding != null && holding.IsSheepHolding);
                case LocationFilterCategory.Holding: return holding != null;
                case LocationFilterCategory.External: return holding == null;
                case LocationFilterCategory.Other: return (holding != null && holding.HoldingId == filterHolding);
            }
            return false;
        }

        public void SelectFirst() {
            if (Items.Count > 0) { Value = Items[0].DataValue; }
        }

        public Location SelectedLocation() {
            return Empty ? null : Globals.Locations.Find(item => item.LocationId == LocationId);
        }

        public Holding SelectedHolding() {
            var location = SelectedLocation();
            return location == null || location.Holding == -1 ? null : Globals.Holdings.FindId(location.Holding);
        }

        public string GetHoldingName() {
            return SelectedHolding()?.HoldingName ?? string.Empty;
        }

        public void TriggerValdiation() {
            OnValidating(new CancelEventArgs(false));
        }

        protected override void OnBeforeDropDown(CancelEventArgs e) {
            Populate();
            base.OnBeforeDropDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) { LocationId = -1; }
            if ((e.Control) && (e.KeyCode == Keys.F)) { Find(); }
            base.OnKeyUp(e);
        }

        public void Find() {
            using (var frm = new frmFindLocation()) {
                if (frm.ShowDialog() != DialogResult.OK || frm.Selected == null) { return; }
                LocationId = frm.Selected.LocationId;
                TriggerValdiation();
            }
        }
    }
}
