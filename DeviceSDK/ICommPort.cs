/*
 * A shared port contract. Open reports success as a Boolean, IsOpen is read-only, Timeout can be
 * read and set, and Clear empties pending input and output. IBytePort and IPacketPort both build
 * on it.
 */
using System;
using System.IO.Ports;

namespace DeviceSDK
{
    public interface ICommPort : IDisposable
    {
        /// <summary>
        /// Open This Port
        /// </summary>
        Boolean Open();

        /// <summary>
        /// Close This Port
        /// </summary>
        void Close();

        /// <summary>
        /// Port is Opened?
        /// </summary>
        Boolean IsOpen
        {
            get;
        }

        /// <summary>
        /// Timeout of the port
        /// </summary>
        int Timeout
        {
            get;
            set;
        }

        /// <summary>
        /// Clear RawInput and RawOutput
        /// </summary>
        void Clear();
    }
}
