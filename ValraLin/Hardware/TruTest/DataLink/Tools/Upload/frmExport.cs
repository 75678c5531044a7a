/*
 * Lets the user build an ordered list of export columns and then writes the supplied animals to a
 * comma-separated text file, one row per animal. The column definitions live in the DbUpload's
 * Definitions list, which is shared by the grid, validation, the duplicate check and the
 * background export. The constructor links each definition to a property through the add-column
 * form, and the grid buttons add, edit, remove or clear definitions. Save validates, asks for a
 * file name, then runs the worker, which stores the definitions and writes optional header lines,
 * a column-name row and the data rows. The definitions are stored again whenever the form closes,
 * unless the worker is still busy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.EventHandlers;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.TruTest.DataLink;
using ValraLin.Forms;
using ValraLin.Images;
using ValraLin.Validation;

namespace ValraLin.Hardware.TruTest.DataLink.Tools.Upload
{
    /// <summary>
    /// Form for exporting/uploading data to a Tru Test DataLink text file
    /// </summary>
    public class frmExport : EditForm
    {
        /// <summary>
        /// Rows to export, written in list order with one output line per item.
        /// </summary>
        private readonly List<DataItem> animals;
        /// <summary>
        /// A single instance is reused for every Add click. Its Properties list also resolves each
        /// definition's PropInfo and is passed to the edit form, so it is created before that loop
        /// and disposed in OnDispose.
        /// </summary>
        private readonly frmAddColumn addColumn;

        /// <summary>
        /// Supplies the definitions, the animal type used for the EID lookup, the integer converter
        /// and the save callback used in this form.
        /// </summary>
        private readonly DbUpload upload;

        private IContainer components;
        private BackgroundWorker exportWorker;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Grid.CyvirenEditGrid gridColumns;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ImageButton btnAddColumn;
        private ImageButton btnClear;
        private Controls.DialogSectionHeader dialogSectionHeader3;
        private global::Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private ImageButton btnSettings;

        /// <summary>
        /// Initialises a new instance of the frmExport class
        /// </summary>
        /// <param name="animalList">list of animals</param>
        /// <param name="dbUpload">database upload</param>
        public frmExport(List<DataItem> animalList, DbUpload dbUpload)
        {
            // Controls are created here, so this has to run before any of them, such as picLogo or
            // the buttons, is touched.
            this.InitializeComponent();
            this.animals = animalList;
            this.SetHeader("Export Data");

            picLogo.Image = ValraLin.Hardware.Logos.Normal.TruTest160x67;

            this.btnAddColumn.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            this.btnSettings.LoadImages(ValraLin.Images.Size24x24.Normal.Options, ValraLin.Images.Size24x24.Hot.Options);
            this.btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

            this.addColumn = new frmAddColumn(dbUpload);
            // Every duplicate-name check from the add form is answered by counting the current
            // Definitions.
            this.addColumn.ColumnExists += this.AddColumnOnColumnExsits;

            this.upload = dbUpload;

            // This needs addColumn to exist, because the candidate properties come from it.
            foreach (DbDefinition def in dbUpload.Definitions)
            {
                // FirstOrDefault leaves PropInfo null for a definition whose RalveLia name
                // matches no property offered by the add-column form.
                def.PropInfo = this.addColumn.Properties.FirstOrDefault(item => item.Name == def.RalveLia);
            }

            // The grid is bound to the same list that the button handlers change, so a reload
            // after each change shows the new contents.
            this.gridColumns.DataSource = this.upload.Definitions;
        }

        /// <summary>
        /// Validate against the required data
        /// </summary>
        /// <returns>True on success</returns>
        protected override bool Validation()
        {
            // Errors from an earlier attempt are cleared first, so only the current problems are
            // reported.
            this.ClearAllErrors();

            if (this.upload.Definitions.Count == 0)
            {
                // With no definitions and auto EID off, every data row would join an empty list
                // and come out as a blank line.
                this.AddError(-1, new ValidationItem("Please add at least one data item"));
            }

            if (Settings.Instance.TruTestDataLink.AutoEid)
            {
                // The worker puts its own EID column first when auto EID is on, so a definition
                // named exactly "EID" is refused. The comparison is case-sensitive, so "eid"
                // passes.
                if (this.upload.Definitions.Exists(item => item.ColumnName == "EID"))
                {
                    this.AddError(-1, new ValidationItem("Export list cannot include column EID when auto EID is switched on"));
                }
            }

            return this.CheckAllValidation();
        }

        /// <summary>
        /// Save clicked - Perform validation and save
        /// </summary>
        /// <param name="e">System Event Args</param>
        protected override void OnSaveClick(EventArgs e)
        {
            // Validation runs before the file dialog, so the user is not asked for a path when the
            // export cannot go ahead.
            if (!this.Validation())
            {
                return;
            }

            using (SaveFileDialog fileDialog = new SaveFileDialog
            {
                Title = "Tru-Test Data Export",
                AddExtension = true,
                Filter = "Comma Separated Values (*.csv)|*.csv|Text File (*.txt)|*.txt|All Files (*.*)|*.*",
                DefaultExt = "csv",
                FileName = string.Format("TruTestExport {0:yyyy-MM-dd HHmmss}.csv", DateTime.Now),
            })
            {
                // The suggested name carries a timestamp to the second, in the pattern yyyy-MM-dd
                // HHmmss, so repeated exports get distinct default names.
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The button captions are blanked while the export runs. Only CancelText is
                    // set again, to "Close", when the worker completes.
                    this.SaveText = string.Empty;
                    this.CancelText = string.Empty;

                    // RunWorkerAsync throws if the worker is already running, so a second start is
                    // skipped.
                    if (!this.exportWorker.IsBusy)
                    {
                        // Disabling the panel stops the definitions from being edited while the
                        // worker reads them. RunWorkerCompleted enables it again.
                        this.pnlBasicDetails.Enabled = false;
                        // The chosen path reaches ExportWorker_DoWork as e.Argument.
                        this.exportWorker.RunWorkerAsync(fileDialog.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Form Closing - perform operations when the form closes
        /// </summary>
        /// <param name="e">Cancel Event Arguments</param>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            // The form refuses to close while the file is being written.
            if (this.exportWorker.IsBusy)
            {
                e.Cancel = true;
                return;
            }

            // The definitions are stored on every close that gets this far, whether or not an
            // export was run.
            this.upload.SaveDefinitionsMethod.Invoke(this.upload.Definitions);
        }

        /// <summary>
        /// Form Dispose - Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
            // addColumn is not part of components, so it is disposed here on its own.
            this.addColumn?.Dispose();
        }

        /// <summary>
        /// Export data background worker - performs the export operation to the file
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">DoWork Event Arguments</param>
        private void ExportWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Saving Settings";

            // Read once, so the header rows and every data row agree on whether the EID column
            // comes first.
            bool autoEid = Settings.Instance.TruTestDataLink.AutoEid;

            string filename = (string)e.Argument;

            // ToList passes a new list to the save callback rather than the grid's bound list.
            this.upload.SaveDefinitionsMethod.Invoke(this.upload.Definitions.ToList());

            this.Status = "Exporting Data";

            if (File.Exists(filename))
            {
                File.Delete(filename);
            }

            using (TextWriter tw = File.CreateText(filename))
            {
                // Full headers add three lines, then a row of Technical names. For example, with
                // auto EID and Technical values A and B, that row is "F11EID(16),A,B".
                if (Settings.Instance.TruTestDataLink.ExportFullHeaders)
                {
                    tw.WriteLine(string.Format("FileNo: {0}", Settings.Instance.TruTestDataLink.ExportFileNo));
                    tw.WriteLine("Name: " + Settings.Instance.TruTestDataLink.ExportName);
                    tw.WriteLine("Date: " + DateTime.Today.ToShortDateString());

                    if (autoEid)
                    {
                        tw.WriteLine("F11EID(16)," + string.Join(",", this.upload.Definitions.Select(item => item.Technical)));
                    }
                    else
                    {
                        tw.WriteLine(string.Join(",", this.upload.Definitions.Select(item => item.Technical)));
                    }
                }

                // The column-name row is always written. Its EID entry lines up with the EID value
                // that each data row puts first.
                if (autoEid)
                {
                    tw.WriteLine("EID," + string.Join(",", this.upload.Definitions.Select(item => item.ColumnName)));
                }
                else
                {
                    tw.WriteLine(string.Join(",", this.upload.Definitions.Select(item => item.ColumnName)));
                }

                foreach (DataItem animal in this.animals)
                {
                    List<string> vals = new List<string>();

                    if (autoEid)
                    {
                        // The EID is read through reflection. If the type has no EidNumber
                        // property, or its value is null, the cell is empty.
                        vals.Add((string)this.upload.AnimalType.GetProperty("EidNumber")
                            ?.GetValue(animal, null) ?? string.Empty);
                    }

                    foreach (DbDefinition item in this.upload.Definitions)
                    {
                        PropertyInfo info = item.PropInfo;

                        // An empty cell keeps later values under their headers when a definition
                        // has no matching property.
                        if (info == null)
                        {
                            vals.Add(string.Empty);
                            continue;
                        }

                        // Type.GetTypeCode reports an enum by its underlying type, so int-based
                        // enums take the Int32 branch. Nullable properties report Object and fall
                        // to the default branch.
                        switch (Type.GetTypeCode(info.PropertyType))
                        {
                            case TypeCode.Boolean:
                                vals.Add((bool)info.GetValue(animal, null) ? "True" : "False");
                                break;
                            case TypeCode.String:
                                // A null string concatenates as empty, giving two double quotes.
                                // Any other value is wrapped in quotes as it stands.
                                vals.Add("\"" + (string)info.GetValue(animal, null) + "\"");
                                break;
                            case TypeCode.DateTime:
                                // Dates use the invariant dd/MM/yyyy format, so day 5 of month 3
                                // starts "05/03/" whatever the machine's culture.
                                vals.Add("\"" + ((DateTime)info.GetValue(animal, null)).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "\"");
                                break;
                            case TypeCode.Int32:
                                // Int32 values are not written directly; SpecialDefinitions
                                // converts them using the definition's RalveLia name and the
                                // property.
                                vals.Add("\"" + this.upload.SpecialDefinitions.ConvertInteger(animal, item.RalveLia, info) + "\"");
                                break;
                            default:
                                // Convert.ToString formats with the current culture and returns an
                                // empty string for null.
                                vals.Add(Convert.ToString(info.GetValue(animal, null)));
                                break;
                        }
                    }

                    // Values are joined with commas and no trailing separator, in the same order
                    // as the header.
                    tw.WriteLine(string.Join(",", vals));
                }
            }
        }

        /// <summary>
        /// Export Background Worker operation completed
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Run Worker Completed Event Arguments</param>
        private void ExportWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The UI is restored whether the export succeeded or failed.
            this.CancelText = "Close";
            this.pnlBasicDetails.Enabled = true;

            // An exception thrown in DoWork arrives here as e.Error instead of propagating.
            if (e.Error != null)
            {
                this.NotifyError("There has been an error creating the data link file", e.Error);
            }
            else
            {
                this.ProgressComplete("Upload Complete");
            }
        }

        /// <summary>
        /// Add column clicked - adds a new data item
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">System Event Arguments</param>
        private void BtnAddColumn_Click(object sender, EventArgs e)
        {
            // The reused form is reset, so values from an earlier add do not carry over.
            this.addColumn.Clear();

            if (this.addColumn.ShowDialog() == DialogResult.OK)
            {
                // The new definition is added at the end, so it becomes the last column in the
                // file.
                this.upload.Definitions.Add(this.addColumn.ColumnDefinition);
                this.gridColumns.Rows.Refresh(RefreshRow.ReloadData);
            }
        }

        /// <summary>
        /// Settings button clicked - opens the settings form
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">System Event Arguments</param>
        private void BtnSettings_Click(object sender, EventArgs e)
        {
            // The export reads Settings.Instance when it runs, not when this form opened.
            using (frmExportSettings form = new frmExportSettings())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Clears all the data items
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">System Event Arguments</param>
        private void BtnClear_Click(object sender, EventArgs e)
        {
            if (CyvirenMessageDialog.Show("Clear Data Items", "Are you sure you want to clear all the data items?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // An empty list then fails Validation until at least one item is added.
            this.upload.Definitions.Clear();
            this.gridColumns.Rows.Refresh(RefreshRow.ReloadData);
        }

        /// <summary>
        /// Column exists - custom validation for the add column form
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Name Exists Event Args</param>
        private void AddColumnOnColumnExsits(object sender, ValraLin.Data.EventHandlers.NameExistsEventArgs e)
        {
            // The count includes every definition with that field, so when editing, the row's own
            // unchanged field counts once.
            e.Count = this.upload.Definitions.Count(item => item.RalveLia == e.Name);
        }

        /// <summary>
        /// Initialise Layout - configure the grid layout options
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Initialize Layout Event Args</param>
        private void GridColumns_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The grid shows a single band of definitions.
            UltraGridBand band = e.Layout.Bands[0];

            // The Edit and Remove button columns added here are the keys that
            // GridColumns_ClickCell switches on.
            band.AddColumnEdit();
            band.AddColumnRemove();

            band.ColumnsShowInOrder("ColumnName", "Edit", "Remove");

            band.Columns["ColumnName"].Header.Caption = "Column Name";

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // This replaces the designer's SortMulti setting, so clicking a header selects the
            // column instead of sorting it.
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
        }

        /// <summary>
        /// Click cell clicked - handle edit/remove buttons
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Click Cell Event Arguments</param>
        private void GridColumns_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks on any other column are ignored.
            switch (e.Cell.Column.Key)
            {
                case "Edit":
                    // The row's bound definition is passed along with the same property list and
                    // converter that the add form uses.
                    using (frmEditColumn form = new frmEditColumn((DbDefinition)e.Cell.Row.ListObject, this.addColumn.Properties, this.upload.SpecialDefinitions))
                    {
                        // The duplicate count here includes the row being edited.
                        form.ColumnExists += this.AddColumnOnColumnExsits;

                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            this.gridColumns.Rows.Refresh(RefreshRow.ReloadData);
                        }
                    }
                    break;
                case "Remove":
                    // The row is matched back to its definition by ColumnName.
                    string colName = (string)e.Cell.Row.GetCellValue("ColumnName");

                    if (CyvirenMessageDialog.Show("Remove Data Item", "Are you sure you want to remove data item '" + colName + "'?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }

                    // First finds the earliest definition with that column name and removes it
                    // from the shared list.
                    this.upload.Definitions.Remove(this.upload.Definitions.First(item => item.ColumnName == colName));
                    this.gridColumns.Rows.Refresh(RefreshRow.ReloadData);
                    break;
            }
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and may be null if none were added.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize Component Method - Graphical Designer Generated Code
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance(32992766);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExport));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance(32992767);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance(31791563);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance(31791564);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance(226397141);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance(226397142);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance(106984954);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance(106984955);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance(539479704);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance(539479719);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance(228324063);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance(228324064);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance(221869204);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance(221869205);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance(184264313);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance(184264314);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance(181507610);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance(181507611);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance(181476376);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance(181476377);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance(138899547);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance(138899548);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance(134640407);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance(134640408);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance(134289016);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance(134289017);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance(10331047);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance(10331048);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance(10309344);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance(10309345);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance(221412485);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance(221412486);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance(164360157);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance(164360158);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance(10442126);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance(10442127);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance(147002157);
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance(147002158);
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance(383854547);
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance(383854548);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance(114543219);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance(114543220);
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance(16177297);
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance(16177298);
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance(7878422);
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance(7878423);
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance(202752282);
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance(202752283);
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance(103694094);
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance(103694095);
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance(33918329);
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance(33918330);
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance(33483579);
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance(33483580);
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance(438501235);
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance(438501236);
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance(419216876);
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance(419216891);
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance(353809719);
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance(353809720);
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance(194803344);
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance(194803345);
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance(363645954);
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance(363645955);
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance(95512672);
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance(95512673);
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance(192320282);
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance(192320283);
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance(648173001);
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance(648173002);
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance(31173797);
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance(31173798);
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance(28181266);
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance(28181267);
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("File Settings", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Data Item", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Data Items", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.exportWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.gridColumns = new ValraLin.Grid.CyvirenEditGrid();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnSettings = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddColumn = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumns)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 383);
            this.pnlButtons.Size = new System.Drawing.Size(367, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // exportWorker
            // 
            this.exportWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ExportWorker_DoWork);
            this.exportWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ExportWorker_RunWorkerCompleted);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.gridColumns);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 336);
            this.pnlBasicDetails.TabIndex = 686;
            // 
            // gridColumns
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.Cursor = System.Windows.Forms.Cursors.Help;
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.Cursor = System.Windows.Forms.Cursors.Help;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.Cursor = System.Windows.Forms.Cursors.Help;
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.Cursor = System.Windows.Forms.Cursors.Help;
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.Cursor = System.Windows.Forms.Cursors.Help;
            appearance5.Image = resources.GetObject("appearance5.Image");
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.Cursor = System.Windows.Forms.Cursors.Help;
            appearance6.Image = resources.GetObject("appearance6.Image");
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.Cursor = System.Windows.Forms.Cursors.Help;
            appearance7.Image = resources.GetObject("appearance7.Image");
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.Cursor = System.Windows.Forms.Cursors.Help;
            appearance8.Image = resources.GetObject("appearance8.Image");
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.Cursor = System.Windows.Forms.Cursors.Help;
            appearance9.Image = resources.GetObject("appearance9.Image");
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.Cursor = System.Windows.Forms.Cursors.Help;
            appearance10.Image = resources.GetObject("appearance10.Image");
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.Cursor = System.Windows.Forms.Cursors.Help;
            appearance11.Image = resources.GetObject("appearance11.Image");
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.Cursor = System.Windows.Forms.Cursors.Help;
            appearance12.Image = resources.GetObject("appearance12.Image");
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.Cursor = System.Windows.Forms.Cursors.Help;
            appearance13.Image = resources.GetObject("appearance13.Image");
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.Cursor = System.Windows.Forms.Cursors.Help;
            appearance14.Image = resources.GetObject("appearance14.Image");
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.Cursor = System.Windows.Forms.Cursors.Help;
            appearance15.Image = resources.GetObject("appearance15.Image");
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.Cursor = System.Windows.Forms.Cursors.Help;
            appearance16.Image = resources.GetObject("appearance16.Image");
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.Cursor = System.Windows.Forms.Cursors.Help;
            appearance17.Image = resources.GetObject("appearance17.Image");
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.Cursor = System.Windows.Forms.Cursors.Help;
            appearance18.Image = resources.GetObject("appearance18.Image");
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.Cursor = System.Windows.Forms.Cursors.Help;
            appearance19.Image = resources.GetObject("appearance19.Image");
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.Cursor = System.Windows.Forms.Cursors.Help;
            appearance20.Image = resources.GetObject("appearance20.Image");
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.Cursor = System.Windows.Forms.Cursors.Help;
            appearance21.Image = resources.GetObject("appearance21.Image");
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.Cursor = System.Windows.Forms.Cursors.Help;
            appearance22.Image = resources.GetObject("appearance22.Image");
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.Cursor = System.Windows.Forms.Cursors.Help;
            appearance23.Image = resources.GetObject("appearance23.Image");
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.Cursor = System.Windows.Forms.Cursors.Help;
            appearance24.Image = resources.GetObject("appearance24.Image");
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.Cursor = System.Windows.Forms.Cursors.Help;
            appearance25.Image = resources.GetObject("appearance25.Image");
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.Cursor = System.Windows.Forms.Cursors.Help;
            appearance26.Image = resources.GetObject("appearance26.Image");
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.Cursor = System.Windows.Forms.Cursors.Help;
            appearance27.Image = resources.GetObject("appearance27.Image");
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.Cursor = System.Windows.Forms.Cursors.Help;
            appearance28.Image = resources.GetObject("appearance28.Image");
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.Cursor = System.Windows.Forms.Cursors.Help;
            appearance29.Image = resources.GetObject("appearance29.Image");
            appearance29.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.Cursor = System.Windows.Forms.Cursors.Help;
            appearance30.Image = resources.GetObject("appearance30.Image");
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.Cursor = System.Windows.Forms.Cursors.Help;
            appearance31.Image = resources.GetObject("appearance31.Image");
            appearance31.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.Cursor = System.Windows.Forms.Cursors.Help;
            appearance32.Image = resources.GetObject("appearance32.Image");
            appearance32.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.Cursor = System.Windows.Forms.Cursors.Help;
            appearance33.Image = resources.GetObject("appearance33.Image");
            appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance34.BackColor = System.Drawing.Color.White;
            appearance34.Cursor = System.Windows.Forms.Cursors.Help;
            appearance34.Image = resources.GetObject("appearance34.Image");
            appearance34.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.Cursor = System.Windows.Forms.Cursors.Help;
            appearance35.Image = resources.GetObject("appearance35.Image");
            appearance35.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance36.BackColor = System.Drawing.Color.White;
            appearance36.Cursor = System.Windows.Forms.Cursors.Help;
            appearance36.Image = resources.GetObject("appearance36.Image");
            appearance36.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance37.BackColor = System.Drawing.Color.White;
            appearance37.Cursor = System.Windows.Forms.Cursors.Help;
            appearance37.Image = resources.GetObject("appearance37.Image");
            appearance37.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance38.BackColor = System.Drawing.Color.White;
            appearance38.Cursor = System.Windows.Forms.Cursors.Help;
            appearance38.Image = resources.GetObject("appearance38.Image");
            appearance38.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance39.BackColor = System.Drawing.Color.White;
            appearance39.Cursor = System.Windows.Forms.Cursors.Help;
            appearance39.Image = resources.GetObject("appearance39.Image");
            appearance39.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance40.BackColor = System.Drawing.Color.White;
            appearance40.Cursor = System.Windows.Forms.Cursors.Help;
            appearance40.Image = resources.GetObject("appearance40.Image");
            appearance40.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance41.BackColor = System.Drawing.Color.White;
            appearance41.Cursor = System.Windows.Forms.Cursors.Help;
            appearance41.Image = resources.GetObject("appearance41.Image");
            appearance41.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance42.BackColor = System.Drawing.Color.White;
            appearance42.Cursor = System.Windows.Forms.Cursors.Help;
            appearance42.Image = resources.GetObject("appearance42.Image");
            appearance42.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.Cursor = System.Windows.Forms.Cursors.Help;
            appearance43.Image = resources.GetObject("appearance43.Image");
            appearance43.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.Cursor = System.Windows.Forms.Cursors.Help;
            appearance44.Image = resources.GetObject("appearance44.Image");
            appearance44.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance45.BackColor = System.Drawing.Color.White;
            appearance45.Cursor = System.Windows.Forms.Cursors.Help;
            appearance45.Image = resources.GetObject("appearance45.Image");
            appearance45.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance46.BackColor = System.Drawing.Color.White;
            appearance46.Cursor = System.Windows.Forms.Cursors.Help;
            appearance46.Image = resources.GetObject("appearance46.Image");
            appearance46.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance47.BackColor = System.Drawing.Color.White;
            appearance47.Cursor = System.Windows.Forms.Cursors.Help;
            appearance47.Image = resources.GetObject("appearance47.Image");
            appearance47.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance48.BackColor = System.Drawing.Color.White;
            appearance48.Cursor = System.Windows.Forms.Cursors.Help;
            appearance48.Image = resources.GetObject("appearance48.Image");
            appearance48.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance49.BackColor = System.Drawing.Color.White;
            appearance49.Cursor = System.Windows.Forms.Cursors.Help;
            appearance49.Image = resources.GetObject("appearance49.Image");
            appearance49.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance50.BackColor = System.Drawing.Color.White;
            appearance50.Cursor = System.Windows.Forms.Cursors.Help;
            appearance50.Image = resources.GetObject("appearance50.Image");
            appearance50.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance51.BackColor = System.Drawing.Color.White;
            appearance51.Cursor = System.Windows.Forms.Cursors.Help;
            appearance51.Image = resources.GetObject("appearance51.Image");
            appearance51.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance52.BackColor = System.Drawing.Color.White;
            appearance52.Cursor = System.Windows.Forms.Cursors.Help;
            appearance52.Image = resources.GetObject("appearance52.Image");
            appearance52.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance53.BackColor = System.Drawing.Color.White;
            appearance53.Cursor = System.Windows.Forms.Cursors.Help;
            appearance53.Image = resources.GetObject("appearance53.Image");
            appearance53.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance54.BackColor = System.Drawing.Color.White;
            appearance54.Cursor = System.Windows.Forms.Cursors.Help;
            appearance54.Image = resources.GetObject("appearance54.Image");
            appearance54.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance55.BackColor = System.Drawing.Color.White;
            appearance55.Cursor = System.Windows.Forms.Cursors.Help;
            appearance55.Image = resources.GetObject("appearance55.Image");
            appearance55.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance56.BackColor = System.Drawing.Color.White;
            appearance56.Cursor = System.Windows.Forms.Cursors.Help;
            appearance56.Image = resources.GetObject("appearance56.Image");
            appearance56.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance57.BackColor = System.Drawing.Color.White;
            appearance57.Cursor = System.Windows.Forms.Cursors.Help;
            appearance57.Image = resources.GetObject("appearance57.Image");
            appearance57.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance58.BackColor = System.Drawing.Color.White;
            appearance58.Cursor = System.Windows.Forms.Cursors.Help;
            appearance58.Image = resources.GetObject("appearance58.Image");
            appearance58.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance59.BackColor = System.Drawing.Color.White;
            appearance59.Cursor = System.Windows.Forms.Cursors.Help;
            appearance59.Image = resources.GetObject("appearance59.Image");
            appearance59.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance60.BackColor = System.Drawing.Color.White;
            appearance60.Cursor = System.Windows.Forms.Cursors.Help;
            appearance60.Image = resources.GetObject("appearance60.Image");
            appearance60.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance61.BackColor = System.Drawing.Color.White;
            appearance61.Cursor = System.Windows.Forms.Cursors.Help;
            appearance61.Image = resources.GetObject("appearance61.Image");
            appearance61.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance62.BackColor = System.Drawing.Color.White;
            appearance62.Cursor = System.Windows.Forms.Cursors.Help;
            appearance62.Image = resources.GetObject("appearance62.Image");
            appearance62.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance63.BackColor = System.Drawing.Color.White;
            appearance63.Cursor = System.Windows.Forms.Cursors.Help;
            appearance63.Image = resources.GetObject("appearance63.Image");
            appearance63.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance64.BackColor = System.Drawing.Color.White;
            appearance64.Cursor = System.Windows.Forms.Cursors.Help;
            appearance64.Image = resources.GetObject("appearance64.Image");
            appearance64.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance65.BackColor = System.Drawing.Color.White;
            appearance65.Cursor = System.Windows.Forms.Cursors.Help;
            appearance65.Image = resources.GetObject("appearance65.Image");
            appearance65.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance66.BackColor = System.Drawing.Color.White;
            appearance66.Cursor = System.Windows.Forms.Cursors.Help;
            appearance66.Image = resources.GetObject("appearance66.Image");
            appearance66.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance67.BackColor = System.Drawing.Color.White;
            appearance67.Cursor = System.Windows.Forms.Cursors.Help;
            appearance67.Image = resources.GetObject("appearance67.Image");
            appearance67.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance68.BackColor = System.Drawing.Color.White;
            appearance68.Cursor = System.Windows.Forms.Cursors.Help;
            appearance68.Image = resources.GetObject("appearance68.Image");
            appearance68.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance69.BackColor = System.Drawing.Color.White;
            appearance69.Cursor = System.Windows.Forms.Cursors.Help;
            appearance69.Image = resources.GetObject("appearance69.Image");
            appearance69.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance70.BackColor = System.Drawing.Color.White;
            appearance70.Cursor = System.Windows.Forms.Cursors.Help;
            appearance70.Image = resources.GetObject("appearance70.Image");
            appearance70.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance71.BackColor = System.Drawing.Color.White;
            appearance71.Cursor = System.Windows.Forms.Cursors.Help;
            appearance71.Image = resources.GetObject("appearance71.Image");
            appearance71.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance72.BackColor = System.Drawing.Color.White;
            appearance72.Cursor = System.Windows.Forms.Cursors.Help;
            appearance72.Image = resources.GetObject("appearance72.Image");
            appearance72.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance73.BackColor = System.Drawing.Color.White;
            appearance73.Cursor = System.Windows.Forms.Cursors.Help;
            appearance73.Image = resources.GetObject("appearance73.Image");
            appearance73.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance74.BackColor = System.Drawing.Color.White;
            appearance74.Cursor = System.Windows.Forms.Cursors.Help;
            appearance74.Image = resources.GetObject("appearance74.Image");
            appearance74.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.gridColumns.DisplayLayout.Appearances.Add(appearance1);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance2);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance3);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance4);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance5);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance6);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance7);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance8);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance9);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance10);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance11);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance12);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance13);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance14);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance15);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance16);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance17);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance18);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance19);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance20);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance21);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance22);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance23);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance24);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance25);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance26);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance27);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance28);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance29);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance30);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance31);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance32);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance33);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance34);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance35);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance36);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance37);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance38);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance39);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance40);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance41);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance42);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance43);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance44);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance45);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance46);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance47);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance48);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance49);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance50);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance51);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance52);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance53);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance54);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance55);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance56);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance57);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance58);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance59);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance60);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance61);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance62);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance63);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance64);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance65);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance66);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance67);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance68);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance69);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance70);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance71);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance72);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance73);
            this.gridColumns.DisplayLayout.Appearances.Add(appearance74);
            this.gridColumns.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance75.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance75.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance75.BorderColor = System.Drawing.SystemColors.Window;
            this.gridColumns.DisplayLayout.GroupByBox.Appearance = appearance75;
            appearance76.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridColumns.DisplayLayout.GroupByBox.BandLabelAppearance = appearance76;
            this.gridColumns.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance77.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance77.BackColor2 = System.Drawing.SystemColors.Control;
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance77.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridColumns.DisplayLayout.GroupByBox.PromptAppearance = appearance77;
            this.gridColumns.DisplayLayout.MaxColScrollRegions = 1;
            this.gridColumns.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridColumns.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridColumns.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridColumns.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridColumns.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gridColumns.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridColumns.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridColumns.LayoutName = null;
            this.gridColumns.Location = new System.Drawing.Point(0, 56);
            this.gridColumns.Name = "gridColumns";
            this.gridColumns.CyvirenLayout = null;
            this.gridColumns.Size = new System.Drawing.Size(368, 280);
            this.gridColumns.StyleSetName = "PrintScreen";
            this.gridColumns.TabIndex = 656;
            this.gridColumns.Text = "grid1";
            this.gridColumns.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.GridColumns_InitializeLayout);
            this.gridColumns.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.GridColumns_ClickCell);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnSettings);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAddColumn);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 658;
            // 
            // btnSettings
            // 
            appearance78.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance78.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSettings.Appearance = appearance78;
            this.btnSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSettings.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSettings.Location = new System.Drawing.Point(32, 0);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.RightLine = true;
            this.btnSettings.Size = new System.Drawing.Size(32, 32);
            this.btnSettings.StyleSetName = "Toolbar";
            this.btnSettings.TabIndex = 3;
            ultraToolTipInfo1.ToolTipText = "File Settings";
            this.ToolTipController.SetUltraToolTip(this.btnSettings, ultraToolTipInfo1);
            this.btnSettings.Click += new System.EventHandler(this.BtnSettings_Click);
            // 
            // btnAddColumn
            // 
            appearance79.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance79.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddColumn.Appearance = appearance79;
            this.btnAddColumn.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddColumn.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddColumn.Location = new System.Drawing.Point(0, 0);
            this.btnAddColumn.Name = "btnAddColumn";
            this.btnAddColumn.RightLine = true;
            this.btnAddColumn.Size = new System.Drawing.Size(32, 32);
            this.btnAddColumn.StyleSetName = "Toolbar";
            this.btnAddColumn.TabIndex = 0;
            ultraToolTipInfo2.ToolTipText = "Add Data Item";
            this.ToolTipController.SetUltraToolTip(this.btnAddColumn, ultraToolTipInfo2);
            this.btnAddColumn.Click += new System.EventHandler(this.BtnAddColumn_Click);
            // 
            // btnClear
            // 
            appearance80.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance80.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance80;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(336, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo3.ToolTipText = "Clear Data Items";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo3);
            this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 657;
            this.dialogSectionHeader3.Title = "Data Items";
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(272, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 687;
            // 
            // frmExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 431);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Triple;
            this.Name = "frmExport";
            this.SaveText = "Export";
            this.Text = "Export Data";
            this.Theme = ValraLin.Data.Enums.Theme.TruTest;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridColumns)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
