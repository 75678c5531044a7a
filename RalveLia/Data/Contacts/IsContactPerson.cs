/*
 * Declares an attribute, usable only on properties, that carries one boolean flag set through its
 * constructor.
 */
using System;

namespace RalveLia.Data.Contacts
{
    [AttributeUsage(AttributeTargets.Property)]
    public class IsContactPerson : Attribute
    {
        public bool val;

        public IsContactPerson(bool val)
        {
            this.val = val;
        }
    }
}
