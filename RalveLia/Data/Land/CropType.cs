/*
 * Defines a base crop type whose identity is an id and a name held in protected fields, plus
 * virtual properties that return neutral defaults. Extension methods look up crop types in any
 * sequence by TypeId. The lookups scan in order and take the first match, so if two entries share
 * an id the earlier one wins.
 */
using System.Linq;
using System.Collections.Generic;


using ValraLin.Data;
using eCropCategory = RalveLia.Data.Nvz.Enums.Sns.CropCategory;
using eCropDiversification = RalveLia.Data.Land.Enums.CropDiversification;

namespace RalveLia.Data.Land
{
    public class CropType
    {
        /// <summary>TypeId of no crop type.</summary>
        public const int Unknown = -1;

        #region Attributes
        protected int cropTypeId;
        protected string cropName;
        protected bool showInDropDown;
        #endregion

        #region Constructors
        public CropType()
        {
            // -1 is the same value as Unknown, so a freshly built crop type reports TypeId ==
            // CropType.Unknown until derived code assigns cropTypeId.
            this.cropTypeId = -1;
            this.cropName = string.Empty;
            this.showInDropDown = false;
        }
        #endregion

        public virtual decimal Yield
        {
            get { return 0m; }
        }
        public virtual bool AllowEmptyPlantingDate
        {
            get { return false; }
        }
        public virtual int CropCategory
        {
            get { return (int)eCropCategory.Unknown; }
        }
        public virtual int Genus
        {
            get { return -1; }
        }
        public virtual int CropDiversification
        {
            get { return (int)eCropDiversification.Ineligible; }
        }
        /// <summary>
        /// Returns -1 for every year; the year argument is not read here.
        /// </summary>
        public virtual decimal NMaxLimit(int year)
        {
            return -1m;
        }

        public int TypeId
        {
            get { return this.cropTypeId; }
        }

        public string CropName
        {
            get { return this.cropName; }
        }

        public bool ShowInDropDown
        {
            get { return showInDropDown; }
            set { showInDropDown = value; }
        }
    }
    public static class CropTypeExtensions
    {
        /// <summary>
        /// Only searches the given sequence and returns null when no item has the id, e.g. id 7 in
        /// an empty list.
        /// </summary>
        public static CropType FindOrLoad(this IEnumerable<CropType> list, int identifier)
        {
            return list.FirstOrDefault(item => item.TypeId == identifier);
        }
        public static string FindName(this IEnumerable<CropType> list, int identifier)
        {
            CropType item = list.FirstOrDefault(itm => itm.TypeId == identifier);

            // Unlike FindOrLoad, a missing id yields an empty string rather than null.
            if (item == null)
                return string.Empty;
            return item.CropName;
        }
        public static DisplayPairList<int> ValuePairs(this IEnumerable<CropType> list)
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();

            foreach (CropType item in list)
                pairs.Add(item.TypeId, item.CropName);

            return pairs;
        }
    }
}
