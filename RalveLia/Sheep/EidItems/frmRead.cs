/*
 * A two-page wizard that reads electronic tag numbers from a chosen hardware reader and lists them
 * in a grid. The first page picks a device and hosts that device's settings panel. Moving to the
 * second page saves the settings and starts the reader component in the background. On success its
 * items go to a second background worker, which parses each tag into a displayable ear tag; the
 * completion handler then binds the grid and builds the group filter. A failure at either stage
 * sends the wizard back to the first page, and while either job is busy, navigating, closing and
 * finishing are blocked.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using RalveLia.Data.Db;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.DropDowns;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Enums;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Validation;

namespace RalveLia.Sheep.EidItems

{
    public class frmRead : WizardForm
    {
        #region Page Enum
        /// <summary>
        /// Page indices used both to register panels with the wizard and to scope validation errors
        /// to a page.
        /// </summary>
        private static class Page
        {
            public const int Settings = 0;
            public const int Tags = 1;
        }
        #endregion
        #region Data Classes
        /// <summary>
        /// Filterable view over tagData that is bound to the grid; both are assigned only when the
        /// lookup completes.
        /// </summary>
        private BindingListView<ReadItem> tagView;
        /// <summary>
        /// Read items behind the grid; the Remove cell deletes from this list directly.
        /// </summary>
        private List<ReadItem> tagData;
        #endregion
        #region Other Members
        /// <summary>
        /// Settings panel for the selected device, or null when the device has none; it is disposed
        /// and replaced on every device change.
        /// </summary>
        private ISettings pnlReaderSettings;
        #endregion
        #region Public Properties

        #region DisplayColumns
        /// <summary>
        /// Hidden from the designer so the column setup is not serialized into designer code;
        /// gridAnimals_InitializeLayout passes it tagData to build the grid layout.
        /// </summary>
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ReadEidColumns DisplayColumns { get; set; } = new ReadEidColumns();
        #endregion
        #endregion
        #region Constructor & Destructor
        public frmRead()
        {
            InitializeComponent();
            SetHeader("Read Electronic Device");
            ddDevice.Populate(HardwareDevice.ReaderPairs());
            // Preselects the last saved reader; if this changes the value, ddDevice_ValueChanged
            // (wired in InitializeComponent) loads that device's settings panel.
            ddDevice.Value = ValraLin.Data.Hardware.Settings.Instance.Reader;
            
            wizard.AddPanel(Page.Settings, pnlBasicDetails);
            wizard.AddPanel(Page.Tags, pnlTags);

            PageCounterVisible(false);
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Reads tagData, so it is only usable after the lookup has completed.
        /// </summary>
        public List<ReadItem> Tags => tagData.Where(item => item.InBatch((string)ddGroup.Value)).ToList();
        #endregion
        #region Validation
        private bool ValidationDevice()
        {
            // Clears all errors on the settings page first so stale ones from an earlier attempt
            // do not block navigation.
            ClearErrors(Page.Settings);

            Device_Validation();

            // A device without a settings panel contributes an empty error list instead of null.
            AddErrorRange(Page.Settings, pnlReaderSettings?.Validation() ?? new List<ValidationItem>());

            return CheckValidation(Page.Settings);
        }
        #endregion
        #region Form Update
        private void UpdateView()
        {
            tagView.UpdateView();
            // Counts only rows whose Hidden flag is false, so 3 visible rows out of 10 show "3
            // Animals".
            hdrAnimalCount.Title = gridAnimals.Rows.Count(item => !item.Hidden) + " Animals";
        }
        #endregion

        #region Form Events

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();
            // Clears the last error status so the retry starts with an empty status line.
            Status = string.Empty;
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is refused while the reader or the lookup is still running.
            if (readerDevice.IsBusy || lookupWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region Wizard

        //-----------------------------------------------------------------------
        protected override void OnWizardValidation(ValraLin.Forms.Wizard.WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            // Only the settings page has checks; any other page keeps whatever the base set.
            if (e.Index == Page.Settings)
            {
                e.Passed = ValidationDevice();
            }
        }
        //-----------------------------------------------------------------------
        protected override void OnWizardBeforeNavigation(ValraLin.Forms.Wizard.WizardBeforeNavigationEventArgs e)
        {
            base.OnWizardBeforeNavigation(e);

            // Stops Back/Next while a background job runs, so pages cannot change under it.
            if (readerDevice.IsBusy || lookupWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }
        //-----------------------------------------------------------------------
        protected override void OnWizardAfterNavigation(ValraLin.Forms.Wizard.WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            if (e.Index == Page.Tags)
            {
                Status = "Preparing to Read";
                // Repaints now so the status shows before the settings are saved and the read
                // begins.
                Refresh();

                // Next stays disabled until the lookup completes or an error handler re-enables
                // it.
                NextButtonEnabled(false);

                // The panel settings and the chosen device are saved before the reader starts.
                pnlReaderSettings?.Save();
                ValraLin.Data.Hardware.Settings.Instance.Reader = ddDevice.Value;
                ValraLin.Data.Hardware.Settings.Instance.Save();

                readerDevice.Run();
            }
        }
        //-----------------------------------------------------------------------
        protected override void OnWizardFinished(EventArgs e)
        {
            // Finishing is ignored while busy; the base is not called, so the wizard stays open.
            if (readerDevice.IsBusy || lookupWorker.IsBusy)
            {
                return;
            }
            base.OnWizardFinished(e);
        }
        #endregion
        #region Form Events

        private void ddDevice_ValueChanged(object sender, EventArgs e)
        {
            // Closes the list and repaints before the settings panel is fetched.
            ddDevice.CloseUp();
            Refresh();

            Status = "Retrieving Settings";
            Refresh();

            // Disposes the previous device's panel so panels do not stack on the page.
            pnlReaderSettings?.Dispose();
            pnlReaderSettings = Reader.GetSettingsPanel(ddDevice.Value);
            if (pnlReaderSettings != null)
            {
                var control = (Control)pnlReaderSettings;

                // Docked top and brought to front, so in the docking order it sits among the
                // page's other top-docked controls.
                control.Dock = DockStyle.Top;
                pnlBasicDetails.ClientArea.Controls.Add(control);
                control.BringToFront();
            }

            // The pre-check panel is given the reader for the newly selected device.
            pnlPreCheckPanel.ReaderDevice = Reader.GetReader(ddDevice.Value);

            Status = string.Empty;
        }
        private void ddGroup_ValueChanged(object sender, EventArgs e)
        {
            var group = (string)ddGroup.Value;

            // An empty value (the "All" entry) removes the filter; group A gives the filter
            // "Group=A".
            tagView.Filter = group.Empty() ? string.Empty : "Group=" + group;
            UpdateView();
        }
        private void readerDevice_ReaderStatusChanged(object sender, ReaderStatusChangedEventArgs e)
        {
            Status = e.Message;
        }
        private void readerDevice_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A thrown error and a Timeout or Exception result all go through ReadError; only
            // Success continues to the lookup.
            if (e.Error != null)
            {
                ReadError(e.Error);
            }
            else
            {
                var result = (ReadResults)e.Result;

                if (result.ResultType == ResultType.Timeout)
                {
                    ReadError(new TimeoutException());
                }
                else if (result.ResultType == ResultType.Exception)
                {
                    ReadError(result.Exception);
                }
                else if(result.ResultType == ResultType.Success)
                {
                    // Hands the read items to the lookup worker; its completion handler re-enables
                    // Next.
                    lookupWorker.RunWorkerAsync(result.Items);
                }
            }
        }
        //-----------------------------------------------------------------------
        private void lookupWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; the argument is the item list from the reader's result.
            var items = (List<ReadItem>)e.Argument;

            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open();

                // Progress is reported once per item; for 40 items, 40 ProgressOne calls follow
                // ProgressStart(40).
                ProgressStart(items.Count);

                foreach (var item in items)
                {
                    // Overwrites each item's EarTag with the parsed form of its Eid; the same list
                    // is passed on as the result.
                    item.EarTag = TagParser.ParseTag(item.Eid).Wysiwyg;
                    ProgressOne();
                }

                ProgressEnd();
                Status = "Finalising";
            }

            e.Result = items;
        }
        //-----------------------------------------------------------------------
        private void lookupWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // A lookup failure returns to the settings page and re-enables Next so the user
                // can run the read again.
                wizard.Back();
                NotifyError(e.Error);
                NextButtonEnabled(true);
            }
            else
            {
                // The right side runs first, so tagData is set before the grid is bound and its
                // InitializeLayout handler reads it.
                gridAnimals.DataSource = tagView = new BindingListView<ReadItem>(tagData = (List<ReadItem>) e.Result);

                // The list is rebuilt in one update: an empty key shown as "All", then one entry
                // per group from Groups().
                ddGroup.BeginUpdate();
                ddGroup.Items.Clear();
                ddGroup.Items.Add(string.Empty, "All");
                foreach (var item in tagData.Groups())
                {
                    ddGroup.Items.Add(item, item);
                }
                ddGroup.EndUpdate();
                // Selecting "All" clears any filter left from an earlier read.
                ddGroup.Value = string.Empty;

                // Refreshes the view and the animal count for the new data.
                UpdateView();

                NextButtonEnabled(true);

                Status = string.Empty;
            }
        }
        //-----------------------------------------------------------------------
        private void ReadError(Exception ex)
        {
            // Goes back to the settings page before showing the error, with a Retry option, and
            // re-enables Next.
            wizard.Back();
            NotifyError("<span style=\"font-weight:bold; text-decoration:underline;\">Error communicating with reader</span><br/><br/>Please ensure the reader is connected to the computer and switched on", ex, "Retry");
            NextButtonEnabled(true);
        }
        //-----------------------------------------------------------------------
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Relies on tagData being assigned before the grid gets its data source.
            DisplayColumns.GridLayout(e.Layout, tagData);
        }
        //-----------------------------------------------------------------------
        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only the Remove column acts; the row's bound object is deleted from tagData and the
            // view refreshed.
            if (e.Cell.Column.Key == "Remove")
            {
                tagData.Remove((ReadItem)e.Cell.Row.ListObject);
                UpdateView();
            }
        }
        //-----------------------------------------------------------------------
        private void ddDevice_Validating(object sender, CancelEventArgs e)
        {
            Device_Validation();
        }
        #endregion
        #region Control Validation
        private void Device_Validation()
        {
            // Clears only this control's error, leaving other settings-page errors in place.
            ClearError(Page.Settings, ddDevice);

            if (ddDevice.Empty)
            {
                // Marks both the drop-down and its label when no device is selected.
                AddError(Page.Settings, ValidationMessage.MissingSelect("Device", 0), ddDevice, lblDevice);
            }
        }
        #endregion
        #region Clean Up
        //-----------------------------------------------------------------------
        //        Clean up any resources being used.
        //-----------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components; the base then disposes the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlDevice;
        private Infragistics.Win.Misc.UltraLabel lblDevice;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DropDowns.IntDropDown ddDevice;
        private Infragistics.Win.Misc.UltraPanel pnlTags;
        private ValraLin.Grid.PhsGrid gridAnimals;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel lblEartag;
        private ValraLin.Controls.DialogSectionHeader hdrAnimalCount;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ddGroup;
        /// <summary>
        /// Runs the read in the background and reports its status text and final result through
        /// events.
        /// </summary>
        private ValraLin.Hardware.DeviceReader.Reader readerDevice;
        /// <summary>
        /// Parses the read tags off the UI thread after a successful read.
        /// </summary>
        private System.ComponentModel.BackgroundWorker lookupWorker;
        private ValraLin.Hardware.DeviceReader.PreCheck pnlPreCheckPanel;

        //-----------------------------------------------------------------------
        //   Required method for Designer support - do not modify
        //   the contents of this method with the code editor.
        //-----------------------------------------------------------------------
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDevice = new Infragistics.Win.Misc.UltraPanel();
            this.ddDevice = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblDevice = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlTags = new Infragistics.Win.Misc.UltraPanel();
            this.gridAnimals = new ValraLin.Grid.PhsGrid();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ddGroup = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrAnimalCount = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.readerDevice = new ValraLin.Hardware.DeviceReader.Reader();
            this.lookupWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlPreCheckPanel = new ValraLin.Hardware.DeviceReader.PreCheck();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlDevice.ClientArea.SuspendLayout();
            this.pnlDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddDevice)).BeginInit();
            this.pnlTags.ClientArea.SuspendLayout();
            this.pnlTags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 447);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlPreCheckPanel);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlDevice);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(366, 401);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 676;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlDevice
            // 
            // 
            // pnlDevice.ClientArea
            // 
            this.pnlDevice.ClientArea.Controls.Add(this.ddDevice);
            this.pnlDevice.ClientArea.Controls.Add(this.lblDevice);
            this.pnlDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDevice.Location = new System.Drawing.Point(0, 24);
            this.pnlDevice.Name = "pnlDevice";
            this.pnlDevice.Size = new System.Drawing.Size(366, 40);
            this.pnlDevice.TabIndex = 2;
            // 
            // ddDevice
            // 
            this.ddDevice.AutoSize = false;
            this.ddDevice.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddDevice.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddDevice.Location = new System.Drawing.Point(128, 8);
            this.ddDevice.Name = "ddDevice";
            this.ddDevice.NullText = "Select a device";
            this.ddDevice.Size = new System.Drawing.Size(200, 23);
            this.ddDevice.TabIndex = 652;
            this.ddDevice.ValueChanged += new System.EventHandler(this.ddDevice_ValueChanged);
            this.ddDevice.Validating += new System.ComponentModel.CancelEventHandler(this.ddDevice_Validating);
            // 
            // lblDevice
            // 
            this.lblDevice.Location = new System.Drawing.Point(0, 8);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(120, 23);
            this.lblDevice.StyleSetName = "MandatoryLabel";
            this.lblDevice.TabIndex = 587;
            this.lblDevice.Text = "Device:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(366, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Select device";
            // 
            // pnlTags
            // 
            this.pnlTags.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // pnlTags.ClientArea
            // 
            this.pnlTags.ClientArea.Controls.Add(this.gridAnimals);
            this.pnlTags.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlTags.ClientArea.Controls.Add(this.hdrAnimalCount);
            this.pnlTags.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlTags.Location = new System.Drawing.Point(-1, 47);
            this.pnlTags.Name = "pnlTags";
            this.pnlTags.Size = new System.Drawing.Size(368, 401);
            this.pnlTags.StyleSetName = "DialogPanel";
            this.pnlTags.TabIndex = 677;
            this.pnlTags.Tag = "1";
            this.pnlTags.Visible = false;
            // 
            // gridAnimals
            // 
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point(0, 56);
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.PhsLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(368, 321);
            this.gridAnimals.StyleSetName = "PrintScreen";
            this.gridAnimals.TabIndex = 14;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ddGroup);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblEartag);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 656;
            // 
            // ddGroup
            // 
            this.ddGroup.AutoSize = false;
            this.ddGroup.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddGroup.Location = new System.Drawing.Point(52, 5);
            this.ddGroup.Name = "ddGroup";
            this.ddGroup.Size = new System.Drawing.Size(192, 23);
            this.ddGroup.TabIndex = 592;
            this.ddGroup.ValueChanged += new System.EventHandler(this.ddGroup_ValueChanged);
            // 
            // lblEartag
            // 
            this.lblEartag.Location = new System.Drawing.Point(-4, 5);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new System.Drawing.Size(56, 22);
            this.lblEartag.StyleSetName = "OptionalLabel";
            this.lblEartag.TabIndex = 589;
            this.lblEartag.Text = "Group:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 591;
            // 
            // hdrAnimalCount
            // 
            this.hdrAnimalCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hdrAnimalCount.Location = new System.Drawing.Point(0, 377);
            this.hdrAnimalCount.Name = "hdrAnimalCount";
            this.hdrAnimalCount.Size = new System.Drawing.Size(368, 24);
            this.hdrAnimalCount.TabIndex = 650;
            this.hdrAnimalCount.Title = "0 Animals";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Read results";
            // 
            // readerDevice
            // 
            this.readerDevice.ReaderStatusChanged += new ValraLin.Hardware.DeviceReader.ReaderStatusChangedEventHandler(this.readerDevice_ReaderStatusChanged);
            this.readerDevice.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.readerDevice_RunWorkerCompleted);
            // 
            // lookupWorker
            // 
            this.lookupWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.lookupWorker_DoWork);
            this.lookupWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.lookupWorker_RunWorkerCompleted);
            // 
            // pnlPreCheckPanel
            // 
            this.pnlPreCheckPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPreCheckPanel.Location = new System.Drawing.Point(0, 320);
            this.pnlPreCheckPanel.Name = "pnlPreCheckPanel";
            this.pnlPreCheckPanel.Size = new System.Drawing.Size(366, 81);
            this.pnlPreCheckPanel.TabIndex = 649;
            this.pnlPreCheckPanel.Visible = false;
            // 
            // frmRead
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 495);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlTags);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Browse;
            this.Name = "frmRead";
            this.Text = "Read";
            this.Theme = ValraLin.Data.Enums.Theme.Red;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlTags, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlDevice.ClientArea.ResumeLayout(false);
            this.pnlDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddDevice)).EndInit();
            this.pnlTags.ClientArea.ResumeLayout(false);
            this.pnlTags.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddGroup)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
