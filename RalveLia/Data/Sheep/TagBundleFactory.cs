/*
 * Loads and deletes a group's tag data across the individual tag, slaughter tag and comment tables
 * on the shared farm connection. Each public entry point uses an already open connection as it is,
 * or otherwise opens the connection and disposes it when the work is done. Load builds a TagBundle
 * whose content depends on the storage mode given.
 */
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using System.Data;
using System.Data.Common;
using Farm = RalveLia.Data.Db.Farm;


namespace RalveLia.Data.Sheep
{
    public class TagBundleFactory
    {
        #region Properties
        /// <summary>
        /// Each thread lazily gets its own factory instance.
        /// </summary>
        [System.ThreadStatic]
        private static TagBundleFactory _factory = null;
        private static TagBundleFactory factory { get { return _factory ?? (_factory = new TagBundleFactory()); } }
        public PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }
        #endregion

        #region Load
        public static TagBundle Load(string groupId, int storage, bool comments)
        {
            // An open connection belongs to an outer operation, so it is used without being
            // disposed here.
            if (factory.DatabaseConnection.IsOpen) { return Internal_Load(groupId, storage, comments); }

            // The using block disposes only a connection opened by this call.
            using (factory.DatabaseConnection)
            {
                factory.DatabaseConnection.Open();
                return Internal_Load(groupId, storage, comments);
            }
        }
        public static void Delete(string groupId)
        {
            if (factory.DatabaseConnection.IsOpen) { Internal_Delete(groupId); return; }

            using (factory.DatabaseConnection)
            {
                factory.DatabaseConnection.Open();
                Internal_Delete(groupId);
            }
        }

        private static TagBundle Internal_Load(string groupId, int storage, bool comments)
        {
            // The parameterless constructor leaves Comments empty, and it stays empty unless a
            // comment record is found.
            TagBundle bundle = new TagBundle();
            bundle.Storage = storage;

            // Free-text groups load only the comment record; structured groups load both tag lists
            // and add comments only when requested.
            if (storage == Enums.TagStorage.FreeText)
            {
                var records = TagCommentFactory.LoadGroup(groupId);
                if (records != null) { bundle.Comments = records.Comments; }
            }
            else
            {
                bundle.IndividualTags = IndividualTagFactory.LoadGroup(groupId);
                bundle.SlaughterTags = SlaughterTagFactory.LoadGroup(groupId);

                if (comments)
                {
                    var records = TagCommentFactory.LoadGroup(groupId);
                    if (records != null) { bundle.Comments = records.Comments; }
                }
            }
            return bundle;
        }

        /// <summary>
        /// The three deletes each use their own command and filter by fkGroupId, with the group id
        /// passed as a parameter.
        /// </summary>
        private static void Internal_Delete(string groupId)
        {
            using (DbCommand cmd = factory.DatabaseConnection.CreateCommand())
            {
                cmd.CommandText = CyvirenDb.CyvirenDbQuery.DeleteStatement(Globals.Profile.DatabaseType, "SheepIndividualTag")
                                          + " WHERE [fkGroupId] = @GroupId";
                cmd.AddParameter("GroupId", DbType.String).Value = groupId;
                cmd.ExecuteNonQuery();
            }

            using (DbCommand cmd = factory.DatabaseConnection.CreateCommand())
            {
                cmd.CommandText = CyvirenDb.CyvirenDbQuery.DeleteStatement(Globals.Profile.DatabaseType, "SheepSlaughterTag")
                                          + " WHERE [fkGroupId] = @GroupId";
                cmd.AddParameter("GroupId", DbType.String).Value = groupId;
                cmd.ExecuteNonQuery();
            }

            using (DbCommand cmd = factory.DatabaseConnection.CreateCommand())
            {
                cmd.CommandText = CyvirenDb.CyvirenDbQuery.DeleteStatement(Globals.Profile.DatabaseType, "SheepTagComment")
                                          + " WHERE [fkGroupId] = @GroupId";
                cmd.AddParameter("GroupId", DbType.String).Value = groupId;
                cmd.ExecuteNonQuery();
            }
        }
        #endregion
    }
}
