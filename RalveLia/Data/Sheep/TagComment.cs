/*
 * Maps one SheepTagComment row holding the comment text for a group. Setters flag the item dirty
 * only when a value changes, and insert, update and delete each go through a new TagCommentFactory
 * using Parameters to bind the columns.
 */
using ValraLin.Data;
using System.Data.Common;
using System.Data;


namespace RalveLia.Data.Sheep
{
    public class TagComment : DataItem
    {
        protected int tagCommentId;
        protected string fkGroupId;
        protected string comments;

        public TagComment()
        {
            // The key starts at -1 and is replaced when a row is read through DataReader.
            tagCommentId = -1;
            fkGroupId = string.Empty;
            comments = string.Empty;
        }

        public override int PrimaryKey { get { return tagCommentId; } set { tagCommentId = value; } }
        public int TagCommentId { get { return tagCommentId; } }
        
        public string GroupId { get { return fkGroupId; } set { if (fkGroupId == value) { return; } fkGroupId = value; dirty = true; } }
        public string Comments { get { return comments; } set { if (comments == value) { return; } comments = value; dirty = true; } }

        #region DbMethods
        protected override void DbInsert()
        {
            new TagCommentFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new TagCommentFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new TagCommentFactory().DbDelete(this);
        }
        #endregion

        /// <summary>
        /// After the columns are copied, AcceptChanges marks the loaded values as unchanged.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            tagCommentId = (int)reader["TagCommentId"];
            fkGroupId = (string)reader["fkGroupId"];
            comments = (string)reader["Comments"];
            AcceptChanges();
        }

        /// <summary>
        /// Only the modifiable columns are bound; the key column is not included.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkGroupId", DbType.String).Value = fkGroupId;
            cmd.AddParameter("@Comments", DbType.String).Value = comments;
        }
    }
}
