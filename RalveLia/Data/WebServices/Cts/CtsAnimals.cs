/*
 * BindingList of CtsAnimal, so changes to the list raise list-change notifications to anything
 * bound to it.
 */
using System.ComponentModel;
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsAnimals : BindingList<CtsAnimal>
    {
        public CtsAnimals()
        {
        }
    }
}
