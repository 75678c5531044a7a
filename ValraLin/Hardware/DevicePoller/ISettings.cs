/*
 * The same three-member settings contract, used for device pollers.
 */
using System.Collections.Generic;
using ValraLin.Validation;

namespace ValraLin.Hardware.DevicePoller
{
    public interface ISettings
    {
        List<ValidationItem> Validation();
        void Save();
        void Dispose();
    }
}
