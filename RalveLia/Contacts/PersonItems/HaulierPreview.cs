using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data.Contacts;

namespace RalveLia.Contacts.PersonItems {

    /// <summary>Popup shown under a haulier picker while its prompt is held down: the haulier's address, numbers and vehicle.</summary>
    public class HaulierPreview : UserControl {

        private readonly Label lblPreview = new Label { Dock = DockStyle.Fill, Padding = new Padding(4) };

        public HaulierPreview() {
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = Color.White;
            Size = new Size(260, 130);
            Controls.Add(lblPreview);
        }

        /// <summary>Shows the haulier's details; no haulier shows nothing.</summary>
        public void LoadHaulier(Person person) {
            if (person == null) { lblPreview.Text = string.Empty; return; }
            lblPreview.Text = person.ContactName
                + "\n" + string.Join(", ", new[] { person.Address1, person.Postcode })
                + "\nTelephone: " + person.Telephone
                + "\nHaulage Number: " + person.HaulageNumber
                + "\nVehicle: " + person.VehicleReg;
        }
    }
}
