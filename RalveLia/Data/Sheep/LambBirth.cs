using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// A lamb tagged at birth; its tag record is all it stores.
    /// </summary>
    public class LambBirth : IndividualTag
    {

        public LambBirth() : this(string.Empty)
        {
        }

        public LambBirth(string eartag)
        {
            // The eartag is set on both the animal and the visual tag so a new record starts out
            // matched to its animal.
            animal.Eartag = visualTag = eartag;
        }

        /// <summary>The birth record of a lamb already saved, tagged with its own eartag.</summary>
        public LambBirth(Animal lamb) : this(lamb.Eartag)
        {
            animal = lamb;
        }



        protected override void DbInsert()
        {
            base.DbInsert();
            new LambBirthFactory().DbInsert(this, Parameters, false);
        }

        protected override void DbUpdate()
        {
            base.DbUpdate();
            new LambBirthFactory().DbUpdate(this, Parameters);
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
