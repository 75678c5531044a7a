using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Contacts;

namespace RalveLia.Contacts.LocationItems {

    /// <summary>Popup shown under a location picker while its prompt is held down: the location's holding number, holding and address.</summary>
    public class LocationPreview : UserControl {

        private readonly Label lblPreview = new Label { Dock = DockStyle.Fill, Padding = new Padding(4) };

        public LocationPreview() {
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = Color.White;
            Size = new Size(260, 130);
            Controls.Add(lblPreview);
        }

        /// <summary>Shows the location's details; no location shows nothing.</summary>
        public void LoadLocation(Location location) {
            if (location == null) { lblPreview.Text = string.Empty; return; }
            lblPreview.Text = location.LocationName
                + "\nHolding Number: " + location.FormattedHoldingNumber
                + "\nHolding: " + Globals.Holdings.FindLocationName(location.Holding)
                + "\n" + string.Join("\n", new[] { location.Address1, location.Address2, location.Address3, location.Postcode }).Replace("\n\n", "\n").Trim('\n');
        }
    }
}
