/*
 * Casts a device id to the Device enum and returns the brand image for dialogs. Several devices
 * share one logo. An int that matches no listed member, including one outside the enum, falls
 * through to default and returns null, so callers must handle having no logo.
 */
using ValraLin.Data;
using System.Drawing;

namespace ValraLin.Hardware.Logos {
    public static class DeviceLogo {
        public static Image GetDialogBrand(int device) {
            switch ((Device)device) {
                case Device.TagWand:
                case Device.AgridentTagWand:
                    return Normal.Agrident89x24;
                case Device.GallagherW1:
                    return Normal.Gallagher130x35;
                case Device.TagieRS:
                case Device.TagieST:
                    return Normal.Tagie130x35;
                case Device.SmartReaderStar:
                case Device.SmartReaderRS:
                case Device.TruTestSmartReaderStar:
                    return Normal.TruTest160x67;
                case Device.ChainWayDP600R:
                    return Normal.Chainway89x24;
                default:
                    return null;
            }
        }
    }
}
