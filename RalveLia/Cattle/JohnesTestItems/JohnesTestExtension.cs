using System;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.JohnesTestItems
{
    /// <summary>
    /// Editable copy of one animal's Johne's test: values are held here and only reach the
    /// JohnesTest record when Commit is called.
    /// </summary>
    public class JohnesTestExtension
    {
        private readonly JohnesTest johnesTest;
        private decimal positiveOd;
        private decimal negativeOd;
        private decimal opticalDensity;

        /// <summary>
        /// When set, a change to any of the three optical densities works out the OD percentage
        /// again. Shared by every row; the forms set it from the settings.
        /// </summary>
        public static bool AutoResult { get; set; }

        public JohnesTestExtension(Animal animal) : this(new JohnesTest(animal)) { }

        public JohnesTestExtension(JohnesTest test)
        {
            johnesTest = test;
            positiveOd = test.PositiveOd;
            negativeOd = test.NegativeOd;
            opticalDensity = test.OpticalDensity;
            PercentageOd = test.PercentageOd;
            TestResult = test.TestResult;
            WeightValue = test.Weight;
            Temperature = test.Temperature;
        }

        public Animal Animal => johnesTest.Animal;
        public int AnimalId => johnesTest.AnimalId;
        public string Eartag => johnesTest.Eartag;
        public string ManagementTag => johnesTest.ManagementTag;
        public DateTime DateOfBirth => johnesTest.DateOfBirth;
        public int CattleStatus => johnesTest.CattleStatus;
        public string Breed => johnesTest.Breed;
        public decimal WeightValue { get; set; }
        public decimal Temperature { get; set; }
        public decimal PercentageOd { get; set; }
        public int TestResult { get; set; }

        public decimal PositiveOd
        {
            get => positiveOd;
            set { positiveOd = value; Calculate(); }
        }

        public decimal NegativeOd
        {
            get => negativeOd;
            set { negativeOd = value; Calculate(); }
        }

        public decimal OpticalDensity
        {
            get => opticalDensity;
            set { opticalDensity = value; Calculate(); }
        }

        /// <summary>
        /// The sample's OD as a percentage of the way from the negative to the positive control,
        /// e.g. OD 0.5 with controls 0.1 and 1.1 gives 40.
        /// </summary>
        private void Calculate()
        {
            if (AutoResult && positiveOd != negativeOd)
                PercentageOd = Math.Round((opticalDensity - negativeOd) / (positiveOd - negativeOd) * 100, 2);
        }

        public JohnesTest Commit()
        {
            johnesTest.PositiveOd = positiveOd;
            johnesTest.NegativeOd = negativeOd;
            johnesTest.OpticalDensity = opticalDensity;
            johnesTest.PercentageOd = PercentageOd;
            johnesTest.TestResult = TestResult;
            johnesTest.Weight = WeightValue;
            johnesTest.Temperature = Temperature;
            return johnesTest;
        }

        public JohnesTest GetJohnesTest() { return johnesTest; }
    }
}
