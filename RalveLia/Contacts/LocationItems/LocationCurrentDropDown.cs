/*
 * Shows a drop-down of locations sorted by name beneath a fixed "Current Location" entry whose
 * data value is -2, so Value holds a location id, -2 or null. Populate rebuilds the items from the
 * shared location list whenever the filter category or holding changes or that list raises
 * ListChanged. It keeps the selection by reading LocationId before clearing and writing it back
 * afterwards. The LocationId setter maps -1 to null and -2 to the sentinel, and passes other ids
 * to SetValue, which adds a missing location in name order, selects it and raises Validating.
 * Designer instances skip loading and subscribing, and Dispose only unsubscribes under the same
 * conditions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Contacts.Enums;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Contacts.LocationItems {

    /// <summary>Used to Create a Location With New Function Implemented.</summary>
    public sealed class LocationCurrentDropDown : UltraComboEditor, ILocationDropDown {

        #region Declarations

        /// <summary>
        /// Read by Populate, SetValue and SelectedLocation; it stays null in the designer, which
        /// makes Populate do nothing there.
        /// </summary>
        private List<Location> locations;
        private LocationFilterCategory filterCategory;
        private int filterHolding;

        #endregion Declarations

        /// <summary>Defauly Constructor</summary>
        public LocationCurrentDropDown() {
            DropDownStyle = DropDownStyle.DropDownList;
            // These checks stop designer instances from loading data or subscribing to list
            // changes; the style above is still applied in the designer.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) { return; }  // Do Not Run In Visual Design MOde
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToLower() == "devenv") { return; } // Do Not Run During Design

            locations = Globals.Locations;
            // Every change to the shared list rebuilds the items through Locations_ListChanged.
            Globals.Locations.ListChanged += Locations_ListChanged;
            Populate();
            ValueList.ItemHeight = 20;
            // Makes the open list as wide as the editor; OnSizeChanged keeps the two widths in
            // step.
            ValueList.DropDownListWidth = Width;
            ValueList.Appearance.TextVAlign = VAlign.Middle;
        }

        /// <summary>Gets Item Count</summary>
        public int ItemCount => Items.Count;

        /// <summary>Gets If Value Is Empty</summary>
        public bool Empty => Value == null;

        /// <summary>Gets If Current Location</summary>
        public bool IsCurrentLocation => !Empty && (int)Value == -2;

        /// <summary>Gets/Sets Location Id</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int LocationId {
            get {
                // No selection and the Current Location entry both read as -1, so use
                // IsCurrentLocation to tell them apart.
                if ((Empty) || (IsCurrentLocation)) { return -1; }
                return (int)Value;
            }
            set {
                if (value == -1) {
                    Value = null;
                    return;
                }
                if (value == -2) {
                    Value = -2;
                    return;
                }
                // An id not found in locations passes null to SetValue, which then leaves Value
                // unchanged.
                SetValue(locations.Find(item => item.LocationId == value));
            }
        }

        /// <summary>Gets/Sets Filter Category</summary>
        [DefaultValue(LocationFilterCategory.None)]
        public LocationFilterCategory FilterCategory {
            get => filterCategory;
            set {
                filterCategory = value;
                // Changing the filter rebuilds the list at once.
                Populate();
            }
        }

        /// <summary>Gets/Sets Filter Holding</summary>
        [DefaultValue(-1)]
        public int FilterHolding {
            get => filterHolding;
            set {
                filterHolding = value;
                // The holding filter is only used when FilterCategory is Other.
                Populate();
            }
        }

        /// <summary>Gets/Sets Drop Down Style</summary>
        [DefaultValue(DropDownStyle.DropDownList)]
        public override DropDownStyle DropDownStyle {
            get { return base.DropDownStyle; }
            set { base.DropDownStyle = value; }
        }

        /// <summary>Gets Holding Id</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoldingId => SelectedLocation()?.Holding ?? -1;

        /// <summary>Populates The Drop Down With All Locations</summary>
        private void Populate() {
            if (locations == null) { return; }
            // Saved before the clear and written back at the end so the selection survives the
            // rebuild.
            var current = LocationId;
            BeginUpdate();
            Items.Clear();
            // The sentinel entry always comes first; the insertion loop in SetValue starts at
            // index 1 to keep it there.
            Items.Add(-2, "Current Location");
            foreach (var ddItem in locations.Where(IncludeLocation).OrderBy(item => item.LocationName)) {
                Items.Add(ddItem.LocationId, ddItem.LocationName);
            }
            Items[0].Appearance.BackColor = Color.FromArgb(210, 238, 210);
            // The filter draws a separator above every list entry except the one whose text is
            // Current Location.
            DrawFilter = new LocationCurrentDropDownLine(DashStyle.Solid, "Current Location");
            EndUpdate();
            LocationId = current;
        }

        /// <summary>Update Form To Display Current/New Value</summary>
        private void SetValue(Location location) {
            if (location == null) { return; }
            var exists = false;
            using (var e = Items.GetEnumerator()) {
                while (e.MoveNext()) {
                    // Each item's DataValue is cast to int, so every item must carry an int id.
                    if ((int)e.Current.DataValue != location.LocationId) { continue; }
                    exists = true;
                    break;
                }
            }
            // A location the filter left out, such as one picked through Find, goes before the
            // first entry whose name sorts after it, ignoring case: with Alpha and Gamma listed,
            // Beta is >= Alpha and < Gamma, so it lands between them; a name sorting after all
            // entries is appended.
            if (exists == false) {
                var isAdded = false;
                for (var I = 1; I < Items.Count; I++) {
                    if (string.Compare(location.LocationName, Items[I].DisplayText, StringComparison.OrdinalIgnoreCase) >= 0) { continue; }
                    Items.Insert(I, location.LocationId, location.LocationName);
                    isAdded = true;
                    break;
                }
                if (isAdded == false) { Items.Add(location.LocationId, location.LocationName); }
            }
            Value = location.LocationId;
            // Raises Validating so its handlers can react to the newly selected location.
            OnValidating(new CancelEventArgs());
        }

        /// <summary> Gets Include Locations</summary>
        private bool IncludeLocation(Location location) {
            // The selected location is always kept, even when it is hidden or outside the filter.
            if (LocationId == location.LocationId) { return true; }
            if (location.ShowInDropDown == false) { return false; }
            // The holding may be null, and every category except None then leaves the location
            // out.
            var holding = Globals.Holdings.FindId(location.Holding);
            switch (filterCategory) {
                case LocationFilterCategory.None: return true;
                case LocationFilterCategory.Cattle: return (holding != null && holding.IsCattleHolding);
                case LocationFilterCategory.Sheep: return (holding != null && holding.IsSheepHolding);
                case LocationFilterCategory.Other: return (holding != null && holding.HoldingId == filterHolding);
            }
            // Any category not handled above lists only the selected location.
            return false;
        }

        #region Overrides

        /// <summary>Raises the SizeChanged event.</summary>
        /// <param name="e">System.EventArgs that contains the event data.</param>
        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);
            ValueList.DropDownListWidth = Width;
        }

        /// <summary>Raises the KeyUp event.</summary>
        /// <param name="e">A System.Windows.Forms.KeyEventArgs that contains the event data.</param>
        protected override void OnKeyUp(KeyEventArgs e) {
            // Delete clears the selection; Ctrl+F opens the find dialog.
            if (e.KeyCode == Keys.Delete) { LocationId = -1; }
            if ((e.Control) && (e.KeyCode == Keys.F)) { Find(); }
            base.OnKeyUp(e);
        }

        #endregion Overrides

        /// <summary>Opens Find Location Form To Allow User To Search For New Location</summary>
        public void Find() {
            using (var frm = new frmFindLocation()) {
                // Cancelling the dialog leaves the selection as it was.
                if (frm.ShowDialog() != DialogResult.OK) { return; }
                SetValue(frm.Selected);
            }
        }

        /// <summary>Triggers Validation Event To Show User Holding Location Status</summary>
        public void TriggerValdiation() {
            OnValidating(new CancelEventArgs(false));
        }

        /// <summary>Gets Holding Name For Current Location</summary>
        public string GetHoldingName() {
            return SelectedHolding()?.HoldingName ?? string.Empty;
        }
        
        /// <summary>Returns Selected Location</summary>
        public Location SelectedLocation() {
            return Empty || IsCurrentLocation ? null : locations.Find(item => item.LocationId == LocationId);
        }

        /// <summary>Returns Selected Holding</summary>
        public Holding SelectedHolding() {
            var location = SelectedLocation();
            // A Holding of -1 means the location has no holding, so the result is null.
            return location == null || location.Holding == -1 ? null : Globals.Holdings.Find(item => item.HoldingId == location.Holding);
        }

        /// <summary>Locations ListChanged Event</summary>
        private void Locations_ListChanged(object sender, ListChangedEventArgs e) {
            // Re-reads the shared list before rebuilding.
            locations = Globals.Locations;
            Populate();
        }

        /// <summary>Detaches Events</summary>
        /// <param name="disposing">True To Relase Managed Resources</param>
        protected override void Dispose(bool disposing) {
            // Repeats the constructor's designer checks, because the constructor subscribed only
            // outside the designer.
            if ((disposing) && (LicenseManager.UsageMode != LicenseUsageMode.Designtime) && (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToLower() != "devenv")) {
                Globals.Locations.ListChanged -= Locations_ListChanged;
            }
            base.Dispose(disposing);
        }
        #region Explicit ILocationDropDown

        /// <summary>
        /// These members pass ILocationDropDown calls through to the control's own position, size
        /// and parent, which LocationPrompt uses to place its preview.
        /// </summary>
        Point ILocationDropDown.Location {
            get => Location;
            set => Location = value;
        }
        int ILocationDropDown.Height {
            get => Height;
            set => Height = value;
        }
        int ILocationDropDown.Width {
            get => Width;
            set => Width = value;
        }
        Control ILocationDropDown.Parent {
            get => Parent;
            set => Parent = value;
        }
        #endregion Explicit ILocationDropDown
    }
}
