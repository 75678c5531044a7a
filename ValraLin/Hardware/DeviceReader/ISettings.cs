/*
 * Settings contract for device readers, which the COM-port settings panel implements.
 */
using System.Collections.Generic;
using ValraLin.Validation;

namespace ValraLin.Hardware.DeviceReader
{
    public interface ISettings
    {
        List<ValidationItem> Validation();
        void Save();
        void Dispose();
    }
}
