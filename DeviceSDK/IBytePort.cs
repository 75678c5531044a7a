/*
 * Extends ICommPort with single-byte reads and writes; a ReadByte result of -1 means the read
 * timed out.
 */
using System.IO.Ports;
using System;

namespace DeviceSDK
{
    public interface IBytePort: ICommPort, IDisposable
    {
        /// <summary>
        /// Read a Byte
        /// </summary>
        /// <returns>
        /// -1: Time Out
        /// x: the byte read
        /// </returns>
        int ReadByte();

        /// <summary>
        /// Write a Byte
        /// </summary>
        void WriteByte(Byte bytVal);
    }
}
