/*
 * Describes one veterinary medicine and loads the full list from a JSON resource embedded in the
 * assembly. Each call to Load reads and deserializes that resource, then flags as favourite each
 * medicine whose VmNumber is in the given list. Withdrawal periods default to -1 and notes to
 * empty text, and the Has...Notes properties report which notes are filled.
 */
namespace ValraLin.Data.Veterinary
{
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.IO;
  using System.Reflection;
  using Newtonsoft.Json;

  public class VmdMedicine
  {
    [DefaultValue("")] public string Name { get; set; } = string.Empty;

    [DefaultValue("")] public string VmNumber { get; set; } = string.Empty;

    [DefaultValue(null)] public List<VmdAntibiotic> Antibiotics { get; set; } = new List<VmdAntibiotic>();

    [DefaultValue("")] public string AtcVetCode { get; set; } = string.Empty;

    [DefaultValue("")] public string ControlledDrug { get; set; } = string.Empty;

    [DefaultValue("")] public string TargetSpecies { get; set; } = string.Empty;

    [DefaultValue("")] public string SpcDocument { get; set; } = string.Empty;

    [DefaultValue(0)] public int MedicineUnit { get; set; }

    [DefaultValue(false)] public bool Cattle { get; set; }

    [DefaultValue(false)] public bool Sheep { get; set; }

    [DefaultValue(false)] public bool Pigs { get; set; }

    [DefaultValue(false)] public bool Dogs { get; set; }

    [DefaultValue(false)] public bool Horses { get; set; }

    [DefaultValue(false)] public bool Goats { get; set; }

    /// <summary>
    /// The initializer and the [DefaultValue] are both -1, so this value is kept when the data has
    /// no entry for the field.
    /// </summary>
    [DefaultValue(-1)] public int CattleMeatWithdrawal  { get; set; } = -1;

    [DefaultValue("")] public string CattleMeatWithdrawalNote { get; set; } = string.Empty;

    [DefaultValue(-1)] public int CattleMilkWithdrawal { get; set; } = -1;

    [DefaultValue("")] public string CattleMilkWithdrawalNote { get; set; } = string.Empty;

    [DefaultValue(-1)] public int SheepMeatWithdrawal { get; set; } = -1;

    [DefaultValue("")] public string SheepMeatWithdrawalNote { get; set; } = string.Empty;

    [DefaultValue(-1)] public int SheepMilkWithdrawal { get; set; } = -1;

    [DefaultValue("")] public string SheepMilkWithdrawalNote { get; set; } = string.Empty;

    /// <summary>
    /// Never read from or written to JSON; only Load sets it, from the favourites list.
    /// </summary>
    [JsonIgnore] public bool IsFavourite { get; set; }

    [JsonIgnore] public bool HasWithdrawalNotes =>
      !this.CattleMeatWithdrawalNote.Empty() ||
      !this.CattleMilkWithdrawalNote.Empty() ||
      !this.SheepMeatWithdrawalNote.Empty() ||
      !this.SheepMilkWithdrawalNote.Empty();

    [JsonIgnore] public bool HasCattleWithdrawalNotes =>
      !this.CattleMeatWithdrawalNote.Empty() ||
      !this.CattleMilkWithdrawalNote.Empty();

    [JsonIgnore] public bool HasSheepWithdrawalNotes =>
      !this.SheepMeatWithdrawalNote.Empty() ||
      !this.SheepMilkWithdrawalNote.Empty();

    public static List<VmdMedicine> Load()
    {
      return Load(new List<string>());
    }

    /// <summary>
    /// Each call parses the resource again and returns new objects, so favourite flags from earlier
    /// calls never carry over. Nothing is caught here, so a missing resource or malformed JSON
    /// throws to the caller.
    /// </summary>
    public static List<VmdMedicine> Load(List<string> favourites)
    {
      List<VmdMedicine> medicines;
      using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Data.Veterinary.Resources.VmdDatabase.txt"))
      using (StreamReader sr = new StreamReader(stream))
      {
        JsonSerializerSettings settings = new JsonSerializerSettings
        {
          ObjectCreationHandling = ObjectCreationHandling.Replace
        };
        // Replace assigns each Antibiotics list from the data instead of filling the empty list
        // created by the initializer.
        medicines = JsonConvert.DeserializeObject<List<VmdMedicine>>(sr.ReadToEnd(), settings);
      }

      // VmNumbers are matched by exact string equality, and Find flags only the first medicine
      // with that number. A favourite with no match is skipped, and repeated favourites are
      // harmless.
      foreach (string favourite in favourites)
      {
        VmdMedicine medicine = medicines.Find(item => item.VmNumber == favourite);
        if (medicine != null)
          medicine.IsFavourite = true;
      }

      return medicines;
    }
  }
}
