using System.Drawing;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Land.Charts.CropCharts;
using RalveLia.Tests.Data;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class CropChartTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void CropDistributionPieIsDrawnFromTheCropAreas()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                var field = new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 10m };
                field.Update();
                new Crop { Field = field, CropArea = 6m, CropType = -100, CroppingYear = 2026, CropStatus = 2 }.Update();
                new Crop { Field = field, CropArea = 2m, CropType = -184, CroppingYear = 2026, CropStatus = 2 }.Update();
                connection.Commit();
            }

            // The largest area takes the first colour: the pie is 3 parts SeaGreen to 1 part Goldenrod.
            using (var chart = new CropDistributionPieChart())
            using (var picture = (Bitmap)chart.DrawToBitmap(400, 200))
            {
                int first = 0, second = 0;
                for (int x = 0; x < 200; x++)
                    for (int y = 0; y < 200; y++)
                    {
                        int argb = picture.GetPixel(x, y).ToArgb();
                        if (argb == Color.SeaGreen.ToArgb()) first++;
                        else if (argb == Color.Goldenrod.ToArgb()) second++;
                    }
                Assert.InRange(first / (double)(first + second), 0.72, 0.78);
            }
        }
    }
}
