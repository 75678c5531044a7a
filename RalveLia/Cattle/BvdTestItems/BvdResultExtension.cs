/*
 * Wraps a BVD test as an editable view: both constructors call Initialise, which copies the tag
 * number into BvdNumber and sets the pending result to zero. Positive and Negative share one
 * integer, and edits reach the wrapped test only when Commit writes both values back and returns
 * it.
 */
namespace RalveLia.Cattle.BvdTestItems
{
    using System;

    using RalveLia.Data.Cattle;

    public class BvdResultExtension
    {
        private readonly BvdTest bvdTest;
        /// <summary>
        /// 0 means neither flag, 1 positive, 2 negative, so at most one of the two flags reads
        /// true.
        /// </summary>
        private int bvdTestResult;

        public BvdResultExtension(Animal animal)
        {
            bvdTest = new BvdTest(animal) { CattleStatusAtEvent = animal.CattleStatus };

            Initialise();
        }

        public BvdResultExtension(BvdTest test)
        {
            bvdTest = test;

            Initialise();
        }

        public string Eartag => bvdTest.Eartag;

        public string ManagementTag => bvdTest.ManagementTag;

        public DateTime DateOfBirth => bvdTest.DateOfBirth;

        public int CattleStatus => bvdTest.CattleStatus;

        public string Breed => bvdTest.Breed;

        public string BvdNumber { get; set; }

        public bool Positive
        {
            get => bvdTestResult == 1;
            set
            {
                if (!value)
                {
                    bvdTestResult = 0;

                    return;
                }

                bvdTestResult = 1;
            }
        }

        public bool Negative
        {
            get => bvdTestResult == 2;
            set
            {
                // Clearing a flag resets to 0 even if the other flag was set: Positive=true then
                // Negative=false leaves neither set.
                if (!value)
                {
                    bvdTestResult = 0;

                    return;
                }

                bvdTestResult = 2;
            }
        }

        private void Initialise()
        {
            // Starts at 0 whatever result the wrapped test holds, so Commit overwrites that stored
            // result.
            bvdTestResult = 0;
            BvdNumber = bvdTest.BvdTestTagNumber;
        }

        public BvdTest Commit()
        {
            bvdTest.BvdTestResult = bvdTestResult;
            bvdTest.BvdTestTagNumber = BvdNumber;

            return bvdTest;
        }

        public BvdTest GetBvdTest() => bvdTest;
    }
}
