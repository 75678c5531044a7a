/*
 * Defines the animal-level search group. It has a fixed SQL query that returns distinct animal ids
 * from CattleAnimal joined to CattleAnimalExtra, the list of column names a user can search on,
 * and a factory that turns one of those names into a condition panel bound to a single table
 * field. A caller takes a name from GetColumns and passes it to GetPanel. That panel is tagged
 * with a SearchReference built from GroupReference and the same name. All members are static, no
 * state is kept between calls, and each call builds new objects.
 */
namespace RalveLia.Cattle.SearchItems.SearchGroup
{
    using RalveLia.Data;
    using RalveLia.Data.Cattle;
    using RalveLia.Data.Cattle.Enums;
    using RalveLia.Data.Common.Enums;
    using RalveLia.Data.Contacts;
    using ValraLin.Data.Search;
    using ValraLin.Search.Panels;
    using System.Collections.Generic;
    using Settings = RalveLia.Data.Settings;

    internal class AnimalSearch
    {
        /// <summary>
        /// Group key that GetPanel pairs with each column name in the SearchReference. It differs
        /// from BirthSearch's "BirthGroup", which is what keeps this group's "Location" apart from
        /// the birth group's "Location", since both groups use that column name.
        /// </summary>
        public const string GroupReference = "AnimalGroup";

        public static string FromClause
        {
            // The INNER JOIN drops any animal that has no CattleAnimalExtra row, and DISTINCT
            // collapses the repeats that would appear if an animal matched more than one extra
            // row. Both tables must stay in this clause, because GetPanel binds fields from
            // CattleAnimal and from CattleAnimalExtra (Location, EID Number, Last Weight and
            // others).
            get { return $"SELECT DISTINCT [CattleAnimal].[AnimalId] FROM [CattleAnimal] INNER JOIN [CattleAnimalExtra] ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra]"; }
        }

        /// <summary>
        /// Each name here has a case in GetPanel with exactly the same spelling and capitalisation,
        /// because that switch compares whole strings. Renaming an entry here without renaming its
        /// case makes GetPanel return null for it.
        /// </summary>
        public static List<string> GetColumns()
        {
            // A new list is built on every call, so a caller that adds, removes or reorders
            // entries does not change what later calls receive.
            return new List<string>()
            {
                "Eartag",
                "Date of Birth",
                "Current Status",
                "Breed Code",
                "Breed (List)",
                "Sire",
                "Genetic Dam",
                "ET Surrogate Dam",
                "Set On Dam",
                "MTag",
                "ET Ref",
                "Calving Ease",
                "Pedigree Prefix",
                "Pedigree Name",
                "Pedigree Full Name",
                "Pedigree Register",
                "Pedigree Grade",
                "Pedigree Number",
                "Pedigree Percentage",
                "AI",
                "AI Date",
                "AI Ref",
                "Colour",
                "Polled",
                "Herd",
                "Notes",
                "Scottish Calf Scheme Status",
                "Assurance",
                "Daily Rate",
                "Breeding Status",
                "Production Type",
                "To Cull",
                "To Cull Reason",
                "Flag 1",
                "Flag 1 Reason",
                "Flag 2",
                "Flag 2 Reason",
                "Flag 3",
                "Flag 3 Reason",
                "Pelvic Measurement Date",
                "Pelvic Width",
                "Pelvic Height",
                "SBES Status",
                "Crop Ear",
                "Twin Status",
                "Twin Gender",
                "Breed Society",
                "Breed Society Status",
                "Myostatin",
                "Scrotal Measurement Date",
                "Scrotal Measurement Size",
                "Location",
                "Born On Farm",
                "EID Number",
                "Last Weight",
                "Last Calved",
                "Sire Name",
                "Genetic Dam Name",
                "On Farm Status",
                "Meat Withdrawal End Date",
                "Milk Withdrawal End Date"
            };
        }

        /// <summary>
        /// Chooses the panel type from the kind of data the field holds. StringPanel is for free
        /// text, DatePanel for dates, DecimalPanel for numeric values, BooleanPanel for yes/no
        /// fields, and IntegerListPanel or StringListPanel where the value is picked from a list of
        /// value pairs. Any name without a case, including a different capitalisation such as
        /// "eartag", returns null, so the result needs a null check before use.
        /// </summary>
        public static ConditionPanel GetPanel(string column)
        {
            // Built once per call and handed to whichever panel the switch returns. For example,
            // "Date of Birth" gives the reference ("AnimalGroup", "Date of Birth"), and the
            // panel's caption is that same bare name, unlike BirthSearch, which adds a prefix.
            SearchReference searchReference = new SearchReference(GroupReference, column);

            // Every case passes the same first argument, Settings.Cattle.SearchAnimal, a
            // SearchColumn naming the table and field, the display name as caption, and the shared
            // reference. Between cases only the panel type, the table and field, and, for list
            // panels, the source of the choices change.
            switch (column)
            {
                case "Eartag":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "Eartag"), column, searchReference);
                case "Date of Birth":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "DateOfBirth"), column, searchReference);
                case "Current Status":
                    // The stored status is an integer, so the panel offers the pairs from
                    // CattleStatus.ValuePairs rather than free text. BirthSearch uses the same
                    // pairs for the status at birth.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "CattleStatus"), column, searchReference, CattleStatus.ValuePairs());
                // "Breed Code" and "Breed (List)" both filter CattleAnimal.Breed. The first
                // matches typed text, the second a choice from the breed name-and-code pairs, so a
                // change to the Breed field has to be made in both cases.
                case "Breed Code":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "Breed"), column, searchReference);
                case "Breed (List)":
                    return new StringListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "Breed"), column, searchReference, ValraLin.Data.Cattle.Breeds.NameAndCodePairs());
                case "Sire":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "Sire"), column, searchReference);
                case "Genetic Dam":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "GeneticDam"), column, searchReference);
                case "ET Surrogate Dam":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "EtSurrogateDam"), column, searchReference);
                case "Set On Dam":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "SetOnDam"), column, searchReference);
                // The display name "MTag" differs from the field it filters, ManagementTag. The
                // SearchReference keeps "MTag".
                case "MTag":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "ManagementTag"), column, searchReference);
                case "Management Group":
                    // LoadDisplayPairList is called every time this case runs, so the choices are
                    // whatever it returns at that moment, not a list cached in this class.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "ManagementGroup"), column, searchReference, ManagementGroupFactory.LoadDisplayPairList());
                case "ET Ref":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "EtRef"), column, searchReference);
                case "Calving Ease":
                    // Unlike the other enum-backed panels, this one takes its choices from
                    // LongValuePairs, not ValuePairs, and names the CalvingEase type with its full
                    // namespace.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "CalvingEase"), column, searchReference, RalveLia.Data.Cattle.Enums.CalvingEase.LongValuePairs());
                case "Pedigree Prefix":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "PedigreePrefix"), column, searchReference);
                case "Pedigree Name":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "PedigreeName"), column, searchReference);
                case "Pedigree Full Name":
                    // The only panel built over two fields, PedigreePrefix and PedigreeName of
                    // CattleAnimal, which are passed as a name array with the table given
                    // separately, instead of as one SearchColumn.
                    return new StringConcatPanel(Settings.Cattle.SearchAnimal, new[] { "PedigreePrefix", "PedigreeName" }, "CattleAnimal", column, searchReference);
               case "Pedigree Register":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "PedigreeRegister"), column, searchReference);
                case "Pedigree Grade":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "PedigreeGrade"), column, searchReference);
                case "Pedigree Number":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "PedigreeNumber"), column, searchReference);
                case "Pedigree Percentage":
                    // The only DecimalPanel here given an extra trailing argument, 3. The other
                    // decimal fields use the shorter constructor.
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "PedigreePercentage"), column, searchReference, 3);
                case "AI":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "Ai"), column, searchReference);
                case "AI Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "AiDate"), column, searchReference);
                case "AI Ref":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "AiRef"), column, searchReference);
                case "Colour":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "Colour"), column, searchReference);
                case "Polled":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "Polled"), column, searchReference, Polled.ValuePairs());
                case "Herd":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "Herd"), column, searchReference);
                // The display name "Notes" filters the AnimalNotes field.
                case "Notes":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "AnimalNotes"), column, searchReference);
                case "Scottish Calf Scheme Status":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "ScottishCalfScheme"), column, searchReference, ScottishBeefCalfScheme.ValuePairs());
                case "Assurance":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "AssuranceScheme"), column, searchReference, LivestockAssurance.ValuePairs());
                case "Daily Rate":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "DailyRate"), column, searchReference);
                case "Breeding Status":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "BreedingStatus"), column, searchReference, BreedingStatus.ValuePairs());
                case "Country Of Origin":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "CountryOfOrigin"), column, searchReference, ValraLin.Data.Enums.CountryCode.ValuePairs(true, true, null));
                case "Production Type":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "ProductionType"), column, searchReference, ProductionType.ValuePairs());
                // To Cull and each of the three flags pairs a BooleanPanel on the flag with a
                // StringPanel on its reason field, so a flag and its reason are searched as
                // separate conditions.
                case "To Cull":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "ToCull"), column, searchReference);
                case "To Cull Reason":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "ToCullReason"), column, searchReference);
                case "Flag 1":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "AnimalFlag1"), column, searchReference);
                case "Flag 1 Reason":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "AnimalFlag1Reason"), column, searchReference);
                case "Flag 2":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "AnimalFlag2"), column, searchReference);
                case "Flag 2 Reason":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "AnimalFlag2Reason"), column, searchReference);
                case "Flag 3":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "AnimalFlag3"), column, searchReference);
                case "Flag 3 Reason":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "AnimalFlag3Reason"), column, searchReference);
                // The pelvic and scrotal measurements each split into a date field and decimal
                // size fields, and each field gets a panel of its own.
                case "Pelvic Measurement Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "PelvicDate"), column, searchReference);
                case "Pelvic Width":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "PelvicWidth"), column, searchReference);
                case "Pelvic Height":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "PelvicHeight"), column, searchReference);
                case "SBES Status":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "SbesStatus"), column, searchReference, SbesCalvingStatus.ValuePairs());
                case "Crop Ear":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "CropEar"), column, searchReference);
                case "Twin Status":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "TwinStatus"), column, searchReference, TwinStatus.ValuePairs(true, "Unknown"));
                case "Twin Gender":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "TwinGender"), column, searchReference, TwinGender.ValuePairs());
                case "Management Pen":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "ManagementPen"), column, searchReference, ManagementPenFactory.LoadDisplayPairList());
                case "Breed Society":
                    // "Breed Society" and "Breed Society Status" filter the fields AbriSociety and
                    // AbriStatus. The display names and field names differ, so both must be kept
                    // in step when either changes.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "AbriSociety"), column, searchReference, BreedSociety.ValuePairs());
                case "Breed Society Status":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "AbriStatus"), column, searchReference, BreedSocietyRegistrationType.ValuePairs(true));
                case "Myostatin":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "Myostatin"), column, searchReference);
                case "Scrotal Measurement Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "ScrotalDate"), column, searchReference);
                case "Scrotal Measurement Size":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "ScrotalSize"), column, searchReference);
                case "Location":
                    // From here on the fields come from CattleAnimalExtra and are reachable only
                    // because FromClause joins that table. Location uses the same
                    // Globals.Locations pairs as the birth group's Location.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimalExtra", "Location"), column, searchReference, Globals.Locations.ValuePairs());
                // Case order does not have to follow GetColumns, where "On Farm Status" appears
                // later, because a string switch matches by value, not by position.
                case "On Farm Status":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimalExtra", "OnFarm"), column, searchReference, OnFarmStatus.ValuePairs());
                case "Born On Farm":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimalExtra", "BornOnFarm"), column, searchReference);
                case "EID Number":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimalExtra", "EidNumber"), column, searchReference);
                case "Last Weight":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimalExtra", "LastWeight"), column, searchReference);
                case "Last Calved":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimalExtra", "LastCalved"), column, searchReference);
                case "Sire Name":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimalExtra", "SireName"), column, searchReference);
                case "Genetic Dam Name":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimalExtra", "GeneticDamName"), column, searchReference);
                case "Meat Withdrawal End Date":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimalExtra", "MeatWithdrawalEnds"), column, searchReference);
                case "Milk Withdrawal End Date":
                    // The display name says Milk, while the field it filters is
                    // DairyWithdrawalEnds.
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimalExtra", "DairyWithdrawalEnds"), column, searchReference);
                // Reached for any name with no case above. This includes an empty string, a null
                // column (no case matches null), and names that belong only to other groups, such
                // as BirthSearch's "Calving Result". The result is null, not an exception.
                default:
                    return null;
            }
        }
    }
}
