/*
 * Contract for device-listener settings: Validation returns the problems found, Save stores the
 * values, and Dispose releases the object.
 */
using System.Collections.Generic;
using ValraLin.Validation;
using ValraLin.Hardware.DeviceListener;

namespace ValraLin.Hardware.DeviceListener
{
    public interface ISettings
    {
        List<ValidationItem> Validation();
        void Save();
        void Dispose();
    }
}
