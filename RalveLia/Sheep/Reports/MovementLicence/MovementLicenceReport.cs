using GrapeCity.ActiveReports;
using ValraLin.Data;
using static RalveLia.Data.Settings;

namespace RalveLia.Sheep.Reports.MovementLicence
{
    /// <summary>
    /// One movement document: departure, transport and destination details of a movement group.
    /// Each part is filled only when the licence settings ask for it, so the keeper can write the
    /// rest by hand; tags that need a supplementary sheet are referred to it.
    /// </summary>
    public abstract class MovementLicenceReport : SectionReport
    {
        private bool printed;

        protected MovementLicenceReport(string title, MovementLicenceData data)
        {
            ReportLayout.Form(this, title,
                ("Departure Holding (CPH)", "DepartureCph"), ("Departure Address", "DepartureAddress"), ("Departure Postcode", "DeparturePostcode"),
                ("Departure Date", "DepartureDate"), ("Loading Date and Time", "Loading"), ("Departure Time", "DepartureTime"),
                ("Number of Sheep", "Qty"), ("Identification", "Tags"),
                ("Haulier", "Haulier"), ("Vehicle Registration", "HaulierRegNo"), ("Journey Time (hours)", "JourneyTime"),
                ("Destination Holding (CPH)", "DestinationCph"), ("Destination Address", "DestinationAddress"), ("Destination Postcode", "DestinationPostcode"),
                ("Arrival Date", "ArrivalDate"), ("Unloading Date and Time", "Unloading"));
            ReportStart += (sender, e) => printed = false;
            FetchData += (sender, eArgs) =>
            {
                if (eArgs.EOF = printed)
                    return;
                printed = true;
                var settings = SheepReports.MovementLicence;
                if (settings.PopulateDeparture)
                {
                    Fields["DepartureCph"].Value = data.DepartureCph;
                    Fields["DepartureAddress"].Value = data.DepartureAddress;
                    Fields["DeparturePostcode"].Value = data.DeparturePostcode;
                    Fields["DepartureDate"].Value = data.DepartureDate.ToShortDateString();
                    Fields["Loading"].Value = (data.LoadingDate.IsBlank() ? string.Empty : data.LoadingDate.ToShortDateString() + " ") + data.LoadingTime;
                    Fields["DepartureTime"].Value = data.DepartureTime;
                    Fields["Qty"].Value = data.Qty;
                    Fields["Tags"].Value = data.NeedSupplementary(8) ? "See supplementary sheet" : data.Tags.TagString();
                }
                if (settings.PopulateTransport)
                {
                    Fields["Haulier"].Value = data.HaulierName;
                    Fields["HaulierRegNo"].Value = data.HaulierRegNo;
                    Fields["JourneyTime"].Value = data.JourneyTime;
                }
                if (settings.PopulateDestination)
                {
                    Fields["DestinationCph"].Value = data.DestinationCph;
                    Fields["DestinationAddress"].Value = data.DestinationAddress;
                    Fields["DestinationPostcode"].Value = data.DestinationPostcode;
                    Fields["ArrivalDate"].Value = data.ArrivalDate.ToShortDateString();
                    Fields["Unloading"].Value = (data.UnloadingDate.IsBlank() ? string.Empty : data.UnloadingDate.ToShortDateString() + " ") + data.UnloadingTime;
                }
            };
        }
    }
}

namespace RalveLia.Sheep.Reports.MovementLicence.LivestockInformation
{
    /// <summary>
    /// The LIS-1 sheep movement document.
    /// </summary>
    public class rptLIS_1 : MovementLicenceReport
    {
        public rptLIS_1(MovementLicenceData data) : base("Sheep, Goat and Deer Movement Document (LIS-1)", data) { }
    }

    /// <summary>
    /// The notes page that goes with the LIS-1 document.
    /// </summary>
    public class rptLIS_1_Notes : SectionReport
    {
        public rptLIS_1_Notes()
        {
            var header = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader { Height = 3F };
            header.Controls.Add(new GrapeCity.ActiveReports.SectionReportModel.Label { Text = "Notes", Width = PrintWidth, Height = 0.4F, Style = "font-family: Arial; font-size: 14pt; font-weight: bold" });
            header.Controls.Add(new GrapeCity.ActiveReports.SectionReportModel.Label
            {
                Top = 0.5F, Width = PrintWidth, Height = 2.4F, Style = "font-family: Arial; font-size: 9pt",
                Text = "The departure keeper fills in the departure part and gives the document to the haulier, who fills in the transport part. "
                    + "The receiving keeper fills in the destination part and reports the movement to Livestock Information. "
                    + "Where there are more tags than fit on the document they are listed on the supplementary sheet. "
                    + "Keepers keep their copy with the holding register."
            });
            Sections.Add(header);
        }
    }
}

namespace RalveLia.Sheep.Reports.MovementLicence.EidCymru
{
    /// <summary>
    /// The EID Cymru sheep movement document.
    /// </summary>
    public class rptEidCymru : MovementLicenceReport
    {
        public rptEidCymru(MovementLicenceData data) : base("EID Cymru Sheep and Goat Movement Document", data) { }
    }
}
