using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    /// <summary>Whether DNA testing confirmed the animal's recorded parents; 0 is not tested.</summary>
    public class ParentageVerified
    {
        public const int NotTested = 0;
        public const int Verified = 1;
        public const int NotVerified = 2;

        public static DisplayPairList<int> ValuePairs()
        {
            var pairs = new DisplayPairList<int>();
            pairs.Add(NotTested, "Not Tested");
            pairs.Add(Verified, "Verified");
            pairs.Add(NotVerified, "Not Verified");
            return pairs;
        }
    }

    /// <summary>Calf vigour at birth, scored 1 to 5; 0 is not recorded.</summary>
    public class CalfVigour
    {
        public static DisplayPairList<int> LongValuePairs() => Scores("Very Weak", "Weak", "Average", "Strong", "Very Strong");
        internal static DisplayPairList<int> Scores(params string[] names)
        {
            var pairs = new DisplayPairList<int>();
            pairs.Add(0, "N/A");
            for (int i = 0; i < names.Length; i++) { pairs.Add(i + 1, (i + 1) + " - " + names[i]); }
            return pairs;
        }
    }

    /// <summary>Calf size at birth, scored 1 to 5; 0 is not recorded.</summary>
    public class CalfSize
    {
        public static DisplayPairList<int> LongValuePairs() => CalfVigour.Scores("Very Small", "Small", "Average", "Large", "Very Large");
    }

    /// <summary>The cow's temperament at calving, scored 1 to 5; 0 is not recorded.</summary>
    public class CowTemperament
    {
        public static DisplayPairList<int> LongValuePairs() => CalfVigour.Scores("Very Quiet", "Quiet", "Average", "Restless", "Aggressive");
    }

    /// <summary>The age column of the edit-animal weight grid (Settings.Cattle.EditAnimal.WeightAgeColumn).</summary>
    public class WeightAge
    {
        public const int Days = 10;
        public const int Months = 12;
    }

    /// <summary>
    /// The extra columns of the edit-animal weight grid (FlexColumnA and B); 0 shows none, which is
    /// also what the two assurance defaults give.
    /// </summary>
    public class EditAnimalWeightFlexColumn
    {
        public const int None = 0;
        public const int EstimatedCarcass = 1;
        public const int EstimatedValue = 2;
        public const int LifeGain = 3;
        public const int LifeDailyGain = 4;
        public const int Status = 5;
        public const int Assurance20Weaning = None, Assurance21Beef = None;

        public static DisplayPairList<int> ValuePairs()
        {
            var pairs = new DisplayPairList<int>();
            pairs.Add(None, "None");
            pairs.Add(EstimatedCarcass, "Estimated Carcass");
            pairs.Add(EstimatedValue, "Estimated Value");
            pairs.Add(LifeGain, "Life Gain");
            pairs.Add(LifeDailyGain, "Life Daily Gain");
            pairs.Add(Status, "Status");
            return pairs;
        }
    }
}
