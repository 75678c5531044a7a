/*
 * Holds one ingredient of a medicine (an Antibiotics id, a strength and a unit id) plus two
 * display strings that are left out of JSON.
 */
namespace ValraLin.Data.Veterinary
{
  using System.ComponentModel;
  using Newtonsoft.Json;

  public class VmdAntibiotic
  {
    [DefaultValue(typeof(decimal), "0")] public decimal Concentration { get; set; }

    [DefaultValue(-1)] public int AntibioticId { get; set; } = -1;

    [DefaultValue(200)] public int ConcentrationUnit { get; set; } = 200;

    [JsonIgnore]
    public string Name => Antibiotics.ToString(this.AntibioticId);

    [JsonIgnore]
    public string ConcentrationReadable => $"{this.Concentration:#0.00} mg/{Units.ToString(this.ConcentrationUnit)}";
  }
}
