using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;

namespace ValraLin.Controls.DropDowns
{
    /// <summary>
    /// Drop-down of the machine's serial ports; Port is the number at the end of the chosen
    /// port's name (COM3 gives 3), or -1 with none chosen.
    /// </summary>
    public class SerialPortDropDown : IntDropDown
    {
        public SerialPortDropDown()
        {
            foreach (var name in SerialPort.GetPortNames().Distinct())
            {
                var number = Regex.Match(name, @"(\d+)$");
                if (number.Success) Items.Add(int.Parse(number.Value), name);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Port
        {
            get { return Empty ? -1 : Value; }
            set { Value = value; }
        }
    }
}
