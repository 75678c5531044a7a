namespace RalveLia.Sheep.ConsoleItems.Outputs
{
  using System;
  using System.ComponentModel;
  using System.Linq;
  using Common;
  using Common.Console.ConsoleSettings;
  using Data;
  using Data.Sheep;
  using Data.Sheep.Bases;
  using Data.Sheep.Interfaces;
  using ValraLin.Data;

  /// <summary>
  /// 
  /// </summary>
  public partial class optAnimalDetails : OutputPanel
  {
    #region Constructors and Destructors

    /// <summary>
    /// 
    /// </summary>
    public optAnimalDetails()
    {
      InitializeComponent();

      // This top padding is part of the height sum in OnLayoutChanged. Change both together.
      this.pnlContent.ClientArea.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);

      // Settings are loaded once here. The dialog edits this same instance, so changes take effect
      // without reloading.
      this.settings = SettingsAdapter.Load<Settings>(typeof(Settings).ToString());
    }

    #endregion

    #region Methods

    /// <summary>
    /// 
    /// </summary>
    /// <param name="e"></param>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      // Row visibility and height are applied only after load, because the designer height is
      // fixed for all rows.
      OnLayoutChanged();
    }

    /// <summary>
    /// 
    /// </summary>
    public override void Clear()
    {
      base.Clear();

      this.lblName.Text          = string.Empty;
      this.lblMTag.Text          = string.Empty;
      this.lblMGroup.Text        = string.Empty;
      this.lblDob.Text           = string.Empty;
      this.lblBreed.Text         = string.Empty;
      this.lblSheepType.Text     = string.Empty;
      this.lblSprayNumber.Text   = string.Empty;
    }

    /// <summary>
    /// 
    /// </summary>
    public override void OnDataChanged()
    {
      base.OnDataChanged();

      // With no animal selected, every value label is blanked so that stale details are not shown.
      if (activeAnimal == null)
      {
        this.lblName.Text        = string.Empty;
        this.lblMTag.Text        = string.Empty;
        this.lblMGroup.Text      = string.Empty;
        this.lblDob.Text         = string.Empty;
        this.lblBreed.Text       = string.Empty;
        this.lblSheepType.Text   = string.Empty;
        this.lblSprayNumber.Text = string.Empty;

        return;
      }

      this.lblName.Text        = activeAnimal.FullPedigreeName;
      this.lblMTag.Text        = activeAnimal.ManagementTag;
      this.lblMGroup.Text      = Globals.SheepManagementGroups.FindName(activeAnimal.ManagementGroup);
      // Blank dates show as empty rather than as a formatted placeholder date. The age text uses
      // the format chosen in settings.
      this.lblDob.Text         = activeAnimal.DateOfBirth == Constants.BLANK_DATE ? string.Empty
                               : activeAnimal.DateOfBirth.ToShortDateString() + " (" + activeAnimal.Animal.AgeString(this.settings.BirthDateFormat) + ")";
      this.lblBreed.Text       = activeAnimal.AnimalBreed;
      // An unmatched type id shows empty text instead of throwing.
      this.lblSheepType.Text   = Globals.SheepTypes.FirstOrDefault(item => item.TypeId == activeAnimal.SheepType)?.TypeName ?? string.Empty;
      this.lblSprayNumber.Text = activeAnimal.SprayNumber;
    }

    /// <summary>
    /// 
    /// </summary>
    public override void OnLayoutChanged()
    {
      base.OnLayoutChanged();

      this.pnlName.Visible        = settings.ShowName;
      this.pnlMTag.Visible        = settings.ShowMTag;
      this.pnlMGroup.Visible      = settings.ShowMGroup;
      this.pnlDateOfBirth.Visible = settings.ShowDateOfBirth;
      this.pnlBreed.Visible       = settings.ShowBreed;
      this.pnlSheepType.Visible   = settings.ShowSheepType;
      this.pnlSprayNumber.Visible = settings.ShowSprayNumber;

      // Each visible row panel is 24 px high and the content area has 8 px of top padding, so the
      // height is the row count times 24 plus 16. For example, the six rows shown by default give
      // 6 * 24 + 16 = 160. The 40 px floor keeps the panel from collapsing when every row is
      // hidden.
      Height = Math.Max(40, settings.VisibleCount() * 24 + 16);
    }

    /// <summary>
    /// 
    /// </summary>
    public override void OnSettingsClicked()
    {
      base.OnSettingsClicked();

      // Both panels are refreshed only when the user confirms the dialog. Cancelling leaves the
      // current display as it is.
      using (Dialogs.frmAnimalDetails frm = new Dialogs.frmAnimalDetails(settings))
      {
        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          // The birth date format can change in the dialog, so the data is rebuilt before the
          // layout is applied again.
          OnDataChanged();
          OnLayoutChanged();
        }
      }
    }

    #endregion

    #region Private Fields

    private readonly Settings settings;

    #endregion

    /// <summary>
    ///   Settings for this panel.
    /// </summary>
    public class Settings
    {
      #region Constructors and Destructors

      /// <summary>
      ///   Initialises a new instance of the <see cref="Settings" /> class.
      /// </summary>
      public Settings()
      {
      }

      #endregion

      #region Public Properties

      /// <summary>
      ///   Gets or sets the format used for the age shown with the Date of Birth.
      /// </summary>
      [DefaultValue(2)]
      public int BirthDateFormat { get; set; } = 2;

      /// <summary>
      ///   Gets or sets a value indicating whether to show the Breed.
      /// </summary>
      [DefaultValue(true)]
      public bool ShowBreed { get; set; } = true;

      /// <summary>
      ///   Gets or sets a value indicating whether to show the Date of Birth.
      /// </summary>
      [DefaultValue(true)]
      public bool ShowDateOfBirth { get; set; } = true;

      /// <summary>
      ///   Gets or sets a value indicating whether to show the M Group.
      /// </summary>
      [DefaultValue(true)]
      public bool ShowMGroup { get; set; } = true;

      /// <summary>
      ///   Gets or sets a value indicating whether to show the M Tag.
      /// </summary>
      [DefaultValue(true)]
      public bool ShowMTag { get; set; } = true;

      /// <summary>
      ///   Gets or sets a value indicating whether to show the Name.
      /// </summary>
      [DefaultValue(true)]
      public bool ShowName { get; set; } = true;

      /// <summary>
      ///   Gets or sets a value indicating whether to show the Sheep Type.
      /// </summary>
      [DefaultValue(false)]
      public bool ShowSheepType { get; set; }

      /// <summary>
      ///   Gets or sets a value indicating whether to show the Spray Number.
      /// </summary>
      [DefaultValue(true)]
      public bool ShowSprayNumber { get; set; } = true;

      #endregion

      #region Methods

      /// <summary>
      ///   Returns a count of the visible rows.
      /// </summary>
      /// <returns></returns>
      public int VisibleCount()
      {
        // Each flag must match one row panel's visibility, because the panel height is derived
        // from this count.
        int result = 0;
        if (ShowName)        result++;
        if (ShowMTag)        result++;
        if (ShowMGroup)      result++;
        if (ShowDateOfBirth) result++;
        if (ShowBreed)       result++;
        if (ShowSheepType)   result++;
        if (ShowSprayNumber) result++;

        return result;
      }

      #endregion
    }
  }
}
