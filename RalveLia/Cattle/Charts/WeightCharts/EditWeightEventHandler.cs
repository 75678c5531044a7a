/*
 * Declares the handler signature taking a sender and EditWeightEventArgs.
 */
using System;
using System.Windows.Forms;

namespace RalveLia.Cattle.Charts.WeightCharts
{
    public delegate void EditWeightEventHandler(Object sender, EditWeightEventArgs e);
}
