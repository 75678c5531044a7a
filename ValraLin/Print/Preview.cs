/*
 * Shows a report in a maximized preview form that builds the report on a worker thread after the
 * form first appears, then gives the resulting document to the viewer or shows an error panel. The
 * calls run in a fixed order: the private constructor stores the report and connection factories,
 * OnLoad reshapes the viewer toolbar, and OnShown runs CreateReport and swaps the waiting panel
 * for the viewer or the error panel. Outside DemoMode, OnLoad adds Word, Excel, PDF and Email
 * buttons, and ToolStrip_ItemClicked routes their clicks by item name to the export methods.
 * Printing and every export read viewer.Document, which OnShown sets only after a successful
 * build. The captured exception is the only state kept for failures, and the error panels read it
 * on double-click.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.Export.Html.Section;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Export.Word.Section;
using GrapeCity.ActiveReports.Viewer.Win;
using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin.Data;
using ValraLin.Data.Logs;
using ValraLin.Data.Net;

namespace ValraLin.Print
{
    /// <summary>
    /// Modeless print-preview form. Instances come only from PreviewReport, because the constructor
    /// is private.
    /// </summary>
    public class Preview : Form
    {
        #region Fields

        /// <summary>
        /// The report factory. CreateReport invokes it once, and OnShown gives the Document of its
        /// result to the viewer.
        /// </summary>
        private readonly Func<SectionReport> function;
        /// <summary>
        /// The connection factory. It is null when the single-argument PreviewReport overload
        /// created the form.
        /// </summary>
        private readonly Func<CyvirenConnection> dbConnection;
        /// <summary>
        /// This is assigned only by a successful build in OnShown. It stays null if building
        /// failed.
        /// </summary>
        private SectionReport report;
        /// <summary>
        /// This stays null until OnShown's catch stores the failure. Error_DoubleClick checks it
        /// before copying.
        /// </summary>
        private Exception error;

        #endregion        

        #region Constructor

        /// <summary>
        /// function builds the report and runs on a worker thread, so it must not touch UI
        /// controls. dbConnection is optional, and when it is null no connection is opened.
        /// </summary>
        private Preview(Func<SectionReport> function, Func<CyvirenConnection> dbConnection = null)
        {
            // This must run before the lines below because it creates every control that they and
            // OnLoad use.
            this.InitializeComponent();

            // The delegates are only stored here. Nothing is built until OnShown runs.
            this.function = function;
            this.dbConnection = dbConnection;
            
            // These images are set after InitializeComponent because the picture boxes only exist
            // once it has run.
            this.picMotif.Image = Images.Size32x32.Normal.Printer;
            this.picLoading.Image = Images.Size48x48.Animation.Loading;
        }        
        #endregion
        /// <summary>
        /// DemoMode is read in OnLoad to decide which toolbar buttons exist. Changing it after the
        /// form has loaded does not add or remove them, so each export method checks it again.
        /// </summary>
        public bool DemoMode { get; set; }
        /// <summary>
        /// OnLoad runs before the first OnShown, so the toolbar is fully arranged before any
        /// document reaches the viewer.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.Icon = Images.Icons.Manager.Preview;

            // This gives the toolbar strip a fixed light background, RGB 247, 248, 251.
            this.viewer.Toolbar.ToolStrip.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);

            // The ToolStripItemCollection string indexer returns null for an unknown name, so a
            // renamed built-in viewer item throws NullReferenceException here.
            ToolStripItem tsbPrint = this.viewer.Toolbar.ToolStrip.Items["tsbPrint"];
            tsbPrint.Text = "Print";
            tsbPrint.Image = Images.Size16x16.Normal.Print;
            tsbPrint.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

            // The sidebar toggle, history, refresh and their separators are hidden, not removed.
            // They stay in the Items collection and can still be found by name.
            this.viewer.Toolbar.ToolStrip.Items["tsbToogleSidebar"].Visible = false;
            this.viewer.Toolbar.ToolStrip.Items["tsSep1"].Visible = false;

            this.viewer.Toolbar.ToolStrip.Items["tsbHistoryBack"].Visible = false;
            this.viewer.Toolbar.ToolStrip.Items["tsbHistoryForward"].Visible = false;
            this.viewer.Toolbar.ToolStrip.Items["tsSep9"].Visible = false;

            this.viewer.Toolbar.ToolStrip.Items["tsbRefresh"].Visible = false;
            this.viewer.Toolbar.ToolStrip.Items["tsSep6"].Visible = false;
            // In demo mode no export buttons are added, so none of the names ToolStrip_ItemClicked
            // matches ever appears on the toolbar.
            if (this.DemoMode)
            {
                tsbPrint.Visible = false;
                this.lblDemo.Visible = true;
            }
            else
            {
                // Add appends, so Word, Excel and PDF end up in that order at the far end of the
                // toolbar.
                this.viewer.Toolbar.ToolStrip.Items.Add(new ToolStripButton()
                {
                    Name = "tsbWordExport",
                    DisplayStyle = ToolStripItemDisplayStyle.Image,
                    Image = Images.Size32x32.Normal.Writer,
                    Text = "Word"
                });

                this.viewer.Toolbar.ToolStrip.Items.Add(new ToolStripButton()
                {
                    Name = "tsbExcelExport",
                    DisplayStyle = ToolStripItemDisplayStyle.Image,
                    Image = Images.Size32x32.Normal.Spreadsheet,
                    Text = "Excel"
                });

                this.viewer.Toolbar.ToolStrip.Items.Add(new ToolStripButton()
                {
                    Name = "tsbPdfExport",
                    DisplayStyle = ToolStripItemDisplayStyle.Image,
                    Image = Images.Size32x32.Normal.Pdf,
                    Text = "PDF"
                });

                // Email is inserted directly after Print. The other export buttons are appended at
                // the end of the toolbar.
                this.viewer.Toolbar.ToolStrip.Items.Insert(
                    this.viewer.Toolbar.ToolStrip.Items.IndexOf(tsbPrint) + 1,
                    new ToolStripButton()
                    {
                        Name = "tsbEmailExport",
                        DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                        Image = Images.Size32x32.Normal.EmailAttachment,
                        Text = "Email"
                    });
            }


            // This dispatches on item Name, so the names given above must match the cases in
            // ToolStrip_ItemClicked.
            this.viewer.Toolbar.ToolStrip.ItemClicked += this.ToolStrip_ItemClicked;
        }

        /// <summary>
        /// This is async void, so the catch below is the only place a report-building failure is
        /// handled.
        /// </summary>
        protected override async void OnShown(EventArgs e)
        {
            // base.OnShown raises the Shown event before report generation starts.
            base.OnShown(e);

            // Refresh paints the waiting panel synchronously before the UI thread starts awaiting.
            this.Refresh();

            // The try covers the viewer updates as well as the await, so a failure while the
            // document is being assigned is reported the same way as a build failure.
            try
            {
                // An exception thrown inside CreateReport is rethrown here on the UI thread and
                // lands in the catch.
                this.report = await Task.Run(this.CreateReport);

                // The user may close the form while the report is still building. Touching the
                // disposed viewer would then throw.
                if (this.IsDisposed || this.Disposing)
                    return;
                
                // Print_Click and each export read the document from the viewer, not from the
                // report field.
                this.viewer.Document = this.report.Document;
                // The toolbar is made visible only on success. After a failure this line is
                // skipped.
                this.viewer.Toolbar.ToolStrip.Visible = true;

                // Pages are shown as one continuous scrolling view instead of page by page.
                this.viewer.ReportViewer.ViewType = GrapeCity.Viewer.Common.Model.ViewType.ContinuousScroll;
                
                // pnlGenerating is added to Controls before the viewer, so it lies in front of it.
                // Hiding it reveals the viewer.
                this.pnlGenerating.Visible = false;
                // Activate brings the form forward, since the user may have switched windows
                // during generation.
                this.Activate();
            }
            catch (Exception ex)
            {
                // Error.Add receives the exception before any error UI changes.
                Error.Add(ex);

                // The exception is kept so that double-clicking the error panel can copy it.
                this.error = ex;
                // On failure the viewer gets no document, so printing and the exports have nothing
                // new to work on.
                this.picError.Image = Images.Other.Normal.ErrorIcon88x88;
                this.pnlError.Visible = true;
                this.pnlGenerating.Visible = false;
                this.Activate();
            }
        }

        /// <summary>
        /// This runs on a thread-pool thread. When a connection factory is given, the connection
        /// stays open for the whole call to function. It is disposed when function returns or
        /// throws.
        /// </summary>
        private SectionReport CreateReport()
        {
            // Without a connection factory the report function is called directly and no
            // connection is made.
            if(this.dbConnection == null)
                return this.function.Invoke();

            using (CyvirenConnection connection = this.dbConnection.Invoke())
            {
                // Open runs before the report function. If Open throws, the function is never
                // called, and the exception reaches OnShown's catch.
                connection.Open();

                return this.function.Invoke();
            }
        }

        /// <summary>
        /// The error panel, its label and its picture share this handler. Before any failure, error
        /// is null and nothing is copied.
        /// </summary>
        private void Error_DoubleClick(object sender, EventArgs e)
        {
            if(this.error == null)
                return;

            // Exception.ToString includes the type, message and stack trace. This handler runs on
            // the UI thread, which Clipboard access needs.
            Clipboard.SetText(this.error.ToString());
        }
                
        private void Print_Click(object sender, EventArgs e)
        {
            // Print_Click is also bound to the header picture's Click event, not only to a toolbar
            // item.
            if (this.viewer.Document == null)
                return;
            this.viewer.Document.Print(true, false, true);
        }

        private void WordExport()
        {
            if (DemoMode)
                return;
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Title = "Export to Word or Text File";
                sfd.AddExtension = true;
                // Together with AddExtension, a name typed without an extension gets this default,
                // so "Sales" becomes "Sales.doc".
                sfd.DefaultExt = "doc";
                sfd.Filter =
                    "Microsoft Word (*.doc)|*.doc|Rich Text File (*.rtf)|*.rtf|Text Document (*.txt)|*.txt|All Files (*.*)|*.*";

                // Any result other than OK, such as Cancel, returns without writing a file.
                if (sfd.ShowDialog() != DialogResult.OK)
                    return;

                // RtfExport writes RTF content whatever extension the user picks, including .doc
                // and .txt.
                using (RtfExport export = new RtfExport())
                {
                    export.Export(this.viewer.Document, sfd.FileName);
                }

                return;
            }
        }
        /// <summary>
        /// This follows the same flow as WordExport: demo check, save dialog, then an export
        /// written to the chosen path with .xls as the default extension.
        /// </summary>
        private void ExcelExport()
        {
            if (DemoMode)
                return;
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Title = "Export to Excel";
                sfd.AddExtension = true;
                // XlsExport writes to whatever name the user picked, even under the All Files
                // filter.
                sfd.DefaultExt = "xls";
                sfd.Filter =
                    "Microsoft Excel (*.xls)|*.xls|All Files (*.*)|*.*";

                if (sfd.ShowDialog() != DialogResult.OK)
                    return;

                using (XlsExport export = new XlsExport())
                {
                    export.Export(this.viewer.Document, sfd.FileName);
                }

                return;
            }
        }
        /// <summary>
        /// This follows the same flow as WordExport, but the export is PDF and .pdf is the default
        /// extension.
        /// </summary>
        private void PdfExport()
        {
            if (DemoMode)
                return;
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Title = "Export to PDF";
                sfd.AddExtension = true;
                sfd.DefaultExt = "pdf";
                sfd.Filter =
                    "Adobe PDF (*.pdf)|*.pdf|All Files (*.*)|*.*";

                if (sfd.ShowDialog() != DialogResult.OK)
                    return;

                // Inside this method, new PdfExport() refers to the export class, not to this
                // method, because new takes a type name.
                using (PdfExport export = new PdfExport())
                {
                    export.Export(this.viewer.Document, sfd.FileName);
                }

                return;
            }
        }
        /// <summary>
        /// SelectedExport codes: 4 puts HTML in the message body, 1 attaches RTF saved as .doc, 2
        /// attaches .xls, 3 attaches .html, and any other value attaches PDF.
        /// </summary>
        private void EmailExport()
        {
            if (DemoMode)
                return;
            using (ExportToEmail dialog = new ExportToEmail())
            {
                // Nothing is exported or sent unless the dialog closes with OK.
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    switch (dialog.SelectedExport)
                    {
                        // Code 4 is checked before the default branch, so it is the only choice
                        // that sends the report as message text with no attachment.
                        case 4:
                            {
                                MAPI client = new MAPI();
                                {
                                    // The file name uses the local time, for example "Report
                                    // <date> 031502.html" at 03:15:02. hh is the 12-hour clock, so
                                    // 15:15:02 gives the same name.
                                    string tempFile = Path.Combine(Path.GetTempPath(),
                                        string.Format("Report {0:yyyy-MM-dd hhmmss}.html", DateTime.Now));

                                    using (HtmlExport export = new HtmlExport())
                                    {
                                        export.Export(this.viewer.Document, tempFile);
                                    }

                                    // Here the exported HTML is read back and sent as the message
                                    // text, not as an attachment.
                                    client.SendMailPopup("Contoso Report",
                                        File.ReadAllText(tempFile));
                                }
                                break;
                            }
                        // Codes 1, 2, 3 and every other value except 4 come here, and the nested
                        // switch chooses the format. For example, code 2 at 2:05:09 PM writes
                        // "Report <date> 020509.xls" to the temp folder.
                        default:
                            {
                                MAPI client = new MAPI();
                                {
                                    string tempFile;

                                    // Every branch, including default, assigns tempFile, so the
                                    // compiler accepts its use after the switch.
                                    switch (dialog.SelectedExport)
                                    {
                                        case 2:
                                            tempFile = Path.Combine(Path.GetTempPath(),
                                                string.Format("Report {0:yyyy-MM-dd hhmmss}.xls", DateTime.Now));

                                            using (XlsExport export = new XlsExport())
                                            {
                                                export.Export(this.viewer.Document, tempFile);
                                            }

                                            break;
                                        case 1:
                                            tempFile = Path.Combine(Path.GetTempPath(),
                                                string.Format("Report {0:yyyy-MM-dd hhmmss}.doc", DateTime.Now));

                                            using (RtfExport export = new RtfExport())
                                            {
                                                export.Export(this.viewer.Document, tempFile);
                                            }

                                            break;
                                        case 3:
                                            tempFile = Path.Combine(Path.GetTempPath(),
                                                string.Format("Report {0:yyyy-MM-dd hhmmss}.html", DateTime.Now));

                                            using (HtmlExport export = new HtmlExport())
                                            {
                                                export.Export(this.viewer.Document, tempFile);
                                            }

                                            break;
                                        // Unknown codes, such as 0 or a negative number, produce a
                                        // PDF attachment.
                                        default:
                                            tempFile = Path.Combine(Path.GetTempPath(),
                                                string.Format("Report {0:yyyy-MM-dd hhmmss}.pdf", DateTime.Now));

                                            using (PdfExport export = new PdfExport())
                                            {
                                                export.Export(this.viewer.Document, tempFile);
                                            }

                                            break;
                                    }

                                    // The attachment path is the temp file just written. It must
                                    // still exist when the mail client opens it.
                                    client.AddAttachment(tempFile);

                                    // Unlike case 4, the body here is fixed text and the report
                                    // travels only as the attachment.
                                    client.SendMailPopup("Contoso Report",
                                        "Report produced by Contoso Ltd");
                                }
                                break;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// Clicks on the viewer's built-in items reach this handler too. Their names match no case,
        /// so they are ignored here.
        /// </summary>
        private void ToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // A string switch compares names exactly and is case-sensitive, so "tsbPdfExport"
            // matches but "TsbPdfExport" would be ignored.
            switch (e.ClickedItem.Name)
            {
                case "tsbWordExport":
                    this.WordExport();
                    break;

                case "tsbExcelExport":
                    this.ExcelExport();
                    break;

                case "tsbPdfExport":
                    this.PdfExport();
                    break;

                case "tsbEmailExport":
                    this.EmailExport();
                    break;
            }
        }

        #region Static Members
        
        /// <summary>
        /// The form is shown modeless. Closing a form opened with Show disposes it.
        /// </summary>
        public static void PreviewReport(Func<SectionReport> function)
        {
            // Show returns at once, so this method neither waits for the report nor sees a build
            // failure. OnShown handles that failure.
            new Preview(function).Show();
        }

        /// <summary>
        /// The connection factory is called on the worker thread when the form is first shown, not
        /// here.
        /// </summary>
        public static void PreviewReport(Func<SectionReport> function, Func<CyvirenConnection> dbConnection)
        {
            // A null dbConnection here behaves the same as the single-argument overload, because
            // CreateReport checks for null.
            new Preview(function, dbConnection).Show();
        }

        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// When disposing is false, only the base class runs, and components is not touched.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && this.components != null)
                this.components.Dispose();
            base.Dispose( disposing );
        }

        /// <summary>
        /// Controls added earlier lie in front, so lblDemo, pnlGenerating and pnlError cover the
        /// viewer. Docking is applied in reverse order, so the header docks at the top first, the
        /// 1-pixel line goes below it, and the fill-docked controls take the rest.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preview));
            this.viewer = new GrapeCity.ActiveReports.Viewer.Win.Viewer();
            this.lblTopLine = new System.Windows.Forms.Label();
            this.lblDemo = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlGenerating = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblLoading = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.pnlFormHeader = new Infragistics.Win.Misc.UltraPanel();
            this.lblHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picMotif = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlError = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picError = new System.Windows.Forms.PictureBox();
            this.pnlGenerating.ClientArea.SuspendLayout();
            this.pnlGenerating.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.pnlFormHeader.ClientArea.SuspendLayout();
            this.pnlFormHeader.SuspendLayout();
            this.pnlError.ClientArea.SuspendLayout();
            this.pnlError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).BeginInit();
            this.SuspendLayout();
            // viewer
            this.viewer.BackColor = System.Drawing.Color.White;
            this.viewer.CurrentPage = 0;
            this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer.Location = new System.Drawing.Point(0, 49);
            this.viewer.Name = "viewer";
            this.viewer.PreviewPages = 0;
            this.viewer.Sidebar.ParametersPanel.ContextMenu = null;
            this.viewer.Sidebar.ParametersPanel.Width = 200;
            this.viewer.Sidebar.SearchPanel.ContextMenu = null;
            this.viewer.Sidebar.SearchPanel.Width = 200;
            this.viewer.Sidebar.ThumbnailsPanel.ContextMenu = null;
            this.viewer.Sidebar.ThumbnailsPanel.Width = 200;
            this.viewer.Sidebar.ThumbnailsPanel.Zoom = 0.1D;
            this.viewer.Sidebar.TocPanel.ContextMenu = null;
            this.viewer.Sidebar.TocPanel.Expanded = true;
            this.viewer.Sidebar.TocPanel.Text = "Table Of Contents";
            this.viewer.Sidebar.TocPanel.Width = 200;
            this.viewer.Sidebar.Width = 200;
            this.viewer.Size = new System.Drawing.Size(792, 517);
            this.viewer.TabIndex = 0;
            // lblTopLine
            this.lblTopLine.BackColor = System.Drawing.Color.Silver;
            this.lblTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTopLine.Location = new System.Drawing.Point(0, 48);
            this.lblTopLine.Name = "lblTopLine";
            this.lblTopLine.Size = new System.Drawing.Size(792, 1);
            this.lblTopLine.TabIndex = 2;
            // lblDemo
            this.lblDemo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.FontData.Name = "Arial";
            this.lblDemo.Appearance = appearance1;
            this.lblDemo.Location = new System.Drawing.Point(228, 504);
            this.lblDemo.Name = "lblDemo";
            this.lblDemo.Padding = new System.Drawing.Size(15, 0);
            this.lblDemo.Size = new System.Drawing.Size(336, 32);
            this.lblDemo.StyleSetName = "DialogPanel";
            this.lblDemo.TabIndex = 109;
            this.lblDemo.TabStop = true;
            this.lblDemo.UseAppStyling = false;
            this.lblDemo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblDemo.Value = "<p style=\"text-align:Center;\"><span style=\"color:Red;\"><span style=\"font-weight:bold;\">Demonstration Version</span><br/>To print &amp; export reports purchase a full subscription</span><br/></p>";
            this.lblDemo.Visible = false;
            // pnlGenerating
            appearance2.BackColor = System.Drawing.Color.White;
            this.pnlGenerating.Appearance = appearance2;
            // pnlGenerating.ClientArea
            this.pnlGenerating.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.pnlGenerating.ClientArea.Controls.Add(this.lblLoading);
            this.pnlGenerating.ClientArea.Controls.Add(this.picLoading);
            this.pnlGenerating.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGenerating.Location = new System.Drawing.Point(0, 49);
            this.pnlGenerating.Name = "pnlGenerating";
            this.pnlGenerating.Size = new System.Drawing.Size(792, 517);
            this.pnlGenerating.TabIndex = 14;
            this.pnlGenerating.UseAppStyling = false;
            this.pnlGenerating.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // ultraFormattedLinkLabel3
            this.ultraFormattedLinkLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.FontData.Name = "Arial";
            this.ultraFormattedLinkLabel3.Appearance = appearance3;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(8, 94);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Padding = new System.Drawing.Size(15, 0);
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(776, 16);
            this.ultraFormattedLinkLabel3.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel3.TabIndex = 115;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.UseAppStyling = false;
            this.ultraFormattedLinkLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel3.Value = "<p style=\"text-align:Center;\"><span style=\"font-style:italic; font-size:7pt;\">Pleas" +
    "e Wait...</span></p>";
            // lblLoading
            this.lblLoading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.FontData.Name = "Arial";
            appearance4.TextVAlignAsString = "Bottom";
            this.lblLoading.Appearance = appearance4;
            this.lblLoading.Location = new System.Drawing.Point(8, 62);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Padding = new System.Drawing.Size(15, 0);
            this.lblLoading.Size = new System.Drawing.Size(776, 32);
            this.lblLoading.StyleSetName = "DialogPanel";
            this.lblLoading.TabIndex = 114;
            this.lblLoading.TabStop = true;
            this.lblLoading.UseAppStyling = false;
            this.lblLoading.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblLoading.Value = "<p style=\"text-align:Center;\"><span style=\"font-family:Arial; font-size:10pt;\">Ge" +
    "nerating Report<br/></span></p>";
            // picLoading
            this.picLoading.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picLoading.Location = new System.Drawing.Point(372, 118);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(48, 48);
            this.picLoading.TabIndex = 110;
            this.picLoading.TabStop = false;
            // pnlFormHeader.ClientArea
            this.pnlFormHeader.ClientArea.Controls.Add(this.lblHeader);
            this.pnlFormHeader.ClientArea.Controls.Add(this.picMotif);
            this.pnlFormHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFormHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlFormHeader.Name = "pnlFormHeader";
            this.pnlFormHeader.Size = new System.Drawing.Size(792, 48);
            this.pnlFormHeader.StyleSetName = "DialogFooter";
            this.pnlFormHeader.TabIndex = 674;
            // lblHeader
            appearance5.FontData.Name = "Arial";
            this.lblHeader.Appearance = appearance5;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Location = new System.Drawing.Point(48, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new System.Drawing.Size(15, 0);
            this.lblHeader.Size = new System.Drawing.Size(744, 48);
            this.lblHeader.StyleSetName = "PrintScreen";
            this.lblHeader.TabIndex = 101;
            this.lblHeader.TabStop = true;
            this.lblHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:14pt;\">Print Preview" +
    "</span>";
            // picMotif
            this.picMotif.BorderShadowColor = System.Drawing.Color.Empty;
            this.picMotif.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMotif.Dock = System.Windows.Forms.DockStyle.Left;
            this.picMotif.Location = new System.Drawing.Point(0, 0);
            this.picMotif.Name = "picMotif";
            this.picMotif.Size = new System.Drawing.Size(48, 48);
            this.picMotif.StyleSetName = "PrintScreen";
            this.picMotif.TabIndex = 676;
            this.picMotif.Click += new System.EventHandler(this.Print_Click);
            // pnlError
            this.pnlError.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance6.BackColor = System.Drawing.Color.White;
            this.pnlError.Appearance = appearance6;
            // pnlError.ClientArea
            this.pnlError.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlError.ClientArea.Controls.Add(this.picError);
            this.pnlError.Location = new System.Drawing.Point(260, 136);
            this.pnlError.Name = "pnlError";
            this.pnlError.Size = new System.Drawing.Size(272, 216);
            this.pnlError.TabIndex = 675;
            this.pnlError.UseAppStyling = false;
            this.pnlError.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.pnlError.Visible = false;
            this.pnlError.DoubleClick += new System.EventHandler(this.Error_DoubleClick);
            // ultraFormattedLinkLabel2
            this.ultraFormattedLinkLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.FontData.Name = "Arial";
            appearance7.TextVAlignAsString = "Bottom";
            this.ultraFormattedLinkLabel2.Appearance = appearance7;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(8, 104);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(15, 0);
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(256, 96);
            this.ultraFormattedLinkLabel2.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel2.TabIndex = 114;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.UseAppStyling = false;
            this.ultraFormattedLinkLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            this.ultraFormattedLinkLabel2.DoubleClick += new System.EventHandler(this.Error_DoubleClick);
            // picError
            this.picError.Location = new System.Drawing.Point(92, 8);
            this.picError.Name = "picError";
            this.picError.Size = new System.Drawing.Size(88, 88);
            this.picError.TabIndex = 110;
            this.picError.TabStop = false;
            this.picError.DoubleClick += new System.EventHandler(this.Error_DoubleClick);
            // Preview
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.lblDemo);
            this.Controls.Add(this.pnlGenerating);
            this.Controls.Add(this.pnlError);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.lblTopLine);
            this.Controls.Add(this.pnlFormHeader);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Preview";
            this.Text = "Print Preview";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlGenerating.ClientArea.ResumeLayout(false);
            this.pnlGenerating.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.pnlFormHeader.ClientArea.ResumeLayout(false);
            this.pnlFormHeader.ResumeLayout(false);
            this.pnlError.ClientArea.ResumeLayout(false);
            this.pnlError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picError)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Field List

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This label starts hidden, and OnLoad makes it visible only when DemoMode is true.
        /// </summary>
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblDemo;
        /// <summary>
        /// This panel is visible from the start, and OnShown hides it on both success and failure.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlGenerating;
        private System.Windows.Forms.PictureBox picLoading;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblLoading;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private Infragistics.Win.Misc.UltraPanel pnlFormHeader;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHeader;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picMotif;
        /// <summary>
        /// This panel starts hidden and becomes visible only in OnShown's catch.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlError;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private System.Windows.Forms.PictureBox picError;
        private System.Windows.Forms.Label lblTopLine;
        /// <summary>
        /// The viewer both displays the document and hosts the toolbar that OnLoad edits and
        /// ToolStrip_ItemClicked listens to.
        /// </summary>
        private Viewer viewer;
        #endregion
    }
}
