/*
 * Gathers what a DataLink upload needs. AnimalType defaults to DataItem and the save callback
 * defaults to doing nothing.
 */
using System;
using System.Collections.Generic;
using ValraLin.Data.Hardware.TruTest.DataLink.Interfaces;

namespace ValraLin.Data.Hardware.TruTest.DataLink;

public class DbUpload
{
    public ISpecialDefinitions? SpecialDefinitions { get; set; }

    public Type AnimalType { get; set; } = typeof(DataItem);

    public List<DbDefinition> Definitions { get; set; } = new();

    public Action<List<DbDefinition>> SaveDefinitionsMethod { get; set; } = _ => { };
}
