using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace ValraLin.Hardware
{
    /// <summary>
    /// The serial port of this part's readers, pollers and listeners (the name wins over
    /// System.IO.Ports in the ValraLin.Hardware namespaces). Mono's SerialPort never raises
    /// DataReceived, so under Mono a thread raises it while the port is open and bytes wait to be
    /// read; elsewhere the framework raises it.
    /// </summary>
    public class SerialPort : System.IO.Ports.SerialPort
    {
        private static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        private SerialDataReceivedEventHandler dataReceived;

        public SerialPort(string portName, int baudRate)
            : base(portName, baudRate)
        {
        }

        public SerialPort(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
            : base(portName, baudRate, parity, dataBits, stopBits)
        {
        }

        public new event SerialDataReceivedEventHandler DataReceived
        {
            add
            {
                if (mono) dataReceived += value;
                else base.DataReceived += value;
            }
            remove
            {
                if (mono) dataReceived -= value;
                else base.DataReceived -= value;
            }
        }

        public new void Open()
        {
            base.Open();

            if (mono)
            {
                new Thread(RaiseDataReceived) { IsBackground = true }.Start();
            }
        }

        private void RaiseDataReceived()
        {
            // The event arguments have no public constructor.
            var args = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
            try
            {
                while (IsOpen)
                {
                    if (BytesToRead > 0)
                    {
                        dataReceived?.Invoke(this, args);
                    }

                    Thread.Sleep(10);
                }
            }
            catch (Exception) when (!IsOpen)
            {
                // The port was closed while it was read.
            }
        }
    }
}
