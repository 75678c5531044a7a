/*
 * Provides a settings dialog for three cattle service settings: the vet for PDs, the service PD
 * period and the service notes wizard-page flag. The constructor builds the controls, fills the
 * period list, then copies each current value from Settings.Cattle into both a read-only Original
 * property and its control. Save, an EditForm override, writes the three control values back into
 * Settings.Cattle and persists them with a single Settings.Cattle.Save call. InitializeComponent
 * creates and lays out the controls, and the vet, period and checkbox controls send KeyUp to
 * EditForm's NavigateControl.
 */
using RalveLia.Cattle.Standards;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Enums;
using RalveLia.Data.Enums.Cattle;
using RalveLia.Data.Types;
using ValraLin;
using ValraLin.Forms;
using System;
using System.Windows.Forms;
using Enums = RalveLia.Data.Enums;

namespace RalveLia.Cattle.ServiceItems
{
  /// <summary>
  /// Members such as pnlButtons, SetHeader, Status, SaveText, Theme and NavigateControl are not
  /// declared here, so they come from EditForm.
  /// </summary>
  public class frmAddPdSettings : EditForm
  {
    #region Designer Fields

    private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageNotes;
    private Infragistics.Win.Misc.UltraPanel panel2;
    private Infragistics.Win.Misc.UltraLabel lblHaulier;
    /// <summary>
    /// Lists only vets because PersonFilter is set to Vets in InitializeComponent, and its
    /// ContactId holds the Int32 stored in Settings.Cattle.PdVet.
    /// </summary>
    private RalveLia.Contacts.PersonItems.PersonDropDown ddVet;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    /// <summary>
    /// Holds an Int32 period chosen from the ServicePdPeriod value pairs, so Value maps straight
    /// onto Settings.Cattle.ServicePdPeriod.
    /// </summary>
    private ValraLin.Controls.DropDowns.IntDropDown ddPdPeriod;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
    private Infragistics.Win.Misc.UltraPanel ultraPanel2;

    #endregion

    #region Constructor

    /// <summary>
    /// InitializeComponent must run first, because every control used below is created there. The
    /// list is populated before Value is assigned, so the stored period has a matching entry when
    /// it is selected.
    /// </summary>
    public frmAddPdSettings ()
    {
      InitializeComponent ();

      SetHeader ("Add PD");

      ddPdPeriod.Populate (
        Data.Cattle.Enums.ServicePdPeriod.ValuePairs ()
      );

      // The chained assignment reads the setting once, stores it in OriginalVet, then gives that
      // same value to ddVet.ContactId. The two lines below follow the same pattern.
      ddVet.ContactId =
      OriginalVet = Settings.Cattle.PdVet;

      ddPdPeriod.Value =
      OriginalPdPeriod = Settings.Cattle.ServicePdPeriod;

      chkPageNotes.Checked =
      OriginalPageNotes = Settings.Cattle.WizardPage.ServiceNotes;
    }

    #endregion

    /// <summary>
    /// These get-only properties can be set only in the constructor, so they keep the values the
    /// settings held when the dialog opened.
    /// </summary>
    public Int32 OriginalVet { get; }
    public Int32 OriginalPdPeriod { get; }
    public Boolean OriginalPageNotes { get; }

    /// <summary>
    /// Copies every control value back whether or not it changed, and does no validation here.
    /// Status is set before any setting is written.
    /// </summary>
    protected override void Save ()
    {
      Status = @"Saving Settings";

      Settings.Cattle.PdVet = ddVet.ContactId;
      Settings.Cattle.ServicePdPeriod = ddPdPeriod.Value;
      Settings.Cattle.WizardPage.ServiceNotes = chkPageNotes.Checked;
      // A single persist call comes after all three assignments, so the changes are saved
      // together.
      Settings.Cattle.Save ();
    }

    #region Event Handlers

    /// <summary>
    /// Handles KeyUp for chkPageNotes, ddPdPeriod and ddVet and passes both arguments unchanged to
    /// EditForm's NavigateControl.
    /// </summary>
    private void OnNavigateControl (object sender, KeyEventArgs e)
    {
      NavigateControl (sender, e);
    }

    #endregion

    #region Designer

    /// <summary>
    /// components is only disposed when disposing is true and it is not null. In this class it is
    /// never assigned, so the null check skips it and base.Dispose does the work.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }

    /// <summary>
    /// Layout is suspended on every panel and the form, and BeginInit is called on the two editors,
    /// before any property is set. Each is then resumed or ended near the end in the same order, so
    /// the controls are laid out once after they are fully configured.
    /// </summary>
    private void InitializeComponent ()
    {
      ultraPanel1 = new Infragistics.Win.Misc.UltraPanel ();
      lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel ();
      chkPageNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor ();
      panel2 = new Infragistics.Win.Misc.UltraPanel ();
      ddPdPeriod = new ValraLin.Controls.DropDowns.IntDropDown ();
      ultraLabel1 = new Infragistics.Win.Misc.UltraLabel ();
      lblHaulier = new Infragistics.Win.Misc.UltraLabel ();
      ddVet = new RalveLia.Contacts.PersonItems.PersonDropDown ();
      dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader ();
      dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader ();
      ultraPanel2 = new Infragistics.Win.Misc.UltraPanel ();
      pnlButtons.ClientArea.SuspendLayout ();
      pnlButtons.SuspendLayout ();
      ultraPanel1.ClientArea.SuspendLayout ();
      ultraPanel1.SuspendLayout ();
      ((System.ComponentModel.ISupportInitialize) chkPageNotes).BeginInit ();
      panel2.ClientArea.SuspendLayout ();
      panel2.SuspendLayout ();
      ((System.ComponentModel.ISupportInitialize) ddPdPeriod).BeginInit ();
      ultraPanel2.ClientArea.SuspendLayout ();
      ultraPanel2.SuspendLayout ();
      SuspendLayout ();

      // pnlButtons
      pnlButtons.Location = new System.Drawing.Point (0, 295);
      pnlButtons.Size = new System.Drawing.Size (352, 48);
      pnlButtons.StyleSetName = "Configuration";

      // ultraPanel1
      ultraPanel1.ClientArea.Controls.Add (lblDateOfBirth);
      ultraPanel1.ClientArea.Controls.Add (chkPageNotes);
      ultraPanel1.Dock = DockStyle.Top;
      ultraPanel1.Location = new System.Drawing.Point (0, 112);
      ultraPanel1.Name = "ultraPanel1";
      ultraPanel1.Size = new System.Drawing.Size (352, 40);
      ultraPanel1.TabIndex = 2;
      ultraPanel1.TabStop = false;

      // lblDateOfBirth
      lblDateOfBirth.Location = new System.Drawing.Point (8, 8);
      lblDateOfBirth.Name = "lblDateOfBirth";
      lblDateOfBirth.Size = new System.Drawing.Size (112, 23);
      lblDateOfBirth.StyleSetName = "OptionalLabel";
      lblDateOfBirth.TabIndex = 592;
      lblDateOfBirth.Text = "Notes Page:";

      // chkPageNotes
      chkPageNotes.Location = new System.Drawing.Point (128, 8);
      chkPageNotes.Name = "chkPageNotes";
      chkPageNotes.Size = new System.Drawing.Size (16, 23);
      chkPageNotes.TabIndex = 1;
      chkPageNotes.KeyUp += new KeyEventHandler (OnNavigateControl);

      // panel2
      panel2.ClientArea.Controls.Add (ddPdPeriod);
      panel2.ClientArea.Controls.Add (ultraLabel1);
      panel2.ClientArea.Controls.Add (lblHaulier);
      panel2.ClientArea.Controls.Add (ddVet);
      panel2.Dock = DockStyle.Top;
      panel2.Location = new System.Drawing.Point (0, 24);
      panel2.Name = "panel2";
      panel2.Size = new System.Drawing.Size (352, 64);
      panel2.TabIndex = 1;
      panel2.TabStop = false;

      // ddPdPeriod
      ddPdPeriod.AutoSize = false;
      ddPdPeriod.DefaultValue = 0;
      ddPdPeriod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      ddPdPeriod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      ddPdPeriod.Location = new System.Drawing.Point (128, 32);
      ddPdPeriod.Name = "ddPdPeriod";
      ddPdPeriod.Size = new System.Drawing.Size (184, 23);
      ddPdPeriod.TabIndex = 3;
      ddPdPeriod.Value = 0;
      ddPdPeriod.KeyUp += new KeyEventHandler (OnNavigateControl);

      // ultraLabel1
      ultraLabel1.Location = new System.Drawing.Point (16, 32);
      ultraLabel1.Name = "ultraLabel1";
      ultraLabel1.Size = new System.Drawing.Size (104, 23);
      ultraLabel1.StyleSetName = "OptionalLabel";
      ultraLabel1.TabIndex = 651;
      ultraLabel1.Text = "PD Period:";

      // lblHaulier
      lblHaulier.Location = new System.Drawing.Point (16, 8);
      lblHaulier.Name = "lblHaulier";
      lblHaulier.Size = new System.Drawing.Size (104, 23);
      lblHaulier.StyleSetName = "OptionalLabel";
      lblHaulier.TabIndex = 648;
      lblHaulier.Text = "Vet:";

      // ddVet
      ddVet.Location = new System.Drawing.Point (128, 8);
      ddVet.Name = "ddVet";
      ddVet.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Vets;
      ddVet.Size = new System.Drawing.Size (216, 23);
      ddVet.TabIndex = 2;
      ddVet.KeyUp += new KeyEventHandler (OnNavigateControl);

      // dialogSectionHeader2
      dialogSectionHeader2.Dock = DockStyle.Top;
      dialogSectionHeader2.Location = new System.Drawing.Point (0, 0);
      dialogSectionHeader2.Name = "dialogSectionHeader2";
      dialogSectionHeader2.Size = new System.Drawing.Size (352, 24);
      dialogSectionHeader2.TabIndex = 674;
      dialogSectionHeader2.Title = "Service settings";

      // dialogSectionHeader1
      dialogSectionHeader1.Dock = DockStyle.Top;
      dialogSectionHeader1.Location = new System.Drawing.Point (0, 88);
      dialogSectionHeader1.Name = "dialogSectionHeader1";
      dialogSectionHeader1.Size = new System.Drawing.Size (352, 24);
      dialogSectionHeader1.TabIndex = 675;
      dialogSectionHeader1.Title = "Wizard pages";

      // ultraPanel2
      ultraPanel2.ClientArea.Controls.Add (ultraPanel1);
      ultraPanel2.ClientArea.Controls.Add (dialogSectionHeader1);
      ultraPanel2.ClientArea.Controls.Add (panel2);
      ultraPanel2.ClientArea.Controls.Add (dialogSectionHeader2);
      ultraPanel2.Location = new System.Drawing.Point (0, 48);
      ultraPanel2.Name = "ultraPanel2";
      ultraPanel2.Size = new System.Drawing.Size (352, 248);
      ultraPanel2.TabIndex = 677;

      // frmAddPdSettings
      AutoScaleDimensions = new System.Drawing.SizeF (7F, 16F);
      // With scaling off, the fixed pixel sizes and positions above are used as written, and
      // AutoScaleDimensions has no effect.
      AutoScaleMode = AutoScaleMode.None;
      ClientSize = new System.Drawing.Size (352, 343);
      Controls.Add (ultraPanel2);
      Name = "frmAddPdSettings";
      SaveText = "OK";
      Text = "Settings";
      Theme = ValraLin.Data.Enums.Theme.Configuration;
      // Both calls move a control to index 0, so the second leaves ultraPanel2 frontmost and
      // pushes pnlButtons to index 1.
      Controls.SetChildIndex (pnlButtons, 0);
      Controls.SetChildIndex (ultraPanel2, 0);
      // ResumeLayout(false) re-enables layout without forcing an immediate pass. The form's own
      // ResumeLayout runs last, after all its children.
      pnlButtons.ClientArea.ResumeLayout (false);
      pnlButtons.ResumeLayout (false);
      ultraPanel1.ClientArea.ResumeLayout (false);
      ultraPanel1.ResumeLayout (false);
      ((System.ComponentModel.ISupportInitialize) chkPageNotes).EndInit ();
      panel2.ClientArea.ResumeLayout (false);
      panel2.ResumeLayout (false);
      ((System.ComponentModel.ISupportInitialize) ddPdPeriod).EndInit ();
      ultraPanel2.ClientArea.ResumeLayout (false);
      ultraPanel2.ResumeLayout (false);
      ResumeLayout (false);
    }

    #endregion
  }
}
