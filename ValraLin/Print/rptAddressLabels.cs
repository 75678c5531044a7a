using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace ValraLin.Print
{
    /// <summary>
    /// A sheet of address labels laid out by the product's AddressLabelSettings (in centimetres),
    /// one detail per row of labels, filled left to right from the addresses in order. An empty
    /// address leaves its label blank.
    /// </summary>
    public class rptAddressLabels : SectionReport
    {
        private const float Inch = 2.54f;

        private readonly List<string> addresses;
        private readonly TextBox[] labels;
        private int next;

        public rptAddressLabels(string productKey, List<string> addresses)
        {
            this.addresses = addresses;
            var settings = AddressLabelSettings.Load(productKey);

            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.27f;
            PageSettings.PaperHeight = 11.69f;
            PageSettings.Margins.Top = settings.TopMargin / Inch;
            PageSettings.Margins.Left = settings.SideMargin / Inch;
            PageSettings.Margins.Right = settings.SideMargin / Inch;
            PageSettings.Margins.Bottom = 0;
            PrintWidth = (settings.Columns * settings.Width + (settings.Columns - 1) * settings.HorizontalSpacing) / Inch;

            var detail = new Detail { Height = (settings.Height + settings.VerticalSpacing) / Inch, CanGrow = false, KeepTogether = true };
            labels = new TextBox[settings.Columns];
            for (int column = 0; column < settings.Columns; column++)
            {
                labels[column] = new TextBox
                {
                    Left = (column * (settings.Width + settings.HorizontalSpacing) + settings.IndentationRight) / Inch,
                    Top = settings.IndentationTop / Inch,
                    Width = (settings.Width - settings.IndentationRight) / Inch,
                    Height = (settings.Height - settings.IndentationTop) / Inch,
                    CanGrow = false,
                    Font = new Font(settings.FontName, settings.FontSize)
                };
                detail.Controls.Add(labels[column]);
            }

            Sections.Add(detail);
            FetchData += RptAddressLabels_FetchData;
        }

        private void RptAddressLabels_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (next >= addresses.Count)
            {
                eArgs.EOF = true;
                return;
            }

            foreach (var label in labels)
            {
                label.Text = next < addresses.Count ? addresses[next] : string.Empty;
                next++;
            }
        }
    }
}
