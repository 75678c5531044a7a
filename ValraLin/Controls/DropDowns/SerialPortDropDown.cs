using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data;

namespace ValraLin.Controls.DropDowns
{
    /// <summary>
    /// Drop-down of the machine's serial ports (under Mono also the COM links in the current folder,
    /// which its SerialPort opens by name); Port is the number at the end of the chosen
    /// port's name (COM3 gives 3), or -1 with none chosen.
    /// </summary>
    public class SerialPortDropDown : UltraCombo
    {
        public SerialPortDropDown()
        {
            DropDownStyle = UltraComboStyle.DropDownList;
            ValueMember = "DataValue";
            DisplayMember = "DisplayValue";
            var ports = new List<DisplayPair<int>>();
            foreach (var name in SerialPort.GetPortNames().Concat(System.IO.Directory.GetFiles(".", "COM*").Select(System.IO.Path.GetFileName)).Distinct())
            {
                var number = Regex.Match(name, @"(\d+)$");
                if (number.Success) ports.Add(new DisplayPair<int>(int.Parse(number.Value), name));
            }
            DataSource = ports;
        }

        [Browsable(false)]
        public bool Empty => SelectedRow == null;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Port
        {
            get { return Empty ? -1 : Convert.ToInt32(Value); }
            set { Value = value; }
        }
    }
}
