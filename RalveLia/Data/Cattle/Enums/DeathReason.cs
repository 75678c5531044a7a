/*
 * Lists the reasons an animal can die as integer codes 1 to 29, with a label lookup and a picker
 * list, and lets the user mark which reasons are in use. DeathReason also serves as a row object
 * holding an ID, a label and an Active flag. DeathReasonList.LoadList builds one row per ID from
 * the pipe-separated Settings.Cattle.DeathReason value, and Save writes the active IDs back into
 * that setting and persists it. A round trip through LoadList and Save keeps only the IDs that
 * fall inside the loop's range.
 */
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class DeathReason
    {
        /// <summary>
        /// Codes start at 1 and Unknown (29) is the highest. LoadList uses Unknown as its loop
        /// bound, so a code added above 29 would get no row there.
        /// </summary>
        public const int Abortion = 1;
        public const int OldAge = 2;
        public const int Asphyxia = 3;
        public const int BornDead = 4;

        public const int Behaviour = 5;
        public const int CowDown = 6;
        public const int FeetLegs = 7;
        public const int Staggers = 8;
        public const int IllHealth = 9;
        public const int Infertility = 10;
        public const int Injury = 11;
        public const int JointIll = 12;
        public const int Ketosis = 13;
        public const int Lameness = 14;
        public const int LeftAbomasum = 15;
        public const int LowProduction = 16;
        public const int Mastitis = 17;
        public const int Metritis = 18;
        public const int MilkFever = 19;
        public const int Neurological = 20;
        public const int PoorCondition = 21;
        public const int Pneumonia = 22;
        public const int RightAbomasum = 23;
        public const int RetainedPlacenta = 24;
        public const int Scour = 25;
        public const int Trampled = 26;
        public const int PoorType = 27;
        public const int Other = 28;
        public const int Unknown = 29;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Abortion:
                    return "Abortion";
                case OldAge:
                    return "Old Age";
                case Asphyxia:
                    return "Asphyxia";
                case BornDead:
                    return "Born Dead";
                case Behaviour:
                    return "Behaviour";
                case CowDown:
                    return "Cow Down";
                case FeetLegs:
                    return "Feet/Legs";
                case Staggers:
                    return "Staggers";
                case IllHealth:
                    return "Ill Health";
                case Infertility:
                    return "Infertility";
                case Injury:
                    return "Injury";
                case JointIll:
                    return "Joint Ill";
                case Ketosis:
                    return "Ketosis";
                case Lameness:
                    return "Lameness";
                case LeftAbomasum:
                    return "Left Abomasum";
                case LowProduction:
                    return "Low Production";
                case Mastitis:
                    return "Mastitis";
                case Metritis:
                    return "Metritis";
                case MilkFever:
                    return "Milk Fever";
                case Neurological:
                    return "Neurological";
                case PoorCondition:
                    return "Poor Condition";
                case Pneumonia:
                    return "Pneumonia";
                case RightAbomasum:
                    return "Right Abomasum";
                case RetainedPlacenta:
                    return "Retained Placenta";
                case Scour:
                    return "Scour";
                case Trampled:
                    return "Trampled";
                case PoorType:
                    return "Poor Type";
                case Other:
                    return "Other";
                // Unknown (29) has no case of its own and reaches this branch. So does any code
                // outside 1 to 28, including 0.
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// When includeBlank is true, a -1 entry with a single-space label goes first; -1 lies
        /// outside 1 to 29.
        /// </summary>
        public static DisplayPairList<int> ValuePairs(bool includeBlank = false)
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            if (includeBlank)
            {
                list.Add(-1, " ");
            }
            list.Add(Abortion, "Abortion");
            list.Add(OldAge, "Old Age");
            list.Add(Asphyxia, "Asphyxia");
            list.Add(BornDead, "Born Dead");
            list.Add(Behaviour, "Behaviour");
            list.Add(CowDown, "Cow Down");
            list.Add(FeetLegs, "Feet/Legs");
            list.Add(Staggers, "Staggers");
            list.Add(IllHealth, "Ill Health");
            list.Add(Infertility, "Infertility");
            list.Add(Injury, "Injury");
            list.Add(JointIll, "Joint Ill");
            list.Add(Ketosis, "Ketosis");
            list.Add(Lameness, "Lameness");
            list.Add(LeftAbomasum, "Left Abomasum");
            list.Add(LowProduction, "Low Production");
            list.Add(Mastitis, "Mastitis");
            list.Add(Metritis, "Metritis");
            list.Add(MilkFever, "Milk Fever");
            list.Add(Neurological, "Neurological");
            list.Add(PoorCondition, "Poor Condition");
            list.Add(Pneumonia, "Pneumonia");
            list.Add(RightAbomasum, "Right Abomasum");
            list.Add(RetainedPlacenta, "Retained Placenta");
            list.Add(Scour, "Scour");
            list.Add(Trampled, "Trampled");
            list.Add(PoorType, "Poor Type");
            list.Add(Other, "Other");
            list.Add(Unknown, "Unknown");
            return list;
        }

        /// <summary>
        /// These are the row fields used by DeathReasonList. A new row starts as Unknown, with an
        /// empty name and marked active.
        /// </summary>
        public int ReasonId { get; set; } = Unknown;
        public string ReasonName { get; set; } = string.Empty;
        public bool Active { get; set; } = true;
    }

    /// <summary>
    /// Holds one DeathReason row per ID so reasons can be switched on and off. Changes to the rows
    /// reach the setting only through Save.
    /// </summary>
    public class DeathReasonList : List<DeathReason>
    {
        public static DeathReasonList LoadList()
        {
            DeathReasonList list = new DeathReasonList();
            // This is a set, so an ID repeated in the setting counts once.
            HashSet<int> activeReasons = new HashSet<int>();
            // The setting is a pipe-separated list of IDs, and any entry that fails int.TryParse
            // is skipped, such as the blank piece an empty setting gives. Example: "2|14|x|14"
            // gives the active set {2, 14}.
            foreach (string reason in Settings.Cattle.DeathReason.Split('|'))
            {
                if (int.TryParse(reason, out int val))
                {
                    activeReasons.Add(val);
                }
            }
            // The loop starts at 0, which has no constant, so the list holds 30 rows with IDs 0 to
            // 29. Rows 0 and 29 both get the label Unknown from ToString.
            for (int i = 0; i <= DeathReason.Unknown; i++)
            {
                // Active is true only for IDs found in the setting, so an empty setting loads
                // every row as inactive.
                list.Add(new DeathReason { ReasonId = i, ReasonName = DeathReason.ToString(i), Active = activeReasons.Contains(i) });
            }
            return list;
        }

        public void Save()
        {
            // Writes the ReasonId of each active reason in the list. LoadList treats any ID
            // present in the setting as active.
            Settings.Cattle.DeathReason = string.Join("|", this.Where(item => item.Active).Select(item => item.ReasonId));
            // Persists the settings object after the new value is assigned. Until this runs, edits
            // to the rows live only in memory.
            Settings.Cattle.Save();
        }
    }
}
