/*
 * Runs a session over the ConsoleItem list from ConsoleItemFactory.LoadAll, shown in gridAnimals
 * through a BindingListView. When the eartag input raises AnimalChanged, AddItem finds or adds the
 * matching item, makes it the active animal, loads its stored values into the weight, scan and
 * body-condition inputs, and highlights its grid row. Input value-changed handlers write back to
 * the active item and call Update, recolour its row, notify only the output panels whose Require
 * flags match, and refresh the view. The addingItem flag stops those handlers while AddItem is
 * loading values. Draft point lists from settings colour grid cells in InitializeRow, and Finish
 * hands the list to frmFinish.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Common;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.ConsoleItems.Inputs;
using RalveLia.Sheep.ConsoleItems.Notes;
using RalveLia.Sheep.ConsoleItems.Outputs;
using RalveLia.Sheep.TreatmentItems;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Data.Layout;
using ValraLin.Drawing;
using ValraLin.Filter;
using ValraLin.Stack;

namespace RalveLia.Sheep.ConsoleItems
{
    /// <summary>
    /// Editing form whose save button reads "Finish" and cancel button reads "Close" (set in
    /// InitializeComponent); OnSaveClick is the way a session ends with DialogResult.OK.
    /// </summary>
    public class frmConsole : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Grid data source over the session list; every change to animals or to an item's values
        /// is followed by UpdateView so the grid shows it.
        /// </summary>
        private readonly BindingListView<ConsoleItem> view;
        /// <summary>
        /// Session items, handed to output panels through PanelDataRequested and to frmFinish;
        /// AddItem appends to it and the grid's Remove cell takes items out.
        /// </summary>
        private readonly List<ConsoleItem> animals;
        /// <summary>
        /// Active item, or null when no eartag is selected; Clear nulls it, and each value-changed
        /// handler does nothing while it is null.
        /// </summary>
        private ConsoleItem animal;
        /// <summary>
        /// These four divider lists come from settings, or from DraftPoint.Default when a setting
        /// is null. They are read again on DraftPointsChanged and used by InitializeRow to pick
        /// cell colours.
        /// </summary>
        private List<DraftPoint> weightDividers;
        private List<DraftPoint> dlwgDividers;
        private List<DraftPoint> scanDividers;
        private List<DraftPoint> bodyConditionDividers;
        /// <summary>
        /// Grid row of the active item; it is refreshed whenever the active item or its values
        /// change, so InitializeRow repaints it.
        /// </summary>
        private UltraGridRow highlighedRow;

        /// <summary>
        /// Color.Empty means active-row highlighting is off; InitializeRow tests for that value
        /// before painting.
        /// </summary>
        private Color highlightActiveBack;
        private Color highlightActiveFore;

        /// <summary>
        /// True only inside AddItem's try block, so loading stored values into the inputs is not
        /// written back to the item.
        /// </summary>
        private bool addingItem;
        /// <summary>
        /// The input panels are built in CreateInputs rather than by the designer, so these stay
        /// null until the constructor calls it.
        /// </summary>
        private iptWeight weightInput;
        private iptScan scanInput;
        private iptBodyCondition bodyConditionInput;

        /// <summary>
        /// Order matters: the dividers are set before DataSource binds rows that InitializeRow
        /// colours, CreateInputs runs before LayoutInputs and ConnectionStatus read the inputs, and
        /// Clear then starts with no active animal.
        /// </summary>
        public frmConsole()
        {
            InitializeComponent();

            SetHeader("Sheep Console");

            addingItem = false;

            // Highlight colour is taken from settings only when HighlightActive is on.
            highlightActiveBack = Data.Settings.Sheep.Console.HighlightActive ? Data.Settings.Sheep.Console.HighlightActiveColour : Color.Empty;
            // The foreground colour is derived from the background so text stays readable on the
            // highlight.
            highlightActiveFore = Colour.FontBlackWhite(highlightActiveBack);

            // Holds the Animal of each item whose notes were saved through frmNotes; a set, so
            // editing the same animal twice keeps one entry.
            Edited = new HashSet<Animal>();

            Icon = Common.Images.Icons.Manager.PhRalveLia;

            // Saved grid layouts are keyed by the form's full type name.
            gridAnimals.LayoutName = GetType().ToString();

            // With selected appearances off, activating the highlighted row in AddItem does not
            // cover the colours set in InitializeRow.
            gridAnimals.DisplayLayout.Bands[0].Override.SelectedAppearancesEnabled = DefaultableBoolean.False;

            ValraLin.Extensions.LoadImages(btnSettings, ValraLin.Images.Size24x24.Normal.Options, ValraLin.Images.Size24x24.Hot.Options);
            ValraLin.Extensions.LoadImages(btnNotes, Common.Images.Size24x24.Normal.Notepad, Common.Images.Size24x24.Hot.Notepad);
            ValraLin.Extensions.LoadImages(btnClearSort, ValraLin.Images.Size24x24.Normal.SortClear, ValraLin.Images.Size24x24.Hot.SortClear);
            ValraLin.Extensions.LoadImages(btnInputLayout, Common.Images.Size20x20.Normal.Gear, Common.Images.Size20x20.Normal.Gear);
            ValraLin.Extensions.LoadImages(btnSpotTreatment, Common.Images.Size20x20.Normal.FirstAid, Common.Images.Size20x20.Normal.FirstAid);
            ValraLin.Extensions.LoadImages(btnPrintGrid, ValraLin.Images.Size20x20.Normal.Print, ValraLin.Images.Size20x20.Normal.Print);
            ValraLin.Extensions.LoadImages(btnGridSetup, Common.Images.Size20x20.Normal.Gear, Common.Images.Size20x20.Normal.Gear);

            picEid.Image = Common.Images.Size24x24.Normal.EartagBlue;
            picWeight.Image = Common.Images.Size24x24.Normal.Scales;

            // Each list falls back to DraftPoint.Default when its setting has never been stored.
            weightDividers = Data.Settings.Sheep.Console.WeightDraftPoints ?? DraftPoint.Default();
            dlwgDividers = Data.Settings.Sheep.Console.DlwgDraftPoints ?? DraftPoint.Default();
            scanDividers = Data.Settings.Sheep.Console.ScanDraftPoints ?? DraftPoint.Default();
            bodyConditionDividers = Data.Settings.Sheep.Console.BodyConditionDraftPoints ?? DraftPoint.Default();

            // Loads every session item and binds the grid in one expression, setting both animals
            // and view.
            gridAnimals.DataSource = view = new BindingListView<ConsoleItem>(animals = ConsoleItemFactory.LoadAll());

            // When the exists check is on, the eartag input does not accept eartags it cannot
            // find.
            pnlAnimal.AllowUnknown = !Data.Settings.Sheep.Console.ExistsCheck;
            pnlNotes.Visible = Data.Settings.Sheep.Console.ShowNotes;
            CreateInputs();
            CreateOutputs();
            LayoutInputs();
            ConnectionStatus();
            Clear();
            // Focus starts on the eartag input so the first read or typed tag goes there.
            ActiveControl = pnlAnimal;
        }

        public HashSet<RalveLia.Data.Sheep.Animal> Edited { get; }

        /// <summary>
        /// Set from frmFinish only when the finish dialog returns OK; it stays 0 otherwise.
        /// </summary>
        public int ConsoleEventType { get; private set; }

        public int SessionId { get; private set; }

        /// <summary>
        /// Rebuilt on each access from the controls in pnlInputPanels, hidden panels included.
        /// </summary>
        List<InputPanel> InputPanels => pnlInputPanels.ClientArea.Controls.OfType<InputPanel>().ToList();

        /// <summary>
        /// Flattens the Panels of every OutputColumn in pnlLeft; because it is rebuilt on each
        /// access, it follows the columns recreated after the settings dialog.
        /// </summary>
        List<OutputPanel> OutputPanels => pnlLeft.ClientArea.Controls.OfType<OutputColumn>().SelectMany(item => item.Panels).ToList();

        /// <summary>
        /// Each input docks Top and is brought to front, so later ones dock below earlier ones:
        /// weight, then scan, then body condition. TabIndex 1 to 3 is the order AddItem uses to
        /// choose which input gets focus. Only the weight input reports connection changes.
        /// </summary>
        private void CreateInputs()
        {
            weightInput = new iptWeight();
            pnlInputPanels.ClientArea.Controls.Add(weightInput);
            weightInput.Dock = DockStyle.Top;
            weightInput.BringToFront();
            weightInput.TabIndex = 1;
            weightInput.ValueChanged += Weight_ValueChanged;
            weightInput.ConnectionStatusChanged += Hardware_ConnectionStatusChanged;

            scanInput = new iptScan();
            pnlInputPanels.ClientArea.Controls.Add(scanInput);
            scanInput.Dock = DockStyle.Top;
            scanInput.BringToFront();
            scanInput.TabIndex = 2;
            scanInput.ValueChanged += ScanOnValueChanged;

            bodyConditionInput = new iptBodyCondition();
            pnlInputPanels.ClientArea.Controls.Add(bodyConditionInput);
            bodyConditionInput.Dock = DockStyle.Top;
            bodyConditionInput.BringToFront();
            bodyConditionInput.TabIndex = 3;
            bodyConditionInput.ValueChanged += BodyConditionValueChanged;
        }

        /// <summary>
        /// Builds OutputColumns columns numbered from 1. Each is docked Right and sent to back, so
        /// it docks before the ones added earlier and ends up at the far right. Then pnlLeft is
        /// widened to hold them.
        /// </summary>
        private void CreateOutputs()
        {
            // Drawing resumes in the finally block, so a failure while building columns does not
            // leave the form frozen.
            this.SuspendDrawing();

            try
            {
                // Pixel width for each column. For example, with 2 columns and the designer's
                // 368-pixel pnlInputs, pnlLeft becomes 368 + 2 × 284 = 936.
                const int width = 284;

                for (var index = 1; index <= Data.Settings.Sheep.Console.OutputColumns; index++)
                {
                    var column = new OutputColumn(index);
                    pnlLeft.ClientArea.Controls.Add(column);
                    column.PanelDataRequested += OutputColumn_PanelDataRequested;
                    column.DraftPointsChanged += OutputColumn_DraftPointsChanged;
                    column.Dock = DockStyle.Right;
                    column.SendToBack();
                    column.RefreshLayout();
                }

                pnlLeft.Width = pnlInputs.Width + (Data.Settings.Sheep.Console.OutputColumns * width);
                // Sending notes to the back makes it dock first, so it spans the full bottom of
                // pnlLeft beneath the inputs and all the columns.
                pnlNotes.SendToBack();
            }
            finally
            {
                this.ResumeDrawing();
            }
        }

        /// <summary>
        /// Panels pull their data through this event: the current active item, which may be null,
        /// and the whole session list.
        /// </summary>
        private void OutputColumn_PanelDataRequested(object sender, EventArgs e)
        {
            var panel = (OutputPanel)sender;
            panel.ActiveAnimal = animal;
            panel.Animals = animals;
        }

        /// <summary>
        /// Shared by the output columns and the settings dialog. It reloads all four divider lists,
        /// has every grid row repaint through InitializeRow, and then notifies only the panels that
        /// use draft points.
        /// </summary>
        private void OutputColumn_DraftPointsChanged(object sender, EventArgs e)
        {
            weightDividers = Data.Settings.Sheep.Console.WeightDraftPoints ?? DraftPoint.Default();
            dlwgDividers = Data.Settings.Sheep.Console.DlwgDraftPoints ?? DraftPoint.Default();
            scanDividers = Data.Settings.Sheep.Console.ScanDraftPoints ?? DraftPoint.Default();
            bodyConditionDividers = Data.Settings.Sheep.Console.BodyConditionDraftPoints ?? DraftPoint.Default();

            foreach (var row in gridAnimals.Rows)
            {
                row.Refresh(RefreshRow.FireInitializeRow);
            }

            foreach (var panel in OutputPanels.Where(item => item.RequireDraftPoints))
            {
                panel.OnDataChanged();
            }
        }

        /// <summary>
        /// The stack layout controls only visibility. Layout items with no matching PanelType are
        /// skipped, and panels with no item keep their current visibility. The BringToFront calls
        /// afterwards put the fixed top-to-bottom order back.
        /// </summary>
        private void LayoutInputs()
        {
            this.SuspendDrawing();

            try
            {
                var layout = StackLayoutFactory.Load(4, 0, new InputCreator().Default);
                var panels = pnlInputPanels.ClientArea.Controls.OfType<InputPanel>().ToList();

                foreach (var item in layout.Stack.Items)
                {
                    var panel = panels.Find(i => i.PanelType == item.Index);
                    if (panel != null)
                    {
                        panel.Visible = !item.Hidden;
                    }
                }

                weightInput.BringToFront();
                scanInput.BringToFront();
                bodyConditionInput.BringToFront();

            }
            finally
            {
                this.ResumeDrawing();
            }
        }

        /// <summary>
        /// A prospect whose ConsoleEartag is already in the session reuses the existing item, so
        /// reading the same tag again does not add a duplicate. A new item gets Update before it
        /// joins the list. With addingItem set, its stored values are pushed into the inputs
        /// without being written back.
        /// </summary>
        private void AddItem(ConsoleItem prospect)
        {
            addingItem = true;

            try
            {
                var madeMatch = animals.Find(a => a.ConsoleEartag == prospect.ConsoleEartag);
                if (madeMatch != null)
                {
                    animal = madeMatch;
                }
                else
                {
                    animal = prospect;
                    // The new item is saved before it joins the session list.
                    animal.Update();
                    animals.Add(animal);
                }

                pnlNotes.Notes = animal.AnimalNotes;

                foreach (var panel in OutputPanels)
                {
                    panel.ActiveAnimal = animal;
                    
                }

                weightInput.IsActiveAnimal=true;
                weightInput.Weight = animal.ConsoleWeight;
                scanInput.ScanQty = animal.ConsoleScanQty;
                bodyConditionInput.Score = animal.ConsoleBodyConditionScore;

                // The view is updated before the row search so that a newly added item has a grid
                // row to find.
                view.UpdateView();

                // The previous row repaints now that animal has changed, which drops its highlight
                // colours.
                highlighedRow?.Refresh(RefreshRow.FireInitializeRow);
                // Rows are matched by ConsoleItemId; with no match the row is null and the
                // following ?. calls do nothing.
                highlighedRow = gridAnimals.Rows.FirstOrDefault(rw => ((ConsoleItem)rw.ListObject).ConsoleItemId == animal.ConsoleItemId);
                
                highlighedRow?.Refresh(RefreshRow.FireInitializeRow);
                highlighedRow?.Activate();


                var panels = InputPanels;

                if (panels.Any())
                {
                    // Focus goes to the visible input with the lowest TabIndex, which is weight
                    // unless the layout hides it.
                    var panel = panels.OrderBy(item => item.TabIndex).FirstOrDefault(item => item.Visible);
                    panel?.Focus();
                }
            }
            finally
            {
                addingItem = false;
            }

            // This runs after addingItem is cleared, so a remembered weight is applied as a normal
            // edit and then forgotten. If setting Weight raises ValueChanged, Weight_ValueChanged
            // stores it on the new active animal.
            if (weightInput.WeightMemory != null)
            {
                weightInput.Weight = (decimal)weightInput.WeightMemory;
                weightInput.WeightMemory = null;
            }

        }

        /// <summary>
        /// animal is nulled first so the refresh below runs InitializeRow with no active item and
        /// the old row loses its highlight. Inputs, outputs and notes are emptied.
        /// </summary>
        private void Clear()
        {
            animal = null;

            foreach (var panel in InputPanels)
            {
                panel.Clear();
            }

            foreach (var panel in OutputPanels)
            {
                panel.Clear();
            }            

            pnlNotes.Notes = null;

            // DeallocateCells drops per-cell appearances so the repaint starts from default
            // colours.
            highlighedRow?.DeallocateCells();
            highlighedRow?.Refresh(RefreshRow.FireInitializeRow);
            highlighedRow = null;

        }

        /// <summary>
        /// Opens the layout setup for gridAnimals and its filter strip, passing DefaultGridLayout
        /// and the Edit and Remove column keys.
        /// </summary>
        private void GridSetup()
        {
            using (var frmLayout = new ValraLin.Grid.Layout.frmSetup(gridAnimals, ftrAnimals,
                DefaultGridLayout, false, new[] { "Edit", "Remove" }))
            {
                frmLayout.ShowDialog();
            }
        }

        /// <summary>
        /// result.Count is used as each column's position, so the order of the Add calls is the
        /// column order; the numbers are pixel widths, and only the eartag column carries a sort,
        /// descending.
        /// </summary>
        private ValraLin.Grid.Layout.GridLayoutTable DefaultGridLayout()
        {
            var result = new ValraLin.Grid.Layout.GridLayoutTable();

            result.Add("ConsoleEartag", false, result.Count, 185, "Eartag",
                Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
            result.Add("ManagementTag", false, result.Count, 140, "MTag");
            result.Add("Breed", false, result.Count, 95, "Breed");
            result.Add("AgeInMonths", false, result.Count, 75, "Age");
            result.Add("ConsoleWeight", false, result.Count, 85, "Weight");
            result.Add("ConsoleScanQty", false, result.Count, 85, "Scan");
            result.Add("FullPedigreeName", false, result.Count, 230,
                "Name");

            return result;
        }

        /// <summary>
        /// Shows each device's name on a green background when connected, or "Not connected" on
        /// white. If called off the UI thread, the update is queued with BeginInvoke instead of run
        /// directly.
        /// </summary>
        private void ConnectionStatus()
        {
            MethodInvoker invoker = () =>

            {
                // A connected device with no name shows an empty label.
                lblEidConnection.Text = pnlAnimal.IsConnected ? pnlAnimal.DeviceName ?? "" : "Not connected";
                lblEidConnection.Appearance.BackColor = pnlAnimal.IsConnected ? Color.PaleGreen : Color.White;
                picEid.Appearance.BackColor = pnlAnimal.IsConnected ? Color.PaleGreen : Color.White;

                lblWeightConnection.Text = weightInput.IsConnected ? weightInput.DeviceName ?? "" : "Not connected";
                lblWeightConnection.Appearance.BackColor = weightInput.IsConnected ? Color.PaleGreen : Color.White;
                picWeight.Appearance.BackColor = weightInput.IsConnected ? Color.PaleGreen : Color.White;
            };

            if (InvokeRequired)
            {
                BeginInvoke(invoker);
            }
            else
            {
                invoker();
            }
        }

        /// <summary>
        /// Refuses to finish an empty session. On OK from frmFinish, it copies the event type and
        /// session id and sets DialogResult, which closes the form when it is shown as a dialog.
        /// </summary>
        protected override void OnSaveClick(EventArgs e)
        {
            if (animals.Count == 0)
            {
                CyvirenMessageDialog.Show("Finish", "The session must contain at least one animal before it can be finished", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            using (var frmFinish = new frmFinish(animals))
            {
                if (frmFinish.ShowDialog() == DialogResult.OK)
                {
                    ConsoleEventType = frmFinish.ConsoleEventType;
                    SessionId = frmFinish.SessionId;
                    DialogResult = DialogResult.OK;
                }

            }

        }

        /// <summary>
        /// Saves the grid layout and disconnects both devices. The null-conditional calls cover a
        /// close that happens before CreateInputs has run.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            pnlAnimal.Focus();
            gridAnimals.SaveLayout();

            weightInput?.Disconnect();
            pnlAnimal?.Disconnect();
        }

        /// <summary>
        /// A null animal from the eartag input clears the active state; any other value becomes the
        /// active item through AddItem.
        /// </summary>
        private void pnlAnimal_AnimalChanged(object sender, AnimalChangedEventArgs e)
        {
            if (e.Animal == null)
            {
                Clear();
                return;
            }

            AddItem(e.Animal);

        }

        /// <summary>
        /// Any change to the typed eartag drops the active animal until AnimalChanged supplies
        /// another.
        /// </summary>
        private void pnlAnimal_EartagChanged(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Looks up the eartag in this session's list only; SearchResult is null when the tag is
        /// not in the session.
        /// </summary>
        private void pnlAnimal_CheckEartagRequest(object sender, CheckEartagRequestEventArgs e)
        {
            e.SearchResult = animals.Find(item => item.ConsoleEartag == e.Eartag);
            
            
        }

        /// <summary>
        /// DraftPointsChanged is hooked up while the dialog is open so the grid recolours at once.
        /// On OK, the output columns are rebuilt from scratch, and the highlight colours and the
        /// exists check are read again.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            using (var frmSettings = new frmConsoleSettings())
            {
                frmSettings.DraftPointsChanged += OutputColumn_DraftPointsChanged;

                if (frmSettings.ShowDialog() == DialogResult.OK)
                {
                    // The controls are copied with ToList because the collection is changed while
                    // it is walked; each column is unhooked and disposed before it is replaced.
                    foreach (var column in pnlLeft.ClientArea.Controls.OfType<OutputColumn>().ToList())
                    {
                        column.PanelDataRequested -= OutputColumn_PanelDataRequested;
                        column.DraftPointsChanged -= OutputColumn_DraftPointsChanged;
                        pnlLeft.ClientArea.Controls.Remove(column);
                        column.Dispose();
                    }
                    CreateOutputs();

                    highlightActiveBack = Data.Settings.Sheep.Console.HighlightActive ? Data.Settings.Sheep.Console.HighlightActiveColour : Color.Empty;
                    highlightActiveFore = Colour.FontBlackWhite(highlightActiveBack);
                    highlighedRow?.Refresh(RefreshRow.FireInitializeRow);

                    pnlAnimal.AllowUnknown = !Data.Settings.Sheep.Console.ExistsCheck;
                }
            }
        }

        /// <summary>
        /// Flips the notes setting, saves it at once so it carries over to the next session, and
        /// shows or hides the panel to match.
        /// </summary>
        private void btnNotes_Click(object sender, EventArgs e)
        {
            Data.Settings.Sheep.Console.ShowNotes = !Data.Settings.Sheep.Console.ShowNotes;
            Data.Settings.Sheep.Save();
            pnlNotes.Visible = Data.Settings.Sheep.Console.ShowNotes;
        }

        private void btnClearSort_Click(object sender, EventArgs e)
        {
            gridAnimals.ClearSorting();
        }

        /// <summary>
        /// Toggles the eartag reader: disconnects when connected, otherwise connects. Both the
        /// label and the picture use this handler.
        /// </summary>
        private void btnEid_Click(object sender, EventArgs e)
        {
            if (pnlAnimal.IsConnected)
            {
                pnlAnimal.Disconnect();
                return;
            }

            pnlAnimal.Connect();

        }

        /// <summary>
        /// The same toggle for the scales.
        /// </summary>
        private void btnScales_Click(object sender, EventArgs e)
        {
            if (weightInput.IsConnected)
            {
                weightInput.Disconnect(); return;
            }

            weightInput.Connect();

        }

        /// <summary>
        /// After the layout dialog returns OK, LayoutInputs loads the stored layout again and
        /// applies it.
        /// </summary>
        private void btnInputLayout_Click(object sender, EventArgs e)
        {
            using (var frmLayout = new frmStackLayout(StackLayoutFactory.Load(4, 0, new InputCreator().Default), new InputCreator(), "Sheep Console"))
            {
                if (frmLayout.ShowDialog() == DialogResult.OK)
                {
                    LayoutInputs();
                }

            }
        }

        /// <summary>
        /// Needs an active animal. After a treatment is saved, the Animal is reloaded by eartag so
        /// panels that show treatments see it; if the load returns null, the old Animal stays.
        /// </summary>
        private void btnSpotTreatment_Click(object sender, EventArgs e)
        {
            if (animal == null)
            {
                return;
            }

            using (var frmTreatment = new frmAddSpotTreatment(animal.ConsoleEartag, animal.Animal))
            {
                if (frmTreatment.ShowDialog() == DialogResult.OK)
                {
                    var matched = AnimalFactory.Load(animal.ConsoleEartag);
                    if (matched != null)
                    {
                        animal.Animal = matched;
                    }
                    

                    foreach (var panel in OutputPanels.Where(item => item.RequireTreatment))
                    {
                        panel.OnDataChanged();
                    }

                    view.UpdateView();
                }
            }
        }

        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            gridAnimals.PrintGrid("Console");
        }

        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            GridSetup();
        }

        /// <summary>
        /// Ignored while AddItem is loading values or when no animal is active. Otherwise it stores
        /// the weight, saves the item, repaints its row so the weight colour follows the new value,
        /// and notifies the weight panels.
        /// </summary>
        private void Weight_ValueChanged(object sender, EventArgs e)
        {
            if (addingItem)
            {
                return;
            }

            var weight = (iptWeight)sender;

            if (animal == null)
            {
                return;
            }

            animal.ConsoleWeight = weight.Weight;
            animal.Update();

            highlighedRow?.DeallocateCells();
            highlighedRow?.Refresh(RefreshRow.FireInitializeRow);

            foreach (var panel in OutputPanels.Where(item => item.RequiresWeight))
            {
                panel.OnDataChanged();
            }

            view.UpdateView();
        }

        /// <summary>
        /// Same flow as the weight handler, for the scan quantity and scan panels.
        /// </summary>
        private void ScanOnValueChanged(object sender, EventArgs eventArgs)
        {
            if (addingItem)
            {
                return;
            }

            var scan = (iptScan)sender;

            if (animal == null)
            {
                return;
            }

            animal.ConsoleScanQty = scan.ScanQty;
            animal.Update();

            highlighedRow?.DeallocateCells();
            highlighedRow?.Refresh(RefreshRow.FireInitializeRow);

            foreach (var panel in OutputPanels.Where(item => item.RequiresScan))
            {
                panel.OnDataChanged();
            }

            view.UpdateView();

        }

        /// <summary>
        /// Same flow again, for the body condition score and the panels that use it.
        /// </summary>
        private void BodyConditionValueChanged(object sender, EventArgs eventArgs)
        {
            if (addingItem)
            {
                return;
            }

            var body = (iptBodyCondition)sender;

            if (animal == null)
            {
                return;
            }

            animal.ConsoleBodyConditionScore = body.Score;
            animal.Update();

            highlighedRow?.DeallocateCells();
            highlighedRow?.Refresh(RefreshRow.FireInitializeRow);

            foreach (var panel in OutputPanels.Where(item => item.RequireBodyConditionScore))
            {
                panel.OnDataChanged();
            }

            view.UpdateView();
        }

        /// <summary>
        /// Both the eartag reader and the scales report here, and the labels for both devices are
        /// redrawn together.
        /// </summary>
        private void Hardware_ConnectionStatusChanged(object sender, EventArgs e)
        {
            ConnectionStatus();
        }

        /// <summary>
        /// On OK, the animal is recorded in Edited so the caller can see whose notes changed, and
        /// the notes panel and grid are refreshed.
        /// </summary>
        private void pnlNotes_EditNotes(object sender, EventArgs e)
        {
            using (var frmNotes = new frmNotes(animal))
            {
                if (frmNotes.ShowDialog() == DialogResult.OK)
                {
                    Edited.Add(animal.Animal);
                    pnlNotes.Notes = animal.AnimalNotes;
                    view.UpdateView();
                }
                
            }

        }

        #region Grid

        /// <summary>
        /// Adds the Edit and Remove columns fixed on the right, makes cells activate-only so values
        /// cannot be typed into the grid, sets number formats and alignment, then applies the saved
        /// or default layout. The handler unhooks itself at the end, so this set-up runs only once.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            e.Layout.UseFixedHeaders = true;
            band.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;
            band.Override.FixHeadersOnRight = DefaultableBoolean.True;

            band.AddColumnEdit();
            band.AddColumnRemove();
            band.CellActivation(Activation.ActivateOnly);

            band.Columns["Edit"].Header.Fixed = true;
            band.Columns["Remove"].Header.Fixed = true;

            GridFormat.Animal.Load(gridAnimals);

            // "#0.00" always shows two decimals: 45.5 displays as 45.50 and 0.7 as 0.70.
            band.Columns["ConsoleWeight"].Format = "#0.00";
            band.Columns["ConsoleDlwg"].Format = "#0.00";
            band.Columns["ConsoleBodyConditionScore"].Format = "#0.00";

            band.Columns["ConsoleWeight"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ConsoleDlwg"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ConsoleScanQty"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ConsoleBodyConditionScore"].CellAppearance.TextHAlign = HAlign.Right;

            gridAnimals.LoadLayout(false, DefaultGridLayout);

            // These are shown after LoadLayout, so a saved layout cannot hide the Edit and Remove
            // columns.
            band.Columns["Edit"].Hidden = false;
            band.Columns["Remove"].Hidden = false;

            ftrAnimals.Grid = gridAnimals;

            gridAnimals.InitializeLayout -= gridAnimals_InitializeLayout;
        }

        /// <summary>
        /// Per-cell colours are discarded first. The active item's row then gets the highlight on
        /// every cell, and each enabled column highlight overrides its own cell afterwards.
        /// </summary>
        private void gridAnimals_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var item = (ConsoleItem)e.Row.ListObject;
            e.Row.DeallocateCells();

            if (animal != null && item.ConsoleEartag == animal.ConsoleEartag)
            {
                if (!highlightActiveBack.Equals(Color.Empty))
                {
                    foreach (var cell in e.Row.Cells)
                    {
                        cell.Appearance.BackColor = highlightActiveBack;
                        cell.Appearance.ForeColor = highlightActiveFore;
                    }
                }
            }

            if (Data.Settings.Sheep.Console.HighlightWeight)
            {
                // A weight of zero is drawn white on black instead of a divider colour. Otherwise
                // the colour comes from the weight dividers and the text colour is derived from
                // it.
                var weightBack = item.ConsoleWeight == 0 ? Color.White : weightDividers.FindColour(item.ConsoleWeight);
                var weightFore = item.ConsoleWeight == 0 ? Color.Black : Colour.FontBlackWhite(weightBack);
                e.Row.Cells["ConsoleWeight"].Appearance.BackColor = weightBack;
                e.Row.Cells["ConsoleWeight"].Appearance.ForeColor = weightFore;
            }

            if (Data.Settings.Sheep.Console.HighlightDlwg)
            {
                // The zero test here is on ConsoleWeight, so DLWG is drawn white whenever the
                // weight is zero, whatever the DLWG value.
                var dlwgBack = item.ConsoleWeight == 0 ? Color.White : dlwgDividers.FindColour(item.ConsoleDlwg);
                var dlwgFore = item.ConsoleWeight == 0 ? Color.Black : Colour.FontBlackWhite(dlwgBack);
                e.Row.Cells["ConsoleDlwg"].Appearance.BackColor = dlwgBack;
                e.Row.Cells["ConsoleDlwg"].Appearance.ForeColor = dlwgFore;
            }

            if (Data.Settings.Sheep.Console.HighlightScan)
            {
                // Scan has no zero case: a quantity of 0 is looked up in the dividers like any
                // other value.
                var scanBack = scanDividers.FindColour(item.ConsoleScanQty);
                var scanFore = Colour.FontBlackWhite(scanBack);
                e.Row.Cells["ConsoleScanQty"].Appearance.BackColor = scanBack;
                e.Row.Cells["ConsoleScanQty"].Appearance.ForeColor = scanFore;
            }

            if (!Data.Settings.Sheep.Console.HighlightBodyCondition)
            {
                return;
            }

            var bodyConditionBack = item.ConsoleBodyConditionScore == 0 ? Color.White : bodyConditionDividers.FindColour(item.ConsoleBodyConditionScore);
            var bodyConditionFore = item.ConsoleBodyConditionScore == 0 ? Color.Black : Colour.FontBlackWhite(bodyConditionBack);
            e.Row.Cells["ConsoleBodyConditionScore"].Appearance.BackColor = bodyConditionBack;
            e.Row.Cells["ConsoleBodyConditionScore"].Appearance.ForeColor = bodyConditionFore;

        }

        /// <summary>
        /// Edit passes the row's item to the eartag input. Remove asks for confirmation, then
        /// deletes and saves the item, drops it from the session list, notifies every output panel,
        /// clears the eartag input and refreshes the grid.
        /// </summary>
        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            var col = e.Cell.Column.Key;

            if (col == "Edit")
            {
                pnlAnimal.EditItem((ConsoleItem)e.Cell.Row.ListObject);
            }
            else if (col == "Remove")
            {
                var record = (ConsoleItem)e.Cell.Row.ListObject;

                if (CyvirenMessageDialog.Show("Remove Animal", "Are you sure you want to remove " + record.ConsoleEartag, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    record.Delete();
                    record.Update();
                    animals.Remove(record);
                    foreach (var panel in OutputPanels)
                    {
                        panel.OnDataChanged();
                        
                    }

                    pnlAnimal.ClearItem();
                    view.UpdateView();


                }

            }

        }

        #endregion Grid

        #region Toolbar

        /// <summary>
        /// The grid's context menu offers the same setup as btnGridSetup.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "GridSetup")
            {
                GridSetup();
            }
        }

        #endregion Toolbar

        #region Designer

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlToolbar;
        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private ValraLin.Grid.CyvirenGrid gridAnimals;
        private ValraLin.Filter.Strip ftrAnimals;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private ValraLin.Controls.Buttons.ImageButton btnSettings;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraPanel pnlLeft;
        private RalveLia.Sheep.ConsoleItems.Notes.NotesPanel pnlNotes;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picWeight;
        private Infragistics.Win.Misc.UltraLabel lblWeightConnection;
        private Infragistics.Win.Misc.UltraPanel pnlScaleButton;
        private Infragistics.Win.Misc.UltraPanel pnlEidButton;
        private Infragistics.Win.Misc.UltraLabel lblEidRight;
        private Infragistics.Win.Misc.UltraLabel lblEidConnection;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picEid;
        private Infragistics.Win.Misc.UltraLabel lblWeightRight;
        private Infragistics.Win.Misc.UltraLabel lblOutputsLeft;
        private ValraLin.Controls.Buttons.ImageButton btnNotes;
        private Infragistics.Win.Misc.UltraPanel pnlInputs;
        private Infragistics.Win.Misc.UltraPanel pnlInputPanels;
        private Infragistics.Win.Misc.UltraPanel pnlEartag;
        private ValraLin.Controls.Buttons.ImageButton btnInputLayout;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        /// <summary>
        /// pnlAnimal is an iptEartag control; its AnimalChanged, EartagChanged, CheckEartagRequest
        /// and ConnectionStatusChanged events drive the handlers above.
        /// </summary>
        private RalveLia.Sheep.ConsoleItems.Inputs.iptEartag pnlAnimal;
        private ValraLin.Controls.Buttons.ImageButton btnSpotTreatment;
        private ValraLin.Controls.Buttons.ImageButton btnPrintGrid;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Top;
        private ValraLin.Controls.Buttons.ImageButton btnClearSort;

        /// <summary>
        /// Disposes designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Grid events, eartag input events, notes editing and the device
        /// label clicks are hooked up here rather than in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Show/Hide Animal Notes", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Connect to Weigh Scales", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Connect to Weigh Scales", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Connect to EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Connect to EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Console Settings", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Spot Treatment", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Inputs Layout", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Sort Order", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrintGrid = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            this.gridAnimals = new ValraLin.Grid.CyvirenGrid();
            this.ftrAnimals = new ValraLin.Filter.Strip();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.btnNotes = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlScaleButton = new Infragistics.Win.Misc.UltraPanel();
            this.lblWeightConnection = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightRight = new Infragistics.Win.Misc.UltraLabel();
            this.picWeight = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlEidButton = new Infragistics.Win.Misc.UltraPanel();
            this.lblEidRight = new Infragistics.Win.Misc.UltraLabel();
            this.lblEidConnection = new Infragistics.Win.Misc.UltraLabel();
            this.picEid = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnSettings = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.lblOutputsLeft = new Infragistics.Win.Misc.UltraLabel();
            this.pnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.pnlInputs = new Infragistics.Win.Misc.UltraPanel();
            this.pnlInputPanels = new Infragistics.Win.Misc.UltraPanel();
            this.pnlEartag = new Infragistics.Win.Misc.UltraPanel();
            this.btnSpotTreatment = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlAnimal = new RalveLia.Sheep.ConsoleItems.Inputs.iptEartag();
            this.btnInputLayout = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new RalveLia.Sheep.ConsoleItems.Notes.NotesPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager();
            this._EditForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.btnClearSort = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlButtons.SuspendLayout();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.pnlToolbar.ClientArea.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.pnlScaleButton.ClientArea.SuspendLayout();
            this.pnlScaleButton.SuspendLayout();
            this.pnlEidButton.ClientArea.SuspendLayout();
            this.pnlEidButton.SuspendLayout();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlLeft.ClientArea.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlInputs.ClientArea.SuspendLayout();
            this.pnlInputs.SuspendLayout();
            this.pnlInputPanels.SuspendLayout();
            this.pnlEartag.ClientArea.SuspendLayout();
            this.pnlEartag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 681);
            this.pnlButtons.Size = new System.Drawing.Size(1008, 48);
            this.pnlButtons.TabStop = false;
            // 
            // pnlAnimals
            // 
            this.pnlAnimals.ClientArea.Controls.Add(this.btnPrintGrid);
            this.pnlAnimals.ClientArea.Controls.Add(this.btnGridSetup);
            this.pnlAnimals.ClientArea.Controls.Add(this.gridAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ftrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAnimals.Location = new System.Drawing.Point(677, 56);
            this.pnlAnimals.Name = "pnlAnimals";
            this.pnlAnimals.Size = new System.Drawing.Size(331, 577);
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 9;
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrintGrid.Appearance = appearance1;
            this.btnPrintGrid.ImageSize = new System.Drawing.Size(20, 20);
            this.btnPrintGrid.Location = new System.Drawing.Point(284, 1);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(22, 22);
            this.btnPrintGrid.StyleSetName = "ListingHeader";
            this.btnPrintGrid.TabIndex = 16;
            ultraToolTipInfo1.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrintGrid, ultraToolTipInfo1);
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // btnGridSetup
            // 
            this.btnGridSetup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridSetup.Appearance = appearance2;
            this.btnGridSetup.ImageSize = new System.Drawing.Size(20, 20);
            this.btnGridSetup.Location = new System.Drawing.Point(306, 1);
            this.btnGridSetup.Name = "btnGridSetup";
            this.btnGridSetup.Size = new System.Drawing.Size(22, 22);
            this.btnGridSetup.StyleSetName = "ListingHeader";
            this.btnGridSetup.TabIndex = 14;
            ultraToolTipInfo2.ToolTipText = "Grid Setup";
            this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo2);
            this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
            // 
            // gridAnimals
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridAnimals, "GridMenu");
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point(0, 46);
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.CyvirenLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(331, 531);
            this.gridAnimals.TabIndex = 11;
            this.gridAnimals.TabStop = false;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            this.gridAnimals.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridAnimals_InitializeRow);
            this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
            // 
            // ftrAnimals
            // 
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = null;
            this.ftrAnimals.Location = new System.Drawing.Point(0, 24);
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size(331, 22);
            this.ftrAnimals.TabIndex = 12;
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.BottomLine = false;
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(331, 24);
            this.dialogSectionHeader5.TabIndex = 13;
            this.dialogSectionHeader5.Title = "Animals";
            this.dialogSectionHeader5.TopLine = false;
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.ClientArea.Controls.Add(this.btnClearSort);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnNotes);
            this.pnlToolbar.ClientArea.Controls.Add(this.pnlScaleButton);
            this.pnlToolbar.ClientArea.Controls.Add(this.pnlEidButton);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnSettings);
            this.pnlToolbar.ClientArea.Controls.Add(this.ultraLabel11);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 24);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(1008, 32);
            this.pnlToolbar.StyleSetName = "Toolbar";
            this.pnlToolbar.TabIndex = 6;
            // 
            // btnNotes
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnNotes.Appearance = appearance6;
            this.btnNotes.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNotes.ImageSize = new System.Drawing.Size(24, 24);
            this.btnNotes.LeftLine = true;
            this.btnNotes.Location = new System.Drawing.Point(944, 0);
            this.btnNotes.Name = "btnNotes";
            this.btnNotes.Size = new System.Drawing.Size(32, 31);
            this.btnNotes.StyleSetName = "Toolbar";
            this.btnNotes.TabIndex = 673;
            this.btnNotes.TabStop = false;
            ultraToolTipInfo3.ToolTipText = "Show/Hide Animal Notes";
            this.ToolTipController.SetUltraToolTip(this.btnNotes, ultraToolTipInfo3);
            this.btnNotes.Click += new System.EventHandler(this.btnNotes_Click);
            // 
            // pnlScaleButton
            // 
            this.pnlScaleButton.ClientArea.Controls.Add(this.lblWeightConnection);
            this.pnlScaleButton.ClientArea.Controls.Add(this.lblWeightRight);
            this.pnlScaleButton.ClientArea.Controls.Add(this.picWeight);
            this.pnlScaleButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlScaleButton.Location = new System.Drawing.Point(216, 0);
            this.pnlScaleButton.Name = "pnlScaleButton";
            this.pnlScaleButton.Size = new System.Drawing.Size(216, 31);
            this.pnlScaleButton.TabIndex = 672;
            // 
            // lblWeightConnection
            // 
            appearance7.BackColor = System.Drawing.Color.PaleGreen;
            appearance7.FontData.SizeInPoints = 9F;
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.lblWeightConnection.Appearance = appearance7;
            this.lblWeightConnection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWeightConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWeightConnection.Location = new System.Drawing.Point(32, 0);
            this.lblWeightConnection.Margin = new System.Windows.Forms.Padding(0);
            this.lblWeightConnection.Name = "lblWeightConnection";
            this.lblWeightConnection.Size = new System.Drawing.Size(183, 31);
            this.lblWeightConnection.StyleSetName = "Custom";
            this.lblWeightConnection.TabIndex = 2;
            this.lblWeightConnection.Text = "XRS Connected\r\nPharmweigh Connected";
            ultraToolTipInfo4.ToolTipText = "Connect to Weigh Scales";
            this.ToolTipController.SetUltraToolTip(this.lblWeightConnection, ultraToolTipInfo4);
            this.lblWeightConnection.Click += new System.EventHandler(this.btnScales_Click);
            // 
            // lblWeightRight
            // 
            this.lblWeightRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblWeightRight.Location = new System.Drawing.Point(215, 0);
            this.lblWeightRight.Name = "lblWeightRight";
            this.lblWeightRight.Size = new System.Drawing.Size(1, 31);
            this.lblWeightRight.StyleSetName = "CustomControlDivider";
            this.lblWeightRight.TabIndex = 21;
            // 
            // picWeight
            // 
            this.picWeight.BorderShadowColor = System.Drawing.Color.Empty;
            this.picWeight.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picWeight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picWeight.Dock = System.Windows.Forms.DockStyle.Left;
            this.picWeight.Location = new System.Drawing.Point(0, 0);
            this.picWeight.Margin = new System.Windows.Forms.Padding(0);
            this.picWeight.Name = "picWeight";
            this.picWeight.Size = new System.Drawing.Size(32, 31);
            this.picWeight.TabIndex = 1;
            ultraToolTipInfo5.ToolTipText = "Connect to Weigh Scales";
            this.ToolTipController.SetUltraToolTip(this.picWeight, ultraToolTipInfo5);
            this.picWeight.UseAppStyling = false;
            this.picWeight.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.picWeight.Click += new System.EventHandler(this.btnScales_Click);
            // 
            // pnlEidButton
            // 
            this.pnlEidButton.ClientArea.Controls.Add(this.lblEidRight);
            this.pnlEidButton.ClientArea.Controls.Add(this.lblEidConnection);
            this.pnlEidButton.ClientArea.Controls.Add(this.picEid);
            this.pnlEidButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlEidButton.Location = new System.Drawing.Point(0, 0);
            this.pnlEidButton.Name = "pnlEidButton";
            this.pnlEidButton.Size = new System.Drawing.Size(216, 31);
            this.pnlEidButton.TabIndex = 671;
            // 
            // lblEidRight
            // 
            this.lblEidRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblEidRight.Location = new System.Drawing.Point(215, 0);
            this.lblEidRight.Name = "lblEidRight";
            this.lblEidRight.Size = new System.Drawing.Size(1, 31);
            this.lblEidRight.StyleSetName = "CustomControlDivider";
            this.lblEidRight.TabIndex = 20;
            // 
            // lblEidConnection
            // 
            appearance8.BackColor = System.Drawing.Color.PaleGreen;
            appearance8.FontData.SizeInPoints = 9F;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.lblEidConnection.Appearance = appearance8;
            this.lblEidConnection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEidConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEidConnection.Location = new System.Drawing.Point(32, 0);
            this.lblEidConnection.Margin = new System.Windows.Forms.Padding(0);
            this.lblEidConnection.Name = "lblEidConnection";
            this.lblEidConnection.Size = new System.Drawing.Size(184, 31);
            this.lblEidConnection.StyleSetName = "Custom";
            this.lblEidConnection.TabIndex = 19;
            this.lblEidConnection.Text = "XRS Connected\r\nPharmweigh Connected";
            ultraToolTipInfo6.ToolTipText = "Connect to EID Reader";
            this.ToolTipController.SetUltraToolTip(this.lblEidConnection, ultraToolTipInfo6);
            this.lblEidConnection.Click += new System.EventHandler(this.btnEid_Click);
            // 
            // picEid
            // 
            this.picEid.BorderShadowColor = System.Drawing.Color.Empty;
            this.picEid.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picEid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEid.Dock = System.Windows.Forms.DockStyle.Left;
            this.picEid.Location = new System.Drawing.Point(0, 0);
            this.picEid.Margin = new System.Windows.Forms.Padding(0);
            this.picEid.Name = "picEid";
            this.picEid.Size = new System.Drawing.Size(32, 31);
            this.picEid.TabIndex = 0;
            ultraToolTipInfo7.ToolTipText = "Connect to EID Reader";
            this.ToolTipController.SetUltraToolTip(this.picEid, ultraToolTipInfo7);
            this.picEid.UseAppStyling = false;
            this.picEid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.picEid.Click += new System.EventHandler(this.btnEid_Click);
            // 
            // btnSettings
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSettings.Appearance = appearance9;
            this.btnSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSettings.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSettings.LeftLine = true;
            this.btnSettings.Location = new System.Drawing.Point(976, 0);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(32, 31);
            this.btnSettings.StyleSetName = "Toolbar";
            this.btnSettings.TabIndex = 670;
            this.btnSettings.TabStop = false;
            ultraToolTipInfo8.ToolTipText = "Console Settings";
            this.ToolTipController.SetUltraToolTip(this.btnSettings, ultraToolTipInfo8);
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel11.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(1008, 1);
            this.ultraLabel11.StyleSetName = "CustomControlDivider";
            this.ultraLabel11.TabIndex = 669;
            // 
            // pnlContent
            // 
            this.pnlContent.ClientArea.Controls.Add(this.pnlAnimals);
            this.pnlContent.ClientArea.Controls.Add(this.lblOutputsLeft);
            this.pnlContent.ClientArea.Controls.Add(this.pnlLeft);
            this.pnlContent.ClientArea.Controls.Add(this.pnlToolbar);
            this.pnlContent.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 48);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(1008, 633);
            this.pnlContent.TabIndex = 679;
            // 
            // lblOutputsLeft
            // 
            this.lblOutputsLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblOutputsLeft.Location = new System.Drawing.Point(676, 56);
            this.lblOutputsLeft.Name = "lblOutputsLeft";
            this.lblOutputsLeft.Size = new System.Drawing.Size(1, 577);
            this.lblOutputsLeft.StyleSetName = "CustomControlDivider";
            this.lblOutputsLeft.TabIndex = 17;
            // 
            // pnlLeft
            // 
            this.pnlLeft.ClientArea.Controls.Add(this.pnlInputs);
            this.pnlLeft.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 56);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(676, 577);
            this.pnlLeft.TabIndex = 13;
            // 
            // pnlInputs
            // 
            this.pnlInputs.AutoScroll = true;
            this.pnlInputs.ClientArea.Controls.Add(this.pnlInputPanels);
            this.pnlInputs.ClientArea.Controls.Add(this.pnlEartag);
            this.pnlInputs.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlInputs.Location = new System.Drawing.Point(0, 0);
            this.pnlInputs.Name = "pnlInputs";
            this.pnlInputs.Size = new System.Drawing.Size(368, 489);
            this.pnlInputs.StyleSetName = "DialogPanel";
            this.pnlInputs.TabIndex = 7;
            // 
            // pnlInputPanels
            // 
            this.pnlInputPanels.AutoScroll = true;
            this.pnlInputPanels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInputPanels.Location = new System.Drawing.Point(0, 80);
            this.pnlInputPanels.Name = "pnlInputPanels";
            this.pnlInputPanels.Size = new System.Drawing.Size(368, 409);
            this.pnlInputPanels.StyleSetName = "DialogPanel";
            this.pnlInputPanels.TabIndex = 2;
            // 
            // pnlEartag
            // 
            this.pnlEartag.ClientArea.Controls.Add(this.btnSpotTreatment);
            this.pnlEartag.ClientArea.Controls.Add(this.pnlAnimal);
            this.pnlEartag.ClientArea.Controls.Add(this.btnInputLayout);
            this.pnlEartag.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlEartag.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEartag.Location = new System.Drawing.Point(0, 0);
            this.pnlEartag.Name = "pnlEartag";
            this.pnlEartag.Size = new System.Drawing.Size(368, 80);
            this.pnlEartag.TabIndex = 1;
            // 
            // btnSpotTreatment
            // 
            this.btnSpotTreatment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSpotTreatment.Appearance = appearance10;
            this.btnSpotTreatment.ImageSize = new System.Drawing.Size(20, 20);
            this.btnSpotTreatment.Location = new System.Drawing.Point(323, 1);
            this.btnSpotTreatment.Name = "btnSpotTreatment";
            this.btnSpotTreatment.Size = new System.Drawing.Size(22, 22);
            this.btnSpotTreatment.StyleSetName = "ListingHeader";
            this.btnSpotTreatment.TabIndex = 18;
            ultraToolTipInfo9.ToolTipText = "Spot Treatment";
            this.ToolTipController.SetUltraToolTip(this.btnSpotTreatment, ultraToolTipInfo9);
            this.btnSpotTreatment.Click += new System.EventHandler(this.btnSpotTreatment_Click);
            // 
            // pnlAnimal
            // 
            this.pnlAnimal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAnimal.Location = new System.Drawing.Point(0, 32);
            this.pnlAnimal.Name = "pnlAnimal";
            this.pnlAnimal.Size = new System.Drawing.Size(368, 48);
            this.pnlAnimal.TabIndex = 17;
            this.pnlAnimal.AnimalChanged += new RalveLia.Sheep.ConsoleItems.Inputs.AnimalChangedEventHandler(this.pnlAnimal_AnimalChanged);
            this.pnlAnimal.CheckEartagRequest += new RalveLia.Sheep.ConsoleItems.Inputs.CheckEartagRequestEventHandler(this.pnlAnimal_CheckEartagRequest);
            this.pnlAnimal.ConnectionStatusChanged += new System.EventHandler(this.Hardware_ConnectionStatusChanged);
            this.pnlAnimal.EartagChanged += new System.EventHandler(this.pnlAnimal_EartagChanged);
            // 
            // btnInputLayout
            // 
            this.btnInputLayout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnInputLayout.Appearance = appearance11;
            this.btnInputLayout.ImageSize = new System.Drawing.Size(20, 20);
            this.btnInputLayout.Location = new System.Drawing.Point(345, 1);
            this.btnInputLayout.Name = "btnInputLayout";
            this.btnInputLayout.Size = new System.Drawing.Size(22, 22);
            this.btnInputLayout.StyleSetName = "ListingHeader";
            this.btnInputLayout.TabIndex = 16;
            ultraToolTipInfo10.ToolTipText = "Inputs Layout";
            this.ToolTipController.SetUltraToolTip(this.btnInputLayout, ultraToolTipInfo10);
            this.btnInputLayout.Click += new System.EventHandler(this.btnInputLayout_Click);
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 8;
            this.dialogSectionHeader4.Title = "Inputs";
            this.dialogSectionHeader4.TopLine = false;
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNotes.Location = new System.Drawing.Point(0, 489);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(676, 88);
            this.pnlNotes.TabIndex = 15;
            this.pnlNotes.EditNotes += new System.EventHandler(this.pnlNotes_EditNotes);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(1008, 24);
            this.dialogSectionHeader1.TabIndex = 14;
            this.dialogSectionHeader1.Title = "Console";
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.EditForm);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool1 });
            buttonTool2.SharedPropsInternal.Caption = "Grid Setup...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popupMenuTool1, buttonTool2 });
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _EditForm_Toolbars_Dock_Area_Left
            // 
            this._EditForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._EditForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Left.Name = "_EditForm_Toolbars_Dock_Area_Left";
            this._EditForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 729);
            this._EditForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Right
            // 
            this._EditForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._EditForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1008, 0);
            this._EditForm_Toolbars_Dock_Area_Right.Name = "_EditForm_Toolbars_Dock_Area_Right";
            this._EditForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 729);
            this._EditForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Top
            // 
            this._EditForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._EditForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Top.Name = "_EditForm_Toolbars_Dock_Area_Top";
            this._EditForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1008, 0);
            this._EditForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Bottom
            // 
            this._EditForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._EditForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 729);
            this._EditForm_Toolbars_Dock_Area_Bottom.Name = "_EditForm_Toolbars_Dock_Area_Bottom";
            this._EditForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1008, 0);
            this._EditForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // btnClearSort
            // 
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClearSort.Appearance = appearance12;
            this.btnClearSort.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearSort.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClearSort.LeftLine = true;
            this.btnClearSort.Location = new System.Drawing.Point(912, 0);
            this.btnClearSort.Name = "btnClearSort";
            this.btnClearSort.Size = new System.Drawing.Size(32, 31);
            this.btnClearSort.StyleSetName = "Toolbar";
            this.btnClearSort.TabIndex = 675;
            this.btnClearSort.TabStop = false;
            ultraToolTipInfo11.ToolTipText = "Clear Sort Order";
            this.ToolTipController.SetUltraToolTip(this.btnClearSort, ultraToolTipInfo11);
            this.btnClearSort.Click += new System.EventHandler(this.btnClearSort_Click);
            // 
            // frmConsole
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmConsole";
            this.SaveText = "Finish";
            this.ShowInTaskbar = true;
            this.Text = "Console";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.pnlToolbar.ClientArea.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.pnlScaleButton.ClientArea.ResumeLayout(false);
            this.pnlScaleButton.ResumeLayout(false);
            this.pnlEidButton.ClientArea.ResumeLayout(false);
            this.pnlEidButton.ResumeLayout(false);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlLeft.ClientArea.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlInputs.ClientArea.ResumeLayout(false);
            this.pnlInputs.ResumeLayout(false);
            this.pnlInputPanels.ResumeLayout(false);
            this.pnlEartag.ClientArea.ResumeLayout(false);
            this.pnlEartag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
