/*
 * Wraps a BvdTest built from an Animal so that its result, tag number, weight and temperature can
 * be edited apart from the test itself. The constructor copies the stored values into the editable
 * properties. Commit writes them, with the result code, back onto the same BvdTest. The read-only
 * properties pass straight through to the test.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Cattle.EventItems;

namespace RalveLia.Cattle.BvdTestItems
{
    public class BvdTestExtension
    {
        readonly BvdTest bvdTest;
        /// <summary>
        /// Result code shared by Positive and Negative: 0 means none, 1 positive, 2 negative.
        /// Setting one flag true clears the other, and setting either false resets the code to 0,
        /// so Positive true then Negative false leaves 0.
        /// </summary>
        int bvdTestResult;

        public BvdTestExtension(Animal animal)
        {
            this.bvdTest = new BvdTest(animal);
            Initialise();
        }

        public int AnimalId { get { return bvdTest.AnimalId; } }
        public string Eartag { get { return bvdTest.Eartag; } }
        public string ManagementTag { get { return bvdTest.ManagementTag; } }
        public DateTime DateOfBirth { get { return bvdTest.DateOfBirth; } }
        public int CattleStatus { get { return bvdTest.CattleStatus; } }
        public string Breed { get { return bvdTest.Breed; } }
        public string BvdNumber { get; set; }
        public decimal WeightValue { get; set; }
        public decimal Temperature { get; set; }

        public bool Positive
        {
            get
            {
                return this.bvdTestResult == 1;
            }
            set
            {
                if (value == false)
                {
                    this.bvdTestResult = 0;
                    return;
                }
                this.bvdTestResult = 1;
            }
        }

        public bool Negative
        {
            get
            {
                return this.bvdTestResult == 2;
            }
            set
            {
                if (value == false)
                {
                    this.bvdTestResult = 0;
                    return;
                }
                this.bvdTestResult = 2;
            }
        }
        /// <summary>
        /// The result starts at 0 rather than the test's stored result, so Commit writes 0 unless a
        /// flag is set first.
        /// </summary>
        void Initialise()
        {
            this.bvdTestResult = 0;
            this.BvdNumber = bvdTest.BvdTestTagNumber;
            this.WeightValue = bvdTest.Weight;
            this.Temperature = bvdTest.Temperature;
        }
        /// <summary>
        /// Changes the wrapped test in place and returns the same instance that GetBvdTest gives.
        /// </summary>
        public BvdTest Commit()
        {
            bvdTest.BvdTestResult = bvdTestResult;
            bvdTest.BvdTestTagNumber = BvdNumber;
            bvdTest.Weight = this.WeightValue;
            bvdTest.Temperature = this.Temperature;
            return bvdTest;
        }

        public BvdTest GetBvdTest(){ return bvdTest; }
    }
}
