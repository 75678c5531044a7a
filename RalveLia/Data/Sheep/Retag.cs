/*
 * Holds a retag event that records which tags were replaced by which, stored in its own row keyed
 * by the parent event's id. Setters mark the object dirty only when a value actually changes.
 * DbInsert and DbUpdate write the base event first and then hand Parameters to RetagFactory.
 * DataReader fills the three fields from a row built by RetagFactory.SelectAll.
 */
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Sheep
{
    public class Retag : Event
    {
        private string originalTags;

        private string replacementTags;

        private Enums.RetagMode retagMode;

        public Retag()
        {
            eventType = Enums.EventType.Retag;

            // Both tag strings start empty rather than null, matching the empty-string defaults of
            // their table columns.
            originalTags = string.Empty;

            replacementTags = string.Empty;
        }

        public string OriginalTags
        {
            get { return originalTags; }

            set
            {
                if (originalTags == value)
                {
                    return;
                }

                originalTags = value;

                dirty = true;
            }
        }

        public string ReplacementTags
        {
            get { return replacementTags; }

            set
            {
                if (replacementTags == value)
                {
                    return;
                }

                replacementTags = value;

                dirty = true;
            }
        }

        public Enums.RetagMode RetagMode
        {
            get { return retagMode; }

            set { if (retagMode == value) { return; } retagMode = value; dirty = true; }
        }

        protected override void DbInsert()
        {
            RetagFactory factory = new RetagFactory();

            // The base event row is written before this row, so the
            // SheepTagReplacement_SheepEvent_FK key already has a parent row when the factory
            // insert runs.
            base.DbInsert();

            factory.DbInsert(this, Parameters, false);
        }

        protected override void DbUpdate()
        {
            RetagFactory factory = new RetagFactory();

            base.DbUpdate();

            factory.DbUpdate(this, Parameters);
        }

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);

            originalTags = (string)reader["OriginalTags"];

            replacementTags = (string)reader["ReplacementTags"];

            // The column is unboxed as int before the enum cast, so it must come back as a
            // non-null 32-bit value; the schema gives it the default 0.
            retagMode = (Enums.RetagMode)(int)reader["RetagMode"];
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", System.Data.DbType.Int32).Value = eventId;

            cmd.AddParameter("@OriginalTags", System.Data.DbType.String).Value = originalTags;

            cmd.AddParameter("@ReplacementTags", System.Data.DbType.String).Value = replacementTags;

            cmd.AddParameter("@RetagMode", System.Data.DbType.Int32).Value = (int)retagMode;
        }
    }
}
