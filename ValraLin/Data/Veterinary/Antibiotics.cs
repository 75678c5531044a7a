/*
 * Maps veterinary active ingredients to fixed integer ids and back. Parse turns a display name
 * into an id, ToString turns an id into that name, and ValuePairs builds an id/name list for
 * pickers, so all three must carry the same names spelled the same way. IsQuinolone and
 * CephalosporinGeneration group ids by class. -1 is the shared value for no or unknown ingredient:
 * Parse and CephalosporinGeneration return it, and ValuePairs can offer it as the empty choice.
 */
namespace ValraLin.Data.Veterinary
{
  public static class Antibiotics
  {
    /// <summary>
    /// The ids are not contiguous: 1, 12, 17, 29 and 32 have no constant, and the highest id is 66.
    /// Because these are const, callers compile the numbers in. The ids are also stored in data
    /// such as VmdAntibiotic.AntibioticId, so an existing number must keep its meaning. A new
    /// ingredient takes an unused id and needs a case in Parse, in ToString and in ValuePairs.
    /// </summary>
    public const int
      Amoxicillin = 0,
      Ampicillin = 2,
      Apramycin = 3,
      BenethaminePenicillin = 4,
      Cefalexin = 5,
      Cefapirin = 6,
      Cefoperazone = 7,
      Cefquinome = 8,
      Ceftiofur = 9,
      Cephalonium = 10,
      Chlortetracycline = 11,
      Cloxacillin = 13,
      Colistin = 14,
      Danofloxacin = 15,
      Dihydrostreptomycin = 16,
      Doxycycline = 18,
      Enrofloxacin = 19,
      Florfenicol = 20,
      Flunixin = 21,
      Framycetin = 22,
      Gamithromycin = 23,
      Kanamycin = 24,
      Lincomycin = 25,
      Marbofloxacin = 26,
      Nafcillin = 27,
      Neomycin = 28,
      Novobiocin = 30,
      Oxytetracycline = 31,
      Paromomycin = 33,
      PenethamateHydriodide = 34,
      Pirlimycin = 35,
      ProcaineBenzylpenicillin = 36,
      Spectinomycin = 37,
      Spiramycin = 38,
      Streptomycin = 39,
      Sulfadiazine = 40,
      Sulfadoxine = 41,
      Sulphadimidine = 42,
      Tetracycline = 43,
      Thiamphenicol = 44,
      Tildipirosin = 45,
      Tilmicosin = 46,
      Trimethoprim = 47,
      Tulathromycin = 48,
      Tylosin = 49,
      Clindamycin = 50,
      Tiamulin = 51,
      Oxacillin = 52,
      Gentamicin = 53,
      Sulfamethoxazole = 54,
      Tylvalosin = 55,
      Difloxacin = 56,
      Ibafloxacin = 57,
      Orbifloxacin = 58,
      Sarafloxacin = 59,
      Valnemulin = 60,
      Ivermectin = 61,
      Flubendazole = 62,
      Moxidectin = 63,
      Cefovecin = 64,
      Phenoxymethylpenicillin = 65,
      Pradofloxacin = 66;

    /// <summary>
    /// Matching is exact and case-sensitive on the display name, not the constant name, so
    /// "Benethamine Penicillin" with a space parses but "BenethaminePenicillin" does not. For every
    /// id, Parse(ToString(id)) returns that same id. A null or unmatched name, including "Unknown",
    /// gives -1.
    /// </summary>
    public static int Parse(string name)
    {
      switch (name)
      {
        case "Amoxicillin":
          return Amoxicillin;
        case "Ampicillin":
          return Ampicillin;
        case "Apramycin":
          return Apramycin;
        // This is one of three names with a space that the constant name lacks; the other two are
        // Penethamate Hydriodide and Procaine Benzylpenicillin.
        case "Benethamine Penicillin":
          return BenethaminePenicillin;
        case "Cefalexin":
          return Cefalexin;
        case "Cefapirin":
          return Cefapirin;
        case "Cefoperazone":
          return Cefoperazone;
        case "Cefquinome":
          return Cefquinome;
        case "Ceftiofur":
          return Ceftiofur;
        case "Cephalonium":
          return Cephalonium;
        case "Chlortetracycline":
          return Chlortetracycline;
        case "Cloxacillin":
          return Cloxacillin;
        case "Colistin":
          return Colistin;
        case "Danofloxacin":
          return Danofloxacin;
        case "Dihydrostreptomycin":
          return Dihydrostreptomycin;
        case "Doxycycline":
          return Doxycycline;
        case "Enrofloxacin":
          return Enrofloxacin;
        case "Florfenicol":
          return Florfenicol;
        case "Flunixin":
          return Flunixin;
        case "Framycetin":
          return Framycetin;
        case "Gamithromycin":
          return Gamithromycin;
        case "Kanamycin":
          return Kanamycin;
        case "Lincomycin":
          return Lincomycin;
        case "Marbofloxacin":
          return Marbofloxacin;
        case "Nafcillin":
          return Nafcillin;
        case "Neomycin":
          return Neomycin;
        case "Novobiocin":
          return Novobiocin;
        case "Oxytetracycline":
          return Oxytetracycline;
        case "Paromomycin":
          return Paromomycin;
        case "Penethamate Hydriodide":
          return PenethamateHydriodide;
        case "Pirlimycin":
          return Pirlimycin;
        case "Procaine Benzylpenicillin":
          return ProcaineBenzylpenicillin;
        case "Spectinomycin":
          return Spectinomycin;
        case "Spiramycin":
          return Spiramycin;
        case "Streptomycin":
          return Streptomycin;
        case "Sulfadiazine":
          return Sulfadiazine;
        case "Sulfadoxine":
          return Sulfadoxine;
        // Sulfamethoxazole (54) sits here among the older sulpha names, but matching is by text,
        // so case order does not matter; a duplicate case label would not compile.
        case "Sulfamethoxazole":
          return Sulfamethoxazole;
        case "Sulphadimidine":
          return Sulphadimidine;
        case "Tetracycline":
          return Tetracycline;
        case "Thiamphenicol":
          return Thiamphenicol;
        case "Tildipirosin":
          return Tildipirosin;
        case "Tilmicosin":
          return Tilmicosin;
        case "Trimethoprim":
          return Trimethoprim;
        case "Tulathromycin":
          return Tulathromycin;
        case "Tylosin":
          return Tylosin;
        case "Clindamycin":
          return Clindamycin;
        case "Tiamulin":
          return Tiamulin;
        case "Oxacillin":
          return Oxacillin;
        case "Gentamicin":
          return Gentamicin;
        case "Tylvalosin":
          return Tylvalosin;
        case "Difloxacin":
          return Difloxacin;
        case "Ibafloxacin":
          return Ibafloxacin;
        case "Orbifloxacin":
          return Orbifloxacin;
        case "Sarafloxacin":
          return Sarafloxacin;
        case "Valnemulin":
          return Valnemulin;
        case "Ivermectin":
          return Ivermectin;
        case "Flubendazole":
          return Flubendazole;
        case "Moxidectin":
          return Moxidectin;
        case "Cefovecin":
          return Cefovecin;
        case "Phenoxymethylpenicillin":
          return Phenoxymethylpenicillin;
        case "Pradofloxacin":
          return Pradofloxacin;
        // -1 matches no constant, so callers can test for it; it is also the default AntibioticId
        // in VmdAntibiotic.
        default:
          return -1;
      }
    }

    /// <summary>
    /// Returns exactly the strings Parse accepts, so a name can be shown or stored and later parsed
    /// back. This is a static method that takes the id as an argument, not an override of
    /// object.ToString.
    /// </summary>
    public static string ToString(int val)
    {
      switch (val)
      {
        case Amoxicillin:
          return "Amoxicillin";
        case Ampicillin:
          return "Ampicillin";
        case Apramycin:
          return "Apramycin";
        case BenethaminePenicillin:
          return "Benethamine Penicillin";
        case Cefalexin:
          return "Cefalexin";
        case Cefapirin:
          return "Cefapirin";
        case Cefoperazone:
          return "Cefoperazone";
        case Cefquinome:
          return "Cefquinome";
        case Ceftiofur:
          return "Ceftiofur";
        case Cephalonium:
          return "Cephalonium";
        case Chlortetracycline:
          return "Chlortetracycline";
        case Cloxacillin:
          return "Cloxacillin";
        case Colistin:
          return "Colistin";
        case Danofloxacin:
          return "Danofloxacin";
        case Dihydrostreptomycin:
          return "Dihydrostreptomycin";
        case Doxycycline:
          return "Doxycycline";
        case Enrofloxacin:
          return "Enrofloxacin";
        case Florfenicol:
          return "Florfenicol";
        case Flunixin:
          return "Flunixin";
        case Framycetin:
          return "Framycetin";
        case Gamithromycin:
          return "Gamithromycin";
        case Kanamycin:
          return "Kanamycin";
        case Lincomycin:
          return "Lincomycin";
        case Marbofloxacin:
          return "Marbofloxacin";
        case Nafcillin:
          return "Nafcillin";
        case Neomycin:
          return "Neomycin";
        case Novobiocin:
          return "Novobiocin";
        case Oxytetracycline:
          return "Oxytetracycline";
        case Paromomycin:
          return "Paromomycin";
        case PenethamateHydriodide:
          return "Penethamate Hydriodide";
        case Pirlimycin:
          return "Pirlimycin";
        case ProcaineBenzylpenicillin:
          return "Procaine Benzylpenicillin";
        case Spectinomycin:
          return "Spectinomycin";
        case Spiramycin:
          return "Spiramycin";
        case Streptomycin:
          return "Streptomycin";
        case Sulfadiazine:
          return "Sulfadiazine";
        case Sulfadoxine:
          return "Sulfadoxine";
        case Sulfamethoxazole:
          return "Sulfamethoxazole";
        case Sulphadimidine:
          return "Sulphadimidine";
        case Tetracycline:
          return "Tetracycline";
        case Thiamphenicol:
          return "Thiamphenicol";
        case Tildipirosin:
          return "Tildipirosin";
        case Tilmicosin:
          return "Tilmicosin";
        case Trimethoprim:
          return "Trimethoprim";
        case Tulathromycin:
          return "Tulathromycin";
        case Tylosin:
          return "Tylosin";
        case Clindamycin:
          return "Clindamycin";
        case Tiamulin:
          return "Tiamulin";
        case Oxacillin:
          return "Oxacillin";
        case Gentamicin:
          return "Gentamicin";
        case Tylvalosin:
          return "Tylvalosin";
        case Difloxacin:
          return "Difloxacin";
        case Ibafloxacin:
          return "Ibafloxacin";
        case Orbifloxacin:
          return "Orbifloxacin";
        case Sarafloxacin:
          return "Sarafloxacin";
        case Valnemulin:
          return "Valnemulin";
        case Ivermectin:
          return "Ivermectin";
        case Flubendazole:
          return "Flubendazole";
        case Moxidectin:
          return "Moxidectin";
        case Cefovecin:
          return "Cefovecin";
        case Phenoxymethylpenicillin:
          return "Phenoxymethylpenicillin";
        case Pradofloxacin:
          return "Pradofloxacin";
        // Any other number, including -1 and the unused ids, shows as "Unknown". Parse maps
        // "Unknown" back to -1, so ToString(12) followed by Parse gives -1, not 12.
        default:
          return "Unknown";
      }
    }

    /// <summary>
    /// True only for the eight ids listed; every other id, including unknown ones, is false. A new
    /// member of this group needs a case here as well as in the name lookups.
    /// </summary>
    public static bool IsQuinolone(int val)
    {
      switch (val)
      {
        case Danofloxacin:
        case Marbofloxacin:
        case Enrofloxacin:
        case Difloxacin:
        case Ibafloxacin:
        case Orbifloxacin:
        case Sarafloxacin:
        case Pradofloxacin:
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Returns 1, 3 or 4 for the seven ids it knows and -1 for everything else; no id returns 2.
    /// For example, Ceftiofur (9) falls in the middle group and gives 3, while Amoxicillin (0)
    /// gives -1. Because of this, an unlisted id sorts below every real generation in a numeric
    /// comparison.
    /// </summary>
    public static int CephalosporinGeneration(int val)
    {
      switch (val)
      {
        case Cefalexin:
        case Cefapirin:
        case Cephalonium:
          return 1;
        case Cefoperazone:
        case Ceftiofur:
        case Cefovecin:
          return 3;
        // Cefquinome (8) is the only id that gives 4.
        case Cefquinome:
          return 4;
        default:
          return -1;
      }
    }

    /// <summary>
    /// Builds a fresh list on every call. It pairs each of the 62 ids with its display name in the
    /// order added here, which is not id order, so pickers show this order.
    /// </summary>
    public static DisplayPairList<int> ValuePairs(string emptyValue = null)
    {
      var result = new DisplayPairList<int>();
      // When emptyValue is not null, even if it is an empty string, an extra first entry pairs -1
      // with that label. A picker can then offer a "none" choice whose value reads back as no
      // ingredient. With null, no such entry is added.
      if (emptyValue != null)
        result.Add(-1, emptyValue);
      // Amoxicillin has id 0, so a selected value of 0 is a real ingredient, not an empty choice;
      // only -1 means none.
      result.Add(Amoxicillin, "Amoxicillin");
      result.Add(Ampicillin, "Ampicillin");
      result.Add(Apramycin, "Apramycin");
      result.Add(BenethaminePenicillin, "Benethamine Penicillin");
      result.Add(Cefalexin, "Cefalexin");
      result.Add(Cefapirin, "Cefapirin");
      result.Add(Cefoperazone, "Cefoperazone");
      result.Add(Cefovecin, "Cefovecin");
      result.Add(Cefquinome, "Cefquinome");
      result.Add(Ceftiofur, "Ceftiofur");
      result.Add(Cephalonium, "Cephalonium");
      result.Add(Chlortetracycline, "Chlortetracycline");
      result.Add(Clindamycin, "Clindamycin");
      result.Add(Cloxacillin, "Cloxacillin");
      result.Add(Colistin, "Colistin");
      result.Add(Danofloxacin, "Danofloxacin");
      result.Add(Dihydrostreptomycin, "Dihydrostreptomycin");
      result.Add(Difloxacin, "Difloxacin");
      result.Add(Doxycycline, "Doxycycline");
      result.Add(Enrofloxacin, "Enrofloxacin");
      result.Add(Florfenicol, "Florfenicol");
      result.Add(Flubendazole, "Flubendazole");
      result.Add(Flunixin, "Flunixin");
      result.Add(Framycetin, "Framycetin");
      result.Add(Gamithromycin, "Gamithromycin");
      result.Add(Gentamicin, "Gentamicin");
      result.Add(Ibafloxacin, "Ibafloxacin");
      result.Add(Ivermectin, "Ivermectin");
      result.Add(Kanamycin, "Kanamycin");
      result.Add(Lincomycin, "Lincomycin");
      result.Add(Marbofloxacin, "Marbofloxacin");
      result.Add(Moxidectin, "Moxidectin");
      result.Add(Nafcillin, "Nafcillin");
      result.Add(Neomycin, "Neomycin");
      result.Add(Novobiocin, "Novobiocin");
      result.Add(Oxacillin, "Oxacillin");
      result.Add(Oxytetracycline, "Oxytetracycline");
      result.Add(Paromomycin, "Paromomycin");
      result.Add(PenethamateHydriodide, "Penethamate Hydriodide");
      result.Add(Phenoxymethylpenicillin, "Phenoxymethylpenicillin");
      result.Add(Pirlimycin, "Pirlimycin");
      result.Add(Pradofloxacin, "Pradofloxacin");
      result.Add(ProcaineBenzylpenicillin, "Procaine Benzylpenicillin");
      result.Add(Orbifloxacin, "Orbifloxacin");
      result.Add(Sarafloxacin, "Sarafloxacin");
      result.Add(Spectinomycin, "Spectinomycin");
      result.Add(Spiramycin, "Spiramycin");
      result.Add(Streptomycin, "Streptomycin");
      result.Add(Sulfadiazine, "Sulfadiazine");
      result.Add(Sulfadoxine, "Sulfadoxine");
      result.Add(Sulfamethoxazole, "Sulfamethoxazole");
      result.Add(Sulphadimidine, "Sulphadimidine");
      result.Add(Tetracycline, "Tetracycline");
      result.Add(Thiamphenicol, "Thiamphenicol");
      result.Add(Tiamulin, "Tiamulin");
      result.Add(Tildipirosin, "Tildipirosin");
      result.Add(Tilmicosin, "Tilmicosin");
      result.Add(Trimethoprim, "Trimethoprim");
      result.Add(Tulathromycin, "Tulathromycin");
      result.Add(Tylosin, "Tylosin");
      result.Add(Tylvalosin, "Tylvalosin");
      result.Add(Valnemulin, "Valnemulin");
      return result;
    }
  }
}
