using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Stock.MedicineItems;
using ValraLin.Backup;
using Xunit;

namespace RalveLia.Tests.Libraries
{
    /// <summary>The jobs that hand work to an outside library, each on input made here.</summary>
    public class LibraryTests
    {
        private static string Folder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "ralvelia-libs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void QuickTagSpreadsheetReadsEachChipWithItsTag()
        {
            var filename = Path.Combine(Folder(), "quicktag.xlsx");
            var workbook = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var sheet = workbook.CreateSheet("Tags");
            var rows = new[] { new[] { "Reading", "", "Tag" }, new[] { "1,2026-12-13,982 000123456789", "", "UK 123456 00001" }, new[] { "2,2026-12-13,982000123456790", "", "UK123456 00002" } };
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    if (rows[r][c] != "") row.CreateCell(c).SetCellValue(rows[r][c]);
                }
            }
            using (var stream = File.Create(filename)) workbook.Write(stream);

            var tags = TagBucketFactory.ParseQuickTag(filename);

            Assert.Equal(new Dictionary<string, string> { ["0982000123456789"] = "UK12345600001", ["0982000123456790"] = "UK12345600002" }, tags);
        }

        [Fact]
        public void BackupZipHoldsTheFilesAndFoldersAndExtractsThem()
        {
            var source = Folder();
            File.WriteAllText(Path.Combine(source, "farm.bak"), "farm records");
            Directory.CreateDirectory(Path.Combine(source, "Data", "Sub"));
            File.WriteAllText(Path.Combine(source, "Data", "Sub", "notes.txt"), "notes");
            var zip = Path.Combine(Folder(), "backup.zip");

            Compression.Compress(new List<BkPath> { new BkPath(Path.Combine(source, "farm.bak"), "Farm", "BACKUP"), new BkPath(Path.Combine(source, "Data"), "Data", "BACKUP", true, "\\Files\\") }, zip);
            var restored = Folder();
            Compression.Decompress(zip, restored);

            Assert.True(Compression.Verify(zip));
            Assert.Equal("farm records", File.ReadAllText(Path.Combine(restored, "farm.bak")));
            Assert.Equal("notes", File.ReadAllText(Path.Combine(restored, "Files", "Data", "Sub", "notes.txt")));
        }

        [Fact]
        public void ScanningAMedicineDataMatrixReadsItsBatchAndExpiry()
        {
            var code = "0105012345678900" + "17271100" + "10BATCH42" + (char)29 + "21SER9";
            var writer = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.DATA_MATRIX, Options = new ZXing.Common.EncodingOptions { Width = 200, Height = 200, Margin = 4 } };
            var frame = writer.Write(code);
            MedicineDataMatrix matrix = null;
            DialogResult result = DialogResult.None;

            // The camera's frame is shown and the form's reading timer started, as a running camera does.
            Ui.Working<frmScanMedicine>(scan =>
            {
                var fields = typeof(frmScanMedicine);
                ((PictureBox)fields.GetField("picCamera", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scan)).Image = frame;
                ((Timer)fields.GetField("tmrCheck", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scan)).Start();
            }, () =>
            {
                using (var scan = new frmScanMedicine())
                {
                    result = scan.ShowDialog();
                    matrix = scan.Matrix;
                }
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(("05012345678900", new DateTime(2027, 11, 30), "BATCH42", "SER9"), (matrix.ProductCode, matrix.ExpiryDate, matrix.BatchNumber, matrix.SerialNumber));
        }
    }
}
