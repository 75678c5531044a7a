/*
 * Declares the handler signature taking a sender and MonthClickedEventArgs.
 */
using System;
using System.Windows.Forms;

namespace RalveLia.Cattle.Charts.CalvingMonths
{
    public delegate void MonthClickedEventHandler(Object sender, MonthClickedEventArgs e);
}
