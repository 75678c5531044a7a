/*
 * Turns characters arriving on a serial port into eartag reads. Start must run first, because it
 * creates the buffer and opens the port. The port's DataReceived handler appends each character to
 * that buffer. At every CR, ReportTagRead parses the buffered text, raises OnTagRead on success,
 * and clears the buffer once a read is complete or rejected.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Text;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;

namespace ValraLin.Hardware.Fofia.Pt280.Listener
{
    public class Connection : DeviceListener.Device
    {
        private SerialPort sport;

        private StringBuilder buffer;
        
        private readonly string newLine = new string(new char[] { Ascii.CR, Ascii.LF });
        
        public override bool IsOpen => sport?.IsOpen ?? false;

        public override void Start()
        {
            buffer = new StringBuilder(64);

            sport = new SerialPort($"COM{Settings.Instance.FofiaPt280.ComPort}", 57600, Parity.None, 8, StopBits.One);
            sport.ReadTimeout = 2*1000;
            sport.WriteTimeout = 2*1000;
            sport.NewLine = newLine;
            sport.DataReceived += SportOnDataReceived;
            sport.Open();
        }

        public override void Stop()
        {
            Console.WriteLine($"O:{IsOpen}");
            sport?.Close();
        }


        private void ReportTagRead()
        {
            string s = buffer.ToString().Trim();
            // Without '=' the buffer is kept, so later characters join it until a complete read
            // arrives.
            if (!s.Contains("="))
            {
                //eartag probably being read or an invalid read
                return;
            }
            string hex = s.Split('=')[1]; //Remove read trigger
            
            if (hex.Length < 16)
            {
                //single read or invalid read
                buffer.Clear();
                return;
            }
            
            string reordered = String.Empty;
            // Swapping each hex pair and then reversing the whole string reverses the byte order
            // of the first 8 bytes: "AB12" becomes "BA21", then "12AB".
            for (int i = 0; i < 16; i += 2) //Switch nibbles around
            {
                reordered += hex[i + 1];
                reordered += hex[i];
            }

            reordered = new string(reordered.Reverse().ToArray());
            try
            {
                // Each hex digit becomes 4 bits, giving 64 in all. Bits 16–25 and 26–63 are read
                // as two numbers and joined, the second padded to 12 digits, so 5 and 42 give
                // "5000000000042".
                string bits = string.Join(string.Empty,
                    reordered.Select(c => Convert.ToString((Convert.ToInt32(c.ToString(), 16)), 2).PadLeft(4, '0')));
                 
                OnTagRead(new ListenerReadEventArgs {Eartag = TagParser.ParseTag(Convert.ToInt32(bits.Substring(16, 10), 2).ToString() + Convert.ToInt64(bits.Substring(26, 38), 2).ToString().PadLeft(12, '0')).ChipNumber });
            }
            catch
            {
                // ignored
            }

            // Reached after success or after a swallowed parse error, so a bad read is dropped.
            buffer.Clear();
        }

        private void SportOnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            var s = sport.ReadExisting();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c.Equals(Ascii.CR)) //End of read...
                {
                    ReportTagRead();
                }
                // The CR is appended after ReportTagRead runs, so it starts the next read and is
                // removed there by Trim.
                buffer.Append(c);
            }
        }
    }
}
