using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// A tag counted on its own in an event, independent of any other per-animal record.
    /// </summary>
    public class Discrete : IndividualTag
    {

        public Discrete() : this(string.Empty)
        {
        }

        public Discrete(string eartag)
        {
            // The eartag is set on both the animal and the visual tag so a new record starts out
            // matched to its animal.
            animal.Eartag = visualTag = eartag;
        }



        protected override void DbInsert()
        {
            base.DbInsert();
            new DiscreteFactory().DbInsert(this, Parameters, false);
        }

        protected override void DbUpdate()
        {
            base.DbUpdate();
            new DiscreteFactory().DbUpdate(this, Parameters);
        }

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            // The animal columns come from the same joined row and share the base concurrency
            // value.
            animal.DataReader(reader, base.Concurrency);
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkIndividualTagId", DbType.Int32).Value = individualTagId;
        }
    }
}
