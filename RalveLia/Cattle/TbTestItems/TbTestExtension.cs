/*
 * Creates a fresh TbTest for one animal and keeps editable copies of its readings, result, weight
 * and temperature, which reach the record only through Commit. Commit chooses by testType which
 * copies it writes and what stage and pre-movement validity it sets. GetTbTest gives the record as
 * it stands at any time.
 */
using System;
using TbTestStage = RalveLia.Data.Cattle.Enums.TbTestStage;
using RalveLia.Data;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.TbTestItems
{
  public class TbTestExtension
  {
    private readonly TbTest tbTest;

    public TbTestExtension(Animal animal)
    {
      tbTest = new TbTest {Animal = animal};
      // Seeds the editable properties from the new record's starting values.
      Initialise();
    }

    public int AnimalId => tbTest.AnimalId;
    public string Eartag => tbTest.Eartag;
    public string ManagementTag => tbTest.ManagementTag;
    public DateTime DateOfBirth => tbTest.DateOfBirth;
    public int CattleStatus => tbTest.CattleStatus;
    public string Breed => tbTest.Breed;

    public int Avian { get; set; }
    public int Bovine { get; set; }
    public int Avian2 { get; set; }
    public int Bovine2 { get; set; }
    public int TestResult { get; set; }
    public decimal Weight { get; set; }
    public decimal Temperature { get; set; }

    private void Initialise()
    {
      Avian = tbTest.Avian;
      Bovine = tbTest.Bovine;
      Avian2 = tbTest.Avian2;
      Bovine2 = tbTest.Bovine2;
      TestResult = tbTest.TbTestResult;
      Weight = tbTest.Weight;
      Temperature = tbTest.Temperature;
    }

    /// <summary>
    /// Any testType other than 0, 1 or 2 changes only weight and temperature, leaving stage, result
    /// and validity as they were.
    /// </summary>
    public TbTest Commit(int testType, bool includeResults)
    {
      switch (testType)
      {
        case 0:
          // Without results, only the first avian and bovine readings are saved and the test stays
          // Pending; for example Avian 3 and Bovine 5 are stored while Avian2, Bovine2 and the
          // result are not.
          if (includeResults)
          {
            tbTest.TbTestResult = TestResult;
            tbTest.Avian = Avian;
            tbTest.Bovine = Bovine;
            tbTest.Avian2 = Avian2;
            tbTest.Bovine2 = Bovine2;
            tbTest.TbTestStage = TbTestStage.Complete;
            // Valid only when the result is 1; any other result completes the test without
            // validity.
            tbTest.PreMovementValid = TestResult == 1;
          }
          else
          {
            tbTest.Avian = Avian;
            tbTest.Bovine = Bovine;
            tbTest.TbTestStage = TbTestStage.Pending;
            tbTest.PreMovementValid = false;
          }
          break;
        case 1:
          tbTest.TbTestResult = TestResult;
          tbTest.TbTestStage = TbTestStage.Complete;
          tbTest.PreMovementValid = false;
          break;
        case 2:
          // The result is forced to 1 whatever TestResult holds, and the test counts as
          // pre-movement valid.
          tbTest.TbTestResult = 1;
          tbTest.TbTestStage = TbTestStage.Complete;
          tbTest.PreMovementValid = true;
          break;
      }
      tbTest.Weight = Weight;
      tbTest.Temperature = Temperature;
      return tbTest;
    }

    public TbTest GetTbTest()
    {
      return tbTest;
    }
  }
}
