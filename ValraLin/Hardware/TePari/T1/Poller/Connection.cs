/*
 * Polls a serial scale by writing a request on a timer and turning the replies into weight events.
 * Start opens the port named by the saved settings, then starts the timer. Each tick writes a
 * request. Incoming characters collect in a buffer that persists across receive calls until a ']'
 * or '>' ends a reply, and ReportWeight then parses and empties it. Stop halts the timer before
 * closing the port.
 */
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Hardware.DevicePoller;
using System;
using System.IO.Ports;
using System.Text;
using System.Timers;

namespace ValraLin.Hardware.TePari.T1.Poller
{
   public class Connection : Device
   {
      readonly Timer timer;
      SerialPort sport;
      StringBuilder buffer;

      public Connection()
      {
         timer = new Timer();
         timer.Elapsed += RequestWeight;
      }

      public override bool IsOpen => sport?.IsOpen ?? false;

      public override void Start()
      {
         int port = Settings.Instance.TePariT1.ComPort;

         buffer = new StringBuilder(64);
         sport = new SerialPort($"COM{port}", 9600, Parity.None, 8, StopBits.One)
         {
            ReadTimeout = 800,
            WriteTimeout = 800
         };

         sport.DataReceived += SportOnDataReceived;

         sport.Open();

         // The timer starts only after the port is open, because each tick writes to the port.
         timer.Interval = Settings.Instance.TePariT1.PollDelay;
         timer.Start();
      }

      public override void Stop()
      {
         timer?.Stop();
         sport?.Close();
      }

      /// <summary>
      /// A reply starting with '[' becomes an unstable weight, and one starting with "&lt;WoL"
      /// becomes a stable one; anything else, or a number that fails to parse, is dropped. For
      /// example, a buffer of "[12.5" gives unstable 12.5, and "&lt;WoL30" gives stable 30.
      /// </summary>
      void ReportWeight()
      {
         string value = buffer.ToString().Trim();
         buffer.Clear();

         if(value.StartsWith("["))
         {
            if(decimal.TryParse(value.TrimStart('[').TrimEnd(']'), out decimal weight))
            {
               OnWeightRead(new PollerReadEventArgs
               {
                  WeightStable = false,
                  Weight = weight
               });
            }
         }
         else if(value.StartsWith("<WoL") && decimal.TryParse(value.Substring(4).TrimEnd('>'), out decimal weight2))
         {
            OnWeightRead(new PollerReadEventArgs
            {
               WeightStable = true,
               Weight = weight2
            });
         }
      }

      void RequestWeight(object sender, ElapsedEventArgs e)
      {
         sport.WriteLine($"<C1>\n");
      }

      void SportOnDataReceived(object sender, SerialDataReceivedEventArgs e)
      {
         string data = sport.ReadExisting();

         for(int i = 0; i < data.Length; i++)
         {
            char c = data[i];

            // Terminators are not appended, so the buffer holds only the opening marker and the
            // number. A reply split across several DataReceived calls still joins up because the
            // buffer outlives each call.
            if(c == ']' || c == '>')
            {
               ReportWeight();
            }
            else
            {
               buffer.Append(c);
            }
         }
      }
   }
}
