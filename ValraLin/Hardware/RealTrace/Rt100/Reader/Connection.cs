/*
 * Downloads tag records from a serial reader. Read opens the configured COM port at 9600 baud,
 * 8N1, and reports "Send Data Now". It then collects carriage-return-terminated lines until a read
 * times out. The collected text goes to Parse, which turns each long-enough line into a ReadItem
 * with a built tag ID.
 */
using ValraLin.Data.Hardware;
using ValraLin.Hardware;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using Settings = ValraLin.Data.Hardware.Settings;


namespace ValraLin.Hardware.RealTrace.Rt100.Reader
{
    public class Connection : DeviceReader.Device
    {
        private readonly int baudRate = 9600;
        private readonly int pollDelay = Settings.Instance.RealTraceRt100.PollDelay;
        private readonly int initialDelay = Settings.Instance.RealTraceRt100.InitialDelay;

        public override ReadResults Read()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(256);

            try
            {
                using (SerialPort reader = new SerialPort($"COM{Settings.Instance.RealTraceRt100.ComPort}", baudRate, Parity.None, 8, StopBits.One))
                {
                    reader.Handshake = Handshake.None;
                    reader.ReadTimeout = pollDelay;
                    reader.WriteTimeout = pollDelay;
                    reader.Open();
                    reader.NewLine = '\r'.ToString();
                    // The wait for the first line uses initialDelay. Each later line waits only
                    // pollDelay, as reset at the end of each loop pass.
                    reader.ReadTimeout = initialDelay;
                    ReportProgress("Send Data Now");

                    // The loop has no exit condition; it ends only when ReadLine throws, and a
                    // timeout is treated as the end of the transfer.
                    while (true)
                    {
                        stringBuilder.AppendLine(reader.ReadLine());
                        ReportProgress("Downloading Data");
                        reader.ReadTimeout = pollDelay;
                    }
                }
            }
            catch (TimeoutException)
            {
                // A timeout with nothing collected means the device never sent anything.
                // Otherwise, the lines gathered so far are parsed as the result.
                if (stringBuilder.Length == 0)
                    return new ReadResults(new Exception("Failed to read tags"));
                else
                    return new ReadResults() { Items = Parse(stringBuilder.ToString()) };
            }
            catch (Exception ex)
            {
                // Any other failure, such as Open throwing for a missing port, is returned in the
                // result instead of propagating.
                return new ReadResults(ex);
            }
        }

        public List<ReadItem> Parse(string raw)
        {
            List<ReadItem> tags = new List<ReadItem>();
            
            // Splitting on each newline character separately leaves empty entries between CR and
            // LF, which the length check below drops.
            foreach (string line in raw.Split(Environment.NewLine.ToCharArray()))
            {
                // Field 19..30 needs at least 31 characters, so shorter lines are skipped rather
                // than making Substring throw.
                if (line.Length < 31) continue;

                ReadItem item = new ReadItem();

                // Example: characters 15-17 "982" plus field "   123456789" trimmed and
                // zero-padded to "000123456789" gives "982000123456789".
                item.Eid = $"{ line.Substring(15, 3) }{ line.Substring(19, 12).Trim().PadLeft(12, '0') }";
                item.Reader = Data.Hardware.Enums.HardwareDevice.RealTraceRt100;
                item.Group = "RT100";
                

                tags.Add(item);
            }
        
            return tags;
        }
    }

}
