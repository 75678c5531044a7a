// Stand-in for CommStudio.Connections, a serial-port library: a SerialConnection opened with
// SerialOptions that raises DataAvailable when bytes arrive, reads them with Read(Available) and writes
// text or a byte. It hands on to System.IO.Ports.SerialPort; a watcher thread raises DataAvailable,
// since Mono's SerialPort raises no DataReceived. Text is one byte a character (Latin-1).
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace CommStudio.Connections
{
    public enum Parity
    {
        None = System.IO.Ports.Parity.None,
    }

    public enum CommStopBits
    {
        One = StopBits.One,
    }

    public class SerialOptions
    {
        public SerialOptions(string portName, int baudRate, Parity parity, int dataBits, CommStopBits stopBits)
        {
            this.PortName = portName;
            this.BaudRate = baudRate;
            this.Parity = parity;
            this.DataBits = dataBits;
            this.StopBits = stopBits;
        }

        /// <summary>The six flags after the stop bits are line and flow-control switches that the callers
        /// leave at their own values; the port opens without flow control whatever they hold.</summary>
        public SerialOptions(string portName, int baudRate, Parity parity, int dataBits, CommStopBits stopBits,
            bool flag1, bool flag2, bool flag3, bool flag4, bool flag5, bool flag6)
            : this(portName, baudRate, parity, dataBits, stopBits)
        {
        }

        public string PortName { get; }

        public int BaudRate { get; }

        public Parity Parity { get; }

        public int DataBits { get; }

        public CommStopBits StopBits { get; }
    }

    public abstract class Connection : IDisposable
    {
        public delegate void DataAvailableEventHandler(object sender, EventArgs e);

        /// <summary>Raised on the watcher thread while received bytes wait to be read.</summary>
        public event DataAvailableEventHandler DataAvailable;

        protected void OnDataAvailable()
        {
            this.DataAvailable?.Invoke(this, EventArgs.Empty);
        }

        public abstract void Dispose();
    }

    public class SerialConnection : Connection
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private SerialPort port;

        private Thread watcher;

        public SerialOptions Options { get; set; }

        public int ReadTimeOut { get; set; } = SerialPort.InfiniteTimeout;

        public int WriteTimeOut { get; set; } = SerialPort.InfiniteTimeout;

        public bool IsOpen => this.port != null && this.port.IsOpen;

        /// <summary>The number of received bytes waiting to be read.</summary>
        public int Available => this.IsOpen ? this.port.BytesToRead : 0;

        public void Open()
        {
            this.port = new SerialPort(this.Options.PortName, this.Options.BaudRate, (System.IO.Ports.Parity)this.Options.Parity, this.Options.DataBits, (StopBits)this.Options.StopBits)
            {
                ReadTimeout = this.ReadTimeOut,
                WriteTimeout = this.WriteTimeOut,
                Encoding = Latin1,
            };
            this.port.Open();

            var open = this.port;
            this.watcher = new Thread(() => this.Watch(open)) { IsBackground = true, Name = "SerialConnection" };
            this.watcher.Start();
        }

        private void Watch(SerialPort open)
        {
            while (true)
            {
                int waiting;
                try
                {
                    waiting = open.IsOpen ? open.BytesToRead : -1;
                }
                catch (Exception)
                {
                    waiting = -1;
                }

                if (waiting < 0)
                {
                    return;
                }

                if (waiting == 0)
                {
                    Thread.Sleep(2);
                    continue;
                }

                try
                {
                    this.OnDataAvailable();
                }
                catch (Exception)
                {
                    // A failing handler is not the port's fault: the watcher goes on.
                }
            }
        }

        /// <summary>Reads up to count bytes, waiting up to ReadTimeOut for the first.</summary>
        public string Read(int count)
        {
            var buffer = new byte[count];
            var read = count == 0 ? 0 : this.port.Read(buffer, 0, count);
            return Latin1.GetString(buffer, 0, read);
        }

        public void Write(string text)
        {
            var bytes = Latin1.GetBytes(text);
            this.port.Write(bytes, 0, bytes.Length);
        }

        public void Write(byte value)
        {
            this.port.Write(new[] { value }, 0, 1);
        }

        public void Close()
        {
            var open = this.port;
            this.port = null;
            open?.Close();
            if (this.watcher != null && this.watcher != Thread.CurrentThread)
            {
                this.watcher.Join(1000);
            }

            this.watcher = null;
        }

        public override void Dispose()
        {
            if (this.port != null)
            {
                this.Close();
            }
        }
    }
}
