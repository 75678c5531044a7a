/*
 * Runs one cattle-handling session. The eartag panel names an animal, and AddItem makes it the
 * active ConsoleItem, reusing its entry in the session list or appending a new one. AddItem then
 * loads its recorded values into the input panels and highlights its grid row. Each input's
 * ValueChanged handler writes back into the active item, calls Update, repaints the highlighted
 * row, tells the interested output panels and refreshes the bound view. The active item, the
 * shared list, the highlighted row and the draft points are shared by all handlers. The addingItem
 * flag must be raised while values are pushed into the inputs, so those pushes are not written
 * back.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.ConsoleItems.Inputs;
using RalveLia.Cattle.ConsoleItems.Outputs;
using RalveLia.Cattle.TreatmentItems;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common;
using static RalveLia.Data.Settings;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Binding;
using ValraLin.Data.Cattle.Enums;
using ValraLin.Data.Layout;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Stack;
using Colour = ValraLin.Drawing.Colour;

#endregion

namespace RalveLia.Cattle.ConsoleItems
{
    public partial class frmConsole : EditForm, IAnimalListing
    {
        /// <summary>
        /// Wraps the animals list as the grid's data source; after any change to the list or to an
        /// item, UpdateView is what makes the grid show it.
        /// </summary>
        private readonly BindingListView<ConsoleItem> view;
        /// <summary>
        /// The one session list: the same instance is handed to output panels and to frmFinish, so
        /// adds and removes made here are what they see.
        /// </summary>
        private readonly List<ConsoleItem> animals;
        
        /// <summary>
        /// The active item, or null when no animal is selected; every input handler and the edit
        /// actions return early while it is null.
        /// </summary>
        private ConsoleItem animal;

        /// <summary>
        /// Draft points read from settings, falling back to the defaults when a setting is null;
        /// InitializeRow uses them to colour the weight and DLWG cells, and they are reloaded
        /// whenever draft points change.
        /// </summary>
        private List<DraftPoint> weightDividers;
        private List<DraftPoint> dlwgDividers;
        /// <summary>
        /// Grid row of the active animal, kept so it can be repainted when the active animal
        /// changes or its values are edited.
        /// </summary>
        private UltraGridRow highlighedRow;
        /// <summary>
        /// Color.Empty when the HighlightActive setting is off, which InitializeRow reads as "do
        /// not highlight"; the fore colour is black or white chosen against this back colour.
        /// </summary>
        private Color highlightActiveBack;
        private Color highlightActiveFore;

        /// <summary>
        /// Raised only inside AddItem so the ValueChanged handlers ignore values being loaded into
        /// the inputs.
        /// </summary>
        private bool addingItem;

        /// <summary>
        /// Direct references to the five input panels, which AddItem, the key chain and the value
        /// handlers reach without searching the controls.
        /// </summary>
        private iptWeight weightInput;
        private iptPd pdInput;
        private iptTbTest tbTestInput;
        private iptBodyCondition bodyConditionInput;
        private iptPelvic pelvicInput;

        public frmConsole()
        {
            InitializeComponent();
            SetHeader("Cattle Console");

            addingItem = false;
            // Computed the same way again after the settings dialog closes with OK.
            highlightActiveBack = RalveLia.Data.Settings.Cattle.Console.HighlightActive ? RalveLia.Data.Settings.Cattle.Console.HighlightActiveColour : Color.Empty;
            highlightActiveFore = Colour.FontBlackWhite(highlightActiveBack);

            Icon = Common.Images.Icons.Manager.PhRalveLia;

            // Keys the saved grid layout by the form's type name.
            gridAnimals.LayoutName = GetType().ToString();
            // Rows in the selected state keep their own cell appearance, so selection colours do
            // not replace the ones InitializeRow sets.
            gridAnimals.DisplayLayout.Bands[0].Override.SelectedAppearancesEnabled = DefaultableBoolean.False;

            Extensions.LoadImages(btnSettings, ValraLin.Images.Size24x24.Normal.Options, ValraLin.Images.Size24x24.Hot.Options);
            Extensions.LoadImages(btnNotes, Common.Images.Size24x24.Normal.Notepad, Common.Images.Size24x24.Hot.Notepad);
            Extensions.LoadImages(btnClearSort, ValraLin.Images.Size24x24.Normal.SortClear, ValraLin.Images.Size24x24.Hot.SortClear);

            Extensions.LoadImages(btnInputLayout, Common.Images.Size20x20.Normal.Gear, Common.Images.Size20x20.Hot.Gear);
            Extensions.LoadImages(btnSpotTreatment, Common.Images.Size20x20.Normal.FirstAid, Common.Images.Size20x20.Hot.FirstAid);
            Extensions.LoadImages(btnManagementGroup, Common.Images.Size20x20.Normal.Cards, Common.Images.Size20x20.Hot.Cards);

            Extensions.LoadImages(btnPrintGrid, ValraLin.Images.Size20x20.Normal.Print, ValraLin.Images.Size20x20.Hot.Print);
            Extensions.LoadImages(btnGridSetup, Common.Images.Size20x20.Normal.Gear, Common.Images.Size20x20.Hot.Gear);
            
            picEid.Image = Common.Images.Size24x24.Normal.EartagBlue;
            picWeight.Image = Common.Images.Size24x24.Normal.Scales;

            weightDividers = RalveLia.Data.Settings.Cattle.Console.WeightDraftPoints ?? DraftPoint.Default();
            dlwgDividers = RalveLia.Data.Settings.Cattle.Console.DlwgDraftPoints ?? DraftPoint.Default();

            // The list, the view and the grid's data source are set in one statement, so all three
            // share the same list from the start.
            gridAnimals.DataSource = view = new BindingListView<ConsoleItem>(animals = ConsoleItemFactory.LoadAll());

            pnlNotes.Visible = RalveLia.Data.Settings.Cattle.Console.ShowNotes;

            // Order matters: the inputs must exist before LayoutInputs sets their visibility,
            // before ConnectionStatus reads weightInput, and before Clear empties them.
            CreateInputs();
            CreateOutputs();

            LayoutInputs();
            
            ConnectionStatus();

            // Starts with no active animal, empty inputs and outputs.
            Clear();

            ActiveControl = pnlAnimal;
        }

        /// <summary>
        /// Set only when the Finish dialog returns OK, just before the form's DialogResult becomes
        /// OK, so a caller reads them after that result.
        /// </summary>
        public int ConsoleEventType { get; private set; }
        public int BatchId { get; private set; }

        /// <summary>
        /// Both lists are rebuilt on every access; OutputPanels flattens the panels of every
        /// OutputColumn now in pnlLeft, so rebuilt columns are picked up with no extra bookkeeping.
        /// </summary>
        private List<InputPanel> InputPanels => pnlInputPanels.ClientArea.Controls.OfType<InputPanel>().ToList();
        private List<OutputPanel> OutputPanels => pnlLeft.ClientArea.Controls.OfType<OutputColumn>().SelectMany(item => item.Panels).ToList();
        
        /// <summary>
        /// Each input is docked Top and brought to the front in turn; docking lays out back-most
        /// controls first, so the panels stack top to bottom in creation order, weight first and
        /// pelvic last. Only the weight input also reports device connection changes.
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
            weightInput.KeyUp += WeightInput_KeyUp;

            pdInput = new iptPd();
            pnlInputPanels.ClientArea.Controls.Add(pdInput);
            pdInput.Dock = DockStyle.Top;
            pdInput.BringToFront();
            pdInput.TabIndex = 2;
            pdInput.ValueChanged += PdOnValueChanged;
            pdInput.KeyUp += PdInput_KeyUp;

            tbTestInput = new iptTbTest();
            pnlInputPanels.ClientArea.Controls.Add(tbTestInput);
            tbTestInput.Dock = DockStyle.Top;
            tbTestInput.BringToFront();
            tbTestInput.TabIndex = 3;
            tbTestInput.ValueChanged += TbTestValueChanged;
            tbTestInput.KeyUp += TbTestInput_KeyUp;

            bodyConditionInput = new iptBodyCondition();
            pnlInputPanels.ClientArea.Controls.Add(bodyConditionInput);
            bodyConditionInput.Dock = DockStyle.Top;
            bodyConditionInput.BringToFront();
            bodyConditionInput.TabIndex = 4;
            bodyConditionInput.ValueChanged += BodyConditionValueChanged;
            bodyConditionInput.KeyUp += BodyConditionInput_KeyUp;

            pelvicInput = new iptPelvic();
            pnlInputPanels.ClientArea.Controls.Add(pelvicInput);
            pelvicInput.Dock = DockStyle.Top;
            pelvicInput.BringToFront();
            pelvicInput.TabIndex = 5;
            pelvicInput.ValueChanged += PelvicValueChanged;
            pelvicInput.KeyUp += PelvicInput_KeyUp;
        }

        /// <summary>
        /// Builds one OutputColumn per configured column, numbered from 1, with drawing suspended
        /// and always resumed in finally.
        /// </summary>
        private void CreateOutputs()
        {
            this.SuspendDrawing();
            try
            {
                for (var i = 1; i <= RalveLia.Data.Settings.Cattle.Console.OutputColumns; ++i)
                {
                    var panel = new OutputColumn(i);

                    pnlLeft.ClientArea.Controls.Add(panel);
                    panel.PanelDataRequested += OutputColumn_PanelDataRequested;
                    panel.DraftPointsChanged += OutputColumn_DraftPointsChanged;

                    // Docked Right and sent to the back one after another, so the highest-numbered
                    // column takes the right edge and column 1 sits next to the inputs.
                    panel.Dock = DockStyle.Right;
                    panel.SendToBack();
                    panel.RefreshLayout();
                }

                // Each column is given 284 pixels; for example, with inputs 368 wide and two
                // columns pnlLeft becomes 368 + 2 × 284 = 936.
                pnlLeft.Width = pnlInputs.Width + RalveLia.Data.Settings.Cattle.Console.OutputColumns * (284);
                // Sending the notes panel to the back docks it first, so it spans the full width
                // beneath the inputs and columns.
                pnlNotes.SendToBack();
            }
            finally
            {
                this.ResumeDrawing();
            }
        }

        /// <summary>
        /// Output panels pull their data on demand; the sender is cast to OutputPanel, so only
        /// panels may raise this, and they get the current active item (possibly null) and the
        /// shared list.
        /// </summary>
        private void OutputColumn_PanelDataRequested(object sender, EventArgs e)
        {
            var panel = (OutputPanel) sender;
            panel.ActiveAnimal = animal;
            panel.Animals = animals;
        }

        /// <summary>
        /// Shared by the output columns and the settings dialog: reloads the draft points, re-runs
        /// InitializeRow on every grid row to recolour it, and refreshes only the panels that draw
        /// with draft points.
        /// </summary>
        private void OutputColumn_DraftPointsChanged(object sender, EventArgs e)
        {
            weightDividers = RalveLia.Data.Settings.Cattle.Console.WeightDraftPoints ?? DraftPoint.Default();
            dlwgDividers = RalveLia.Data.Settings.Cattle.Console.DlwgDraftPoints ?? DraftPoint.Default();
            foreach (var row in gridAnimals.Rows)
                row.Refresh(RefreshRow.FireInitializeRow);
            foreach (var panel in OutputPanels.Where(item => item.RequireDraftPoints))
                panel.OnDataChanged();
        }

        /// <summary>
        /// Applies the stored input layout: each stack item is matched to the input whose PanelType
        /// equals its Index and shown or hidden. Items with no matching panel are skipped, and
        /// panels missing from the stack keep their visibility.
        /// </summary>
        private void LayoutInputs()
        {
            this.SuspendDrawing();
            try
            {
                var stackLayout = StackLayoutFactory.Load(2, 0,
                    new InputCreator().Default);
                var inputs = pnlInputPanels.ClientArea.Controls.OfType<InputPanel>().ToList();
                foreach (var item in stackLayout.Stack.Items)
                {
                    var panel = inputs.Find(r => r.PanelType == item.Index);
                    if (panel != null)
                        panel.Visible = !item.Hidden;
                }
                // The stored order is not used for position; bringing the panels forward again
                // restores the fixed weight-to-pelvic stacking that CreateInputs set up.
                weightInput.BringToFront();
                pdInput.BringToFront();
                tbTestInput.BringToFront();
                bodyConditionInput.BringToFront();
                pelvicInput.BringToFront();
            }
            finally
            {
                this.ResumeDrawing();
            }
        }

        /// <summary>
        /// Makes the prospect the active animal. An item already in the session with the same
        /// AnimalId is reused as it stands, so an animal appears once; a new one is saved with
        /// Update before it is appended.
        /// </summary>
        private void AddItem(ConsoleItem prospect)
        {
            addingItem = true;
            try
            {
                var found = animals.Find(a => a.AnimalId == prospect.AnimalId);
                if (found != null)
                    animal = found;
                else
                {
                    animal = prospect;
                    animal.Update();
                    animals.Add(animal);
                }
                pnlNotes.Notes = animal.AnimalNotes;

                foreach (var panel in OutputPanels)
                    panel.ActiveAnimal = animal;

                weightInput.IsActiveAnimal = true;
                weightInput.Weight = animal.ConsoleWeight;
                pdInput.PdResult = animal.ConsolePdResult;
                pdInput.PdDuration = animal.ConsolePdDays;
                // The PD period is copied only for a result of 1; for any other result the input
                // keeps the period it already shows.
                if (animal.ConsolePdResult == 1)
                    pdInput.PdPeriod = animal.ConsolePdPeriod;
                pdInput.PdTwinStatus = animal.ConsolePdTwinStatus;
                tbTestInput.Avian = animal.ConsoleTbAvian;
                tbTestInput.Bovine = animal.ConsoleTbBovine;
                bodyConditionInput.Score = animal.ConsoleBodyConditionScore;
                pelvicInput.PelvicWidth = animal.ConsolePelvicWidth;
                pelvicInput.PelvicHeight = animal.ConsolePelvicHeight;
                pelvicInput.CalculateArea(animal.Animal);

                // Updated before the row search below, so a newly appended item already has a grid
                // row.
                view.UpdateView();

                // The old row is refreshed first; since animal already points at the new item,
                // InitializeRow no longer matches it and drops its highlight.
                highlighedRow?.Refresh(RefreshRow.FireInitializeRow);

                highlighedRow = gridAnimals.Rows.FirstOrDefault(rw => ((ConsoleItem) rw.ListObject).ConsoleItemId == animal.ConsoleItemId);

                highlighedRow?.Refresh(RefreshRow.FireInitializeRow);
                highlighedRow?.Activate();

                // Focus goes to the first visible input in the fixed order weight, PD, TB, body
                // condition, pelvic; if none is visible focus stays where it was.
                if (weightInput.Visible)
                    weightInput.Focus();
                else if (pdInput.Visible)
                    pdInput.Focus();
                else if (tbTestInput.Visible)
                    tbTestInput.Focus();
                else if (bodyConditionInput.Visible)
                    bodyConditionInput.Focus();
                else if (pelvicInput.Visible)
                    pelvicInput.Focus();
            }
            finally
            {
                // Lowered in finally so a failure while loading cannot leave every value handler
                // switched off.
                addingItem = false;
            }

            // Applied after the guard is lowered, so a weight held in WeightMemory is not blocked
            // from reaching Weight_ValueChanged for the new animal; the memory is then emptied so
            // it is used once.
            if (weightInput.WeightMemory != null)
            {
                weightInput.Weight = weightInput.WeightMemory.Value;
                weightInput.WeightMemory = null;
            }
        }

        /// <summary>
        /// Clearing animal before refreshing the old row lets InitializeRow see no active match,
        /// and DeallocateCells drops the per-cell colours the highlight had set.
        /// </summary>
        private void Clear()
        {
            animal = null;
            foreach (var panel in InputPanels)
                panel.Clear();
            foreach (var panel in OutputPanels)
                panel.Clear();

            pnlNotes.Notes = null;

            highlighedRow?.DeallocateCells();
            highlighedRow?.Refresh(RefreshRow.FireInitializeRow);
            highlighedRow = null;
        }
        
        /// <summary>
        /// Reached from F2 and from the management group button; does nothing with no active animal
        /// and refreshes the view only when the dialog returns OK.
        /// </summary>
        private void EditManagementGroup()
        {
            if (animal == null)
                return;

            using (var form = new frmEditConsoleAnimal(animal))
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;
                view.UpdateView();
            }
        }
        
        /// <summary>
        /// DefaultGridLayout is passed as a method, not a layout, so the setup dialog can build the
        /// default again when it needs it.
        /// </summary>
        private void GridSetup()
        {
            using (var form = new frmSetup(gridAnimals, ftrAnimals, DefaultGridLayout, false, "Edit", "Remove"))
                form.ShowDialog();
        }

        /// <summary>
        /// Six columns whose order comes from layout.Count as each is added (0 to 5), with Eartag
        /// as the sort column, descending.
        /// </summary>
        private GridLayoutTable DefaultGridLayout()
        {
            var layout = new GridLayoutTable();
            layout.Add("Eartag", false, layout.Count, 185, "Eartag", SortIndicator.Descending);
            layout.Add("ManagementTag", false, layout.Count, 140, "MTag");
            layout.Add("Breed", false, layout.Count, 95, "Breed");
            layout.Add("AgeInMonths", false, layout.Count, 75, "Age");
            layout.Add("ConsoleWeight", false, layout.Count, 85, "Weight");
            layout.Add("FullPedigreeName", false, layout.Count, 230, "Name");
            return layout;
        }

        /// <summary>
        /// Paints both connection areas: green with the device name (blank if the name is null)
        /// when connected, white with "Not connected" otherwise.
        /// </summary>
        private void ConnectionStatus()
        {
            var m = new MethodInvoker(() =>
            {
                if (pnlAnimal.IsConnected)
                {
                    lblEidConnection.Text = pnlAnimal.DeviceName ?? "";
                    lblEidConnection.Appearance.BackColor = Color.PaleGreen;
                    picEid.Appearance.BackColor = Color.PaleGreen;
                }
                else
                {
                    lblEidConnection.Text = "Not connected";
                    lblEidConnection.Appearance.BackColor = Color.White;
                    picEid.Appearance.BackColor = Color.White;
                }

                if (weightInput.IsConnected)
                {
                    lblWeightConnection.Text = weightInput.DeviceName ?? "";
                    lblWeightConnection.Appearance.BackColor = Color.PaleGreen;
                    picWeight.Appearance.BackColor = Color.PaleGreen;
                }
                else
                {
                    lblWeightConnection.Text = "Not connected";
                    lblWeightConnection.Appearance.BackColor = Color.White;
                    picWeight.Appearance.BackColor = Color.White;
                }
            });
            // ConnectionStatusChanged can be handled off the UI thread, so the painting is posted
            // to the UI thread with BeginInvoke; on the UI thread it runs at once.
            if (InvokeRequired)
                BeginInvoke(m);
            else
                m();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // F2 edits the active animal's management group and F4 asks the weight input to weigh
            // again.
            if (e.KeyCode == Keys.F2)
                EditManagementGroup();
            if (e.KeyCode == Keys.F4)
                weightInput.ReWeigh();
        }

        /// <summary>
        /// Runs when Finish is pressed. An empty session is refused with a message; otherwise
        /// frmFinish receives the whole list, and only its OK sets the event type, batch id and the
        /// form's OK result.
        /// </summary>
        protected override void OnSaveClick(EventArgs e)
        {
            if (animals.Count == 0)
            {
                PhsMessageDialog.Show("Finish", "The session must contain at least one animal before it can be finished", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (var form = new frmFinish(animals))
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                ConsoleEventType = form.ConsoleEventType;
                BatchId = form.BatchId;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// e.Cancel is not checked, so layout saving and device disconnects run on every close
        /// attempt, including one that is later cancelled.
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
        /// A null animal from the eartag panel means nothing is selected, so the form clears
        /// instead of adding.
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
        /// Any eartag change drops the active animal at once, so values typed next cannot land on
        /// the previous animal.
        /// </summary>
        private void pnlAnimal_EartagChanged(object sender, EventArgs e)
        {
            Clear();
        }

        private void pnlAnimal_AnimalEdited(object sender, AnimalChangedEventArgs e)
        {
        }

        /// <summary>
        /// Draft-point changes made inside the dialog reach the form through this subscription even
        /// when the dialog is cancelled; the rest is applied only on OK.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            using (var form = new frmConsoleSettings())
            {
                form.DraftPointsChanged += OutputColumn_DraftPointsChanged;

                if (form.ShowDialog() != DialogResult.OK)
                    return;
                
                // The ToList copy is needed because columns are removed from the collection being
                // walked; each is unsubscribed and disposed before CreateOutputs rebuilds them for
                // the new column count.
                foreach (var column in pnlLeft.ClientArea.Controls.OfType<OutputColumn>().ToList())
                {
                    column.PanelDataRequested -= OutputColumn_PanelDataRequested;
                    column.DraftPointsChanged -= OutputColumn_DraftPointsChanged;
                    pnlLeft.ClientArea.Controls.Remove(column);
                    column.Dispose();
                }
                CreateOutputs();

                bodyConditionInput.IncludeHalves = RalveLia.Data.Settings.Cattle.Console.BodyConditionIncludeHalves;
                highlightActiveBack = RalveLia.Data.Settings.Cattle.Console.HighlightActive ? RalveLia.Data.Settings.Cattle.Console.HighlightActiveColour : Color.Empty;
                highlightActiveFore = Colour.FontBlackWhite(highlightActiveBack);

                // Repaints the active row with the new highlight colours.
                highlighedRow?.Refresh(RefreshRow.FireInitializeRow);
            }
        }

        /// <summary>
        /// Flips the notes setting and saves it at once, so the choice holds for the next session
        /// too.
        /// </summary>
        private void btnNotes_Click(object sender, EventArgs e)
        {
            RalveLia.Data.Settings.Cattle.Console.ShowNotes = !RalveLia.Data.Settings.Cattle.Console.ShowNotes;
            RalveLia.Data.Settings.Cattle.Save();
            
            pnlNotes.Visible = RalveLia.Data.Settings.Cattle.Console.ShowNotes;
        }

        private void btnClearSort_Click(object sender, EventArgs e)
        {
            gridAnimals.ClearSorting();
        }

        /// <summary>
        /// Acts as a toggle: a connected reader is disconnected, otherwise a connection is started;
        /// the status labels update through ConnectionStatusChanged.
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
        /// Same toggle for the scales, through the weight input.
        /// </summary>
        private void btnScales_Click(object sender, EventArgs e)
        {
            if (weightInput.IsConnected)
            {
                weightInput.Disconnect();
                return;
            }

            weightInput.Connect();
        }

        /// <summary>
        /// The dialog is given the currently stored stack; after OK, LayoutInputs reads the stored
        /// layout again and applies it.
        /// </summary>
        private void btnInputLayout_Click(object sender, EventArgs e)
        {
            using (var form = new frmStackLayout(StackLayoutFactory.Load(2, 0,
                    new InputCreator().Default), new InputCreator(), "Cattle Console"))
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                LayoutInputs();
            }
        }

        /// <summary>
        /// After a treatment is added, only the panels that use treatments are refreshed, then the
        /// grid.
        /// </summary>
        private void btnSpotTreatment_Click(object sender, EventArgs e)
        {
            if (animal == null)
                return;

            using (var form = new frmAddSpotTreatment(animal.Animal))
            {
                if(form.ShowDialog() != DialogResult.OK)
                    return;
                
                foreach (var panel in OutputPanels.Where(item => item.RequireTreatment))
                    panel.OnDataChanged();
                
                view.UpdateView();
            }
        }

        private void btnManagementGroup_Click(object sender, EventArgs e)
        {
            EditManagementGroup();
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
        /// Each value handler follows the same steps: skip while AddItem loads values or with no
        /// active animal, copy the input into the item, save it with Update, repaint the
        /// highlighted row, refresh the dependent panels and update the view.
        /// </summary>
        private void Weight_ValueChanged(object sender, EventArgs e)
        {
            if (addingItem)
                return;

            var panel = (iptWeight) sender;
            if (animal == null)
                return;

            // Rounded to two places with midpoints away from zero, for example 412.345 becomes
            // 412.35.
            animal.ConsoleWeight = Math.Round(panel.Weight, 2, MidpointRounding.AwayFromZero);
            animal.Update();

            highlighedRow?.DeallocateCells();
            highlighedRow?.Refresh(RefreshRow.FireInitializeRow);

            foreach (var p in OutputPanels.Where(item => item.RequiresWeight))
                p.OnDataChanged();
            
            view.UpdateView();
        }

        private void PdOnValueChanged(object sender, EventArgs e)
        {
            if (addingItem)
                return;

            var panel = (iptPd) sender;
            if (animal == null)
                return;

            // All four PD values are copied, the period included, whatever the result is.
            animal.ConsolePdResult = panel.PdResult;
            animal.ConsolePdDays = panel.PdDuration;
            animal.ConsolePdPeriod = panel.PdPeriod;
            animal.ConsolePdTwinStatus = panel.PdTwinStatus;
            animal.Update();

            highlighedRow?.DeallocateCells();
            highlighedRow?.Refresh(RefreshRow.FireInitializeRow);

            foreach (var p in OutputPanels.Where(item => item.RequiresPd))
                p.OnDataChanged();
            
            view.UpdateView();
        }

        private void TbTestValueChanged(object sender, EventArgs e)
        {
            if (addingItem)
                return;

            var panel = (iptTbTest) sender;
            if (animal == null)
                return;

            animal.ConsoleTbAvian = panel.Avian;
            animal.ConsoleTbBovine = panel.Bovine;
            animal.Update();

            highlighedRow?.DeallocateCells();
            highlighedRow?.Refresh(RefreshRow.FireInitializeRow);

            foreach (var p in OutputPanels.Where(item => item.RequireTbTest))
                p.OnDataChanged();
            
            view.UpdateView();
        }

        private void BodyConditionValueChanged(object sender, EventArgs e)
        {
            if (addingItem)
                return;

            var panel = (iptBodyCondition) sender;
            if (animal == null)
                return;

            animal.ConsoleBodyConditionScore = panel.Score;
            animal.Update();

            highlighedRow?.DeallocateCells();
            highlighedRow?.Refresh(RefreshRow.FireInitializeRow);

            foreach (var p in OutputPanels.Where(item => item.RequireTbTest))
                p.OnDataChanged();
            
            view.UpdateView();
        }

        private void PelvicValueChanged(object sender, EventArgs e)
        {
            if (addingItem)
                return;

            var panel = (iptPelvic) sender;
            if (animal == null)
                return;

            animal.ConsolePelvicWidth = panel.PelvicWidth;
            animal.ConsolePelvicHeight = panel.PelvicHeight;
            animal.Update();

            highlighedRow?.DeallocateCells();
            highlighedRow?.Refresh(RefreshRow.FireInitializeRow);

            foreach (var p in OutputPanels.Where(item => item.RequireTbTest))
                p.OnDataChanged();

            // The area is worked out again from the stored width and height for the active animal.
            panel.CalculateArea(animal.Animal);

            view.UpdateView();
        }

        /// <summary>
        /// Any key release in an input moves focus on: weight goes to PD, else TB; when neither is
        /// visible focus returns to the eartag panel, even if a later input is visible.
        /// </summary>
        private void WeightInput_KeyUp(object sender, KeyEventArgs e)
        {
            if (pdInput.Visible)
            {
                pdInput.Focus();
                return;
            }
            if (tbTestInput.Visible)
            {
                tbTestInput.Focus();
                return;
            }
            pnlAnimal.Focus();
        }
        private void PdInput_KeyUp(object sender, KeyEventArgs e)
        {
            if (tbTestInput.Visible)
            {
                tbTestInput.Focus();
                return;
            }
            pnlAnimal.Focus();
        }

        private void TbTestInput_KeyUp(object sender, KeyEventArgs e)
        {
            if (bodyConditionInput.Visible)
            {
                bodyConditionInput.Focus();
                return;
            }
            pnlAnimal.Focus();
        }

        private void BodyConditionInput_KeyUp(object sender, KeyEventArgs e)
        {
            if (pelvicInput.Visible)
            {
                pelvicInput.Focus();
                return;
            }
            pnlAnimal.Focus();
        }
        
        /// <summary>
        /// The last input in the chain always hands focus back to the eartag panel, ready for the
        /// next animal.
        /// </summary>
        private void PelvicInput_KeyUp(object sender, KeyEventArgs e)
        {
            pnlAnimal.Focus();
        }

        /// <summary>
        /// Shared by the eartag panel and the weight input.
        /// </summary>
        private void Hardware_ConnectionStatusChanged(object sender, EventArgs e)
        {
            ConnectionStatus();
        }

        private void pnlNotes_EditNotes(object sender, EventArgs e)
        {
            using (var form = new frmNotes(animal))
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;
                // The notes area is reloaded from the animal after the dialog's OK, then the grid.
                pnlNotes.Notes = animal.AnimalNotes;
                view.UpdateView();
            }
        }

        #region Grid Methods

        /// <summary>
        /// Configures the grid once: Edit and Remove button columns are fixed on the right, cells
        /// can be activated but not edited, and number formats and alignment are set.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            e.Layout.UseFixedHeaders = true;
            band.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            //Options set to have the fixed columned on the right
            band.Override.FixHeadersOnRight = DefaultableBoolean.True;

            band.AddColumnEdit();
            band.AddColumnRemove();
            band.CellActivation(Activation.ActivateOnly);

            band.Columns["Edit"].Header.Fixed = true;
            band.Columns["Remove"].Header.Fixed = true;

            GridFormat.Animal.Load(gridAnimals);
            
            band.Columns["ConsolePdResult"].CreateValueList(PdResult.ValuePairs());
            band.Columns["ConsolePdPeriod"].CreateValueList(ServicePdPeriod.ValuePairs());
            band.Columns["ConsolePdTwinStatus"].CreateValueList(TwinStatus.ValuePairs(true, " "));

            band.Columns["ConsoleWeight"].Format = "#0.00";
            band.Columns["ConsoleDlwg"].Format = "#0.00";
            band.Columns["ConsoleLifeDlwg"].Format = "#0.00";
            band.Columns["ConsoleWlwg"].Format = "#0.00";
            band.Columns["ConsoleLifeWlwg"].Format = "#0.00";
            band.Columns["ConsoleBodyConditionScore"].Format = "#0.0";

            band.Columns["ConsoleWeight"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ConsoleDlwg"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ConsoleLifeDlwg"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ConsoleWlwg"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ConsoleLifeWlwg"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ConsolePdDays"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ConsoleTbAvian"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ConsoleTbBovine"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ConsoleBodyConditionScore"].CellAppearance.TextHAlign = HAlign.Right;
            
            // The saved layout is loaded after the formats and the Edit and Remove columns are
            // forced visible afterwards, so a saved layout cannot hide them.
            gridAnimals.LoadLayout(false, DefaultGridLayout);

            band.Columns["Edit"].Hidden = false;
            band.Columns["Remove"].Hidden = false;

            ftrAnimals.Grid = gridAnimals;

            // Unsubscribes itself so later layout initialisations do not add the button columns
            // again.
            gridAnimals.InitializeLayout -= gridAnimals_InitializeLayout;
        }

        /// <summary>
        /// DeallocateCells first resets every cell's appearance, so a row that is no longer active
        /// returns to its plain look before colours are applied again.
        /// </summary>
        private void gridAnimals_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var item = (ConsoleItem) e.Row.ListObject;
            e.Row.DeallocateCells();
            if (animal != null && item.AnimalId == animal.AnimalId)
            {
                // An Empty back colour means highlighting is off; otherwise every cell of the
                // active row takes the highlight colours.
                if (!highlightActiveBack.Equals(Color.Empty))
                    foreach (UltraGridCell cell in e.Row.Cells)
                    {
                        cell.Appearance.BackColor = highlightActiveBack;
                        cell.Appearance.ForeColor = highlightActiveFore;
                    }
            }

            // Set after the active highlight, so the weight cell's draft colour wins over it; a
            // zero weight counts as not weighed and shows white with black text.
            if (RalveLia.Data.Settings.Cattle.Console.HighlightWeight)
            {
                var colour = item.ConsoleWeight == decimal.Zero ? Color.White : weightDividers.FindColour(item.ConsoleWeight);
                var textColour = item.ConsoleWeight == decimal.Zero ? Color.Black : Colour.FontBlackWhite(colour);
                e.Row.Cells["ConsoleWeight"].Appearance.BackColor = colour;
                e.Row.Cells["ConsoleWeight"].Appearance.ForeColor = textColour;
            }

            // Uses the same zero-weight test as the weight column to decide the white fallback,
            // while the colour itself comes from the DLWG value.
            if (RalveLia.Data.Settings.Cattle.Console.HighlightDlwg)
            {
                var colour = item.ConsoleWeight == decimal.Zero ? Color.White : dlwgDividers.FindColour(item.ConsoleDlwg);
                var textColour = item.ConsoleWeight == decimal.Zero ? Color.Black : Colour.FontBlackWhite(colour);
                e.Row.Cells["ConsoleDlwg"].Appearance.BackColor = colour;
                e.Row.Cells["ConsoleDlwg"].Appearance.ForeColor = textColour;
            }

        }

        /// <summary>
        /// Edit hands the row's item to the eartag panel. Remove asks first, then calls Delete and
        /// Update, drops the item from the shared list, refreshes every output panel, clears the
        /// eartag panel and updates the view.
        /// </summary>
        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            var key = e.Cell.Column.Key;
            if (key == "Edit")
            {
                pnlAnimal.EditItem((ConsoleItem) e.Cell.Row.ListObject);
                return;
            }

            if (key == "Remove")
            {
                var item = (ConsoleItem) e.Cell.Row.ListObject;
                if (PhsMessageDialog.Show("Remove Animal", $"Are you sure you want to remove {item.Eartag}", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    item.Delete();
                    item.Update();
                    animals.Remove(item);
                    foreach (var panel in OutputPanels)
                        panel.OnDataChanged();
                    pnlAnimal.ClearItem();
                    view.UpdateView();
                }
            }
        }

        /// <summary>
        /// Opened from the grid's context menu tool as well as the header button.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "GridSetup")
                GridSetup();
        }

        #endregion

        #region IAnimalListing Members

        public void AnimalAdded(Animal a)
        {
            //Not relevant
        }

        /// <summary>
        /// If the edited animal is the active one, its slot in the list is set to the active item
        /// instance; otherwise only the view is refreshed.
        /// </summary>
        public void AnimalEdited(Animal a)
        {
            var index = animals.FindIndex(item => item.AnimalId == a.AnimalId);
            if (index != -1 && animal != null && animal.AnimalId == a.AnimalId)
                animals[index] = animal;
            view.UpdateView();
        }

        /// <summary>
        /// Removes every session item with that AnimalId, then refreshes the grid.
        /// </summary>
        public void AnimalDeleted(Animal a)
        {
            animals?.RemoveAll(item => item.AnimalId == a.AnimalId);
            view.UpdateView();
        }

        #endregion
    }
}
