/*
 * A two-page wizard that reads electronic ear tags from a chosen device and matches each read to
 * an animal. On the Settings page the user picks a device, which loads that device's settings
 * panel and pre-check reader. Moving to the Tags page saves the settings and starts readerDevice.
 * A successful read hands its items to lookupWorker, which resolves animals off the UI thread.
 * lookupWorker's completion binds the results to gridAnimals and fills the group filter. While
 * either worker is busy, closing, navigating and finishing are blocked.
 */
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Data.Cattle;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.DropDowns;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Enums;
using ValraLin.Forms;
using static ValraLin.Forms.BaseDialog;
using ValraLin.Forms.Wizard;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Cattle.EidItems
{
    /// <summary>
    /// Main form class for the Generic Reader dialog
    /// </summary>
    public partial class frmRead : WizardForm
    {
        /// <summary>
        /// Property which gets or sets the DisplayColumns
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ReadEidColumns DisplayColumns { get; set; } = new ReadEidColumns();

        #region Wizard Panel definition

        /// <summary>
        /// Page indices used both to register panels with the wizard and to match e.Index in the
        /// overrides; the literal 0 and 1 passed to AddError correspond to Settings and Tags.
        /// </summary>
        private static class Page
        {
            public const int Settings = 0;
            public const int Tags = 1;
        }

        #endregion Wizard Panel definition

        #region Fields

        /// <summary>
        /// Fixed at construction; it decides whether unknown animals are highlighted in the grid
        /// and whether they fail Tags validation.
        /// </summary>
        private readonly bool mustExist;
        /// <summary>
        /// tagView wraps tagData and drives the grid's filter; both stay null until
        /// lookupWorker_RunWorkerCompleted assigns them, and Tags, UpdateView and the group filter
        /// all depend on them.
        /// </summary>
        private BindingListView<ReadItem> tagView;
        private List<ReadItem> tagData;
        /// <summary>
        /// Device-specific settings panel, replaced on every device change and null when
        /// GetSettingsPanel returns none, so it is always accessed with null-conditionals.
        /// </summary>
        private ISettings pnlReaderSettings;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Constructor accepting animal based parameters
        /// </summary>
        /// <param name="mustExist">Whether it is compulsory for each animal to exist</param>
        public frmRead(bool mustExist)
        {
            // Controls must exist before the constructor touches the grid, the dropdown or the
            // wizard below.
            InitializeComponent();
            this.mustExist = mustExist;

            SetHeader("Read Electronic Device");

            // The highlight appearance and the row handler are only attached when every animal
            // must exist.
            if (mustExist)
            {
                gridAnimals.CreateAppearance("UnknownAnimal", Color.FromArgb(255, 200, 200));
                gridAnimals.InitializeRow += gridAnimals_InitializeRow;
            }

            ddDevice.Populate(HardwareDevice.ReaderPairs());
            // Restores the reader saved in OnWizardAfterNavigation on an earlier run.
            ddDevice.Value = Settings.Instance.Reader;

            // Registers each panel under its page index so navigation shows pnlBasicDetails first
            // and pnlTags second.
            wizard.AddPanel(Page.Settings, pnlBasicDetails);
            wizard.AddPanel(Page.Tags, pnlTags);

            // Hides the page counter for this two-page flow.
            PageCounterVisible(false);
        }

        #endregion Constructor

        /// <summary>
        /// Read only access to Tags in current batch
        /// </summary>
        public List<ReadItem> Tags
        {
            get
            {
                // Returns only the items whose batch matches the selected group; the empty "All"
                // value is passed to InBatch like any other group.
                return tagData.Where(item => item.InBatch((string)ddGroup.Value)).ToList();
            }
        }

        #region Validation and Navigation

        /// <summary>
        /// Clears Settings errors, re-checks the device selection, then merges the settings panel's
        /// own validation items, with a missing panel contributing an empty list.
        /// </summary>
        private bool ValidationDevice()
        {
            ClearErrors(Page.Settings);
            Device_Validation();
            AddErrorRange(Page.Settings, pnlReaderSettings?.Validation() ?? new List<ValidationItem>());

            return CheckValidation(Page.Settings);
        }

        private bool ValidationTags()
        {
            // While either worker is still running the page reports a pass without checking, since
            // tag data may not exist yet.
            if (readerDevice.IsBusy || lookupWorker.IsBusy)
            {
                return true;
            }
            ClearErrors(Page.Tags);

            if (mustExist)
            {
                // Only items in the currently selected group are checked; an item is unknown when
                // the lookup found no animal for it.
                List<ReadItem> unknown = Tags.Where(item => item.Animal == null).ToList();

                if (unknown.Any())
                {
                    // Caps the listing: with 25 unknown animals, 20 named errors are added plus
                    // "Another 5 unknown animals".
                    foreach (ReadItem item in unknown.Take(20))
                    {
                        AddError(1, new ValidationItem("Animal " + item.EarTag + " unknown", 0));
                    }
                    if (unknown.Count > 20)
                    {
                        AddError(1, new ValidationItem("Another " + (unknown.Count - 20) + " unknown animals", 0));
                    }
                }
            }

            return CheckValidation(Page.Tags);
        }

        #endregion Validation and Navigation

        #region Local methods

        /// <summary>
        /// Refreshes the filtered view, then counts grid rows that are not hidden, so the header
        /// reflects the active group filter and any removals.
        /// </summary>
        private void UpdateView()
        {
            tagView.UpdateView();
            hdrAnimalCount.Title = gridAnimals.Rows.Count(item => !item.Hidden) + " Animals";
        }

        #endregion Local methods

        #region Overrides

        /// <summary>
        /// Override the retry action - blank the status label
        /// </summary>
        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();
            // Blanks the status text when the user retries after a read error.
            Status = string.Empty;
        }

        /// <summary>
        /// Override the closing form method to check in on the background worker
        /// </summary>
        /// <param name="e">Passing through the event arguments</param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Refuses to close while either worker is running.
            if (readerDevice.IsBusy || lookupWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Override the validation method, to validate each page appropriately
        /// </summary>
        /// <param name="e">Event arguments including index</param>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            // Routes validation to the check for the page being left.
            switch (e.Index)
            {
                case Page.Settings:
                    e.Passed = ValidationDevice();
                    break;

                case Page.Tags:
                    e.Passed = ValidationTags();
                    break;
            }
        }

        /// <summary>
        /// Action taken immediately prior to moving to the next step
        /// </summary>
        /// <param name="e">Event information</param>
        protected override void OnWizardBeforeNavigation(WizardBeforeNavigationEventArgs e)
        {
            base.OnWizardBeforeNavigation(e);

            // Cancels page moves while either worker is running.
            if (readerDevice.IsBusy || lookupWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Handler for moving between Wizard pages
        /// </summary>
        /// <param name="e">Event arguments containing index destinations</param>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            // Entering Tags paints the status and disables Next, then persists the settings panel
            // and chosen reader before starting the read; Next is only re-enabled by lookup
            // completion or an error path.
            if (e.Index == Page.Tags)
            {
                Status = "Preparing to Read";
                Refresh();

                NextButtonEnabled(false);

                pnlReaderSettings?.Save();
                Settings.Instance.Reader = ddDevice.Value;
                Settings.Instance.Save();

                readerDevice.Run();
            }
        }

        /// <summary>
        /// Check workers are not busy before completing dialog
        /// </summary>
        /// <param name="e">Eventargs passed in Wizard event</param>
        protected override void OnWizardFinished(EventArgs e)
        {
            // Skipping the base call makes Finish do nothing while a worker is busy.
            if (readerDevice.IsBusy || lookupWorker.IsBusy)
            {
                return;
            }
            base.OnWizardFinished(e);
        }

        #endregion Overrides

        #region Control Event Handlers

        private void ddDevice_ValueChanged(object sender, EventArgs e)
        {
            // Closes the dropdown and repaints so the status text shows before the settings panel
            // is fetched.
            ddDevice.CloseUp();
            Refresh();
            Status = "Retrieving Settings";
            Refresh();
            // The old panel is disposed before being replaced, so panels do not accumulate.
            pnlReaderSettings?.Dispose();
            pnlReaderSettings = Reader.GetSettingsPanel(ddDevice.Value);

            if (pnlReaderSettings != null)
            {
                Control ctrl = pnlReaderSettings as Control;
                ctrl.Dock = DockStyle.Top;
                pnlBasicDetails.ClientArea.Controls.Add(ctrl);
                // Moving the docked panel to the front makes it dock last, so it sits below the
                // header and device row.
                ctrl.BringToFront();
            }
            // The pre-check panel is pointed at the reader for the newly chosen device.
            pnlPreCheckPanel.ReaderDevice = Reader.GetReader(ddDevice.Value);
            Status = string.Empty;
        }

        private void ddGroup_ValueChanged(object sender, EventArgs e)
        {
            string search = (string)ddGroup.Value;
            // An empty value (the "All" entry) clears the filter; choosing group "B" sets the
            // filter to "Group=B".
            tagView.Filter = search.Empty() ? string.Empty : "Group=" + search;
            UpdateView();
        }

        #endregion Control Event Handlers

        #region Worker Event Handlers

        /// <summary>
        /// Runs when the status of the main worker changes
        /// </summary>
        /// <param name="sender">Calling Control</param>
        /// <param name="e">Event Arguments</param>
        private void readerDevice_ReaderStatusChanged(object sender, ReaderStatusChangedEventArgs e)
        {
            Status = e.Message;
        }

        /// <summary>
        /// Runs when the main worker completes (start the animal lookup)
        /// </summary>
        /// <param name="sender">Calling Control</param>
        /// <param name="e">Event Arguments</param>
        private void readerDevice_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If the work has thrown an exception...
            if (e.Error != null)
            {
                // A worker exception, a timeout result and an exception result all go through
                // ReadError, which returns the wizard to the Settings page.
                ReadError(e.Error);
                return;
            }

            ReadResults results = (ReadResults)e.Result;

            if (results.ResultType == ValraLin.Data.Hardware.Enums.ResultType.Timeout)
            {
                ReadError(new TimeoutException());
                return;
            }
            else if (results.ResultType == ValraLin.Data.Hardware.Enums.ResultType.Exception)
            {
                ReadError(results.Exception);
                return;
            }
            else if (results.ResultType == ValraLin.Data.Hardware.Enums.ResultType.Success)
            {
                // On success the read items go to lookupWorker, which resolves animals in the
                // background.
                lookupWorker.RunWorkerAsync(results.Items);
                return;
            }
        }

        /// <summary>
        /// Runs when the lookup worker does the work (lookup animal objects)
        /// </summary>
        /// <param name="sender">Calling Control</param>
        /// <param name="e">Event Arguments</param>
        private void lookupWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread with one database connection opened for the whole loop;
            // the same list is updated in place and returned as the result.
            List<ReadItem> list = (List<ReadItem>)e.Argument;

            using (PhsConnection conn = Data.Db.Farm.Connection.DbConnection)
            {
                conn.Open();
                ProgressStart(list.Count);
                foreach (ReadItem item in list)
                {
                    TagData tag = TagParser.ParseTag(item.Eid);

                    // Tag-bucket reads are looked up by chip number, others by the parsed visible
                    // tag.
                    Animal animal = tag.IsTagBucket ? AnimalFactory.LoadEidNumber(tag.ChipNumber) : AnimalFactory.Load(tag.Wysiwyg);

                    item.Animal = animal;
                    // When no animal is found the ear tag falls back to the parsed visible tag, so
                    // unknown rows still show a tag.
                    item.EarTag = animal?.Eartag ?? tag.Wysiwyg;

                    ProgressOne();
                }
                ProgressEnd();

                Status = "Finalising";
            }
            e.Result = list;
        }

        /// <summary>
        /// Runs when the lookup worker finishes (build the view)
        /// </summary>
        /// <param name="sender">Calling Control</param>
        /// <param name="e">Event Arguments</param>
        private void lookupWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If the work has thrown an exception...
            if (e.Error != null)
            {
                // On a lookup failure the wizard returns to Settings, reports the error and
                // re-enables Next so the user can try again.
                wizard.Back();
                NotifyError(e.Error);
                NextButtonEnabled(true);
                return;
            }

            // The right-hand side runs first, so tagData and tagView are set before DataSource,
            // and gridAnimals_InitializeLayout, which reads tagData, sees the new list.
            gridAnimals.DataSource = tagView = new BindingListView<ReadItem>(tagData = (List<ReadItem>)e.Result);
            ddGroup.Items.Clear();
            // The empty-valued "All" entry maps to no filter in ddGroup_ValueChanged.
            ddGroup.Items.Add(string.Empty, "All");
            foreach(string item in tagData.Groups())
            {
                ddGroup.Items.Add(item, item);
            }
            // Selects "All", then UpdateView sets the count for the unfiltered view.
            ddGroup.Value = string.Empty;
            UpdateView();

            NextButtonEnabled(true);
            Status = string.Empty;
        }

        #endregion Worker Event Handlers

        #region Other Event Handlers

        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Column layout comes from DisplayColumns, which is given the current tag data.
            DisplayColumns.GridLayout(e.Layout, tagData);
        }

        /// <summary>
        /// Handler for colouring unknown animals
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event Args</param>
        private void gridAnimals_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            ReadItem item = (ReadItem)e.Row.ListObject;
            // A null appearance clears the highlight, which matters when a row is re-initialised
            // after Find assigns an animal.
            e.Row.CellAppearance = item.Animal == null ? gridAnimals.DisplayLayout.Appearances["UnknownAnimal"] : null;
        }

        /// <summary>
        /// Event handler for removing a grid line or finding its animal
        /// </summary>
        /// <param name="sender">Calling Control</param>
        /// <param name="e">Event Arguments</param>
        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {

            switch (e.Cell.Column.Key)
            {
                case "Remove":
                    // The item is removed from tagData, the list beneath tagView, and UpdateView
                    // then refreshes the grid and count.
                    tagData.Remove((ReadItem)e.Cell.Row.ListObject);
                    UpdateView();
                    break;
                case "Find":
                    {
                        ReadItem item = (ReadItem)e.Cell.Row.ListObject;
                        // Loads farm animals matching the row's ear tag as candidates for the user
                        // to choose from.
                        List<Animal> animalList = AnimalFactory.LoadFindOnFarm(item.EarTag, true);

                        using (frmFindAnimal frm = new frmFindAnimal(animalList, ValraLin.Data.Enums.CyvirenSex.Unknown))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // On OK the row takes the chosen animal and its ear tag; firing
                                // InitializeRow recolours the row.
                                item.Animal = frm.Selected;
                                item.EarTag = frm.Selected.Eartag;
                                e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
                                UpdateView();
                            }
                        }
                        break;
                    }
            }
        }
        #endregion Other Event Handlers

        #region Error Control

        private void ddDevice_Validating(object sender, CancelEventArgs e)
        {
            Device_Validation();
        }

        private void Device_Validation()
        {
            // Clears and re-adds only the device error; it is shared by the dropdown's Validating
            // event and ValidationDevice.
            ClearError(Page.Settings, ddDevice);
            if (ddDevice.Empty)
            {
                AddError(0, ValidationMessage.MissingSelect("Device"), ddDevice, lblDevice);
            }
        }

        #endregion Error Control

        #region error dialogs

        private void ReadError(Exception ex)
        {
            // Returns to Settings, shows the communication error with a "Retry" option, and
            // re-enables Next, which OnWizardAfterNavigation had disabled.
            wizard.Back();
            NotifyError("<span style=\"font-weight:bold; text-decoration:underline;\">Error communicating with reader</span><br/><br/>Please ensure the reader is connected to the computer and switched on", ex,"Retry");
            NextButtonEnabled(true);
        }

        #endregion error dialogs
    }
}
