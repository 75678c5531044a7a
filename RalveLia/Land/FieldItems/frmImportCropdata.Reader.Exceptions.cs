/*
 * Marks a backup whose extracted contents hold no ARABLE.MDB file.
 */
using System;

namespace RalveLia.Land.FieldItems
{
    public partial class frmImportCropdata
    {
        private class CropdataDatabaseFileMissingException : Exception
        {
        }
    }
}
