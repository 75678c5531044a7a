/*
 * Reads and erases the records stored on a reader device through calls into the native AWR
 * library. A private nested singleton declares each native entry point, forwards calls to it, and
 * defines the structs the library fills; their field order and sizes fix the marshalled layout.
 * Read and Erase each open the device first, which stores the native handle in the shared handle
 * field that every later call uses, and close it once their status checks pass. Read flattens each
 * dataset into a comma-separated text line and hands the text to Parse, which builds ReadItem
 * entries grouped by zero-id lines. Non-zero status codes and any exception come back to the
 * caller as a ReadResults carrying the error.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;
using System.IO;
using ValraLin.Data.Hardware;

namespace ValraLin.Hardware.Agrident.Awr200.Reader
{
    /// <summary>
    /// Device reader that reaches the unit over a serial port through the native library, keeping
    /// the open device handle in the public handle field.
    /// </summary>
    public class Connection : ValraLin.Hardware.DeviceReader.Device
    {

        /// <summary>
        /// Holds the native entry points and interop structs and keeps no per-instance state, so
        /// the one shared instance only gives callers an object to call through.
        /// </summary>
        private class Communicator
        {
            #region Connection

            /// <summary>
            /// Opens the device named by the connection string (port and baud rate) and writes the
            /// new handle through the ref argument; callers here treat a zero return as success.
            /// </summary>
            [DllImport("AWR.dll")]
            private static extern int AWR_InitDevice(ref int handle, StringBuilder connection, int length, byte address);

            [DllImport("AWR.dll")]
            private static extern int AWR_CloseDevice(int handle);

            [DllImport("AWR.dll")]
            private static extern int AWR_GetVersion(int handle, StringBuilder version, int size);

            [DllImport("AWR.dll")]
            private static extern int AWR_ConnectRQ(int handle);

            [DllImport("AWR.dll")]
            private static extern int AWR_GetAmplitude(int handle, ref AMPLITUDE amplitude);

            /// <summary>
            /// One of three entry points left public, along with clearAllDatasets and
            /// getAmountOfDatasets, so Read and Erase call them directly instead of through the
            /// instance wrappers.
            /// </summary>
            [DllImport("AWR.dll")]
            public static extern int AWR_readDataset(int handle, int number, ref DATASET dataset);

            [DllImport("AWR.dll")]
            private static extern int AWR_GetRSSI(int handle, ref RSSI rssi);

            [DllImport("AWR.dll")]
            private static extern int AWR_GetSerialnumber(int handle, ref SERIALNUMBER serialnumber);

            [DllImport("AWR.dll")]
            private static extern int AWR_Reset(int handle);

            [DllImport("AWR.dll")]
            private static extern int AWR_GetConfiguration(int handle, byte registeraddress, ref CONFIGURATION configuration);

            [DllImport("AWR.dll")]
            private static extern int AWR_getHDXSample(int handle, ref HDX hdx);

            [DllImport("AWR.dll")]
            private static extern int AWR_SetConfiguration(int handle, byte registeraddress, byte value);

            [DllImport("AWR.dll")]
            private static extern int AWR_SaveConfiguration(int handle);

            [DllImport("AWR.dll")]
            private static extern int AWR_GetAdditionalConfiguration(int handle, ref ADDITIONALCONFIGURATION additionalconfiguration);

            [DllImport("AWR.dll")]
            private static extern int AWR_setSwitchOffTime(int handle, int time);

            [DllImport("AWR.dll")]
            private static extern int AWR_setUsedIO(int handle, bool beeper, bool led);

            [DllImport("AWR.dll")]
            private static extern int AWR_setRFPower(int handle, bool powermode);

            [DllImport("AWR.dll")]
            private static extern int AWR_setPermanentReadParameter(int handle, int breaktime, int burstnumber, int reads, bool permanentmode);

            [DllImport("AWR.dll")]
            private static extern int AWR_setRTC(int handle, ref REALTIME realtime);

            [DllImport("AWR.dll")]
            private static extern int AWR_getRTC(int handle, ref REALTIME realtime);

            [DllImport("AWR.dll")]
            public static extern int AWR_clearAllDatasets(int handle);

            [DllImport("AWR.dll")]
            public static extern int AWR_getAmountOfDatasets(int handle, ref AMOUNTDATASETS amountdatasets);

            #endregion

            #region Singleton

            /// <summary>
            /// Guards the lazy creation below, so concurrent first calls still end up sharing a
            /// single instance.
            /// </summary>
            private static object lockObject = new object();
            private static Communicator instance = null;

            public static Communicator getInstance()
            {
                lock (lockObject)
                {
                    if (instance == null)
                    {
                        instance = new Communicator();
                    }
                    return instance;
                }
            }

            /// <summary>
            /// Private, so getInstance is the only way to obtain an object.
            /// </summary>
            private Communicator() {}

            #endregion

            #region Wrappers


            /// <summary>
            /// Each wrapper passes its arguments straight to the matching extern and returns the
            /// raw status code unchanged.
            /// </summary>
            public int AWRInitDevice(ref int handle, StringBuilder connection, int length, byte address)
            {
                return AWR_InitDevice(ref handle, connection, length, address);
            }

            public int AWRCloseDevice(int handle)
            {
                return AWR_CloseDevice(handle);
            }

            public int AWRGetVersion(int handle, StringBuilder version, int size)
            {
                return AWR_GetVersion(handle, version, size);
            }

            public int AWRConnectRQ(int handle)
            {
                return AWR_ConnectRQ(handle);
            }

            public int AWRGetAmplitude(int handle, ref AMPLITUDE amplitude)
            {
                return AWR_GetAmplitude(handle, ref amplitude);
            }

            public int AWRGetRSSI(int handle, ref RSSI rssi)
            {
                return AWR_GetRSSI(handle, ref rssi);
            }

            public int AWRGetSerialnumber(int handle, ref SERIALNUMBER serialnumber)
            {
                return AWR_GetSerialnumber(handle, ref serialnumber);
            }

            public int AWRReset(int handle)
            {
                return AWR_Reset(handle);
            }

            public int AWRGetConfiguration(int handle, byte registeraddress, ref CONFIGURATION configuration)
            {
                return AWR_GetConfiguration(handle, registeraddress, ref configuration);
            }

            public int AWRSetConfiguration(int handle, byte registeraddress, byte value)
            {
                return AWR_SetConfiguration(handle, registeraddress, value);
            }

            public int AWRSaveConfiguration(int handle)
            {
                return AWR_SaveConfiguration(handle);
            }

            public int AWRGetAdditionalConfiguration(int handle, ref ADDITIONALCONFIGURATION additionalconfiguration)
            {
                return AWR_GetAdditionalConfiguration(handle, ref additionalconfiguration);
            }

            public int AWRSetSwitchOffTime(int handle, int time)
            {
                return AWR_setSwitchOffTime(handle, time);
            }

            public int AWRSetUsedIO(int handle, bool beeper, bool led)
            {
                return AWR_setUsedIO(handle, beeper, led);
            }

            public int AWRSetRFPower(int handle, bool powermode)
            {
                return AWR_setRFPower(handle, powermode);
            }

            public int AWRSetPermanentReadParameter(int handle, int breaktime, int burstnumber, int reads, bool permanentmode)
            {
                return AWR_setPermanentReadParameter(handle, breaktime, burstnumber, reads, permanentmode);
            }

            public int AWRSetRTC(int handle, ref REALTIME realtime)
            {
                return AWR_setRTC(handle, ref realtime);
            }

            public int AWRGetRTC(int handle, ref REALTIME realtime)
            {
                return AWR_getRTC(handle, ref realtime);
            }

            public int  AWRclearAllDatasets(int handle)
            {
                return AWR_clearAllDatasets(handle);
            }

            public int  AWRgetAmountOfDatasets(int handle, ref AMOUNTDATASETS amountdatasets)
            {
                return AWR_getAmountOfDatasets(handle, ref amountdatasets);
            }

            public int AWRreadDataset(int handle, int number, ref DATASET dataset)
            {
                return AWR_readDataset(handle, number, ref dataset);
            }

            public int AWRgetHDXSample(int handle, ref HDX hdx)
            {
                return AWR_getHDXSample(handle, ref hdx);
            }

            #endregion

            #region structs


            /// <summary>
            /// The byte-buffer structs share one shape: a size field and a 513-byte array that
            /// ByValArray marshals inline inside the struct rather than as a pointer.
            /// </summary>
            public struct CONFIGURATION
            {
                public int size;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 513)]
                public byte[] data;
            }

            public struct AMPLITUDE
            {
                public int size;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 513)]
                public byte[] data;
            }

            public struct HDX
            {
                public int size;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 513)]
                public byte[] data;
            }

            public struct RSSI
            {
                public int size;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 513)]
                public byte[] data;
            }

            public struct SERIALNUMBER
            {
                public int size;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 513)]
                public byte[] data;
            }
            /// <summary>
            /// By default each bool here marshals as a four-byte value, so these types and their
            /// order make up the layout the native side reads and writes.
            /// </summary>
            public struct ADDITIONALCONFIGURATION
            {
                public int breaktime;
                public bool permanentmode;
                public int burstnumber;
                public bool beeper;
                public int reads;
                public bool led;
                public int switchtime;
                public bool highpower;
            }

            /// <summary>
            /// Clock fields exchanged with setRTC and getRTC; the native side sees them in exactly
            /// this order.
            /// </summary>
            public struct REALTIME
            {
                public int second;
                public int minute;
                public int hour;
                public int dayOfWeek;
                public int day;
                public int month;
                public int year;
            }

            /// <summary>
            /// Filled by getAmountOfDatasets; Read uses amount as the bound of its record loop.
            /// </summary>
            public struct AMOUNTDATASETS
            {
                public int amount;
            }

            /// <summary>
            /// Filled once per record by readDataset; Read uses only id, countryCode and the
            /// month-to-second time fields.
            /// </summary>
            public struct DATASET
            {
                public bool tag;
                public int number;
                public int amount;
                public int typ;
                public ulong id;
                public int second;
                public int minute;
                public int hour;
                public int day;
                public int month;
                public int countryCode;
                public int codeSpecies;
                public int retagging;
                public bool animal;
            }


            #endregion

        }

        /// <summary>
        /// Set through the ref argument of AWRInitDevice and passed to every later native call, so
        /// it is meaningful only between a successful open and the close.
        /// </summary>
        public int handle;

        /// <summary>
        /// Reports that this reader implements Erase.
        /// </summary>
        public override bool SupportsErase
        {
            get { return true; }
        }

        /// <summary>
        /// Baud rate appended after the colon in every connection string.
        /// </summary>
        private readonly int baudRate = 9600;


        public string FindComPort()
        {
            try
            {
                var connection = new StringBuilder();
                connection.Append(string.Format("COM{0}",
                                                Data.Hardware.Settings.Instance.AgridentAwr200.ComPort))
                          .Append(":")
                          .Append(baudRate);
                byte address = Convert.ToByte("01", 16);

                var result = Communicator.getInstance().AWRInitDevice(ref handle, connection, connection.Length, address);
                if (result != 0)
                {
                    throw new Exception("Communication error AWR" + result);
                }

                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Opens the device, asks how many datasets it holds, reads each one, and writes id,
        /// country code, month, day, hour, minute and second as one comma-separated line per
        /// record.
        /// </summary>
        public override ReadResults Read()
        {
            try
            {
                var results = new ReadResults();

                ReportProgress("Opening Connection");
                OpenConnection();

                // Collects lines such as 123456789012,982,5,14,9,30,0; Parse depends on the id
                // being field 0 and the country code field 1.
                var readData = new StringBuilder();

                ReportProgress("Requesting Data");
                var amountDataSets = new Communicator.AMOUNTDATASETS();
                // A non-zero status stops Read before any record is read; the thrown exception
                // becomes the failed result in the catch.
                var res1 = Communicator.AWR_getAmountOfDatasets(handle, ref amountDataSets);
                if (res1 != 0)
                {
                    throw new Exception("Communication error AWR" + res1);
                }

                // One struct is reused, and each readDataset call overwrites it before its fields
                // are appended.
                var dataset = new Communicator.DATASET();
                for (var i = 0; i <= amountDataSets.amount; i++)
                {
                    res1 = Communicator.AWR_readDataset(handle, i, ref dataset);
                    readData.Append(Convert.ToString(dataset.id)).Append(",");
                    readData.Append(Convert.ToString(dataset.countryCode)).Append(",");
                    readData.Append(Convert.ToString(dataset.month)).Append(",");
                    readData.Append(Convert.ToString(dataset.day)).Append(",");
                    readData.Append(Convert.ToString(dataset.hour)).Append(",");
                    readData.Append(Convert.ToString(dataset.minute)).Append(",");
                    readData.Append(Convert.ToString(dataset.second));
                    readData.AppendLine();
                }
                
                // The device is closed before parsing, because Parse works only on the collected
                // text.
                CloseConnection();
                results.Items = Parse(readData.ToString());
                results.ResultType = Data.Hardware.Enums.ResultType.Success;
                return results;
            }
            catch (Exception ex)
            {
                // Any exception, from a native status check or from parsing, is returned as a
                // ReadResults built from it instead of being thrown.
                return new ReadResults(ex);
            }
        }


        /// <summary>
        /// Clears every stored dataset on the device with one native call.
        /// </summary>
        public override ReadResults Erase()
        {
            try
            {
                ReportProgress("Opening Connection");
                OpenConnection();

                var result = Communicator.AWR_clearAllDatasets(handle);
                if (result != 0)
                {
                    // A non-zero status comes back as a failed result directly rather than as a
                    // thrown exception.
                    return new ReadResults(new Exception("Communication error AWR" + result));
                }

                CloseConnection();

                return new ReadResults(Data.Hardware.Enums.ResultType.Success);
            }
            catch (Exception ex)
            {
                return new ReadResults(ex);
            }
        }

        /// <summary>
        /// Turns Read's text into ReadItems; a line whose id field is "0" adds no item and moves
        /// later items to the next group number.
        /// </summary>
        public List<ReadItem> Parse(string raw)
        {
            var readItems = new List<ReadItem>();

            // Starts at 0. For lines "5,...", "0,...", "7,...", the first item gets Group "0" and
            // the second gets Group "1".
            var group = 0;

            using (var sr = new StringReader(raw))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    var items = line.Split(',');
                    if (items[0] == "0")
                    {
                        group++;
                    }
                    else
                    {
                        // Eid is the country code padded left to 4 digits followed by the id
                        // padded to 12; id 123456789012 with country 982 gives 0982123456789012,
                        // and PadLeft never truncates longer values.
                        readItems.Add(new ReadItem
                        {
                            Eid = items[1].PadLeft(4, '0') + items[0].PadLeft(12, '0'),
                            Reader = Data.Hardware.Enums.HardwareDevice.AgridentAwr210,
                            Group = group.ToString()
                        });
                    }
                }
            }

            return readItems;
        }


        /// <summary>
        /// Builds the connection string (a port setting of 3 gives COM3:9600) and opens the device,
        /// storing the handle; any non-zero status throws so the caller makes no further native
        /// calls.
        /// </summary>
        private void OpenConnection()
        {
            var connection = new StringBuilder();
            connection.Append("COM" + Data.Hardware.Settings.Instance.AgridentAwr200.ComPort)
                      .Append(":")
                      .Append(baudRate);
            // The hex text "01" parses to device address 1.
            byte address = Convert.ToByte("01", 16);

            var result = Communicator.getInstance().AWRInitDevice(ref handle, connection, connection.Length, address);
            if (result != 0)
            {
                throw new Exception("Communication error AWR" + result);
            }
        }

        /// <summary>
        /// Releases the device opened by OpenConnection, using the stored handle.
        /// </summary>
        private void CloseConnection()
        {
            Communicator.getInstance().AWRCloseDevice(handle);
        }

    }
}
