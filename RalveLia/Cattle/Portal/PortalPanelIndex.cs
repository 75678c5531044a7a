/*
 * Maps portal panel numbers to panel objects. The constants name each number, and CreatePanel
 * builds a new panel of the matching type for it. The numbering runs from 2 to 11.
 */
using System;
using RalveLia.Cattle.Portal;

namespace RalveLia.Cattle.Portal
{
    public static class PortalPanelIndex
    {
        public const Int32 Session = 2;
        public const Int32 Note = 3;
        public const Int32 SpotTreatment = 4;
        public const Int32 Death = 5;
        public const Int32 Alerts = 6;
        public const Int32 Management = 7;
        public const Int32 MissingTag = 8;
        public const Int32 Birth = 9;
        public const Int32 PrescriptTreatment = 10;
        public const Int32 Service = 11;

        /// <summary>
        /// Each call returns a new panel. Any index outside 2 to 11, including 0 and 1, returns
        /// null. The case labels are literal numbers, so changing a constant above does not change
        /// which panel that number builds.
        /// </summary>
        public static pnlPortal CreatePanel(Int32 index)
        {
            switch (index)
            {
                case 2: return new pnlPortalSession();
                case 3: return new pnlPortalNote();
                case 4: return new pnlPortalSpotTreatment();
                case 5: return new pnlPortalDeath();
                case 6: return new pnlPortalAlerts();
                case 7: return new pnlPortalManagement();
                case 8: return new pnlPortalMissingTag();
                case 9: return new pnlPortalBirth();
                case 10: return new pnlPortalPrescriptTreatment();
                case 11: return new pnlPortalService();
                default: return null;
            }
        }
    }
}
