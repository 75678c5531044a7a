/*
 * Bundles what an upload needs: the animal type, the column definitions, rows of string cells, and
 * delegates that turn an animal object into EID and visual-tag text and that save definitions.
 */
using ValraLin.Data.Hardware.Agrident.Awr300.Interfaces;
using System;
using System.Collections.Generic;

namespace ValraLin.Data.Hardware.Agrident.Awr300
{
    public class DbUpload
    {
        /// <summary>
        /// Null by default, so check it before use.
        /// </summary>
        public ISpecialDefinitions SpecialDefinitions { get; set; } = null;
        public Type AnimalType { get; set; } = typeof(DataItem);
        public List<DbDefinition> Definitions { get; set; } = new List<DbDefinition>();
        public List<string[]> Rows = new List<string[]>();
        /// <summary>
        /// The default calls ToString, so a null object throws NullReferenceException;
        /// VisualTagFunction has the same default.
        /// </summary>
        public Func<object, string> EidNumberFunction { get; set; } = new Func<object, string>(x => x.ToString());
        public Func<object, string> VisualTagFunction { get; set; } = new Func<object, string>(x => x.ToString());
        public Action<List<DbDefinition>> SaveDefinitionsMethod { get; set; } = new Action<List<DbDefinition>>(x =>
        {
            return;
        });
    }
}
