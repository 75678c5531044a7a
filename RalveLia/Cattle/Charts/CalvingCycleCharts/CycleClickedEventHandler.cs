/*
 * Declares the handler signature taking a sender and CycleClickedEventArgs.
 */
using System;
using System.Windows.Forms;

namespace RalveLia.Cattle.Charts.CalvingCycleCharts
{
    public delegate void CycleClickedEventHandler(Object sender, CycleClickedEventArgs e);
}
