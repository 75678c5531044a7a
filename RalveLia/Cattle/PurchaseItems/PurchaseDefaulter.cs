/*
 * Fills the unset fields of a purchase with defaults from the user's cattle purchase-defaulting
 * settings. It does nothing when defaulting has ended or the entry type's flag is off. EndSession
 * switches a ResetOnEnd status to Ended and saves it, so later Populate calls return at once.
 */
using ValraLin.Data.Cattle;
using RalveLia.Data;
using RalveLia.Data.Cattle.Enums;
using static RalveLia.Data.SettingsProvider.User.Cattle;

namespace RalveLia.Cattle.PurchaseItems
{
    public class PurchaseDefaulter
    {
        /// <summary>
        /// Each field has its own test for being unset: an invalid status or breed, -1 for group,
        /// pen and previous owner, 0 for assurance, and the type default for price. Fields that are
        /// already set are never overwritten.
        /// </summary>
        public void Populate(PurchaseExtension purchase, int entryType)
        {
            MovementOnDefaultingSettings setting = Settings.Cattle.PurchaseDefaulting;

            if (setting.Defaulting == DefaultingStatus.Ended)
                return;

            if (!EntryTypeAllowed(entryType))
                return;

            if (!CattleStatus.IsValid(purchase.CattleStatus))
                purchase.CattleStatus = setting.CattleStatus;

            if (!new Breeds("").IsValid(purchase.Breed))
                purchase.Breed = setting.Breed;

            if (purchase.ManagementGroup == -1)
                purchase.ManagementGroup = setting.ManagementGroup;

            if (purchase.ManagementPen == -1)
                purchase.ManagementPen = setting.ManagementPen;

            if (purchase.AssuranceScheme == 0)
                purchase.AssuranceScheme = setting.Assurance == -1 ? 0 : setting.Assurance;

            if (purchase.Price == default)
                purchase.Price = setting.Price;

            if (purchase.PreviousOwner == -1)
                purchase.PreviousOwner = setting.PreviousOwner;
        }

        public void EndSession()
        {
            // Only the ResetOnEnd status is changed here; any other status carries over between
            // sessions unchanged.
            if (Settings.Cattle.PurchaseDefaulting.Defaulting != DefaultingStatus.ResetOnEnd)
                return;

            Settings.Cattle.PurchaseDefaulting.Defaulting = DefaultingStatus.Ended;
            Settings.Cattle.Save();
        }

        /// <summary>
        /// Entry types 1 to 7 each map to one settings flag. Any other value, such as 0 or a
        /// negative, returns false, so Populate leaves the purchase untouched.
        /// </summary>
        public bool EntryTypeAllowed(int entryType)
        {
            switch (entryType)
            {
                case 1:
                    return Settings.Cattle.PurchaseDefaulting.UseCaseKeyboard;
                case 2:
                    return Settings.Cattle.PurchaseDefaulting.UseCaseBarcode;
                case 3:
                    return Settings.Cattle.PurchaseDefaulting.UseCaseBatch;
                case 4:
                    return Settings.Cattle.PurchaseDefaulting.UseCaseEid;
                case 5:
                    return Settings.Cattle.PurchaseDefaulting.UseCaseCsv;
                case 6:
                    return Settings.Cattle.PurchaseDefaulting.UseCaseCts;
                case 7:
                    return Settings.Cattle.PurchaseDefaulting.UseCasePortal;
                default:
                    return false;
            }
        }
    }
}
