using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Forms;
using ValraLin.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Cattle;
using Excel;
using ValraLin.Data.Eartag;
using System.Text.RegularExpressions;

namespace RalveLia.Cattle.TagBucketItems
{
    /// <summary>Dialog form for importing tag buckets</summary>
    public class frmAddTagBucket : EditForm
    {
        // Private members
        private readonly string filename;
        private IContainer components = null;
        private BackgroundWorker importWorker;
        /// <summary>
        /// Gets or sets the bucket.
        /// </summary>
        /// <value>The bucket.</value>
        public List<TagBucket> Bucket { get; private set; }
        /// <summary>
        /// Gets or sets a collection of the animals who have eidchips
        /// </summary>
        /// <value>The animals.</value>
        public List<Animal> Animals { get; private set; }

        /// <summary>Initializes a new instance of the frmAddTagBucket class</summary>
        public frmAddTagBucket(string sourceFile)
        {
            InitializeComponent();

            SetHeader("Import Tag Bucket");

            filename = sourceFile;
        }

        /// <summary>
        /// Raises the <see cref="E:Shown"/> event.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // RunWorkerAsync throws InvalidOperationException if the worker is already running, so
            // the import is started only when it is idle.
            if (importWorker.IsBusy == false)
            {
                importWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Raises the <see cref="E:FormClosing"/> event.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is refused while the import runs, so the dialog stays open until DoWork has
            // finished.
            if (importWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        /// <summary>Releases unmanaged and - optionally - managed resources.</summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            importWorker = new BackgroundWorker();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 374);
            pnlButtons.Size = new System.Drawing.Size(368, 48);
            pnlButtons.StyleSetName = "PrintScreen";
            // 
            // importWorker
            // 
            importWorker.DoWork += new DoWorkEventHandler(importWorker_DoWork);
            importWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(importWorker_RunWorkerCompleted);
            // 
            // frmAddTagBucket
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            CancelText = "";
            ClientSize = new System.Drawing.Size(368, 422);
            Motif = ValraLin.Forms.BaseDialog.MotifType.Progress;
            Name = "frmAddTagBucket";
            SaveText = "";
            Text = "Import Tag Bucket";
            Theme = ValraLin.Data.Enums.Theme.Green;
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        class EidPair
        {
            public string OfficialTag { get; set; }
            public string EidTag { get; set; }
        }

        private void importWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Reading File";
            List<EidPair> Eids;

            var read = new ReadInfo();

            // The extension alone picks the reader, matched case-insensitively; any other
            // extension throws, and RunWorkerCompleted reports it through e.Error.
            if (filename.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) || filename.EndsWith(".txt", StringComparison.OrdinalIgnoreCase))
            {
                Eids = read.ReadCsv(filename);
            }
            else if (filename.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) || filename.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
            {
                Eids = read.ReadExcel(filename);
            }
            else
            {
                throw new Exception("File type not recognised");
            }

            Bucket = new List<TagBucket>();
            Animals = new List<Animal>();

            ProgressStart(Eids.Count);

            // Every pair is written on one connection, and Commit is reached only after the whole
            // loop; an exception on any row skips it.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                foreach (var pair in Eids)
                {
                    // An existing bucket for the same official tag is reused and overwritten. A
                    // tag that appears twice in the file is written twice and added to Bucket
                    // twice.
                    var bucket = TagBucketFactory.LoadOfficial(pair.OfficialTag) ?? new TagBucket();

                    bucket.OfficialTag = pair.OfficialTag;
                    bucket.EidChipNumber = pair.EidTag;

                    bucket.Update();

                    Bucket.Add(bucket);

                    // Only animals found by official tag are resynced and collected; pairs with no
                    // matching animal are still saved.
                    var animal = AnimalFactory.Load(bucket.OfficialTag);

                    if (animal != null)
                    {
                        animal.ReSync();
                        Animals.Add(animal);
                    }

                    ProgressOne();
                }   

                connection.Commit();
            }
        }

        private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
            }
            else
            {
                // The count is every row read, including repeated tags.
                ProgressComplete($"Succesfully imported {Bucket.Count} tag bucket entries");
            }

            // CancelText starts empty and is set only once the import has succeeded or failed.
            CancelText = "Close";
        }

        /// <summary>
        /// Detects the column layout and number formats from the first two rows, then converts
        /// every row into an EidPair. A column index of -1 means no column was found.
        /// </summary>
        class ReadInfo
        {
            public OfficialTagTypeEnum OfficialTagType { get; set; }
            public EidTagTypeEnum EidTagType { get; set; }

            // Csv details
            public int OfficialTag { get; set; } = -1;
            public int HerdNumber { get; set; } = -1;
            public int EartagNumber { get; set; } = -1;
            public int DecTag { get; set; } = -1;
            public int HexTag { get; set; } = -1;

            public bool HasFullHeaders { get; set; }
            public bool HasColumnHeaders { get; set; }

            public List<EidPair> ReadCsv(string filename)
            {
                var eids = new List<EidPair>();

                // Preview must run first, because it sets HasFullHeaders, HasColumnHeaders and the
                // column indexes used below.
                PreviewCsv(filename);

                using (var inputReader = new StreamReader(filename))
                {
                    // A file starting with "FileNo:" has four leading header lines before any
                    // column headings.
                    if (HasFullHeaders)
                    {
                        inputReader.ReadLine();
                        inputReader.ReadLine();
                        inputReader.ReadLine();
                        inputReader.ReadLine();
                    }

                    if (HasColumnHeaders)
                    {
                        inputReader.ReadLine();
                    }

                    // Header lines were skipped by hand above, so the reader treats every
                    // remaining line as data.
                    using (var reader = new CsvReader(inputReader, false))
                    {
                        // Short rows give empty fields instead of throwing.
                        reader.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;

                        while (reader.ReadNextRecord())
                        {
                            string eidTag;
                            string offTag;

                            switch (OfficialTagType)
                            {
                                case OfficialTagTypeEnum.FullTag:
                                    offTag = TagParser.ParseTag(reader[OfficialTag]).Wysiwyg;
                                    break;

                                case OfficialTagTypeEnum.SplitHerd:
                                    // Herd and eartag text are joined before parsing, e.g.
                                    // "UK123456" + "700001" becomes "UK123456700001".
                                    offTag = TagParser.ParseTag(reader[HerdNumber] + reader[EartagNumber]).Wysiwyg;
                                    break;

                                default:
                                    throw new Exception("Official tag type not set");
                            }

                            switch (EidTagType)
                            {
                                case EidTagTypeEnum.Decimal:
                                    // Spaces are removed and the result is left-padded to 16
                                    // digits, e.g. "826 000123456789" gives "0826000123456789".
                                    eidTag = reader[DecTag].Replace(" ", "").PadLeft(16, '0');
                                    break;

                                case EidTagTypeEnum.DecimalGap:
                                    // The single inner gap becomes a zero, e.g. "826 00012345678"
                                    // gives "826000012345678", padded to "0826000012345678".
                                    eidTag = reader[DecTag].Trim().Replace(" ", "0").PadLeft(16, '0');
                                    break;

                                case EidTagTypeEnum.Hexidecimal:
                                    string hexCode = reader[HexTag].Replace(" ", "").PadLeft(16, '0');

                                    // Each hex digit becomes 4 bits, so 16 digits give 64 bits. An
                                    // invalid hex character throws and stops the whole import.
                                    string binaryCode = string.Join(String.Empty,
                                        hexCode.Select(
                                          c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')
                                        )
                                    );
                                    // Bits 16 to 25 give a 10-bit value (at most 1023, shown as 4
                                    // digits). Bits 26 onward give 38 bits (at most 274877906943,
                                    // shown as 12 digits).
                                    int secondPart = Convert.ToInt32(binaryCode.Substring(16, 10), 2);
                                    long firstPart = Convert.ToInt64(binaryCode.Substring(26), 2);

                                    // The 10-bit value comes first, so the output has the same
                                    // 16-digit width as the decimal forms. For example, hex
                                    // "0000004000000001" gives "0001000000000001".
                                    string twoPart = secondPart.ToString().PadLeft(4, '0') + firstPart.ToString().PadLeft(12, '0');

                                    eidTag = twoPart;
                                    break;

                                default:
                                    throw new Exception("EID tag type not set");
                            }


                            eids.Add(new EidPair() {OfficialTag = offTag, EidTag = eidTag});
                        }

                        return eids;
                    }
                }
            }

            public List<EidPair> ReadExcel(string filename)
            {
                var eids = new List<EidPair>();

                var result = PreviewExcel(filename);

                if (result == PreviewResultEnum.QuickTag)
                {
                    return ReadQuickTag(filename);
                }

                using (var fStream = File.Open(filename, FileMode.Open, FileAccess.Read))
                {
                    using (var reader = Path.GetExtension(filename) == ".xls" ? ExcelReaderFactory.CreateBinaryReader(fStream) : ExcelReaderFactory.CreateOpenXmlReader(fStream))
                    {
                        // The first sheet row is consumed as column names only when Preview judged
                        // it a header.
                        reader.IsFirstRowAsColumnNames = HasColumnHeaders;

                        var data = reader.AsDataSet();

                        foreach (DataRow row in data.Tables[0].Rows)
                        {
                            string offTag;
                            string eidTag;

                            switch (OfficialTagType)
                            {
                                case OfficialTagTypeEnum.FullTag:
                                    // Empty cells hold DBNull, whose ToString is an empty string.
                                    offTag = TagParser.ParseTag(row[OfficialTag].ToString()).Wysiwyg;
                                    break;

                                case OfficialTagTypeEnum.SplitHerd:
                                    offTag = TagParser.ParseTag(row[HerdNumber] + row[EartagNumber]?.ToString()).Wysiwyg;
                                    break;

                                default:
                                    throw new Exception("Official tag type not set");
                            }

                            switch (EidTagType)
                            {
                                case EidTagTypeEnum.Decimal:
                                    eidTag = row[DecTag].ToString().Replace(" ", "").PadLeft(16, '0');
                                    break;

                                case EidTagTypeEnum.DecimalGap:
                                    eidTag = row[DecTag].ToString().Trim().Replace(" ", "0").PadLeft(16, '0');
                                    break;

                                case EidTagTypeEnum.Hexidecimal:
                                    string hexCode = row[HexTag].ToString().Replace(" ", "").PadLeft(16, '0');

                                    string binaryCode = string.Join(String.Empty,
                                        hexCode.Select(
                                          c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')
                                        )
                                    );
                                    int secondPart = Convert.ToInt32(binaryCode.Substring(16, 10), 2);
                                    long firstPart = Convert.ToInt64(binaryCode.Substring(26), 2);

                                    string twoPart = secondPart.ToString().PadLeft(4, '0') + firstPart.ToString().PadLeft(12, '0');

                                    eidTag = twoPart;
                                    break;

                                default:
                                    throw new Exception("EID tag type not set");
                            }

                            eids.Add(new EidPair() { OfficialTag = offTag, EidTag = eidTag });
                        }

                        return eids;
                    }
                }
            }

            /// <summary>
            /// Fills RowA and RowB from the first two data rows after any "FileNo:" block, then
            /// runs Preview.
            /// </summary>
            private void PreviewCsv(string filename)
            {
                string fileContents;

                using (var reader = File.OpenText(filename))
                {
                    fileContents = reader.ReadToEnd();
                }

                HasFullHeaders = fileContents.StartsWith("FileNo:");

                var columns = new List<PreviewColumn>();

                using (var inputReader = new StreamReader(filename))
                {
                    if (HasFullHeaders)
                    {
                        inputReader.ReadLine();
                        inputReader.ReadLine();
                        inputReader.ReadLine();
                        inputReader.ReadLine();
                    }

                    using (var reader = new CsvReader(inputReader, false))
                    {
                        reader.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;

                        // First row data
                        reader.ReadNextRecord();

                        for (int col = 0; col < reader.FieldCount; col++)
                        {
                            columns.Add(new PreviewColumn() { Index = col, RowA = reader[col] });
                        }

                        // Second row data

                        if (reader.ReadNextRecord())
                        {
                            for (int col = 0; col < reader.FieldCount; col++)
                            {
                                columns[col].RowB = reader[col];
                            }
                        }
                    }
                }

                Preview(columns);
            }

            private PreviewResultEnum PreviewExcel(string filename)
            {
                var columns = new List<PreviewColumn>();

                using (var fStream = File.Open(filename, FileMode.Open, FileAccess.Read))
                {
                    using (var reader = Path.GetExtension(filename) == ".xls" ? ExcelReaderFactory.CreateBinaryReader(fStream) : ExcelReaderFactory.CreateOpenXmlReader(fStream))
                    {
                        // Names are off here so that row 0 stays visible for header detection.
                        reader.IsFirstRowAsColumnNames = false;

                        var data = reader.AsDataSet();

                        // Check they haven't chosen quicktag data...

                        if (data.Tables[0].Rows[0][0].ToString() == "DATE,TIME,TAG") {
                            return PreviewResultEnum.QuickTag;
                        }

                        // First row data

                        for (int col = 0; col < data.Tables[0].Columns.Count; col++)
                        {
                            columns.Add(new PreviewColumn() { Index = col, RowA = data.Tables[0].Rows[0][col].ToString() });
                        }

                        if (data.Tables[0].Rows.Count > 1)
                        {
                            for (int col = 0; col < data.Tables[0].Columns.Count; col++)
                            {
                                columns[col].RowB = data.Tables[0].Rows[1][col].ToString();
                            }
                        }
                    }
                }

                Preview(columns);

                return PreviewResultEnum.Generic;
            }

            /// <summary>
            /// Detection tests the second row when present, because the first may be headings. The
            /// leftmost matching column wins.
            /// </summary>
            private void Preview(IReadOnlyList<PreviewColumn> columns)
            {
                // First look for whole tag column
                OfficialTag = columns.FirstOrDefault(item => TagParser.IsWysiwyg(item.RowB ?? item.RowA))?.Index ?? -1;
                // A herd number is two word characters then six digits once spaces are removed,
                // e.g. "UK 123456". An eartag number is exactly six digits.
                HerdNumber = columns.FirstOrDefault(item => Regex.IsMatch((item.RowB ?? item.RowA).Replace(" ", ""), @"^\w{2}\d{6}$"))?.Index ?? -1;
                EartagNumber = columns.FirstOrDefault(item => Regex.IsMatch((item.RowB ?? item.RowA).Replace(" ", ""), @"^\d{6}$"))?.Index ?? -1;

                // A full-tag column takes precedence; the split herd/eartag pair is used only when
                // no full tag is found.
                if (OfficialTag != -1)
                {
                    OfficialTagType = OfficialTagTypeEnum.FullTag;

                    // The first row counts as headings when it does not parse as a formatted tag.
                    HasColumnHeaders = !TagParser.ParseTag(columns[OfficialTag].RowA).IsFormatted;                 
                }
                else if (HerdNumber != -1 && EartagNumber != -1)
                {
                    OfficialTagType = OfficialTagTypeEnum.SplitHerd;

                    HasColumnHeaders = !TagParser.ParseTag(columns[HerdNumber].RowA + columns[EartagNumber].RowA).IsFormatted; 
                }
                else
                {
                    throw new Exception("Official eartag column not found");
                }

                // Now look for eid columns
                DecTag = columns.FirstOrDefault(item => { return Regex.IsMatch((item.RowB ?? item.RowA).Replace(" ", ""), @"^\d{15,16}$") || Regex.IsMatch(item.RowB ?? item.RowA, @"^\d{3,4}\s\d{11}$"); })?.Index ?? -1;
                // A 16-digit decimal number also matches this hex pattern; decimal is checked
                // first, so such a column is read as Decimal.
                HexTag = columns.FirstOrDefault(item => Regex.IsMatch((item.RowB ?? item.RowA).Replace(" ", ""), @"^[0-9a-fA-F]{16}$"))?.Index ?? -1;

                if (DecTag != -1)
                {
                    // The gap form is tested on the raw value, with its space, and takes priority
                    // over plain Decimal.
                    if (Regex.IsMatch(columns[DecTag].RowB ?? columns[DecTag].RowA, @"^\d{3,4}\s\d{11}$"))
                    {
                        EidTagType = EidTagTypeEnum.DecimalGap;
                        return;
                    }
                }

                if (DecTag != -1)
                {
                    EidTagType = EidTagTypeEnum.Decimal;
                }
                else if (HexTag != -1)
                {
                    EidTagType = EidTagTypeEnum.Hexidecimal;
                }
                else
                {
                    throw new Exception("EID chip number column not found");
                }
            }

            /// <summary>
            /// Ignores the detected columns. Column 0 holds "date,time,tag" text in one cell, and
            /// the official tag comes from a later column.
            /// </summary>
            public static List<EidPair> ReadQuickTag(string filename)
            {
                var eids = new List<EidPair>();

                using (var fStream = File.Open(filename, FileMode.Open, FileAccess.Read))
                {
                    using (var reader = Path.GetExtension(filename) == ".xls" ? ExcelReaderFactory.CreateBinaryReader(fStream) : ExcelReaderFactory.CreateOpenXmlReader(fStream))
                    {
                        reader.IsFirstRowAsColumnNames = true;

                        var data = reader.AsDataSet();

                        int firstCol = -1;

                        // find first column with some data in
                        // Use second row, first might still have eid in

                        for (int i = 1; i < data.Tables[0].Columns.Count; i++)
                        {
                            if (!data.Tables[0].Rows[0][i].ToString().Empty())
                            {
                                firstCol = i;
                                break;
                            }
                        }

                        foreach (DataRow row in data.Tables[0].Rows)
                        {
                            // The EID is the third comma-separated part, and fewer than three
                            // parts throws. The official tag is only stripped of spaces and is not
                            // parsed.
                            eids.Add(new EidPair() { EidTag = row[0].ToString().Split(',')[2].Replace(" ", "").PadLeft(16, '0'), OfficialTag = row[firstCol].ToString().Replace(" ", "") });
                        }

                        return eids;
                    }
                }
            }
        }

        /// <summary>
        /// RowA holds the first row's cell text and RowB the second's, or null when there is no
        /// second row.
        /// </summary>
        private class PreviewColumn
        {
            public int Index { get; set; }
            public string RowA { get; set; }
            public string RowB { get; set; }
        }

        private enum EidTagTypeEnum
        {
            Decimal,
            DecimalGap,
            Hexidecimal
        }

        private enum OfficialTagTypeEnum
        {
            FullTag,
            SplitHerd
        }

        private enum PreviewResultEnum
        {
            Generic,
            QuickTag
        }
    }
}
