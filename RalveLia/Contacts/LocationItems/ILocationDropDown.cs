/*
 * Describes a drop-down that a parent can position and size, which reports its selected Location
 * and can trigger validation.
 */
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data.Contacts;

namespace RalveLia.Contacts.LocationItems
{
    public interface ILocationDropDown
    {
        Point Location { get; set; }
        int Height { get; set; }
        int Width { get; set; }
        Control Parent { get; set; }
        Location SelectedLocation();
        void TriggerValdiation();
    }
}
