/*
 * A port that exchanges whole FVPacket objects up to MaxPacketSize.
 */
using System;
using System.IO.Ports;

namespace DeviceSDK
{
    public interface IPacketPort : ICommPort, IDisposable
    {
        Byte MaxPacketSize
        {
            get;
        }

        void SendPacket(FVPacket oPacket);

        FVPacket ReceivePacket();
    }
}
