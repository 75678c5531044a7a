/*
 * Prints address labels starting partway down a sheet. Each method first shows AddressLabelStart
 * for the product key, returns false if it is cancelled, and then pads the list with one empty
 * string for each label before the chosen start label. The padded list goes to rptAddressLabels
 * through Preview, and the method returns true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValraLin.Print.Reports;

namespace ValraLin.Print
{
    public static class AddressLabels
    {
        public static bool Print(string productKey, Func<List<string>> getAddresses)
        {
            using (var form = new AddressLabelStart(productKey))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                var addresses = new List<string>();
                // Example: StartLabel 4 adds three blanks for labels 1 to 3, so the first address
                // prints on label 4.
                for (var label = 1; label < form.StartLabel; label++)
                {
                    addresses.Add(string.Empty);
                }
                // The address callback runs only after the dialog is confirmed.
                addresses.AddRange(getAddresses());

                Preview.PreviewReport(() => new rptAddressLabels(productKey, addresses).RunReport());
            }

            return true;
        }

        public static bool PrintSheet(string productKey, string address)
        {
            using (var form = new AddressLabelStart(productKey))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                // The sheet size comes from the saved settings, so one sheet is filled from the
                // start label to its last label.
                var labels = AddressLabelSettings.Load(productKey);
                var addresses = new List<string>();
                for (var label = 1; label < form.StartLabel; label++)
                {
                    addresses.Add(string.Empty);
                }
                // With 8 rows, 3 columns and StartLabel 4, this adds 21 copies, for 24 entries in
                // all. If StartLabel is greater than Rows times Columns, no copies are added.
                for (var label = form.StartLabel; label <= labels.Rows * labels.Columns; label++)
                {
                    addresses.Add(address);
                }

                Preview.PreviewReport(() => new rptAddressLabels(productKey, addresses).RunReport());
            }
            
            return true;
        }
    }
}
