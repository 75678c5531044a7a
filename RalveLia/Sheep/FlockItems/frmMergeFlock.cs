/*
 * Runs a dialog that folds one or more slave flocks into a master flock. The constructor fills the
 * form with the master's name, the earliest creation date across all flocks and the notes joined
 * together. It also builds one start-total row per sheep type, adding each slave's start
 * quantities into the master's rows. Validation checks the name and holding, both on save and when
 * each control loses focus. Save copies the edited values onto the master and its rows, then on an
 * opened transactional connection it updates them, moves slave records onto the master and deletes
 * the slaves and their start events before committing.
 */
namespace RalveLia.Sheep.FlockItems
{
  using EventType = RalveLia.Data.Sheep.Enums.EventType;
  using Farm = RalveLia.Data.Db.Farm;
  using Infragistics.Win.UltraWinGrid;
  using ValraLin;
  using ValraLin.Forms;
  using ValraLin.Validation;
  using RalveLia.Data;
  using RalveLia.Data.Db;
  using RalveLia.Data.Sheep;
  using ValraLin.Data;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Windows.Forms;

  /// <summary>
  /// Dialog that merges the slave flocks into the master flock. It sums the opening head counts per
  /// sheep type and saves everything in one transaction.
  /// </summary>
  public class frmMergeFlock : EditTabForm
  {
    #region Fields

    /// <summary>
    /// The flock that survives the merge; Save overwrites its name, creation date and notes from
    /// the form.
    /// </summary>
    private readonly Flock master;
    /// <summary>
    /// Flocks folded into the master; each is deleted in Save after FlockFactory.Merge.
    /// </summary>
    private readonly List<Flock> slaves;
    /// <summary>
    /// Start events of the master, one row per sheep type, bound to the grid. They hold the summed
    /// opening counts.
    /// </summary>
    private readonly BindingList<Event> starts;
    /// <summary>
    /// Start events of the slaves, kept so Save can delete them once their counts are in the
    /// master's rows.
    /// </summary>
    private readonly List<Event> startSlaves;

    #endregion

    #region Controls

    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    private ValraLin.Grid.PhsEditGrid gridStartTotals;
    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private Infragistics.Win.Misc.UltraLabel lblStartHolding;
    private ValraLin.Controls.Editors.DateEditor dtpCreationDate;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFlockName;
    private Infragistics.Win.Misc.UltraLabel lblHoldingNumber;
    private Infragistics.Win.Misc.UltraLabel lblFlockName;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    private ValraLin.Panels.NotesSingle pnlNotes;
    private RalveLia.Contacts.HoldingItems.HoldingDropDown ddHolding;

    #endregion

    #region Constructors

    /// <summary>
    /// The zero rows must be added before the slave totals are summed. First throws when no master
    /// row has a slave event's sheep type, so each such type must be on the master or in
    /// Globals.SheepTypes.
    /// </summary>
    public frmMergeFlock(Flock master, List<Flock> slaves)
    {
      InitializeComponent();

      this.master = master;
      this.slaves = slaves;

      this.SetHeader("Merge Flocks");
      txtFlockName.Text = master.FlockName;

      // Min throws on an empty sequence, so at least one slave is required.
      this.dtpCreationDate.Value = slaves.Select(item => item.DateCreated)
                                         .Min();

      this.pnlNotes.Notes = master.Notes;

      // The default creation date is the earliest across the master and all slaves.
      if (master.DateCreated < this.dtpCreationDate.Value)
      {
        this.dtpCreationDate.Value = master.DateCreated;
      }

      // The master's notes come first. Each slave's non-empty notes are appended on a new line.
      foreach (Flock slave in slaves.Where(item => !item.Notes.Empty()))
      {
        this.pnlNotes.Notes += Environment.NewLine + slave.Notes;
      }

      this.starts = new BindingList<Event>(EventFactory.LoadFlockEventType(master.FlockId, EventType.StartTotal).ToList());

      // Adds a zero row for each sheep type the master has no start event for. This lets the
      // summing below find a row for any known type.
      foreach (SheepType sType in Globals.SheepTypes.Where(sType => starts.FirstOrDefault(item => item.SheepTypeId == sType.TypeId) is null))
      {
        // The "N" format gives the new GroupId as 32 hex digits with no dashes. BLANK_DATE and the
        // holding are replaced in Save, and Qty 0 lets slave quantities add from zero.
        starts.Add(new Event {FlockId = master.FlockId, GroupId = Guid.NewGuid().ToString("N"), EventType = EventType.StartTotal, EventDate = Constants.BLANK_DATE, SheepTypeId = sType.TypeId, Qty = 0});
      }

      this.startSlaves = new List<Event>();

      // Every start-total event of every slave is collected, so a slave with several rows for one
      // type adds each of them.
      foreach (Flock slave in slaves)
      {
        startSlaves.AddRange(EventFactory.LoadFlockEventType(slave.FlockId, EventType.StartTotal));
      }

      foreach (Event sTotal in startSlaves)
      {
        // For example, master 10 ewes plus slaves with 5 and 3 gives 18 ewes.
        starts.First(item => item.SheepTypeId == sTotal.SheepTypeId).Qty += sTotal.Qty;
      }

      // Binding the same list means grid edits to Qty change the Event objects that Save writes.
      this.gridStartTotals.DataSource = this.starts;

      // The holding is prefilled from the first start row.
      if (this.starts.Count > 0)
      {
        this.ddHolding.HoldingId = starts[0].Holding;
      }
    }

    #endregion

    #region Base class overrides

    /// <summary>
    /// Errors are cleared first so fixed fields no longer show old messages. Both checks run even
    /// when the first fails, so every missing field is flagged at once.
    /// </summary>
    protected override bool Validation()
    {
      this.ClearAllErrors();

      this.FlockName_Validation();
      this.StartHolding_Validation();

      return this.CheckAllValidation();
    }

    protected override void Save()
    {
      this.Status = "Preparing Save";

      this.master.FlockName = txtFlockName.Text;
      this.master.DateCreated = this.dtpCreationDate.Value;
      this.master.Notes = this.pnlNotes.Notes;

      // Every row, including the added zero rows, gets the chosen holding and date and is saved.
      foreach (Event start in starts)
      {
        start.Holding         = this.ddHolding.HoldingId;
        start.EventDate       = this.dtpCreationDate.Value;
        // The multiplier is forced to 1 on every row, including rows loaded from the master.
        start.Multiplier      = 1;
      }

      using (PhsConnection connection = Farm.Connection.DbConnection)
      {
        connection.Open(beginTransaction: true);

        this.Status = "Merging Flock";

        // The master and every start row are updated before the slaves are merged and deleted.
        master.Update();

        foreach (var start in starts)
        {
          start.Update();
        }

        // Slave records are moved onto the master before the slaves are deleted.
        FlockFactory.Merge(master.FlockId, slaves.Select(item => item.FlockId)
                                                  .ToList());

        // Iterating over a copy keeps the loop independent of the field's list while slaves are
        // deleted.
        foreach (Flock slave in this.slaves.ToList())
        {
          slave.DeleteAndUpdate();
        }

        // Their counts were already added into the master's start rows.
        foreach (Event evt in this.startSlaves.ToList())
        {
          evt.DeleteAndUpdate();
        }

        // Nothing is committed unless every step above completes.
        connection.Commit();
      }
    }

    #endregion

    /// <summary>
    /// Shows only the sheep type and quantity columns. The type is displayed by name through a
    /// value list built from Globals.SheepTypes. Qty uses an integer editor that does not allow
    /// null, so each row always has a number, and column moving and swapping are turned off.
    /// </summary>
    private void gridStartTotals_InitializeLayout(object         sender,
                                                  InitializeLayoutEventArgs e)
    {
      UltraGridBand band = e.Layout.Bands[0];

      band.ColumnsShowInOrder("SheepTypeId",
                              "Qty");

      band.Columns["SheepTypeId"]
          .CreateValueList(Globals.SheepTypes.ValuePairs());

      band.Columns["Qty"]
          .EditorComponent = band.CreateIntegerEditor(allowNull: false);

      band.Columns["Qty"]
          .StaticWidth(90);

      band.Columns["SheepTypeId"]
          .Header
          .Caption = "Sheep Type";

      band.Columns["Qty"]
          .Header
          .Caption = "Start";

      band.Columns["Qty"]
          .CellAppearance
          .BackColor = RalveLia.Data.Settings.Application.EditColour;

      // Only the Qty column is editable.
      band.ViewOnly("SheepTypeId");

      e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
      e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
      e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
    }

    #region Event Handlers

    private void txtFlockName_Validating(object          sender,
                                         CancelEventArgs e)
    {
      this.FlockName_Validation();
    }

    private void ddStartHolding_Validating(object          sender,
                                           CancelEventArgs e)
    {
      this.StartHolding_Validation();
    }

    private void FlockName_Validation()
    {
      // The error keyed -1 on this control is removed first, so the message goes away once a name
      // is entered; AddError adds it again while the box is empty.
      this.ClearError(-1, this.txtFlockName);

      if (this.txtFlockName.Empty())
      {
        this.AddError(-1, ValidationMessage.MissingEnter("Flock name"), txtFlockName, this.lblFlockName);
      }
    }

    private void StartHolding_Validation()
    {
      // Same pattern as the name check: clear, then add a "select" message while no holding is
      // chosen.
      this.ClearError(-1, this.ddHolding);

      if (this.ddHolding.Empty)
      {
        this.AddError(-1, ValidationMessage.MissingSelect("Initial holding"), ddHolding, lblStartHolding);
      }
    }

    #endregion

    /// <summary>
    /// Shared KeyUp handler for the name, date and holding editors; it passes the key to the base
    /// form's NavigateControl.
    /// </summary>
    private void OnNavigateControl(Object sender, KeyEventArgs e)
    {
      this.NavigateControl(sender, e);
    }

    #region Designer

    /// <summary>
    /// Disposes the designer container only on explicit disposal, then lets the base form release
    /// its own controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Puts the notes panel on a second "Notes" tab. The first tab gets a section header, a top
    /// panel with name, date and holding, and the grid filling the rest. It also hooks the
    /// Validating and KeyUp handlers.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlNotes = new ValraLin.Panels.NotesSingle();
      this.gridStartTotals = new ValraLin.Grid.PhsEditGrid();
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
      this.lblStartHolding = new Infragistics.Win.Misc.UltraLabel();
      this.dtpCreationDate = new ValraLin.Controls.Editors.DateEditor();
      this.txtFlockName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
      this.lblFlockName = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
      this.tbcTabs.SuspendLayout();
      this.pnlNavButtons.ClientArea.SuspendLayout();
      this.pnlNavButtons.SuspendLayout();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.ultraTabPageControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridStartTotals)).BeginInit();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtpCreationDate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtFlockName)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.gridStartTotals);
      this.ultraTabPageControl1.Controls.Add(this.ultraPanel1);
      this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader1);
      // 
      // tbcTabs
      // 
      this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
      this.tbcTabs.TabPageMargins.ForceSerialization = true;
      ultraTab1.Key = "Notes";
      ultraTab1.TabPage = this.ultraTabPageControl2;
      ultraTab1.Text = "Notes";
      this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      // 
      // ultraTabPageControl2
      // 
      this.ultraTabPageControl2.Controls.Add(this.pnlNotes);
      this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl2.Name = "ultraTabPageControl2";
      this.ultraTabPageControl2.Size = new System.Drawing.Size(362, 387);
      // 
      // pnlNotes
      // 
      this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlNotes.Location = new System.Drawing.Point(0, 0);
      this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pnlNotes.Name = "pnlNotes";
      this.pnlNotes.Size = new System.Drawing.Size(362, 387);
      this.pnlNotes.TabIndex = 133;
      this.pnlNotes.TopVisible = false;
      // 
      // gridStartTotals
      // 
      this.gridStartTotals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance1.BorderColor = System.Drawing.SystemColors.Window;
      this.gridStartTotals.DisplayLayout.GroupByBox.Appearance = appearance1;
      appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridStartTotals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
      this.gridStartTotals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance3.BackColor2 = System.Drawing.SystemColors.Control;
      appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridStartTotals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
      this.gridStartTotals.DisplayLayout.MaxColScrollRegions = 1;
      this.gridStartTotals.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridStartTotals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.gridStartTotals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridStartTotals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridStartTotals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridStartTotals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridStartTotals.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridStartTotals.LayoutName = null;
      this.gridStartTotals.Location = new System.Drawing.Point(0, 112);
      this.gridStartTotals.Name = "gridStartTotals";
      this.gridStartTotals.PhsLayout = null;
      this.gridStartTotals.Size = new System.Drawing.Size(362, 275);
      this.gridStartTotals.TabIndex = 674;
      this.gridStartTotals.Text = "grid1";
      this.gridStartTotals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridStartTotals_InitializeLayout);
      // 
      // ultraPanel1
      // 
      this.ultraPanel1.ClientArea.Controls.Add(this.ddHolding);
      this.ultraPanel1.ClientArea.Controls.Add(this.lblStartHolding);
      this.ultraPanel1.ClientArea.Controls.Add(this.dtpCreationDate);
      this.ultraPanel1.ClientArea.Controls.Add(this.txtFlockName);
      this.ultraPanel1.ClientArea.Controls.Add(this.lblHoldingNumber);
      this.ultraPanel1.ClientArea.Controls.Add(this.lblFlockName);
      this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel1.Name = "ultraPanel1";
      this.ultraPanel1.Size = new System.Drawing.Size(362, 88);
      this.ultraPanel1.TabIndex = 675;
      // 
      // ddHolding
      // 
      this.ddHolding.Location = new System.Drawing.Point(128, 56);
      this.ddHolding.Name = "ddHolding";
      this.ddHolding.NullText = "";
      this.ddHolding.Size = new System.Drawing.Size(232, 23);
      this.ddHolding.TabIndex = 3;
      this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddHolding.Validating += new System.ComponentModel.CancelEventHandler(this.ddStartHolding_Validating);
      // 
      // lblStartHolding
      // 
      this.lblStartHolding.Location = new System.Drawing.Point(0, 56);
      this.lblStartHolding.Name = "lblStartHolding";
      this.lblStartHolding.Size = new System.Drawing.Size(120, 23);
      this.lblStartHolding.StyleSetName = "MandatoryLabel";
      this.lblStartHolding.TabIndex = 670;
      this.lblStartHolding.Text = "Initial Holding:";
      // 
      // dtpCreationDate
      // 
      this.dtpCreationDate.AutoSize = false;
      this.dtpCreationDate.DateButtons.Add(dateButton1);
      this.dtpCreationDate.Location = new System.Drawing.Point(128, 32);
      this.dtpCreationDate.Name = "dtpCreationDate";
      this.dtpCreationDate.NonAutoSizeHeight = 21;
      this.dtpCreationDate.NullDateLabel = "if different";
      this.dtpCreationDate.Size = new System.Drawing.Size(200, 23);
      this.dtpCreationDate.TabIndex = 2;
      this.dtpCreationDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // txtFlockName
      // 
      this.txtFlockName.AutoSize = false;
      this.txtFlockName.Location = new System.Drawing.Point(128, 8);
      this.txtFlockName.MaxLength = 40;
      this.txtFlockName.Name = "txtFlockName";
      this.txtFlockName.Size = new System.Drawing.Size(200, 23);
      this.txtFlockName.TabIndex = 1;
      this.txtFlockName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.txtFlockName.Validating += new System.ComponentModel.CancelEventHandler(this.txtFlockName_Validating);
      // 
      // lblHoldingNumber
      // 
      this.lblHoldingNumber.Location = new System.Drawing.Point(0, 32);
      this.lblHoldingNumber.Name = "lblHoldingNumber";
      this.lblHoldingNumber.Size = new System.Drawing.Size(120, 23);
      this.lblHoldingNumber.StyleSetName = "OptionalLabel";
      this.lblHoldingNumber.TabIndex = 588;
      this.lblHoldingNumber.Text = "Creation Date:";
      // 
      // lblFlockName
      // 
      this.lblFlockName.Location = new System.Drawing.Point(8, 8);
      this.lblFlockName.Name = "lblFlockName";
      this.lblFlockName.Size = new System.Drawing.Size(112, 23);
      this.lblFlockName.StyleSetName = "MandatoryLabel";
      this.lblFlockName.TabIndex = 587;
      this.lblFlockName.Text = "Flock Name:";
      // 
      // dialogSectionHeader1
      // 
      this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader1.Name = "dialogSectionHeader1";
      this.dialogSectionHeader1.Size = new System.Drawing.Size(362, 24);
      this.dialogSectionHeader1.TabIndex = 673;
      this.dialogSectionHeader1.Title = "Flock details && start totals";
      this.dialogSectionHeader1.TopLine = false;
      // 
      // frmMergeFlock
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(366, 510);
      this.Name = "frmMergeFlock";
      this.Text = "Merge Flocks";
      this.ultraTabPageControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
      this.tbcTabs.ResumeLayout(false);
      this.pnlNavButtons.ClientArea.ResumeLayout(false);
      this.pnlNavButtons.ResumeLayout(false);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ultraTabPageControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridStartTotals)).EndInit();
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dtpCreationDate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtFlockName)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
