/*
 * Declares the read-only animal details, an AnimalExtra and an IsMale check that a resyncable
 * animal supplies; none of them can be set.
 */
using System;

namespace RalveLia.Data.Cattle.Interfaces
{
    public interface IResyncableAnimal
    {
        AnimalExtra Extra { get; }
        int AnimalId { get; }
        string Eartag { get; }
        string GeneticDam { get; }
        string Sire { get; }
        string Breed { get; }
        DateTime DateOfBirth { get; }
        string ManagementTag { get; }
        string FullPedigreeName { get; }
        bool IsMale();
    }
}
