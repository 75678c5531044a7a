/*
 * Imports estimated breeding values (EBVs) from one of two sources: a spreadsheet-XML export
 * downloaded from the BASCO website, or an ABRI CSV file the user picks. The constructor fills the
 * drop-downs and restores the last-used choices from Settings. OnSaveClick validates, writes the
 * choices back to Settings and then starts the background worker for the chosen source. Each
 * worker builds Ebv objects, saves them within one opened connection that is committed at the end,
 * and fills the Ebvs list. The matching completed handler then reports the error, an empty result
 * or the count. The form refuses to close while either worker runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Forms;
using RalveLia.Data.Db;
using Settings = RalveLia.Data.Settings;
using ValraLin.Validation;
using Constants = ValraLin.Data.Constants;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.EbvItems
{
    public partial class frmAddSignet : EditForm
    {
        public frmAddSignet()
        {
            InitializeComponent();
            SetHeader("Import EBV Data");
            // Data source is not restored from Settings, so it starts empty and the BASCO panel
            // stays hidden until a source is picked.
            ddDataSource.Populate(EbvSource.ValuePairs());
            ddBreed.Populate(SignetBreed.ValuePairs());
            ddBreed.Value = Settings.Cattle.EbvBreed;
            txtHerdPrefix.Text = Settings.Cattle.EbvHerdPrefix;
            chkLive.Checked = Settings.Cattle.EbvImportLive;
            chkDead.Checked = Settings.Cattle.EbvImportDead;
            chkSold.Checked = Settings.Cattle.EbvImportSold;
            ActiveControl = ddBreed;
        }

        /// <summary>
        /// Holds the records saved by the last import. Each worker replaces it with a new list, and
        /// the completed handlers read its count.
        /// </summary>
        public List<Ebv> Ebvs { get; set; }

        /// <summary>
        /// Eartags from the BASCO download that matched no animal. Only bascoWorker_DoWork fills
        /// it.
        /// </summary>
        public List<string> Unknown { get; set; }

        #region Validation

        /// <summary>
        /// Runs only the breed and herd prefix checks. An empty data source is flagged by
        /// ddDataSource_Validating, not here.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();
            Breed_Validation();
            HerdPrefix_Validation();
            return CheckAllValidation();
        }

        #endregion

        #region Form Event Handlers

        protected override void OnSaveClick(EventArgs e)
        {
            // A failed check stops the import before any setting is overwritten.
            if(!Validation())
                return;
            Settings.Cattle.EbvBreed = ddDataSource.Value;
            Settings.Cattle.EbvBreed = ddBreed.Value;
            Settings.Cattle.EbvHerdPrefix = txtHerdPrefix.Text;
            Settings.Cattle.EbvImportLive = chkLive.Checked;
            Settings.Cattle.EbvImportDead = chkDead.Checked;
            Settings.Cattle.EbvImportSold = chkSold.Checked;
            Settings.Cattle.Save();
            // If no data source is chosen, no case matches, so the settings are saved and nothing
            // is imported.
            switch(ddDataSource.Value)
            {
                case (int)EbvSource.BascoWebsite:
                    // A second click while a download runs is ignored rather than starting the
                    // worker twice.
                    if(bascoWorker.IsBusy)
                        return;
                    bascoWorker.RunWorkerAsync();
                    break;
                case (int)EbvSource.AbriCsv:
                    ImportAbriCsv();
                    break;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Keeps the form open while an import runs, since DoWork and its completed handler
            // still use the form's fields and controls.
            if(bascoWorker.IsBusy || abriWorker.IsBusy)
                e.Cancel = true;
        }

        #endregion

        #region Methods

        private void bascoWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // SaveText, which the designer sets to "Import", is blanked while the import runs.
            SaveText = String.Empty;
            Status = "Downloading File";
            // The status filters come from Settings, which OnSaveClick writes from the checkboxes
            // just before starting this worker. If none is ticked, no status filter is sent.
            // %5B%5D is a percent-encoded "[]", so each repeated pair adds one value to the list.
            // The site's address is the config's appSetting BascoServer, else the society's own.
            string url = String.Format((System.Configuration.ConfigurationManager.AppSettings["BascoServer"] ?? "https://www.basco.org/") + "beef/search/xmlexport?" +
                                       "breedId={0}&" +
                                       "herdPrefix={1}&" +
                                       "resultView=details&" +
                                       "sex%5B%5D=M&sex%5B%5D=F&sex%5B%5D=C&" +
                                       "{2}{3}{4}" +
                                       "coatColourId=0&" +
                                       "orderByColumn=FULLNAME&" +
                                       "searchType=advanced", SignetBreed.ToIndex(ddBreed.Value), txtHerdPrefix.Text,
                Settings.Cattle.EbvImportLive ? "status%5B%5D=Live&": string.Empty,
                Settings.Cattle.EbvImportDead ? "status%5B%5D=Dead&": string.Empty,
                Settings.Cattle.EbvImportSold ? "status%5B%5D=Sold&": string.Empty);
            // The file sits at one fixed path under the user data folder, so each download
            // replaces the previous one.
            string file = PhsIO.CombineAndCreate(Constants.UserDataFolder, "Cattle", "Ebv", "ebv.xls");
            // Download the file
            WebClient cwc = new WebClient(); 
            cwc.DownloadFile(url, file);
            Status = "Reading Data";
            List<Ebv> ebvs = new List<Ebv>();
            // Read the file as xml
            List<XElement> rows = XDocument.Parse(File.ReadAllText(file)).Descendants().Where(x => x.Name.LocalName == "Worksheet").Descendants().Where(x => x.Name.LocalName == "Row").ToList();
            // i counts only non-empty rows, so the first row with any text is treated as the
            // header, even if blank rows come before it.
            int i = 0;
            Dictionary<int, string> columns = new Dictionary<int, string>();
            foreach(XElement x in rows)
            {
                if(!String.IsNullOrEmpty(x.Value))
                {
                    if(i == 0)
                    {
                        // Maps each header cell's position to its text, for example 0 to "eartag"
                        // and 1 to "details". ReadBascoRow uses this map to give each data cell a
                        // meaning.
                        List<XElement> cells = x.Descendants().Where(y => y.Name.LocalName == "Cell").ToList();
                        for(int j = 0; j < cells.Count; j++)
                        {
                            XElement cell = cells.ElementAt(j);
                            columns.Add(j, cell.Value);
                        }
                    }
                    else
                    {
                        Ebv ebv = ReadBascoRow(x.Descendants().Where(y => y.Name.LocalName == "Cell").ToList(), columns);
                        // Null means the row had no usable eartag, so it is dropped.
                        if(ebv != null)
                            ebvs.Add(ebv);
                    }
                    i++;
                }
            }
            Ebvs = new List<Ebv>();
            Unknown = new List<string>();
            using(PhsConnection c = Farm.Connection.DbConnection)
            {
                c.Open(true);
                Status = "Saving EBVs";
                foreach(Ebv ebv in ebvs)
                {
                    // Downloaded rows are matched to local animals by the normalised eartag alone.
                    Animal animal = AnimalFactory.Load(ebv.Eartag);
                    if(animal == null)
                    {
                        Unknown.Add(ebv.Eartag);
                        continue;
                    }
                    // Removes the animal's existing EBVs first, so the import replaces old values
                    // instead of adding a second set.
                    EbvFactory.DeleteEbv(c, animal.AnimalId);
                    ebv.Animal = animal;
                    ebv.Update();
                    Ebvs.Add(ebv);
                }
                // Reached only if no exception was thrown. Any failure ends DoWork with the error,
                // which the completed handler shows.
                c.Commit();
            }
        }


        private void bascoWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error is checked first because after a failure Ebvs may still hold the previous
            // import's list, or null.
            if(e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }
            // Empty here means the download parsed but no eartag matched an animal, or no row had
            // an eartag.
            if(!Ebvs.Any())
            {
                NotifyError("Sorry, none of your animals were found");
                return;
            }
            CancelText = "Close";
            ProgressComplete(String.Format("Successfully imported {0} EBV records", Ebvs.Count));
        }

        private void abriWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            SaveText = String.Empty;
            Status = "Reading File";
            Ebvs = new List<Ebv>();
            // e.Argument is the path passed in by ImportAbriCsv.
            using(StreamReader sr = new StreamReader((string)e.Argument))
            {
                // The true argument reads the first line as headers. Short records get empty
                // strings for the missing fields instead of failing.
                using(CsvReader cr = new CsvReader(sr, true))
                {
                    cr.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
                    using(PhsConnection c = Farm.Connection.DbConnection)
                    {
                        c.Open(true);
                        while(cr.ReadNextRecord())
                        {
                            Ebv ebv;
                            // Ebv.ReadAbriCsvRow decides which records are kept. Unlike the BASCO
                            // path, no existing EBVs are deleted first.
                            if(Ebv.ReadAbriCsvRow(cr, out ebv))
                            {
                                ebv.Update();
                                Ebvs.Add(ebv);
                            }
                        }
                        c.Commit();
                    }
                }
            }
        }


        private void abriWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if(e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }
            if(!Ebvs.Any())
            {
                NotifyError("Sorry, no animals were found");
                return;
            }
            CancelText = "Close";
            ProgressComplete(String.Format("Successfully imported {0} EBV records", Ebvs.Count));
        }

        private void ImportAbriCsv()
        {
            using(OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = "EBV ABRI CSV";
                // A cancelled dialog, or a worker that is still busy, leaves the import unstarted.
                if(ofd.ShowDialog() != DialogResult.OK || abriWorker.IsBusy)
                    return;
                abriWorker.RunWorkerAsync(ofd.FileName);
            }
        }

        /// <summary>
        /// Turns one data row into an Ebv, or null if it has no eartag. Cells are read by position
        /// through the header map, so a row with more cells than the header throws
        /// KeyNotFoundException. A non-numeric value in a numeric column makes Convert.ToDecimal
        /// throw FormatException. Either exception ends the whole download as an error. Header
        /// names not listed below are ignored.
        /// </summary>
        private Ebv ReadBascoRow(List<XElement> cells, Dictionary<int, string> columns)
        {
            Ebv e = new Ebv();
            // The HRef attribute on the details cell belongs to the spreadsheet namespace, so it
            // must be looked up with this prefix.
            XNamespace ns = XNamespace.Get("urn:schemas-microsoft-com:office:spreadsheet");
            for(int i = 0;i < cells.Count;i++)
            {
                XElement cell = cells.ElementAt(i);
                string column = columns[i];
                switch(column)
                {
                    case "eartag":
                        // An empty eartag cell rejects the whole row at once, even if other
                        // columns were already read.
                        if(String.IsNullOrEmpty(cell.Value))
                            return null;
                        // Strips spaces, slashes and hyphens, for example "UK 123456/00-1" becomes
                        // "UK123456001". This lets it match the eartag lookup in
                        // AnimalFactory.Load.
                        e.Eartag = cell.Value.Replace(" ", String.Empty).Replace("/", String.Empty).Replace("-", String.Empty);
                        break;
                    case "details":
                        string value = cell.Attribute(ns + "HRef")?.Value ?? String.Empty;
                        // Keeps the link text after its first 57 characters. A missing or shorter
                        // link gives an empty SignetId.
                        e.SignetId = value.Length > 57 ? value.Substring(57) : String.Empty;
                        break;
                    case "BWT":
                        e.BirthWeightEbv = Convert.ToDecimal(cell.Value);
                        break;
                    case "CE":
                        e.CalvingEaseEbv = Convert.ToDecimal(cell.Value);
                        break;
                    case "MCE":
                        e.MaternalCalvingEase = Convert.ToDecimal(cell.Value);
                        break;
                    case "GEST":
                        e.GestationLength = Convert.ToDecimal(cell.Value);
                        break;
                    case "CV":
                        e.CalvingValue = Convert.ToDecimal(cell.Value);
                        break;
                    case "200D":
                        e.DayGrowth200 = Convert.ToDecimal(cell.Value);
                        break;
                    case "400D":
                        e.DayGrowth400 = Convert.ToDecimal(cell.Value);
                        break;
                    case "MD":
                        e.MuscleDepth = Convert.ToDecimal(cell.Value);
                        break;
                    case "FD":
                        e.FatDepth = Convert.ToDecimal(cell.Value);
                        break;
                    case "BV":
                        e.BeefValue = Convert.ToDecimal(cell.Value);
                        break;
                    case "MILK":
                        e.DayMilk200 = Convert.ToDecimal(cell.Value);
                        break;
                    case "AFC":
                        e.AgeFirstCalving = Convert.ToDecimal(cell.Value);
                        break;
                    case "LS":
                        e.LifeSpan = Convert.ToDecimal(cell.Value);
                        break;
                    case "CI":
                        e.CalvingInterval = Convert.ToDecimal(cell.Value);
                        break;
                    case "MV":
                        e.MaternalValue = Convert.ToDecimal(cell.Value);
                        break;
                    case "MPV":
                        e.MaternalProductionValue = Convert.ToDecimal(cell.Value);
                        break;
                    case "MCW":
                        e.MatureCowWeight = Convert.ToDecimal(cell.Value);
                        break;
                    case "BCS":
                        e.BodyConditionScore = Convert.ToDecimal(cell.Value);
                        break;
                    case "NFE":
                        e.NetFeedEfficiency = Convert.ToDecimal(cell.Value);
                        break;
                    case "Inbreeding Co-efficient":
                        e.InbreedingCoefficient = Convert.ToDecimal(cell.Value);
                        break;
                }
            }
            // Also covers rows where no column is headed "eartag".
            if(String.IsNullOrEmpty(e.Eartag))
                return null;
            return e;
        }

        #endregion

        #region Control Event Handlers

        private void ddDataSource_ValueChanged(object sender, EventArgs e)
        {
            // The BASCO panel holds breed, herd prefix and status filters, which matter only for
            // the website source. The breed and herd prefix checks also apply only to that source.
            pnlBascoWebsite.Visible = ddDataSource.Value == (int)EbvSource.BascoWebsite;
        }

        private void ddBreed_Validating(object sender, CancelEventArgs e)
        {
            Breed_Validation();
        }

        private void txtHerdPrefix_Validating(object sender, CancelEventArgs e)
        {
            HerdPrefix_Validation();
        }

        private void ddDataSource_Validating(object sender, CancelEventArgs e)
        {
            ClearError(-1, ddDataSource);
            if(ddDataSource.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Data source"), ddDataSource, lblDataSource);
        }

        private void Breed_Validation()
        {
            ClearError(-1, ddBreed);
            // With the ABRI source the breed is not required, so any earlier error is cleared and
            // nothing new is added.
            if(ddDataSource.Value == (int)EbvSource.BascoWebsite && ddBreed.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Breed"), ddBreed, lblBreed);
        }

        private void HerdPrefix_Validation()
        {
            ClearError(-1, txtHerdPrefix);
            // A blank prefix is refused for the website source, since it is sent as the herdPrefix
            // query parameter.
            if(ddDataSource.Value == (int)EbvSource.BascoWebsite && txtHerdPrefix.Empty())
                AddError(-1, ValidationMessage.MissingEnter("Herd prefix"), txtHerdPrefix, lblHerdPrefix);
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion
    }
}
