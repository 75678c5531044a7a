using System;

namespace RalveLia.Data.WebServices.LivestockInformation.Handlers
{
    /// <summary>
    /// Undone event arguments; Result is the undo request's result code (1 done, 2 pending).
    /// </summary>
    public class UndoneEventArgs : EventArgs
    {
        public UndoneEventArgs(int result)
        {
            Result = result;
        }

        public int Result { get; }
    }
}
