using GrapeCity.ActiveReports.SectionReportModel;

namespace RalveLia.Cattle.Reports.WeightCard
{
	/// <summary>The animal footer without the weight chart: its three gains in a row.</summary>
	public class rptWeightCardFooterB : GrapeCity.ActiveReports.SectionReport
	{
		public rptWeightCardFooterB(string dlwg, string wlwg, string lastgain)
		{
			var detail = new Detail { Name = "detail", Height = 0.25f };
			float left = 0f;
			foreach (var (caption, value) in new[] { ("Daily Live Weight Gain", dlwg + " kg/day"), ("Weekly Live Weight Gain", wlwg + " kg/week"), ("Daily Gain Since Last", lastgain + " kg/day") })
			{
				detail.Controls.Add(new Label { Left = left, Top = 0f, Width = 1.5f, Height = 0.2f, Text = caption, Style = "color: DimGray; font-size: 8pt" });
				detail.Controls.Add(new TextBox { Left = left + 1.5f, Top = 0f, Width = 0.95f, Height = 0.2f, Text = value, Style = "font-size: 8pt" });
				left += 2.5f;
			}
			this.PrintWidth = left;
			this.Sections.Add(detail);
		}
	}
}
