/*
 * Wraps one Weight, fixed at construction, as event data and declares the handler signature that
 * receives it.
 */
using ValraLin;
using ValraLin.Data;

using RalveLia.Data;
using RalveLia.Data.Sheep;


namespace RalveLia.Sheep.Charts.WeightCharts
{
    public class EditWeightEventArgs
    {
        /// <summary>
        /// No null check is made, so Event may be null.
        /// </summary>
        public EditWeightEventArgs(Weight evnt)
        {
            Event = evnt;
        }

        public Weight Event { get; }
    }

    public delegate void EditWeightEventHandler(object sender, EditWeightEventArgs e);
}
