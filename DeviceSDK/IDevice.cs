/*
 * Device contract: open, close, a validity check, and exchanging Command and Response objects.
 */
using System;

namespace DeviceSDK
{
    public interface IDevice : IDisposable
    {
        Boolean Open();
        void Close();
        Boolean IsValid
        {
            get;
        }

        void SendCmd(Command oCmd);
        Response ReceiveRsp();
        Response ExecuteCmd(Command oCmd);
    }
}
