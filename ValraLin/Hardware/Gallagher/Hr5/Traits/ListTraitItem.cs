/*
 * Holds one named list trait entry; the parameterless constructor starts Name as an empty string
 * rather than null.
 */
using System;
using ValraLin.Hardware.Gallagher.Hr5.Base;

namespace ValraLin.Hardware.Gallagher.Hr5.Traits
{
    public class ListTraitItem
    {
        public ListTraitItem()
        {
            Name = String.Empty;
        }

        public ListTraitItem(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}
