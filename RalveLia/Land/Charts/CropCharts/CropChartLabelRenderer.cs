/*
 * Turns a crop slice's id label and value into chart text: the crop name, "Other crops" or
 * "Unknown Crop", then the area rounded to two decimals in hectares.
 */
using System;
using System.Collections;
using System.Linq;
using RalveLia.Data;
using Infragistics.UltraChart.Resources;

namespace RalveLia.Land.Charts.CropCharts
{
  public class CropChartLabelRenderer : IRenderLabel
  {
    public string ToString(Hashtable context)
    {
      string label = (string)context["ITEM_LABEL"];
      // Midpoints round away from zero, so 2.345 becomes 2.35.
      decimal data = Math.Round(Convert.ToDecimal(context["DATA_VALUE"]), 2, MidpointRounding.AwayFromZero);

      if (label == "Others")
      {
        return ("Other crops" + Environment.NewLine + "(" + data.ToString("#0.00") + "ha)");
      }

      // Any label except "Others" must be a numeric type id, or Convert.ToInt32 throws.
      var cropType = Globals.CropTypes.FirstOrDefault(item => item.TypeId == Convert.ToInt32(label));

      if (cropType != null)
      {
        return (cropType.CropName + Environment.NewLine + "(" + data.ToString("#0.00") + "ha)");
      }

      return ("Unknown Crop" + Environment.NewLine + "(" + data.ToString("#0.00") + "ha)");
    }
  }
}
