/*
 * Downloads every stored record from a PT280 device over USB or a numbered COM port, chosen by the
 * shared hardware settings, and turns each record into a ReadItem tagged with reader value 17. Any
 * exception, including a failed open, is returned inside a ReadResults instead of being thrown.
 */
using System;

namespace ValraLin.Hardware.Fofia.Pt280.Reader
{
    public class Connection : DeviceReader.Device
    {
        public override Data.Hardware.ReadResults Read()
        {
            try
            {
                Data.Hardware.ReadResults results = new Data.Hardware.ReadResults();

                // A ConnectionType of 0 selects "usb"; any other value builds a port name, so a
                // ComPort of 3 gives "COM3".
                using (DeviceSDK.PTDevice pt = new DeviceSDK.PTDevice(Data.Hardware.Settings.Instance.FofiaPt280.ConnectionType == 0 ? "usb" : string.Format("COM{0}", Data.Hardware.Settings.Instance.FofiaPt280.ComPort), string.Empty))
                {
                    if (!pt.Open())
                        throw new Exception("PT280 Failed to Connect");

                    // Records are fetched by index from 0 to count minus one, so a count of zero
                    // leaves Items empty.
                    int downloadCount = pt.GetRecordCount();

                    for (int i = 0; i < downloadCount; i++)
                    {
                        Data.Hardware.ReadItem read = new Data.Hardware.ReadItem();

                        DeviceSDK.PTDevice.Record record = pt.GetRecord(i);
                        read.Eid = record.GetId();
                        read.TimeStamp = record.RecordTime;
                        read.Reader = 17;

                        results.Items.Add(read);
                    }
                    pt.Close();
                }

                results.ResultType = 0;

                return results;
            }
            catch (Exception error)
            {
                // Items gathered before the failure are dropped, because only the error result is
                // returned.
                return new Data.Hardware.ReadResults(error);
            }
        }
    }
}
