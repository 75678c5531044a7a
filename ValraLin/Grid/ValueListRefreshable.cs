/*
 * A ValueList that raises ListRefreshed when RefreshList is called, leaving the actual refresh
 * work to subscribers.
 */
using System;
using Infragistics.Win;

namespace ValraLin.Grid
{
    public class ValueListRefreshable : Infragistics.Win.ValueList
    {
        #region Event Handing
        public event EventHandler ListRefreshed;
        #endregion

        #region Methods
        public void RefreshList()
        {
            ListRefreshed?.Invoke(this, EventArgs.Empty);
        }
        #endregion

    }
}
