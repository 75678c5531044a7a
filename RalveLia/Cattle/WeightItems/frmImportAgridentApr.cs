/*
 * Reads a pipe-delimited weighing file on a background worker, turns each data line into a
 * ReadItem with animal, eartag, weight and date, and shows the results in a grid for the user to
 * check before accepting. The constructor stores the path and sets up the grid appearances and
 * legend. OnShown starts the worker: DoWork fills Weights, and the completion handler binds that
 * list to the grid and restores the OK text. Rows with no matched animal are coloured in the
 * StatusClr column, and clicking that cell opens a find dialog to assign one. Remove and Clear
 * Unknown delete rows from Weights and then reload the grid, and Validation blocks saving while
 * the list is empty or any row still lacks an animal.
 */
using RalveLia.Data;
using Size20x20 = ValraLin.Images.Size20x20;
using Size24x24 = ValraLin.Images.Size24x24;
using RalveLia.Data.Cattle;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware;
using ValraLin.Data.Legend;
using ValraLin.Forms;
using static ValraLin.Forms.BaseDialog;
using ValraLin.Grid;
using ValraLin.Images;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Cattle.AnimalItems;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.WeightItems
{
    public class frmImportAgridentApr : EditForm
    {
        #region Oncreate & Dispose

        /// <summary>
        /// Path of the file that DoWork reads in one piece; it is set once in the constructor.
        /// </summary>
        private readonly string filename;

        private IContainer components;
        /// <summary>
        /// Runs readWorker_DoWork off the UI thread. Its IsBusy state decides both whether OnShown
        /// starts a read and whether the form may close.
        /// </summary>
        private BackgroundWorker readWorker;
        private UltraPanel pnlTags;
        private CyvirenEditGrid gridTags;
        private UltraPanel ultraPanel2;
        private ImageButton btnPrint;
        private ImageButton btnClearUnknown;
        private DialogSectionHeader dialogSectionHeader3;
        private LegendButton btnLegend;

        public frmImportAgridentApr(string filename)
            : base()
        {
            this.InitializeComponent();
            this.filename = filename;

            //Set the header text.
            this.SetHeader("Import");
            this.btnPrint.LoadImages(Size24x24.Normal.Print, Size24x24.Hot.Print);
            this.btnClearUnknown.LoadImages(Size24x24.Normal.Clear, Size24x24.Hot.Clear);

            // The "Invalid" colour matches the legend's "Unknown Animal" entry, so pink status
            // cells line up with the legend. The InitializeRow and mouse handlers look up these
            // three appearances by key.
            this.gridTags.CreateAppearance("Invalid", Color.FromArgb(255, 181, 181));
            this.gridTags.CreateAppearance("Find", Size20x20.Normal.Find, Cursors.Hand);
            this.gridTags.CreateAppearance("InvalidFind", Color.FromArgb(255, 181, 181), Color.Black, Size20x20.Normal.Find, Cursors.Hand);

            this.gridTags.InitializeRow += new InitializeRowEventHandler(gridTags_InitializeRow);

            //Populate the available legend colours.
            this.btnLegend.Populate("Animal Status", new List<LegendItem>() 
            {
                new LegendItem()
                {
                    Colour = Color.White,
                    Name = "Animal Found",
                    Value = 1 
                },
                new LegendItem()
                {
                    Colour = Color.FromArgb(255, 181, 181),
                    Name = "Unknown Animal",
                    Value = 0 
                }
            });

            //Give the focus to the grid.
            this.ActiveControl = this.gridTags;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Null until DoWork runs. The grid's BindingList wraps this same list, so rows removed
        /// here show up in the grid after a ReloadData refresh.
        /// </summary>
        public List<ReadItem> Weights { get; set; }

        #endregion

        #region Validation

        /// <summary>
        /// Both checks add errors under key -1, and the result comes from CheckAllValidation. For
        /// example, 10 rows with 3 unmatched give the error "3 unknown animals". An empty list
        /// raises only the first error, because Any with a predicate is false when there are no
        /// items.
        /// </summary>
        protected override bool Validation()
        {
            this.ClearAllErrors();

            //Check there are any weights.
            if (!this.Weights.Any())
            {
                this.AddError(-1, new ValidationItem("At least one row required"));
            }

            //Check there are no unknown animals.
            if (this.Weights.Any(item => item.Animal == null))
            {
                this.AddError(-1, new ValidationItem(string.Format("{0} unknown animals", this.Weights.Count(item => item.Animal == null))));
            }

            return this.CheckAllValidation();
        }

        #endregion

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // RunWorkerAsync throws if the worker is already running, so a second Shown event must
            // not start another read.
            if (!this.readWorker.IsBusy)
            {
                //Run the multi-thread.
                this.readWorker.RunWorkerAsync();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Closing is refused while the file is still being read, because DoWork is still
            // filling Weights and updating the form's progress.
            if (this.readWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        #region Control Events

        private void btnPrint_Click(object sender, EventArgs e)
        {
            //Print the grid.
            this.gridTags.PrintGrid();
        }

        /// <summary>
        /// The prompt shows the current count of unmatched rows, and nothing changes unless the
        /// user answers Yes.
        /// </summary>
        private void btnClearUnknown_Click(object sender, EventArgs e)
        {
            //Ask the user to confirm they want to remove them.
            if (CyvirenMessageDialog.Show("Remove Unknown", string.Format("Are you sure you want to remove the {0} unknown animals?", this.Weights.Count(item => item.Animal == null)), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            //Remove all the unknown animals
            foreach (ReadItem item in this.Weights.Where(item => item.Animal == null).ToList())
            {
                this.Weights.Remove(item);
            }

            //Refresh the grid.
            this.gridTags.Rows.Refresh(RefreshRow.ReloadData);
        }
        #endregion

        #region Backgroundworker Events

        /// <summary>
        /// Builds a fresh Weights list from every data line after the header. It clears the OK
        /// text, so the dialog cannot be accepted until the completion handler sets it again.
        /// </summary>
        private void readWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            //Update the status.
            this.Status = "Reading File";

            //Clear the ok button.
            this.SaveText = string.Empty;

            //Create the list of weights.
            this.Weights = new List<ReadItem>();

            //Read the file.
            string sopapFile = File.ReadAllText(filename);
            // The progress total is the newline count plus one. For example, a header and 4 data
            // lines, each ending in a newline, give 5 newlines and a total of 6, yet only 4
            // ProgressOne calls follow. ProgressEnd then completes the bar.
            using (StringReader reader = new StringReader(sopapFile))
            {
                //Start the progress bar.
                this.ProgressStart(sopapFile.Count(c => c.Equals('\n')) + 1);

                //Skip the header
                reader.ReadLine();

                //Create a single connection for this entire weighing session.
                using (CyvirenConnection connection = Db.Farm.Connection.DbConnection)
                {
                    //Open the connection manually.
                    connection.Open();

                    // Keep reading lines until there a no more in the file.
                    for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                    {
                        // The outer brackets are stripped and the line is split on '|'. Field 1 is
                        // the tag, field 3 the date and field 5 the weight. Lines with fewer than
                        // 7 fields add no row but still advance the progress bar.
                        string[] splits = line.TrimStart('[').TrimEnd(']').Split('|');

                        //Should have more than 6 items on the array.
                        if (splits.Length > 6)
                        {
                            //Get the tag.
                            TagData data = TagParser.ParseTag(splits[1]);

                            //Check the animal is there.
                            Animal animal = AnimalFactory.LoadEidNumber(data.ChipNumber);

                            //Add the weight.
                            decimal weight;
                            // A weight that fails to parse becomes 0, and a date that is not eight
                            // digits (day, month, four-digit year) becomes BLANK_DATE, so bad
                            // values never drop the row. The weight is parsed with the current
                            // culture, the date with en-GB.
                            DateTime date;
                            // An unmatched animal keeps the tag's readable text as its eartag,
                            // which ClickCell later uses to search for the animal.
                            this.Weights.Add(new ReadItem()
                            {
                                //Set the animal.
                                Animal = animal,
                                //Set the eartag.
                                EarTag = animal == null ? data.Wysiwyg : animal.Eartag,
                                //Set the weight, or if the value is not valid, use zero.
                                Weight = decimal.TryParse(splits[5], out weight) ? weight : 0.0m,
                                //Set the date, or if the date is not valid, use the blank date.
                                WeightDate = DateTime.TryParseExact(splits[3], "ddMMyyyy", new CultureInfo("en-GB"), DateTimeStyles.None, out date) ? date : Constants.BLANK_DATE
                            });
                        }

                        //Update the ui
                        this.ProgressOne();
                    }
                }

                //Complete the progress bar.
                this.ProgressEnd();
            }
        }

        /// <summary>
        /// Runs on the UI thread. If DoWork threw, it returns early: the grid stays unbound and
        /// SaveText stays empty, so the dialog cannot be accepted.
        /// </summary>
        private void readWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Check if there was any errors running the multi-threaded proccess.
            if (e.Error != null)
            {
                //Display the errors.
                this.NotifyError(e.Error.Message, e.Error);
                return;
            }

            //Set the grid datasource.
            this.gridTags.DataSource = new BindingList<ReadItem>(this.Weights);

            //Set the ok button.
            this.SaveText = "OK";

            //Clear the status.
            this.Status = string.Empty;
        }
        #endregion

        #region Grid Events

        /// <summary>
        /// Adds an unbound StatusClr column for the status colour and find icon. The Exists check
        /// stops it being added twice. The handler detaches itself at the end, so this setup runs
        /// only once.
        /// </summary>
        private void gridTags_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //Set the layout.
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            //Get the accessor to the grid.
            UltraGridBand band = e.Layout.Bands[0];

            //Add the remove column.
            band.AddColumnRemove();

            if (!band.Columns.Exists("StatusClr"))
            {
                UltraGridColumn statusClr = band.Columns.Add("StatusClr");
                statusClr.Header.Fixed = true;
                statusClr.Header.Caption = string.Empty;
                statusClr.StaticWidth(30);

                //Make the column a dummy column.
                statusClr.DataType = typeof(EmptyType);
            }

            // Status first, then eartag, weight and the remove column added by AddColumnRemove.
            band.ColumnsShowInOrder(new[] { "StatusClr", "EarTag", "Weight", "Remove" });

            //Set the captions.
            band.Columns["EarTag"].Header.Caption = "Eartag";

            band.Columns["Weight"].StaticWidth(74);
            band.Columns["Weight"].Format = "#,##0.00";
            band.Columns["Weight"].CellAppearance.TextHAlign = HAlign.Right;

            //Make all columns read only.
            band.ViewOnly();

            this.gridTags.DrawFilter = new UltraCellNoHighlight("StatusClr");

            //Setup the layout.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Limits the grid to the single band of ReadItem rows.
            e.Layout.MaxBandDepth = 1;
            e.Layout.ViewStyle = ViewStyle.SingleBand;

            //Remove the events.
            this.gridTags.InitializeLayout -= new InitializeLayoutEventHandler(this.gridTags_InitializeLayout);
        }

        /// <summary>
        /// Runs when rows bind and again when ClickCell fires FireInitializeRow. A null appearance
        /// resets the cell, so a row that gets an animal loses its pink colour.
        /// </summary>
        private void gridTags_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            //Get the row.
            ReadItem row = (ReadItem)e.Row.ListObject;

            //Set the row apearance.
            e.Row.Cells["StatusClr"].Appearance = row.Animal == null ? this.gridTags.DisplayLayout.Appearances["Invalid"] : null;
        }

        /// <summary>
        /// A StatusClr click opens the find dialog, seeded with on-farm matches for the row's
        /// eartag and any sex. This works for matched rows too, so an animal can be reassigned.
        /// Only OK changes the row, and only that row is refreshed.
        /// </summary>
        private void gridTags_ClickCell(object sender, ClickCellEventArgs e)
        {
            //Check if the row was clicked.
            if (e.Cell.Column.Key == "StatusClr")
            {
                //Get the row.
                ReadItem item = (ReadItem)e.Cell.Row.ListObject;

                //Find the animal.
                using (frmFindAnimal dialog = new frmFindAnimal(AnimalFactory.LoadFindOnFarm(item.EarTag, true), ValraLin.Data.Enums.CyvirenSex.Unknown))
                {
                    //Check the user found the animal.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        //Set the animal.
                        item.Animal = dialog.Selected;

                        //Refresh the row.
                        e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
                    }
                }
            }
            //Check if the row was clicked.
            else if (e.Cell.Column.Key == "Remove")
            {
                //Get the row.
                ReadItem item = (ReadItem)e.Cell.Row.ListObject;
                // Removing from Weights also removes the row from the bound list, and ReloadData
                // redraws every row.
                this.Weights.Remove(item);

                //Refresh the grid.
                this.gridTags.Rows.Refresh(RefreshRow.ReloadData);
            }
        }

        /// <summary>
        /// While the pointer is over a status cell, it shows the find icon and hand cursor, keeping
        /// the pink background for unmatched rows.
        /// </summary>
        private void gridTags_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            //Check the element is a cell.
            if (!(e.Element is CellUIElement))
            {
                return;
            }

            //Get the Cell.
            UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;

            //Check nothing returned.
            if (cell == null)
            {
                return;
            }

            //Check its the right column.
            if (cell.Column.Key != "StatusClr")
            {
                return;
            }

            //Get the row.
            ReadItem row = (ReadItem)cell.Row.ListObject;

            //Set the appearance.
            cell.Appearance = this.gridTags.DisplayLayout.Appearances[row.Animal == null ? "InvalidFind" : "Find"];
        }

        /// <summary>
        /// Puts the status cell back to the appearance InitializeRow would give it, so the hover
        /// icon goes away.
        /// </summary>
        private void gridTags_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            //Check the element is a cell.
            if (!(e.Element is CellUIElement))
            {
                return;
            }

            //Get the Cell.
            UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;

            //Check nothing returned.
            if (cell == null)
            {
                return;
            }

            //Check its the right column.
            if (cell.Column.Key != "StatusClr")
            {
                return;
            }

            //Get the row.
            ReadItem row = (ReadItem)cell.Row.ListObject;

            //Set the appearance.
            cell.Appearance = row.Animal == null ? this.gridTags.DisplayLayout.Appearances["Invalid"] : null;
        }

        #endregion

        #region Designer

        /// <summary>
        /// pnlButtons comes from the EditForm base class. The grid's InitializeLayout, ClickCell
        /// and mouse handlers are attached here, and SaveText starts as "OK" until DoWork clears
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("Clear Unknown Animals", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo2 = new UltraToolTipInfo("Print Grid", ToolTipImage.Default, null, DefaultableBoolean.Default);
            this.readWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlTags = new UltraPanel();
            this.gridTags = new CyvirenEditGrid();
            this.ultraPanel2 = new UltraPanel();
            this.btnClearUnknown = new ImageButton();
            this.btnLegend = new LegendButton(this.components);
            this.btnPrint = new ImageButton();
            this.dialogSectionHeader3 = new DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlTags.ClientArea.SuspendLayout();
            this.pnlTags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTags)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 512);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // readWorker
            // 
            this.readWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.readWorker_DoWork);
            this.readWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.readWorker_RunWorkerCompleted);
            // 
            // pnlTags
            // 
            // 
            // pnlTags.ClientArea
            // 
            this.pnlTags.ClientArea.Controls.Add(this.gridTags);
            this.pnlTags.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlTags.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlTags.Location = new System.Drawing.Point(0, 48);
            this.pnlTags.Name = "pnlTags";
            this.pnlTags.Size = new System.Drawing.Size(368, 464);
            this.pnlTags.StyleSetName = "DialogPanel";
            this.pnlTags.TabIndex = 679;
            this.pnlTags.Tag = "1";
            // 
            // gridTags
            // 
            this.gridTags.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTags.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTags.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridTags.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTags.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridTags.DisplayLayout.MaxColScrollRegions = 1;
            this.gridTags.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridTags.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.gridTags.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gridTags.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.gridTags.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.gridTags.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gridTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTags.LayoutName = null;
            this.gridTags.Location = new System.Drawing.Point(0, 56);
            this.gridTags.Name = "gridTags";
            this.gridTags.CyvirenLayout = null;
            this.gridTags.Size = new System.Drawing.Size(368, 408);
            this.gridTags.StyleSetName = "PrintScreen";
            this.gridTags.TabIndex = 14;
            this.gridTags.Text = "grid1";
            this.gridTags.InitializeLayout += new InitializeLayoutEventHandler(this.gridTags_InitializeLayout);
            this.gridTags.InitializeRow += new InitializeRowEventHandler(this.gridTags_InitializeRow);
            this.gridTags.ClickCell += new ClickCellEventHandler(this.gridTags_ClickCell);
            this.gridTags.MouseEnterElement += new UIElementEventHandler(this.gridTags_MouseEnterElement);
            this.gridTags.MouseLeaveElement += new UIElementEventHandler(this.gridTags_MouseLeaveElement);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnClearUnknown);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnLegend);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel2.TabIndex = 656;
            // 
            // btnClearUnknown
            // 
            appearance4.ImageHAlign = HAlign.Center;
            appearance4.ImageVAlign = VAlign.Middle;
            this.btnClearUnknown.Appearance = appearance4;
            this.btnClearUnknown.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearUnknown.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClearUnknown.LeftLine = true;
            this.btnClearUnknown.Location = new System.Drawing.Point(304, 0);
            this.btnClearUnknown.Name = "btnClearUnknown";
            this.btnClearUnknown.Size = new System.Drawing.Size(32, 32);
            this.btnClearUnknown.StyleSetName = "Toolbar";
            this.btnClearUnknown.TabIndex = 2;
            this.btnClearUnknown.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Clear Unknown Animals";
            this.ToolTipController.SetUltraToolTip(this.btnClearUnknown, ultraToolTipInfo1);
            this.btnClearUnknown.Click += new System.EventHandler(this.btnClearUnknown_Click);
            // 
            // btnLegend
            // 
            this.btnLegend.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLegend.LeftLine = true;
            this.btnLegend.Location = new System.Drawing.Point(336, 0);
            this.btnLegend.Name = "btnLegend";
            this.btnLegend.Size = new System.Drawing.Size(32, 32);
            this.btnLegend.TabIndex = 20;
            // 
            // btnPrint
            // 
            appearance5.ImageHAlign = HAlign.Center;
            appearance5.ImageVAlign = VAlign.Middle;
            this.btnPrint.Appearance = appearance5;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(0, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 3;
            this.btnPrint.TabStop = false;
            ultraToolTipInfo2.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo2);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Imported Data";
            // 
            // frmImportAgridentApr
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 560);
            this.Controls.Add(this.pnlTags);
            this.Motif = MotifType.Edit;
            this.Name = "frmImportAgridentApr";
            this.SaveText = "OK";
            this.Text = "Import Agrident APR Weights";
            this.Theme = Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlTags, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlTags.ClientArea.ResumeLayout(false);
            this.pnlTags.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTags)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
