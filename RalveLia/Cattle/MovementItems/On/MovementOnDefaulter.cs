/*
 * Fills unset or invalid fields of an incoming cattle movement record with configured defaults.
 * Populate first checks the global defaulting state, then asks EntryTypeAllowed whether the
 * record's entry route is enabled, and only then replaces values. EndSession switches a copy-only
 * state off and saves the settings, so copy-only defaulting lasts until that call.
 */
using RalveLia.Data;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Data.Cattle;

namespace RalveLia.Cattle.MovementItems.On
{
    public class MovementOnDefaulter
    {
        public void Populate(MovementOnExtension purchase, int entryType)
        {
            var settings = Settings.Cattle.MovementOnDefaulting;

            if (settings.Defaulting == DefaultingStates.DEFAULTING_DISABLED)
                return;

            if (EntryTypeAllowed(entryType) == false)
                return;

            if (CattleStatus.IsValid(purchase.CattleStatus) == false)
                purchase.CattleStatus = settings.CattleStatus;

            if (new Breeds("").IsValid(purchase.Breed) == false)
                purchase.Breed = settings.Breed;

            // A value of -1 marks the management group as unset, and only that exact value is
            // replaced; the pen below follows the same rule.
            if (purchase.ManagementGroup == -1)
                purchase.ManagementGroup = settings.ManagementGroup;

            if (purchase.ManagementPen == -1)
                purchase.ManagementPen = settings.ManagementPen;

            // Zero means no scheme. A configured -1 maps back to 0, so the field stays unset.
            if (purchase.AssuranceScheme == 0)
                purchase.AssuranceScheme = settings.Assurance == -1 ? 0 : settings.Assurance;
        }

        public void EndSession()
        {
            if (Settings.Cattle.MovementOnDefaulting.Defaulting != DefaultingStates.DEFAULTING_COPYONLY)
                return;

            Settings.Cattle.MovementOnDefaulting.Defaulting = DefaultingStates.DEFAULTING_DISABLED;
            Settings.Cattle.Save();
        }

        public bool EntryTypeAllowed(int entryType)
        {
            switch (entryType)
            {
                case 1:
                    return Settings.Cattle.MovementOnDefaulting.UseCaseKeyboard;
                case 2:
                    return Settings.Cattle.MovementOnDefaulting.UseCaseBarcode;
                case 3:
                    return Settings.Cattle.MovementOnDefaulting.UseCaseBatch;
                case 4:
                    return Settings.Cattle.MovementOnDefaulting.UseCaseEid;
                case 5:
                    return Settings.Cattle.MovementOnDefaulting.UseCaseCsv;
                case 6:
                    return Settings.Cattle.MovementOnDefaulting.UseCaseCts;
                case 7:
                    return Settings.Cattle.MovementOnDefaulting.UseCasePortal;
                // Any code outside 1 to 7, such as 0 or 8, blocks defaulting.
                default:
                    return false;
            }
        }
    }
}
