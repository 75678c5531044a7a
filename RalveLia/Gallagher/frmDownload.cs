/*
 * Downloads session and animal data from a Gallagher HR5 reader on a background worker and saves
 * it to the farm database. OnShown and OnErrorRetry both start the worker, and DoWork does the
 * work in three steps: it loads the hashcodes of rows already stored, reads every session package
 * from the reader, then writes sessions and new eartag rows through one connection that it commits
 * at the end. The sessions and eartags lists are filled during DoWork and read in
 * RunWorkerCompleted, which shows either an error with a retry option or the success panel with
 * counts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using RalveLia.Common;
using RalveLia.Common.Portal.DownloadItems;

using RalveLia.Data;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Hardware.Gallagher.Hr5;

using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Cattle.Enums;
using ValraLin.Data.Enums;
using ValraLin.Data.Eartag;
using ValraLin.Forms;
using ValraLin.Hardware;
using ValraLin.Hardware.Gallagher.Hr5;
using ValraLin.Hardware.Gallagher.Hr5.Reader;

namespace RalveLia.Gallagher
{
    public class frmDownload : EditForm
    {
        #region Members

        /// <summary>
        /// Only sessions that were new when the download met them, so the summary counts exclude
        /// sessions that were already stored.
        /// </summary>
        private List<Hr5Session> sessions;
        /// <summary>
        /// Only rows created by this download; rows whose hashcode was already stored are skipped
        /// and never added here.
        /// </summary>
        private List<Hr5Row> eartags;

        #endregion Members


        #region Construction and Destruction

        public frmDownload()
        {
            InitializeComponent();

            this.SetHeader("Download Data");

            picLogo.Image = ValraLin.Hardware.Logos.Normal.Gallagher130x35;

            this.lnkWarning.Appearance.BackColor = ColourCache.C1Background;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The worker starts only after the form is shown, so the dialog appears before the
            // reader is contacted.
            this.Status = "Downloading Data";

            this.downloadWorker.RunWorkerAsync();
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();

            // Retry runs the same worker again, and DoWork rebuilds both lists, so a failed first
            // attempt leaves nothing behind in the counts.
            this.Status = "Downloading Data";

            this.downloadWorker.RunWorkerAsync();
        }

        #endregion Construction And Destruction

        #region Events

        private void downloadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on the worker thread, and RunWorkerCompleted reads the lists it fills
            // only after it returns.
            this.Status = "Downloading Data";

            // Need the names of the custom data fields
            var customColumn1 = Settings.Eid.GallagherHr5.CustomColumn1;
            var customColumn2 = Settings.Eid.GallagherHr5.CustomColumn2;
            var customColumn3 = Settings.Eid.GallagherHr5.CustomColumn3;
            var customColumn4 = Settings.Eid.GallagherHr5.CustomColumn4;

            // We need the latest list of row hashcodes for existing data
            HashSet<string> rowHashes = new HashSet<string>();
            // Both lists are replaced on each run, so a retry starts its counts from zero.
            this.sessions = new List<Hr5Session>();
            this.eartags = new List<Hr5Row>();

            using (var conn = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                conn.Open();

                // Every stored row hashcode is held in memory, so each downloaded animal costs a
                // set lookup instead of a database query.
                Hr5RowFactory.LoadHashcodes().ForEach(item => rowHashes.Add(item));
            }

            // Do the Gallagher stuff
            List<SessionPackage> packages;

            using (var connection = new ValraLin.Hardware.Gallagher.Hr5.Reader.Connection())
            {
                // Messages from the reader are passed to the form status while ReadPackages runs.
                connection.ReaderStatusChanged += (o, args) => Status = args.Message;
                packages = connection.ReadPackages();
            }

            // Save them in the database
            using (var conn = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                // All sessions and rows are written through this one connection, and Commit is
                // called only after every package has been processed.
                conn.Open(true);

                foreach (var package in packages)
                {
                    // Work out the session hashcode
                    var sessionHashcode = Hr5Session.ToHashCode(package.SessionName, package.Session.sessions.session[0].startDate, package.SessionId);

                    // Not got it? Better create a new one
                    var session = Hr5SessionFactory.LoadHashcode(sessionHashcode) ?? new Hr5Session();

                    // Set the values
                    session.SessionName = package.SessionName;
                    // Any session kind other than exactly "Mothering" counts as type 1;
                    // RunWorkerCompleted uses 1 and 2 to split the standard and mothering counts.
                    session.SessionType = package.Session.sessions.session[0].session_kind == "Mothering" ? 2 : 1;
                    session.StartDate = package.Session.sessions.session[0].startDate;
                    session.HardwareId = package.SessionId;
                    // SessionCount takes the animal count the package reports, and the loop below
                    // uses the same value as its bound.
                    session.SessionCount = Convert.ToInt32(package.Animals.animals.count);
                    session.Hashcode = sessionHashcode;

                    // Update it
                    if (session.IsFresh)
                    {
                        // IsFresh is checked before Update, so the list gets only sessions that
                        // had no stored match for their hashcode.
                        this.sessions.Add(session);
                    }

                    // The session is saved before its animals, and the row hashcodes and SessionId
                    // below read session.SessionId after this call.
                    session.Update();

                    // Handle eartags/animals
                    for (int i = 0; i < Convert.ToInt32(package.Animals.animals.count); i++)
                    {
                        // The package holds two animal lists: its animal list has the tag, dam and
                        // lifetime data, and the session list has the per-session values used
                        // below.
                        var animal = package.Animals.animals.animal[i];

                        // Also need the animal data from the session
                        var sessionAnimal = package.Session.sessions.session[0].animals.animal.FirstOrDefault(item => item.animalId.Item == animal.eid.Value);

                        // Parse the eartag for nlis checksum
                        TagData tagId = TagParser.ParseTag(animal.eid.Value, animal.tag.Value);

                        // A row is identified by chip number, session id and reader animal id; a
                        // missing animal id counts as an empty string, both here and in the stored
                        // row.
                        var hashcode = Hr5Row.ToHashCode(tagId.ChipNumber, session.SessionId, animal.animal_id ?? string.Empty);

                        // Is the eartag there?
                        if (!rowHashes.Contains(hashcode))
                        {
                            var eartag = new Hr5Row();

                            // Get the eid from the chip data
                            eartag.Eid = tagId.ChipNumber;

                            // Best guess for the display values
                            eartag.Eartag = Hr5Eartag.FindEartag(tagId, animal.tag.Value);

                            // A missing dam element gives an empty string, not null.
                            eartag.Mother = animal.dam?.Value ?? string.Empty;

                            // Details from the session
                            eartag.SessionId = session.SessionId;
                            eartag.HardwareId = animal.animal_id ?? string.Empty;

                            // Work out the hashcode
                            eartag.HashCode = Hr5Row.ToHashCode(eartag.Eid, eartag.SessionId, eartag.HardwareId);

                            // Now go nuts with the custom data values
                            if (sessionAnimal?.customSessionDatas != null)
                            {
                                foreach (var customSessionData in sessionAnimal.customSessionDatas)
                                {
                                    // Names are compared in lower case, so "Weight" and "WEIGHT"
                                    // both reach the weight case. Each known name ends with
                                    // continue, so it never reaches the custom column checks
                                    // below.
                                    switch (customSessionData.name.ToLower())
                                    {
                                        case "weight":
                                            // Text that does not parse leaves the weight at zero,
                                            // and a zero is later replaced by the session weight
                                            // if the reader has one.
                                            eartag.HrWeight = decimal.TryParse(customSessionData.value, out var weight) ? weight : decimal.Zero;
                                            continue;

                                        case "lotno":
                                            eartag.HrLotNo = customSessionData.value;
                                            continue;

                                        case "price":
                                            eartag.HrPrice = decimal.TryParse(customSessionData.value, out var price) ? price : decimal.Zero;
                                            continue;

                                        case "meatgrade":
                                            eartag.HrMeatGrade = customSessionData.value;
                                            continue;

                                        case "pdresult":
                                            eartag.HrPdResult = PdResult.Parse(customSessionData.value);
                                            continue;

                                        case "pdvalue":
                                            // The value is parsed as a decimal and then cast,
                                            // which truncates: "3.7" gives 3, and unparsable text
                                            // gives 0.
                                            eartag.HrPdValue = (int)(decimal.TryParse(customSessionData.value, out var value) ? value : decimal.Zero);
                                            continue;

                                        case "bucket":
                                            eartag.HrBucketVID = customSessionData.value;
                                            continue;

                                        case "aviantb":
                                            // Tuberculosis readings are whole numbers; text such
                                            // as "2.5" fails int.TryParse and gives 0.
                                            eartag.HrTbAvian = int.TryParse(customSessionData.value, out var i1) ? i1 : 0;
                                            continue;

                                        case "bovinetb":
                                            eartag.HrTbBovine = int.TryParse(customSessionData.value, out var i2) ? i2 : 0;
                                            continue;

                                        case "bodyconditionscore":
                                            eartag.HrConditionScore = decimal.TryParse(customSessionData.value, out var bcs) ? bcs : decimal.Zero;
                                            continue;

                                        case "calfbreed":
                                            eartag.HrCalfBreed = customSessionData.value.Trim();
                                            continue;

                                        case "calfsex":
                                            eartag.HrCalfSex = customSessionData.value.Trim();
                                            continue;
                                    }

                                    // Only names outside the switch get here; each is compared
                                    // case-insensitively with the four configured column names,
                                    // and the first match takes the value.
                                    if (customSessionData.name.Equals(customColumn1, StringComparison.OrdinalIgnoreCase))
                                    {
                                        eartag.HrCustom1 = customSessionData.value;
                                    }
                                    else if (customSessionData.name.Equals(customColumn2, StringComparison.OrdinalIgnoreCase))
                                    {
                                        eartag.HrCustom2 = customSessionData.value;
                                    }
                                    else if (customSessionData.name.Equals(customColumn3, StringComparison.OrdinalIgnoreCase))
                                    {
                                        eartag.HrCustom3 = customSessionData.value;
                                    }
                                    else if (customSessionData.name.Equals(customColumn4, StringComparison.OrdinalIgnoreCase))
                                    {
                                        eartag.HrCustom4 = customSessionData.value;
                                    }
                                }
                            }

                            // Custom data in animal profile
                            if (animal.customLifeTimeDatas != null)
                            {
                                // Now go nuts with the custom data values
                                foreach (var customLifeTimeData in animal.customLifeTimeDatas)
                                {
                                    // Lifetime data is read after session data, so where both
                                    // carry the same custom column the lifetime value overwrites
                                    // the session one.
                                    switch (customLifeTimeData.name.ToLower())
                                    {
                                        case "gender":
                                            eartag.HrGender = PhsSex.Parse(customLifeTimeData.value);
                                            continue;

                                        case "dateofbirth":
                                            // A date that does not parse is stored as
                                            // Constants.BLANK_DATE instead of throwing.
                                            eartag.HrDateOfBirth = DateTime.TryParse(customLifeTimeData.value, out var dob) ? dob : Constants.BLANK_DATE;
                                            continue;

                                        case "cattlestatus":
                                            eartag.HrCattleStatus = PhsCattleStatus.FromString(customLifeTimeData.value);
                                            continue;

                                        case "cattlebreed":
                                            eartag.HrCattleBreed = customLifeTimeData.value;
                                            continue;

                                        case "sire":
                                            eartag.HrSire = customLifeTimeData.value;
                                            continue;

                                        case "geneticdam":
                                            eartag.HrGeneticDam = customLifeTimeData.value;
                                            continue;

                                        case "managementtag":
                                            eartag.HrManagementTag = customLifeTimeData.value;
                                            continue;

                                        case "herd":
                                            eartag.HrHerd = customLifeTimeData.value;
                                            continue;
                                    }

                                    // Same matching as for session data: the first configured
                                    // column whose name matches takes the value.
                                    if (customLifeTimeData.name.Equals(customColumn1, StringComparison.OrdinalIgnoreCase))
                                    {
                                        eartag.HrCustom1 = customLifeTimeData.value;
                                    }
                                    else if (customLifeTimeData.name.Equals(customColumn2, StringComparison.OrdinalIgnoreCase))
                                    {
                                        eartag.HrCustom2 = customLifeTimeData.value;
                                    }
                                    else if (customLifeTimeData.name.Equals(customColumn3, StringComparison.OrdinalIgnoreCase))
                                    {
                                        eartag.HrCustom3 = customLifeTimeData.value;
                                    }
                                    else if (customLifeTimeData.name.Equals(customColumn4, StringComparison.OrdinalIgnoreCase))
                                    {
                                        eartag.HrCustom4 = customLifeTimeData.value;
                                    }
                                }
                            }

                            // Weight falls back only when it is still zero: if the weight custom
                            // data was missing or read "abc" and the session animal weighs 412.5,
                            // the row gets 412.5; with no session animal either, it stays zero.
                            eartag.HrWeight = eartag.HrWeight == decimal.Zero ? sessionAnimal?.weight?.Value ?? decimal.Zero : eartag.HrWeight;
                            // Condition score uses the same fallback, taking the session animal's
                            // condition score when no nonzero custom value was found.
                            eartag.HrConditionScore = eartag.HrConditionScore == decimal.Zero ? sessionAnimal?.conditionScore?.Value ?? decimal.Zero : eartag.HrConditionScore;

                            // The row is saved before it is added to the list, so the count shown
                            // matches the rows written in this run.
                            eartag.Update();

                            this.eartags.Add(eartag);
                        }
                    }
                }

                // Commit comes after the last package, so an exception earlier in the loop is
                // thrown before it is reached.
                conn.Commit();
            }
        }

        private void downloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error?
            if (e.Error != null)
            {
                // Any exception from DoWork, from the database or the reader, appears here; the
                // "Retry" option leads to OnErrorRetry, which starts the worker again.
                this.NotifyError(Properties.Resources.Error_GallagherConnection, e.Error, "Retry");
            }
            else
            {
                // Counts come only from the fresh sessions kept in DoWork, split by the type value
                // set from the session kind.
                this.tdSessions.Qty = this.sessions.Count(item => item.SessionType == 1);
                this.tdMothering.Qty = this.sessions.Count(item => item.SessionType == 2);
                this.tdEartags.Qty = this.eartags.Count;

                // The success panel is hidden in the designer and is shown only when the worker
                // finished without an error.
                this.pnlSuccess.Visible = true;
                this.pnlSuccess.BringToFront();
            }
        }

        #endregion Events

        #region Designer

        /// <summary>
        /// Disposes the designer container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the logo, a hidden success panel holding a header, a three-column
        /// table of count cells and a warning link, and the worker with its DoWork and completion
        /// handlers attached.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDownload));
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.downloadWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlSuccess = new Infragistics.Win.Misc.UltraPanel();
            this.lnkWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tdEartags = new RalveLia.Common.Portal.DownloadItems.DownloadCell();
            this.tdMothering = new RalveLia.Common.Portal.DownloadItems.DownloadCell();
            this.tdSessions = new RalveLia.Common.Portal.DownloadItems.DownloadCell();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlSuccess.ClientArea.SuspendLayout();
            this.pnlSuccess.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 311);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(272, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 683;
            // 
            // downloadWorker
            // 
            this.downloadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.downloadWorker_DoWork);
            this.downloadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.downloadWorker_RunWorkerCompleted);
            // 
            // pnlSuccess
            // 
            // 
            // pnlSuccess.ClientArea
            // 
            this.pnlSuccess.ClientArea.Controls.Add(this.lnkWarning);
            this.pnlSuccess.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlSuccess.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.pnlSuccess.Location = new System.Drawing.Point(0, 48);
            this.pnlSuccess.Name = "pnlSuccess";
            this.pnlSuccess.Size = new System.Drawing.Size(368, 264);
            this.pnlSuccess.StyleSetName = "DialogPanel";
            this.pnlSuccess.TabIndex = 685;
            this.pnlSuccess.Visible = false;
            // 
            // lnkWarning
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lnkWarning.Appearance = appearance1;
            this.lnkWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lnkWarning.Location = new System.Drawing.Point(0, 208);
            this.lnkWarning.Name = "lnkWarning";
            this.lnkWarning.Size = new System.Drawing.Size(368, 56);
            this.lnkWarning.StyleSetName = "Custom";
            this.lnkWarning.TabIndex = 683;
            this.lnkWarning.TabStop = true;
            this.lnkWarning.Value = resources.GetString("lnkWarning.Value");
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.BottomLine = false;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 682;
            this.dialogSectionHeader1.Title = "Data";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.tdEartags, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tdMothering, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tdSessions, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 24);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(368, 64);
            this.tableLayoutPanel1.TabIndex = 117;
            // 
            // tdEartags
            // 
            this.tdEartags.BackColor = System.Drawing.Color.White;
            this.tdEartags.Description = "Eartags";
            this.tdEartags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tdEartags.Location = new System.Drawing.Point(245, 1);
            this.tdEartags.Margin = new System.Windows.Forms.Padding(0);
            this.tdEartags.Name = "tdEartags";
            this.tdEartags.Size = new System.Drawing.Size(122, 62);
            this.tdEartags.TabIndex = 2;
            // 
            // tdMothering
            // 
            this.tdMothering.BackColor = System.Drawing.Color.White;
            this.tdMothering.Description = "Mothering";
            this.tdMothering.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tdMothering.LineTwo = "Sessions";
            this.tdMothering.Location = new System.Drawing.Point(123, 1);
            this.tdMothering.Margin = new System.Windows.Forms.Padding(0);
            this.tdMothering.Name = "tdMothering";
            this.tdMothering.Size = new System.Drawing.Size(121, 62);
            this.tdMothering.TabIndex = 1;
            // 
            // tdSessions
            // 
            this.tdSessions.BackColor = System.Drawing.Color.White;
            this.tdSessions.Description = "Standard";
            this.tdSessions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tdSessions.LineTwo = "Sessions";
            this.tdSessions.Location = new System.Drawing.Point(1, 1);
            this.tdSessions.Margin = new System.Windows.Forms.Padding(0);
            this.tdSessions.Name = "tdSessions";
            this.tdSessions.Size = new System.Drawing.Size(121, 62);
            this.tdSessions.TabIndex = 0;
            // 
            // frmDownload
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(368, 359);
            this.Controls.Add(this.pnlSuccess);
            this.Controls.Add(this.picLogo);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Dialog;
            this.Name = "frmDownload";
            this.SaveText = "";
            this.Text = "Gallagher";
            this.Theme = ValraLin.Data.Enums.Theme.Theme1;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.pnlSuccess, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlSuccess.ClientArea.ResumeLayout(false);
            this.pnlSuccess.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        /// <summary>
        /// Runs DoWork off the user interface thread; RunWorkerCompleted then updates the form.
        /// </summary>
        private BackgroundWorker downloadWorker;
        private Infragistics.Win.Misc.UltraPanel pnlSuccess;
        private DialogSectionHeader dialogSectionHeader1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Cells in columns 0, 1 and 2 of the table show the standard session, mothering session
        /// and eartag counts.
        /// </summary>
        private DownloadCell tdEartags;
        private DownloadCell tdMothering;
        private DownloadCell tdSessions;
        /// <summary>
        /// Its text comes from the form resources, and the constructor sets its background colour.
        /// </summary>
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkWarning;

        #endregion Designer
    }
}
