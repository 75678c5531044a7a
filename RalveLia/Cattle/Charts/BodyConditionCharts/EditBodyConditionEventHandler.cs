/*
 * Declares the handler signature taking a sender and EditBodyConditionEventArgs.
 */
using System;
using System.Windows.Forms;

namespace RalveLia.Cattle.Charts.BodyConditionCharts
{
    public delegate void EditBodyConditionEventHandler(Object sender, EditBodyConditionEventArgs e);
}
