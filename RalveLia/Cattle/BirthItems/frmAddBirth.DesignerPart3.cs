/*
 * Sets layout, styling and event handlers for the birth wizard's death, cow-death, summary, notes
 * and calving page controls.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using ValraLin.Forms;


namespace RalveLia.Cattle.BirthItems
{
  /// <summary>
  /// Summary description for frmAddBirth.
  /// </summary>
  public partial class frmAddBirth : WizardForm
  {




    #region InitializeComponent

    #region InitializeComponentPart3

    /// <summary>
    /// Date pickers chain through EmptyUse: dtpMovement points to dtpDeath, and dtpDeath and
    /// dtpCowDeath point to dtpBirthDate.
    /// </summary>
    private void InitializeComponentPart3()
    {
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton5 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton6 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton7 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();

      // ddDeathReason

      this.ddDeathReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.ddDeathReason.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.ddDeathReason.Location = new System.Drawing.Point(128, 0);
      this.ddDeathReason.Name = "ddDeathReason";
      this.ddDeathReason.Size = new System.Drawing.Size(200, 23);
      this.ddDeathReason.TabIndex = 618;
      this.ddDeathReason.ValueChanged += new System.EventHandler(this.ddDeathReason_ValueChanged);
      this.ddDeathReason.KeyUp += new KeyEventHandler(this.OnNavigateControl);
      this.ddDeathReason.Validating += new System.ComponentModel.CancelEventHandler(this.ddDeathReason_Validating);

      // lblDeathReason

      this.lblDeathReason.Location = new System.Drawing.Point(-8, 0);
      this.lblDeathReason.Name = "lblDeathReason";
      this.lblDeathReason.Size = new System.Drawing.Size(128, 23);
      this.lblDeathReason.StyleSetName = "MandatoryLabel";
      this.lblDeathReason.TabIndex = 617;
      this.lblDeathReason.Text = "Reason for Death:";

      #endregion ddDeathReason, lblDeathReason

      #region panel11

      this.panel11.ClientArea.Controls.Add(this.dtpMovement);
      this.panel11.ClientArea.Controls.Add(this.lblMovementDate);
      this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel11.Location = new System.Drawing.Point(0, 56);
      this.panel11.Name = "panel11";
      this.panel11.Size = new System.Drawing.Size(368, 24);
      this.panel11.TabIndex = 3;
      this.panel11.TabStop = false;

      // dtpMovement

      this.dtpMovement.AutoSize = false;
      this.dtpMovement.DateButtons.Add(dateButton5);
      this.dtpMovement.EmptyUse = this.dtpDeath;
      this.dtpMovement.Location = new System.Drawing.Point(128, 0);
      this.dtpMovement.Name = "dtpMovement";
      this.dtpMovement.NonAutoSizeHeight = 21;
      this.dtpMovement.NullDateLabel = "date of death";
      this.dtpMovement.Size = new System.Drawing.Size(200, 23);
      this.dtpMovement.TabIndex = 1;
      this.dtpMovement.KeyUp += new KeyEventHandler(this.OnNavigateControl);
      this.dtpMovement.Validating += new System.ComponentModel.CancelEventHandler(this.dtpMovement_Validating);

      // dtpDeath

      this.dtpDeath.AutoSize = false;
      this.dtpDeath.DateButtons.Add(dateButton6);
      this.dtpDeath.EmptyUse = this.dtpBirthDate;
      this.dtpDeath.Location = new System.Drawing.Point(128, 0);
      this.dtpDeath.Name = "dtpDeath";
      this.dtpDeath.NonAutoSizeHeight = 21;
      this.dtpDeath.NullDateLabel = "date of birth";
      this.dtpDeath.Size = new System.Drawing.Size(200, 23);
      this.dtpDeath.TabIndex = 1;
      this.dtpDeath.KeyUp += new KeyEventHandler(this.OnNavigateControl);
      this.dtpDeath.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDeath_Validating);

      // lblMovementDate

      this.lblMovementDate.Location = new System.Drawing.Point(0, 0);
      this.lblMovementDate.Name = "lblMovementDate";
      this.lblMovementDate.Size = new System.Drawing.Size(120, 23);
      this.lblMovementDate.StyleSetName = "MandatoryLabel";
      this.lblMovementDate.TabIndex = 587;
      this.lblMovementDate.Text = "Movement Date:";

      #endregion dtpMovement, dtpDeath, lblMovementDate

      #region pnlDeathDateDied

      this.pnlDeathDateDied.ClientArea.Controls.Add(this.dtpDeath);
      this.pnlDeathDateDied.ClientArea.Controls.Add(this.lblDeathDate);
      this.pnlDeathDateDied.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlDeathDateDied.Location = new System.Drawing.Point(0, 32);
      this.pnlDeathDateDied.Name = "pnlDeathDateDied";
      this.pnlDeathDateDied.Size = new System.Drawing.Size(368, 24);
      this.pnlDeathDateDied.TabIndex = 2;
      this.pnlDeathDateDied.TabStop = false;

      // lblDeathDate

      this.lblDeathDate.Location = new System.Drawing.Point(16, 0);
      this.lblDeathDate.Name = "lblDeathDate";
      this.lblDeathDate.Size = new System.Drawing.Size(104, 23);
      this.lblDeathDate.StyleSetName = "MandatoryLabel";
      this.lblDeathDate.TabIndex = 587;
      this.lblDeathDate.Text = "Date of Death:";

      #endregion lblDeathDate

      #region panel10

      this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel10.Location = new System.Drawing.Point(0, 24);
      this.panel10.Name = "panel10";
      this.panel10.Size = new System.Drawing.Size(368, 8);
      this.panel10.TabIndex = 1;
      this.panel10.TabStop = false;

      #endregion panel10

      #region dialogSectionHeader5

      this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader5.Name = "dialogSectionHeader5";
      this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader5.TabIndex = 623;
      this.dialogSectionHeader5.Title = "Enter calf death details";

      #endregion dialogSectionHeader5

      #region pnlCowDeath

      this.pnlCowDeath.ClientArea.Controls.Add(this.ultraPanel11);
      this.pnlCowDeath.ClientArea.Controls.Add(this.pnlCowDeathOtherReason);
      this.pnlCowDeath.ClientArea.Controls.Add(this.pnlCowDiedDetails);
      this.pnlCowDeath.ClientArea.Controls.Add(this.dialogSectionHeader2);
      this.pnlCowDeath.Location = new System.Drawing.Point(0, 48);
      this.pnlCowDeath.Name = "pnlCowDeath";
      this.pnlCowDeath.Size = new System.Drawing.Size(368, 464);
      this.pnlCowDeath.StyleSetName = "DialogPanel";
      this.pnlCowDeath.TabIndex = 9;
      this.pnlCowDeath.TabStop = false;
      this.pnlCowDeath.Tag = "1";
      this.pnlCowDeath.Visible = false;

      #endregion pnlCowDeath

      #region ultraPanel11

      this.ultraPanel11.ClientArea.Controls.Add(this.lblCowDeathDestination);
      this.ultraPanel11.ClientArea.Controls.Add(this.lblCowDeathHaulier);
      this.ultraPanel11.ClientArea.Controls.Add(this.ddCowDeathHaulier);
      this.ultraPanel11.ClientArea.Controls.Add(this.ddCowDeathDestination);
      this.ultraPanel11.ClientArea.Controls.Add(this.ultraLabel40);
      this.ultraPanel11.ClientArea.Controls.Add(this.lblCowDeathHaulierRegNo);
      this.ultraPanel11.ClientArea.Controls.Add(this.ddCowDeathHaulierRegNo);
      this.ultraPanel11.ClientArea.Controls.Add(this.numCowDisposalCost);
      this.ultraPanel11.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel11.Location = new System.Drawing.Point(0, 104);
      this.ultraPanel11.Name = "ultraPanel11";
      this.ultraPanel11.Size = new System.Drawing.Size(368, 112);
      this.ultraPanel11.TabIndex = 3;

      // lblCowDeathDestination

      this.lblCowDeathDestination.Location = new System.Drawing.Point(8, 0);
      this.lblCowDeathDestination.Name = "lblCowDeathDestination";
      this.lblCowDeathDestination.Size = new System.Drawing.Size(112, 23);
      this.lblCowDeathDestination.StyleSetName = "MandatoryLabel";
      this.lblCowDeathDestination.TabIndex = 655;
      this.lblCowDeathDestination.Text = "Destination:";

      // lblCowDeathHaulier

      this.lblCowDeathHaulier.Location = new System.Drawing.Point(8, 24);
      this.lblCowDeathHaulier.Name = "lblCowDeathHaulier";
      this.lblCowDeathHaulier.Size = new System.Drawing.Size(112, 23);
      this.lblCowDeathHaulier.StyleSetName = "MandatoryLabel";
      this.lblCowDeathHaulier.TabIndex = 651;
      this.lblCowDeathHaulier.Text = "Haulier:";

      // ddCowDeathHaulier

      this.ddCowDeathHaulier.Location = new System.Drawing.Point(128, 24);
      this.ddCowDeathHaulier.Name = "ddCowDeathHaulier";
      this.ddCowDeathHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contacts;
      this.ddCowDeathHaulier.Size = new System.Drawing.Size(232, 23);
      this.ddCowDeathHaulier.TabIndex = 2;
      this.ddCowDeathHaulier.ValueChanged += new System.EventHandler(this.ddCowDeathHaulier_ValueChanged);
      this.ddCowDeathHaulier.KeyUp += new KeyEventHandler(this.OnNavigateControl);
      this.ddCowDeathHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddCowDeathHaulier_Validating);

      // ddCowDeathDestination

      this.ddCowDeathDestination.Location = new System.Drawing.Point(128, 0);
      this.ddCowDeathDestination.Name = "ddCowDeathDestination";
      this.ddCowDeathDestination.Size = new System.Drawing.Size(232, 23);
      this.ddCowDeathDestination.TabIndex = 1;
      this.ddCowDeathDestination.KeyUp += new KeyEventHandler(this.OnNavigateControl);
      this.ddCowDeathDestination.Validating += new System.ComponentModel.CancelEventHandler(this.ddCowDeathDestination_Validating);

      // ultraLabel40

      this.ultraLabel40.Location = new System.Drawing.Point(8, 72);
      this.ultraLabel40.Name = "ultraLabel40";
      this.ultraLabel40.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel40.StyleSetName = "OptionalLabel";
      this.ultraLabel40.TabIndex = 637;
      this.ultraLabel40.Text = "Disposal Cost:";

      // lblCowDeathHaulierRegNo

      this.lblCowDeathHaulierRegNo.Location = new System.Drawing.Point(32, 48);
      this.lblCowDeathHaulierRegNo.Name = "lblCowDeathHaulierRegNo";
      this.lblCowDeathHaulierRegNo.Size = new System.Drawing.Size(88, 23);
      this.lblCowDeathHaulierRegNo.StyleSetName = "OptionalLabel";
      this.lblCowDeathHaulierRegNo.TabIndex = 625;
      this.lblCowDeathHaulierRegNo.Text = "Reg No:";

      // ddCowDeathHaulierRegNo

      this.ddCowDeathHaulierRegNo.AutoSize = false;
      this.ddCowDeathHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.ddCowDeathHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
      this.ddCowDeathHaulierRegNo.Location = new System.Drawing.Point(128, 48);
      this.ddCowDeathHaulierRegNo.MaxLength = 20;
      this.ddCowDeathHaulierRegNo.Name = "ddCowDeathHaulierRegNo";
      this.ddCowDeathHaulierRegNo.Size = new System.Drawing.Size(200, 23);
      this.ddCowDeathHaulierRegNo.TabIndex = 3;
      this.ddCowDeathHaulierRegNo.KeyUp += new KeyEventHandler(this.OnNavigateControl);

      // numCowDisposalCost

      this.numCowDisposalCost.Location = new System.Drawing.Point(128, 72);
      this.numCowDisposalCost.Name = "numCowDisposalCost";
      this.numCowDisposalCost.Size = new System.Drawing.Size(200, 23);
      this.numCowDisposalCost.TabIndex = 4;
      this.numCowDisposalCost.KeyUp += new KeyEventHandler(this.OnNavigateControl);

      #endregion lblCowDeathHaulierRegNo, ddCowDeathHaulierRegNo, numCowDisposalCost

      #region pnlCowDeathOtherReason

      this.pnlCowDeathOtherReason.ClientArea.Controls.Add(this.lblCowDeathOtherReason);
      this.pnlCowDeathOtherReason.ClientArea.Controls.Add(this.ddCowDeathOtherReason);
      this.pnlCowDeathOtherReason.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlCowDeathOtherReason.Location = new System.Drawing.Point(0, 80);
      this.pnlCowDeathOtherReason.Name = "pnlCowDeathOtherReason";
      this.pnlCowDeathOtherReason.Size = new System.Drawing.Size(368, 24);
      this.pnlCowDeathOtherReason.TabIndex = 2;

      // lblCowDeathOtherReason

      this.lblCowDeathOtherReason.Location = new System.Drawing.Point(-8, 0);
      this.lblCowDeathOtherReason.Name = "lblCowDeathOtherReason";
      this.lblCowDeathOtherReason.Size = new System.Drawing.Size(128, 23);
      this.lblCowDeathOtherReason.StyleSetName = "MandatoryLabel";
      this.lblCowDeathOtherReason.TabIndex = 620;
      this.lblCowDeathOtherReason.Text = "Other Reason:";

      // ddCowDeathOtherReason

      this.ddCowDeathOtherReason.AutoSize = false;
      this.ddCowDeathOtherReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.ddCowDeathOtherReason.Key = "RalveLia.Cattle.DeathReason";
      this.ddCowDeathOtherReason.Location = new System.Drawing.Point(128, 0);
      this.ddCowDeathOtherReason.MaxLength = 50;
      this.ddCowDeathOtherReason.Name = "ddCowDeathOtherReason";
      this.ddCowDeathOtherReason.Size = new System.Drawing.Size(200, 23);
      this.ddCowDeathOtherReason.TabIndex = 1;
      this.ddCowDeathOtherReason.KeyUp += new KeyEventHandler(this.OnNavigateControl);
      this.ddCowDeathOtherReason.Validating += new System.ComponentModel.CancelEventHandler(this.ddCowDeathOtherReason_Validating);

      #endregion lblCowDeathOtherReason, ddCowDeathOtherReason

      #region pnlCowDiedDetails

      this.pnlCowDiedDetails.ClientArea.Controls.Add(this.ddCowDeathReason);
      this.pnlCowDiedDetails.ClientArea.Controls.Add(this.lblCowDeathReason);
      this.pnlCowDiedDetails.ClientArea.Controls.Add(this.dtpCowDeath);
      this.pnlCowDiedDetails.ClientArea.Controls.Add(this.lblCowDeathMovement);
      this.pnlCowDiedDetails.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlCowDiedDetails.Location = new System.Drawing.Point(0, 24);
      this.pnlCowDiedDetails.Name = "pnlCowDiedDetails";
      this.pnlCowDiedDetails.Size = new System.Drawing.Size(368, 56);
      this.pnlCowDiedDetails.TabIndex = 1;

      // ddCowDeathReason

      this.ddCowDeathReason.AutoSize = false;
      appearance25.BackColor = System.Drawing.SystemColors.Window;
      appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ddCowDeathReason.DisplayLayout.Appearance = appearance25;
      this.ddCowDeathReason.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ddCowDeathReason.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance26.BorderColor = System.Drawing.SystemColors.Window;
      this.ddCowDeathReason.DisplayLayout.GroupByBox.Appearance = appearance26;
      appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ddCowDeathReason.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
      this.ddCowDeathReason.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance28.BackColor2 = System.Drawing.SystemColors.Control;
      appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ddCowDeathReason.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
      this.ddCowDeathReason.DisplayLayout.MaxColScrollRegions = 1;
      this.ddCowDeathReason.DisplayLayout.MaxRowScrollRegions = 1;
      appearance29.BackColor = System.Drawing.SystemColors.Window;
      appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ddCowDeathReason.DisplayLayout.Override.ActiveCellAppearance = appearance29;
      appearance30.BackColor = System.Drawing.SystemColors.Highlight;
      appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ddCowDeathReason.DisplayLayout.Override.ActiveRowAppearance = appearance30;
      this.ddCowDeathReason.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ddCowDeathReason.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance31.BackColor = System.Drawing.SystemColors.Window;
      this.ddCowDeathReason.DisplayLayout.Override.CardAreaAppearance = appearance31;

      appearance32.BorderColor = System.Drawing.Color.Silver;
      appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ddCowDeathReason.DisplayLayout.Override.CellAppearance = appearance32;
      this.ddCowDeathReason.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.ddCowDeathReason.DisplayLayout.Override.CellPadding = 0;
      appearance33.BackColor = System.Drawing.SystemColors.Control;
      appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance33.BorderColor = System.Drawing.SystemColors.Window;
      this.ddCowDeathReason.DisplayLayout.Override.GroupByRowAppearance = appearance33;
      appearance34.TextHAlignAsString = "Left";
      this.ddCowDeathReason.DisplayLayout.Override.HeaderAppearance = appearance34;
      this.ddCowDeathReason.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.ddCowDeathReason.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance35.BackColor = System.Drawing.SystemColors.Window;
      appearance35.BorderColor = System.Drawing.Color.Silver;
      this.ddCowDeathReason.DisplayLayout.Override.RowAppearance = appearance35;
      this.ddCowDeathReason.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ddCowDeathReason.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
      this.ddCowDeathReason.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.ddCowDeathReason.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ddCowDeathReason.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ddCowDeathReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.ddCowDeathReason.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.ddCowDeathReason.Location = new System.Drawing.Point(128, 32);
      this.ddCowDeathReason.Name = "ddCowDeathReason";
      this.ddCowDeathReason.Size = new System.Drawing.Size(200, 23);
      this.ddCowDeathReason.TabIndex = 2;
      this.ddCowDeathReason.ValueChanged += new System.EventHandler(this.ddCowDeathReason_ValueChanged);
      this.ddCowDeathReason.KeyUp += new KeyEventHandler(this.OnNavigateControl);
      this.ddCowDeathReason.Validating += new System.ComponentModel.CancelEventHandler(this.ddCowDeathReason_Validating);

      // lblCowDeathReason

      this.lblCowDeathReason.Location = new System.Drawing.Point(-8, 32);
      this.lblCowDeathReason.Name = "lblCowDeathReason";
      this.lblCowDeathReason.Size = new System.Drawing.Size(128, 23);
      this.lblCowDeathReason.StyleSetName = "MandatoryLabel";
      this.lblCowDeathReason.TabIndex = 619;
      this.lblCowDeathReason.Text = "Reason for Death:";

      // dtpCowDeath

      this.dtpCowDeath.AutoSize = false;
      this.dtpCowDeath.DateButtons.Add(dateButton7);
      this.dtpCowDeath.EmptyUse = this.dtpBirthDate;
      this.dtpCowDeath.Location = new System.Drawing.Point(128, 8);
      this.dtpCowDeath.Name = "dtpCowDeath";
      this.dtpCowDeath.NonAutoSizeHeight = 21;
      this.dtpCowDeath.NullDateLabel = "date of birth";
      this.dtpCowDeath.Size = new System.Drawing.Size(200, 23);
      this.dtpCowDeath.TabIndex = 1;
      this.dtpCowDeath.KeyUp += new KeyEventHandler(this.OnNavigateControl);
      this.dtpCowDeath.Validating += new System.ComponentModel.CancelEventHandler(this.dtpCowDeath_Validating);

      // lblCowDeathMovement

      this.lblCowDeathMovement.Location = new System.Drawing.Point(0, 8);
      this.lblCowDeathMovement.Name = "lblCowDeathMovement";
      this.lblCowDeathMovement.Size = new System.Drawing.Size(120, 23);
      this.lblCowDeathMovement.StyleSetName = "MandatoryLabel";
      this.lblCowDeathMovement.TabIndex = 600;
      this.lblCowDeathMovement.Text = "Movement Date:";

      #endregion dtpCowDeath, lblCowDeathMovement

      #region dialogSectionHeader2

      this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader2.Name = "dialogSectionHeader2";
      this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader2.TabIndex = 623;
      this.dialogSectionHeader2.Title = "Cow died in birth";


      #endregion dialogSectionHeader2

      #region pnlSummary

      this.pnlSummary.AutoScroll = true;
      this.pnlSummary.ClientArea.Controls.Add(this.pnlTwin);
      this.pnlSummary.ClientArea.Controls.Add(this.pnlBirthReporter);
      this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
      this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader4);

      this.pnlSummary.Location = new System.Drawing.Point(0, 48);
      this.pnlSummary.Name = "pnlSummary";
      this.pnlSummary.Size = new System.Drawing.Size(368, 464);
      this.pnlSummary.StyleSetName = "DialogPanel";
      this.pnlSummary.TabIndex = 50;
      this.pnlSummary.TabStop = false;
      this.pnlSummary.Tag = "1";
      this.pnlSummary.Visible = false;


      // pnlTwin

      this.pnlTwin.ClientArea.Controls.Add(this.dialogSectionHeader7);
      this.pnlTwin.ClientArea.Controls.Add(this.label30);
      this.pnlTwin.ClientArea.Controls.Add(this.chkTwin);
      this.pnlTwin.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTwin.Location = new System.Drawing.Point(0, 176);
      this.pnlTwin.Name = "pnlTwin";
      this.pnlTwin.Size = new System.Drawing.Size(368, 65);
      this.pnlTwin.TabIndex = 3;
      this.pnlTwin.TabStop = false;

      // dialogSectionHeader7

      this.dialogSectionHeader7.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader7.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader7.Name = "dialogSectionHeader7";
      this.dialogSectionHeader7.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader7.TabIndex = 655;
      this.dialogSectionHeader7.Title = "Actions";

      // chkTwin
      this.chkTwin.Location = new System.Drawing.Point(16, 32);
      this.chkTwin.Name = "chkTwin";
      this.chkTwin.Size = new System.Drawing.Size(16, 23);
      this.chkTwin.TabIndex = 626;


      #endregion dialogSectionHeader7

      #region pnlBirthReporter

      this.pnlBirthReporter.CrossCheckOverride = false;
      this.pnlBirthReporter.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlBirthReporter.Location = new System.Drawing.Point(0, 111);
      this.pnlBirthReporter.Name = "pnlBirthReporter";
      this.pnlBirthReporter.Size = new System.Drawing.Size(368, 65);
      this.pnlBirthReporter.TabIndex = 655;

      #endregion pnlBirthReporter

      #region summaryBox

      this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
      this.summaryBox.Location = new System.Drawing.Point(0, 24);
      this.summaryBox.Name = "summaryBox";
      this.summaryBox.QtyFontSize = 20F;
      this.summaryBox.Size = new System.Drawing.Size(368, 87);
      this.summaryBox.TabIndex = 652;
      this.summaryBox.Unit = "calf";

      #endregion summaryBox

      #region dialogSectionHeader4

      this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader4.Name = "dialogSectionHeader4";
      this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader4.TabIndex = 635;
      this.dialogSectionHeader4.Title = "Summary";

      #endregion dialogSectionHeader4

      #region pnlNotes

      this.pnlNotes.Location = new System.Drawing.Point(0, 48);
      this.pnlNotes.Name = "pnlNotes";
      this.pnlNotes.Size = new System.Drawing.Size(368, 464);
      this.pnlNotes.TabIndex = 102;
      this.pnlNotes.Title1 = "Birth Notes";
      this.pnlNotes.Title2 = "Calf Notes";
      this.pnlNotes.Title3 = "Cow Notes";
      this.pnlNotes.Visible = false;

      #endregion pnlNotes

      #region pnlCalving

      this.pnlCalving.ClientArea.Controls.Add(this.ultraPanel5);
      this.pnlCalving.ClientArea.Controls.Add(this.dialogSectionHeader10);
      this.pnlCalving.ClientArea.Controls.Add(this.ultraPanel2);
      this.pnlCalving.ClientArea.Controls.Add(this.dialogSectionHeader9);
      this.pnlCalving.ClientArea.Controls.Add(this.pnlVigour);
      this.pnlCalving.ClientArea.Controls.Add(this.dialogSectionHeader6);
      this.pnlCalving.ClientArea.Controls.Add(this.ultraPanel3);
      this.pnlCalving.ClientArea.Controls.Add(this.pnlCastration);
      this.pnlCalving.ClientArea.Controls.Add(this.ultraPanel4);
      this.pnlCalving.ClientArea.Controls.Add(this.dialogSectionHeader8);
      this.pnlCalving.Location = new System.Drawing.Point(0, 48);
      this.pnlCalving.Name = "pnlCalving";
      this.pnlCalving.Size = new System.Drawing.Size(368, 464);
      this.pnlCalving.StyleSetName = "DialogPanel";
      this.pnlCalving.TabIndex = 678;
      this.pnlCalving.TabStop = false;
      this.pnlCalving.Tag = "1";
      this.pnlCalving.Visible = false;

      // ultraPanel5

      this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel36);
      this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel35);
      this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel33);
      this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel28);
      this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel24);
      this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel25);
      this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel26);
      this.ultraPanel5.ClientArea.Controls.Add(this.trkCowTemperament);
      this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel5.Location = new System.Drawing.Point(0, 400);
      this.ultraPanel5.Name = "ultraPanel5";
      this.ultraPanel5.Size = new System.Drawing.Size(368, 48);
      this.ultraPanel5.TabIndex = 624;
      this.ultraPanel5.TabStop = false;

      //ultraLabel36

      appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
      appearance37.FontData.SizeInPoints = 8F;
      appearance37.ForeColor = System.Drawing.Color.Gray;
      appearance37.TextHAlignAsString = "Center";
      this.ultraLabel36.Appearance = appearance37;
      this.ultraLabel36.Location = new System.Drawing.Point(265, 31);
      this.ultraLabel36.Name = "ultraLabel36";
      this.ultraLabel36.Size = new System.Drawing.Size(40, 14);
      this.ultraLabel36.StyleSetName = "Custom";
      this.ultraLabel36.TabIndex = 693;
      this.ultraLabel36.Text = "Flighty";

      //ultraLabel35

      appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
      appearance38.FontData.SizeInPoints = 8F;
      appearance38.ForeColor = System.Drawing.Color.Gray;
      appearance38.TextHAlignAsString = "Center";
      this.ultraLabel35.Appearance = appearance38;
      this.ultraLabel35.Location = new System.Drawing.Point(182, 31);
      this.ultraLabel35.Name = "ultraLabel35";
      this.ultraLabel35.Size = new System.Drawing.Size(72, 14);
      this.ultraLabel35.StyleSetName = "Custom";
      this.ultraLabel35.TabIndex = 693;
      this.ultraLabel35.Text = "Manageable";

      //ultraLabel33

      appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
      appearance39.FontData.SizeInPoints = 8F;
      appearance39.ForeColor = System.Drawing.Color.Gray;
      appearance39.TextHAlignAsString = "Center";
      this.ultraLabel33.Appearance = appearance39;
      this.ultraLabel33.Location = new System.Drawing.Point(130, 31);
      this.ultraLabel33.Name = "ultraLabel33";
      this.ultraLabel33.Size = new System.Drawing.Size(40, 14);
      this.ultraLabel33.StyleSetName = "Custom";
      this.ultraLabel33.TabIndex = 693;
      this.ultraLabel33.Text = "Quiet";

      //ultraLabel28

      appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
      appearance40.FontData.SizeInPoints = 8F;
      appearance40.ForeColor = System.Drawing.Color.Gray;
      appearance40.TextHAlignAsString = "Center";
      this.ultraLabel28.Appearance = appearance40;
      this.ultraLabel28.Location = new System.Drawing.Point(0, 31);
      this.ultraLabel28.Name = "ultraLabel28";
      this.ultraLabel28.Size = new System.Drawing.Size(32, 14);
      this.ultraLabel28.StyleSetName = "Custom";
      this.ultraLabel28.TabIndex = 697;
      this.ultraLabel28.Text = "N/A";

      //ultraLabel24

      appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
      appearance41.FontData.SizeInPoints = 8F;
      appearance41.ForeColor = System.Drawing.Color.Gray;
      appearance41.TextHAlignAsString = "Center";
      this.ultraLabel24.Appearance = appearance41;
      this.ultraLabel24.Location = new System.Drawing.Point(112, 31);
      this.ultraLabel24.Name = "ultraLabel24";
      this.ultraLabel24.Size = new System.Drawing.Size(184, 14);
      this.ultraLabel24.StyleSetName = "Custom";
      this.ultraLabel24.TabIndex = 695;

      //ultraLabel25

      appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
      appearance42.FontData.SizeInPoints = 8F;
      appearance42.ForeColor = System.Drawing.Color.Gray;
      appearance42.TextHAlignAsString = "Center";
      this.ultraLabel25.Appearance = appearance42;
      this.ultraLabel25.Location = new System.Drawing.Point(304, 31);
      this.ultraLabel25.Name = "ultraLabel25";
      this.ultraLabel25.Size = new System.Drawing.Size(64, 14);
      this.ultraLabel25.StyleSetName = "Custom";
      this.ultraLabel25.TabIndex = 694;
      this.ultraLabel25.Text = "Aggressive";

      //ultraLabel26

      appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
      appearance43.FontData.SizeInPoints = 8F;
      appearance43.ForeColor = System.Drawing.Color.Gray;
      appearance43.TextHAlignAsString = "Center";
      this.ultraLabel26.Appearance = appearance43;
      this.ultraLabel26.Location = new System.Drawing.Point(63, 31);
      this.ultraLabel26.Name = "ultraLabel26";
      this.ultraLabel26.Size = new System.Drawing.Size(40, 14);
      this.ultraLabel26.StyleSetName = "Custom";
      this.ultraLabel26.TabIndex = 693;
      this.ultraLabel26.Text = "Docile";

      // trkCowTemperament

      this.trkCowTemperament.BackColor = System.Drawing.Color.Transparent;
      this.trkCowTemperament.BorderColor = System.Drawing.SystemColors.ActiveBorder;
      this.trkCowTemperament.Dock = System.Windows.Forms.DockStyle.Top;
      this.trkCowTemperament.Font = new System.Drawing.Font("Arial", 8.5F);
      this.trkCowTemperament.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
      this.trkCowTemperament.IndentHeight = 6;
      this.trkCowTemperament.Location = new System.Drawing.Point(0, 0);
      this.trkCowTemperament.Maximum = 5;
      this.trkCowTemperament.Minimum = 0;
      this.trkCowTemperament.Name = "trkCowTemperament";
      this.trkCowTemperament.Size = new System.Drawing.Size(368, 48);
      this.trkCowTemperament.TabIndex = 4;
      this.trkCowTemperament.Text = "macTrackBar3";
      this.trkCowTemperament.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
      this.trkCowTemperament.TickHeight = 5;
      this.trkCowTemperament.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(66)))), ((int)(((byte)(128)))));
      this.trkCowTemperament.TrackerSize = new System.Drawing.Size(16, 16);
      this.trkCowTemperament.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
      this.trkCowTemperament.TrackLineHeight = 16;
      this.trkCowTemperament.Value = 0;
      this.trkCowTemperament.KeyUp += new KeyEventHandler(this.OnNavigateControl);

      #endregion ultraPanel5

      #region dialogSectionHeader10

      this.dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 376);
      this.dialogSectionHeader10.Name = "dialogSectionHeader10";
      this.dialogSectionHeader10.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader10.TabIndex = 625;
      this.dialogSectionHeader10.Title = "Cow temperament";

      #endregion dialogSectionHeader10

      #region ultraPanel2

      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel39);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel38);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel29);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel20);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel21);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel22);
      this.ultraPanel2.ClientArea.Controls.Add(this.trkCalfSize);
      this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel2.Location = new System.Drawing.Point(0, 328);
      this.ultraPanel2.Name = "ultraPanel2";
      this.ultraPanel2.Size = new System.Drawing.Size(368, 48);
      this.ultraPanel2.TabIndex = 622;
      this.ultraPanel2.TabStop = false;

      //ultraLabel39

      appearance44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
      appearance44.FontData.SizeInPoints = 8F;
      appearance44.ForeColor = System.Drawing.Color.Gray;
      appearance44.TextHAlignAsString = "Center";
      this.ultraLabel39.Appearance = appearance44;
      this.ultraLabel39.Location = new System.Drawing.Point(248, 31);
      this.ultraLabel39.Name = "ultraLabel39";
      this.ultraLabel39.Size = new System.Drawing.Size(42, 14);
      this.ultraLabel39.StyleSetName = "Custom";
      this.ultraLabel39.TabIndex = 693;
      this.ultraLabel39.Text = "Large";

      //ultraLabel38

      appearance45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
      appearance45.FontData.SizeInPoints = 8F;
      appearance45.ForeColor = System.Drawing.Color.Gray;
      appearance45.TextHAlignAsString = "Center";
      this.ultraLabel38.Appearance = appearance45;
      this.ultraLabel38.Location = new System.Drawing.Point(160, 31);
      this.ultraLabel38.Name = "ultraLabel38";
      this.ultraLabel38.Size = new System.Drawing.Size(48, 14);
      this.ultraLabel38.StyleSetName = "Custom";
      this.ultraLabel38.TabIndex = 693;
      this.ultraLabel38.Text = "Medium";

      //ultraLabel29

      appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
      appearance46.FontData.SizeInPoints = 8F;
      appearance46.ForeColor = System.Drawing.Color.Gray;
      appearance46.TextHAlignAsString = "Center";
      this.ultraLabel29.Appearance = appearance46;
      this.ultraLabel29.Location = new System.Drawing.Point(0, 31);
      this.ultraLabel29.Name = "ultraLabel29";
      this.ultraLabel29.Size = new System.Drawing.Size(32, 14);
      this.ultraLabel29.StyleSetName = "Custom";
      this.ultraLabel29.TabIndex = 697;
      this.ultraLabel29.Text = "N/A";

      //ultraLabel20

      appearance47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
      appearance47.FontData.SizeInPoints = 8F;
      appearance47.ForeColor = System.Drawing.Color.Gray;
      appearance47.TextHAlignAsString = "Center";
      this.ultraLabel20.Appearance = appearance47;
      this.ultraLabel20.Location = new System.Drawing.Point(144, 31);
      this.ultraLabel20.Name = "ultraLabel20";
      this.ultraLabel20.Size = new System.Drawing.Size(144, 14);
      this.ultraLabel20.StyleSetName = "Custom";
      this.ultraLabel20.TabIndex = 695;

      //ultraLabel21

      appearance48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
      appearance48.FontData.SizeInPoints = 8F;
      appearance48.ForeColor = System.Drawing.Color.Gray;
      appearance48.TextHAlignAsString = "Center";
      this.ultraLabel21.Appearance = appearance48;
      this.ultraLabel21.Location = new System.Drawing.Point(303, 31);
      this.ultraLabel21.Name = "ultraLabel21";
      this.ultraLabel21.Size = new System.Drawing.Size(64, 14);
      this.ultraLabel21.StyleSetName = "Custom";
      this.ultraLabel21.TabIndex = 694;
      this.ultraLabel21.Text = "Extra Large";

      //ultraLabel22

      appearance49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
      appearance49.FontData.SizeInPoints = 8F;
      appearance49.ForeColor = System.Drawing.Color.Gray;
      appearance49.TextHAlignAsString = "Center";
      this.ultraLabel22.Appearance = appearance49;
      this.ultraLabel22.Location = new System.Drawing.Point(80, 31);
      this.ultraLabel22.Name = "ultraLabel22";
      this.ultraLabel22.Size = new System.Drawing.Size(40, 14);
      this.ultraLabel22.StyleSetName = "Custom";
      this.ultraLabel22.TabIndex = 693;
      this.ultraLabel22.Text = "Small";

      // trkCalfSize

      this.trkCalfSize.BackColor = System.Drawing.Color.Transparent;
      this.trkCalfSize.BorderColor = System.Drawing.SystemColors.ActiveBorder;
      this.trkCalfSize.Dock = System.Windows.Forms.DockStyle.Top;
      this.trkCalfSize.Font = new System.Drawing.Font("Arial", 8.5F);
      this.trkCalfSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
      this.trkCalfSize.IndentHeight = 6;
      this.trkCalfSize.Location = new System.Drawing.Point(0, 0);
      this.trkCalfSize.Maximum = 4;
      this.trkCalfSize.Minimum = 0;
      this.trkCalfSize.Name = "trkCalfSize";
      this.trkCalfSize.Size = new System.Drawing.Size(368, 48);
      this.trkCalfSize.TabIndex = 3;
      this.trkCalfSize.Text = "macTrackBar3";
      this.trkCalfSize.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
      this.trkCalfSize.TickHeight = 5;
      this.trkCalfSize.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(66)))), ((int)(((byte)(128)))));
      this.trkCalfSize.TrackerSize = new System.Drawing.Size(16, 16);
      this.trkCalfSize.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
      this.trkCalfSize.TrackLineHeight = 16;
      this.trkCalfSize.Value = 0;
      this.trkCalfSize.KeyUp += new KeyEventHandler(this.OnNavigateControl);

      #endregion ultraPanel2

      #region dialogSectionHeader9

      this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 304);
      this.dialogSectionHeader9.Name = "dialogSectionHeader9";
      this.dialogSectionHeader9.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader9.TabIndex = 623;
      this.dialogSectionHeader9.Title = "Calf size";

      #endregion dialogSectionHeader9

      #region pnlVigour

      this.pnlVigour.ClientArea.Controls.Add(this.ultraLabel43);
      this.pnlVigour.ClientArea.Controls.Add(this.ultraLabel42);
      this.pnlVigour.ClientArea.Controls.Add(this.ultraLabel27);
      this.pnlVigour.ClientArea.Controls.Add(this.ultraLabel19);
      this.pnlVigour.ClientArea.Controls.Add(this.ultraLabel11);
      this.pnlVigour.ClientArea.Controls.Add(this.ultraLabel12);
      this.pnlVigour.ClientArea.Controls.Add(this.trkVigour);
      this.pnlVigour.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlVigour.Location = new System.Drawing.Point(0, 256);
    }

    #endregion InitializeComponentPart3
    #endregion InitializeComponent
  }
}
