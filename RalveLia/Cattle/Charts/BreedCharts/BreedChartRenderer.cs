/*
 * Builds the text for each breed chart label from the chart's label context: the breed name looked
 * up by code, or fixed wording for "Others" and for unmatched codes, plus the rounded percentage.
 */
using System.Collections;
using Infragistics.UltraChart.Resources;
using ValraLin.Data.Cattle;
using System.Linq;
using RalveLia.Data;

namespace RalveLia.Cattle.Charts.BreedCharts
{
    /// <summary>
    /// Renderer to default text on breed chart.
    /// </summary>
    public class BreedChartRenderer : IRenderLabel
    {
        private readonly Breeds breeds;

        public BreedChartRenderer()
        {
            // The breed lookup list is built once per renderer from the active-breed setting.
            breeds = new Breeds(Settings.Cattle.ActiveBreeds);
        }

        #region Implementation of IRenderLabel

        public string ToString(Hashtable context)
        {
            string breedCode = (string) context["ITEM_LABEL"];

            // The cast needs a boxed double; "#0" rounds to a whole number, so 12.6 shows as "13".
            double breedValue = (double) context["PERCENT_VALUE"];
            if (breedCode == "Others")
            {
                return "Other breeds (" + breedValue.ToString("#0") + "%)";
            }
            else
            {
                // The first breed with a matching code wins; no match falls through to the unknown
                // label.
                var breed = breeds.FirstOrDefault(item => item.Code == breedCode);
                if (breed != null)
                {
                    return breed.Name + " (" + breedValue.ToString("#0") + "%)";
                }
            }
            return "Unknown Breed - " + context["ITEM_LABEL"]?.ToString() + " (" + breedValue.ToString("#0") + "%)";
        }

        #endregion
    }
}
