/*
 * A label tied to an ILocationDropDown that gives quick access to its selected location. A plain
 * left press shows a LocationPreview on the host form, placed just below the drop-down or above it
 * when there is not enough room below. Releasing the button disposes the preview, so it only shows
 * while the button is held. Ctrl with a left press opens the edit dialog for the selected location
 * when AllowEdit is set, and after OK it triggers validation on the drop-down.
 */
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Images.Cursors;
using System.ComponentModel;
using System.Drawing;
using RalveLia.Data;
using RalveLia.Data.Contacts;

namespace RalveLia.Contacts.LocationItems {
    /// <summary>Location Label</summary>
    public class LocationPrompt : UltraLabel {

        #region Declarations

        /// <summary>
        /// Shown while the left button is held; disposed on mouse up or before the edit dialog
        /// opens.
        /// </summary>
        private LocationPreview preview;

        #endregion Declarations

        /// <summary>Location Label Default Constructor</summary>
        public LocationPrompt() {
            AllowEdit = true;
        }

        /// <summary>Sets Or Returns Location Drop Down</summary>
        [DefaultValue(null)]
        public ILocationDropDown LocationDropDown { get; set; }

        /// <summary>Sets Or Returns If Location Can Be Edited</summary>
        [DefaultValue(true)]
        public bool AllowEdit { get; set; }

        #region Overrides

        /// <summary> Raises the Layout event.</summary>
        protected override void OnLayout(LayoutEventArgs e) {
            base.OnLayout(e);
            if (DesignMode == false) { Cursor = Manager.InfoCursor.Value; }
        }

        /// <summary> Raises the System.Windows.Forms.Control.MouseDown event.</summary>
        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) { return; }
            if (ModifierKeys.HasFlag(Keys.Control)) {
                if (AllowEdit == false) { return; }
                var location = LocationDropDown?.SelectedLocation();
                if (location == null) { return; }
                preview?.Dispose();
                using (var frm = new frmEditLocation(location, false)) {
                    if (frm.ShowDialog() == DialogResult.OK) {
                        // After a saved edit, validation on the drop-down lets its handlers show
                        // the updated location.
                        LocationDropDown.TriggerValdiation();
                    }
                }
            } else {
                var host = FindForm();
                if (host == null || LocationDropDown == null) { return; }
                // The drop-down's location is in its parent's coordinates, so it is converted
                // through screen coordinates into the host form's client coordinates.
                var point = host.PointToClient(LocationDropDown.Parent.PointToScreen(LocationDropDown.Location));
                preview = new LocationPreview();
                preview.LoadLocation(LocationDropDown.SelectedLocation());
                host.Controls.Add(preview);
                // If the preview would run past the bottom of the form it goes above the
                // drop-down: with Y 300, drop-down height 25, preview height 200 and client height
                // 480, 300 + 24 + 200 is 524, which is over 480, so the preview sits at Y 101.
                // Either way it overlaps the drop-down by one pixel.
                if (point.Y + LocationDropDown.Height - 1 + preview.Height > host.ClientSize.Height) {
                    preview.Location = new Point(point.X, (point.Y - preview.Height) + 1);
                } else {
                    preview.Location = new Point(point.X, point.Y + LocationDropDown.Height - 1);
                }
                preview.BringToFront();
            }
        }

        /// <summary> Raises the System.Windows.Forms.Control.MouseUp event.</summary>
        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);
            // Releasing any button closes the preview.
            preview?.Dispose();
        }
        #endregion Overrides
    }
}
