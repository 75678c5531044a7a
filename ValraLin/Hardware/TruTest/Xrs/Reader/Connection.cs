/*
 * Reads and writes the alert list and the per-tag alert assignments on a reader over a serial
 * port, and can erase both. Every method opens its own port with the same settings, sends
 * EnableAcknowledgements followed by the ZC0 and FS1 commands through the Xrs2 Connection helpers,
 * and then runs its own requests or commands. Because the port sits in a using block, it is closed
 * when the method returns or throws, so no connection state carries over between calls. The read
 * methods request numbered records one at a time and treat the first empty reply as the end of the
 * list.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Management;
using ValraLin;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.TruTest.Xrs;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Hardware.TruTest.Xrs.Tools.Alerts;
using ValraLin.Hardware.TruTest.Xrs2.Reader;

namespace ValraLin.Hardware.TruTest.Xrs.Reader
{
    public class Connection
    {
        public static List<XrsAlert> GetAlerts()
        {
            var alerts = new List<XrsAlert>();

            // The port name is built from the configured number, so ComPort 3 gives "COM3", at
            // 9600 baud with 8 data bits, no parity and one stop bit.
            using (var port = new SerialPort(string.Format("COM{0}", Settings.Instance.TruTestXrs.ComPort), 9600, Parity.None, 8,
                                             StopBits.One))
            {
                port.Handshake = Handshake.None;
                port.ReadTimeout = Settings.Instance.TruTestXrs.PollDelay;
                port.WriteTimeout = Settings.Instance.TruTestXrs.PollDelay;
                // With NewLine set to "]", any ReadLine or WriteLine on this port uses "]" as the
                // line terminator instead of a newline.
                port.NewLine = "]";
                port.Open();

                // This setup sequence runs after Open and before any request or command, in the
                // same order in all five methods.
                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.EnableAcknowledgements(port);
                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendCommand(port, "ZC0");
                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendCommand(port, "FS1");

                // Asks for at most 254 alerts, numbered 0 to 253, and stops early at the first
                // slot that returns an empty reply.
                for (var i = 0; i < 254; i++)
                {
                    var result = ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendRequest(port, string.Format("AS{0}", i));

                    // An empty reply marks the end of the list, so any slots after the first empty
                    // one are never read.
                    if (result == string.Empty)
                    {
                        break;
                    }

                    // AlertId comes from the loop index, not from the reply, and only the second
                    // comma-separated field is kept; a reply of "a,Name,b" gives AlertString
                    // "Name".
                    alerts.Add(new XrsAlert
                        {
                            AlertId = i,
                            AlertString = result.Split(',')[1]
                        });
                }
            }

            return alerts;
        }

        public static void AddAlert(XrsAlert alert)
        {
            using (var port = new SerialPort(string.Format("COM{0}", Settings.Instance.TruTestXrs.ComPort), 9600, Parity.None, 8,
                                             StopBits.One))
            {
                port.Handshake = Handshake.None;
                port.ReadTimeout = Settings.Instance.TruTestXrs.PollDelay;
                port.WriteTimeout = Settings.Instance.TruTestXrs.PollDelay;
                port.NewLine = "]";
                port.Open();

                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.EnableAcknowledgements(port);
                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendCommand(port, "ZC0");
                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendCommand(port, "FS1");

                // Only one command is sent, with the ID and name joined by a comma; AlertId 2 with
                // AlertString "Check" is sent as "AS2,Check".
                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendCommand(port, string.Format("AS{0},{1}", alert.AlertId, alert.AlertString));
            }
        }

        public static List<XrsTag> GetAlertTags()
        {
            var tags = new List<XrsTag>();

            using (var port = new SerialPort(string.Format("COM{0}", Settings.Instance.TruTestXrs.ComPort), 9600, Parity.None, 8,
                                             StopBits.One))
            {
                port.Handshake = Handshake.None;
                port.ReadTimeout = Settings.Instance.TruTestXrs.PollDelay;
                port.WriteTimeout = Settings.Instance.TruTestXrs.PollDelay;
                port.NewLine = "]";
                port.Open();

                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.EnableAcknowledgements(port);
                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendCommand(port, "ZC0");
                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendCommand(port, "FS1");

                // Reads up to 20000 assignment records in index order and ends at the first empty
                // reply.
                for (var i = 0; i < 20000; i++)
                {
                    var result = ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendRequest(port, string.Format("URA{0}", i));

                    if (result == string.Empty)
                    {
                        break;
                    }

                    // The first field becomes EidEartag and the second is parsed as the alert ID;
                    // int.Parse throws FormatException on a non-integer, which ends the whole read
                    // and closes the port.
                    var parts = result.Split(',');
                    tags.Add(new XrsTag()
                        {
                            EidEartag = parts[0],
                            AlertId = int.Parse(parts[1])
                        });
                }
            }

            return tags;
        }

        public static void SetAlertTags(List<XrsTag> tags)
        {
            // ToList makes a new sorted list, so the caller's list keeps its order. Sorting
            // ignores the first character, so "A123" and "B456" compare as "123" and "456", and
            // "B456" comes first.
            tags = tags.OrderByDescending(item => item.EidEartag.Substring(1)).ToList();

            using (var port = new SerialPort(string.Format("COM{0}", Settings.Instance.TruTestXrs.ComPort), 9600, Parity.None, 8,
                                             StopBits.One))
            {
                port.Handshake = Handshake.None;
                port.ReadTimeout = Settings.Instance.TruTestXrs.PollDelay;
                port.WriteTimeout = Settings.Instance.TruTestXrs.PollDelay;
                port.NewLine = "]";
                port.Open();

                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.EnableAcknowledgements(port);
                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendCommand(port, "ZC0");
                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendCommand(port, "FS1");

                // CRA is sent before the records are written, and each record index then follows
                // the sorted order, starting at 0.
                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendCommand(port, "CRA");
                for (var i = 0; i < tags.Count; i++)
                {
                    // Each record is written as index, eartag and alert ID; index 0, eartag "X1"
                    // and alert 4 give "URA0,X1,4".
                    ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendCommand(port, string.Format("URA{0},{1},{2}", i, tags[i].EidEartag, tags[i].AlertId));
                }
            }
        }


        public static void EraseAlerts()
        {
            using (var port = new SerialPort(string.Format("COM{0}", Settings.Instance.TruTestXrs.ComPort), 9600, Parity.None, 8,
                                             StopBits.One))
            {
                port.Handshake = Handshake.None;
                port.ReadTimeout = Settings.Instance.TruTestXrs.PollDelay;
                port.WriteTimeout = Settings.Instance.TruTestXrs.PollDelay;
                port.NewLine = "]";
                port.Open();

                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.EnableAcknowledgements(port);
                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendCommand(port, "ZC0");
                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendCommand(port, "FS1");

                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendCommand(port, "CRA");
                // CRA is sent first and CA second, each as a separate command on the same open
                // port.
                ValraLin.Hardware.TruTest.Xrs2.Reader.Connection.SendCommand(port, "CA");
                
            }
        }
    }
}
