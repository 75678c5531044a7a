namespace ValraLin.Data.Db.CyvirenDb
{
    /// <summary>
    /// The kind of a queued schema change; CyvirenDbBuilder sets it with the fields it uses.
    /// </summary>
    public enum CyvirenDbCommandType
    {
        RunCommand,
        AddTable,
        DropTable,
        RenameTable,
        AddColumn,
        DropColumn,
        RenameColumn,
        ReTypeColumn,
        ChangeMaxTextLength,
        AddForeignKey,
        DropForeignKey,
        AddIndex,
        DropIndex
    }
}
