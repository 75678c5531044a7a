/*
 * Wraps an existing TbTest so its readings and result can be edited on separate properties, while
 * identity fields such as the eartag always read straight from the record. The constructor
 * snapshots the five editable values, and the record stays unchanged until Commit writes them
 * back.
 */
using System;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.TbTestItems
{
  public class TbResultExtension
  {
    private readonly TbTest tbTest;

    public TbResultExtension(TbTest test)
    {
      tbTest = test;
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

    private void Initialise()
    {
      Avian = tbTest.Avian;
      Bovine = tbTest.Bovine;
      Avian2 = tbTest.Avian2;
      Bovine2 = tbTest.Bovine2;
      TestResult = tbTest.TbTestResult;
    }

    /// <summary>
    /// Copies all five edited values onto the same wrapped record and returns that instance, so
    /// later edits need another Commit.
    /// </summary>
    public TbTest Commit()
    {
      tbTest.Avian = Avian;
      tbTest.Bovine = Bovine;
      tbTest.Avian2 = Avian2;
      tbTest.Bovine2 = Bovine2;
      tbTest.TbTestResult = TestResult;

      return tbTest;
    }

    /// <summary>
    /// Returns the wrapped record as it stands; uncommitted edits are not on it.
    /// </summary>
    public TbTest GetTbTest()
    {
      return tbTest;
    }
  }
}
