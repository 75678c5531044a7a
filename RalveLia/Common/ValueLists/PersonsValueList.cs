using System;
using Infragistics.Win;
using RalveLia.Data;
using RalveLia.Data.Contacts;

namespace RalveLia.Common.ValueLists
{
    /// <summary>
    /// Value lists of contacts for grid columns that hold a contact id; -1 (no contact) shows as
    /// the empty text.
    /// </summary>
    public class PersonsValueList : ValueList
    {
        public static PersonsValueList Populate(string empty = "") => Populate(empty, person => true);

        public static PersonsValueList LivestockSuppliers() => Populate(string.Empty, person => person.IsLivestockSupplier);

        public static PersonsValueList LivestockPurchasers() => Populate(string.Empty, person => person.IsLivestockPurchaser);

        private static PersonsValueList Populate(string empty, Predicate<Person> include)
        {
            var list = new PersonsValueList();
            list.ValueListItems.Add(-1, empty);
            foreach (Person person in Globals.Contacts)
                if (include(person))
                    list.ValueListItems.Add(person.ContactId, person.ContactName);
            return list;
        }
    }
}
