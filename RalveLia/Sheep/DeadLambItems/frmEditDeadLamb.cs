/*
 * Edits one dead-lamb record in a dialog. The constructor copies the record into the controls, and
 * Save copies the control values back and calls Update inside a connection that is committed
 * afterwards. Validation clears all errors, reruns the quantity, moved-from, moved-to and haulier
 * checks, and returns the combined result; each check is also wired to its own control's
 * Validating event. Picking a haulier fills in the registration box, and closing the form stores
 * the chosen quantity unit in the sheep settings.
 */
#region Using Directives

using System;

using RalveLia.Data.Enums;
using RalveLia.Data.Sheep;

using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

#endregion

namespace RalveLia.Sheep.DeadLambItems
{
  /// <summary>
  /// Summary description for frmEditDeadLamb.
  /// </summary>
  public class frmEditDeadLamb : EditForm
  {
    /// <summary>
    /// These controls are created and placed in InitializeComponent; the constructor and Save read
    /// and write them directly.
    /// </summary>
    private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
    private Infragistics.Win.Misc.UltraLabel lblDeparture;
    private Infragistics.Win.Misc.UltraPanel panel8;
    private ValraLin.Controls.Editors.DateEditor dtpDeparture;
    private ValraLin.Controls.DialogSectionHeader hdrDefaults;
    private ValraLin.Controls.DialogSectionHeader hdrPedigree;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panel2;
    private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
    private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
    private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
    private MemoryDropDown ddHaulierRegNo;
    private Infragistics.Win.Misc.UltraLabel lblRegNo;
    private Infragistics.Win.Misc.UltraLabel lblQty;
    private ValraLin.Panels.NotesSingle pnlNotes;
    private ValraLin.Controls.NumberEditors.PriceEditor numQty;
    private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
    private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedFrom;
    private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;

    /// <summary>
    /// InitializeComponent has to run before the assignments below, because it creates every
    /// control they set.
    /// </summary>
    public frmEditDeadLamb(DeadLamb death) : base()
    {
      //
      // Required for Windows Form Designer support
      //

      InitializeComponent();

      // The same object is kept and later changed by Save, so a caller holding this reference sees
      // the edited values after saving.
      Death = death;

      SetHeader("View/Edit Dead Lambs");

      dtpDeparture.Value = Death.DepartureDate;
      // The unit comes from the record. 0 shows kg (Each); any other
      // value shows lambs (Total).
      numQty.Mode = Death.QtyUnit == 0 ? ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Each : ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Total;
      // The decimal quantity is truncated toward zero to fit the int editor, so a stored 12.7
      // shows as 12.
      numQty.RawValue = (int)Death.Qty;
      ddMovedFrom.LocationId = Death.MovedFrom;
      ddMovedTo.LocationId = Death.MovedTo;
      ddHaulier.ContactId = Death.Haulier;
      ddHaulierRegNo.Text = Death.HaulierRegNo;

      pnlNotes.Notes = Death.Notes;

      // Focus starts on the departure date, which is first in the tab order (TabIndex 1).
      this.ActiveControl = dtpDeparture;
    }

    /// <summary>
    /// Set only in the constructor; it is the record that Save writes back.
    /// </summary>
    public DeadLamb Death { get; }

    /// <summary>
    /// Form level validation
    /// </summary>
    protected override bool Validation()
    {
      // All errors are cleared and every check is run again, so errors left by earlier field-level
      // checks don't linger.
      ClearAllErrors();

      // The departure date has no check here, because its editor is built with AllowNull set to
      // false.
      Qty_Validation();
      MovedFrom_Validation();
      MovedTo_Validation();
      Haulier_Validation();

      // Each check adds its own error, so one call can report several missing fields at once.
      return CheckAllValidation();
    }

    protected override void Save()
    {
      Status = "Preparing Save";

      // The record is changed before the database work, so if the update fails, Death still holds
      // the edited values.
      Death.DepartureDate = dtpDeparture.Value;
      // Quantity is kept as a whole number. The int cast drops any fraction before widening to
      // decimal, and the editor shows no decimals (DecimalLength 0).
      Death.Qty = (decimal)(int)numQty.RawValue;
      // 0 means kg (Each) and 1 means lambs (Total), the same mapping as the settings value.
      Death.QtyUnit = numQty.Mode == ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Each ? 0 : 1;
      Death.MovedFrom = ddMovedFrom.LocationId;
      Death.MovedTo = ddMovedTo.LocationId;
      Death.Haulier = ddHaulier.ContactId;
      Death.HaulierRegNo = ddHaulierRegNo.Text;
      Death.Notes = pnlNotes.Notes;

      // If Update throws, the using block still disposes the connection, but Commit is never
      // reached.
      using (PhsConnection pdc = Data.Db.Farm.Connection.DbConnection)
      {
        pdc.Open(true);

        Status = "Updating Deaths";
        Death.Update();

        // Commit is reached only when Update returns without throwing.
        pdc.Commit();
      }
    }

    protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
    {
      base.OnFormClosing(e);

      // This runs on every close, whichever button was used, so the last chosen unit becomes the
      // default for the next form.
      Data.Settings.Sheep.DeadLambUnit = numQty.Mode == ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Each ? 0 : 1;
      Data.Settings.Sheep.Save();
    }

    private void ddHaulier_ValueChanged(object sender, EventArgs e)
    {
      // SelectedPerson gives null when no person is chosen, and the early return then leaves the
      // registration text untouched.
      Data.Contacts.Person person = ddHaulier.SelectedPerson();
      if (person == null)
        return;

      // Only overwrite when the haulier has a registration. Otherwise the typed or remembered text
      // is kept, as it is when the selection is cleared.
      if (!person.VehicleReg.Empty())
        ddHaulierRegNo.Text = person.VehicleReg;
    }

    /// <summary>
    /// These handlers only record errors and never set e.Cancel, so focus can still leave an
    /// invalid field.
    /// </summary>
    private void numQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      Qty_Validation();
    }
    private void ddMovedFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      MovedFrom_Validation();
    }
    private void ddMovedTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      MovedTo_Validation();
    }
    private void ddHaulier_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      Haulier_Validation();
    }

    #region Validation

    private void Qty_Validation()
    {
      // Each check clears only its own control's error first, so fixing a field and leaving it
      // removes the old message while other fields keep theirs.
      ClearError(-1, numQty);

      // Zero counts as missing, so a zero quantity can't be saved.
      if (numQty.RawValue == 0)
        AddError(-1, ValidationMessage.MissingEnter("Qty"), numQty, lblQty);
    }

    private void MovedFrom_Validation()
    {
      ClearError(-1, ddMovedFrom);

      // Empty is true when no location is selected, and the error is then shown against both the
      // drop-down and its prompt label.
      if (ddMovedFrom.Empty)
        AddError(-1, ValidationMessage.MissingSelect("Location moved from"), ddMovedFrom, lblMovedFrom);
    }
    private void MovedTo_Validation()
    {
      ClearError(-1, ddMovedTo);

      if (ddMovedTo.Empty)
        AddError(-1, ValidationMessage.MissingSelect("Location moved to"), ddMovedTo, lblMovedTo);
    }
    private void Haulier_Validation()
    {
      ClearError(-1, ddHaulier);

      // The haulier is mandatory, while the registration number beside it has no check and its
      // label is styled as optional.
      if (ddHaulier.Empty)
        AddError(-1, ValidationMessage.MissingSelect("Haulier"), ddHaulier, lblHaulier);
    }

    /// <summary>
    /// The KeyUp events of the editors all come here, and the key handling is left to the base
    /// form's NavigateControl.
    /// </summary>
    private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      NavigateControl(sender, e);
    }

    #endregion Validation

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The container is only disposed when it exists and the call comes from Dispose rather than
      // from a finalizer; the base form then releases its own resources.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
		private void InitializeComponent()
		{
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
      this.pnlNotes = new ValraLin.Panels.NotesSingle();
      this.panel8 = new Infragistics.Win.Misc.UltraPanel();
      this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
      this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
      this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
      this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
      this.numQty = new ValraLin.Controls.NumberEditors.PriceEditor();
      this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
      this.lblRegNo = new Infragistics.Win.Misc.UltraLabel();
      this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
      this.dtpDeparture = new ValraLin.Controls.Editors.DateEditor();
      this.lblQty = new Infragistics.Win.Misc.UltraLabel();
      this.lblDeparture = new Infragistics.Win.Misc.UltraLabel();
      this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
      this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
      this.panel2 = new System.Windows.Forms.Panel();
      this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.pnlBasicDetails.ClientArea.SuspendLayout();
      this.pnlBasicDetails.SuspendLayout();
      this.panel8.ClientArea.SuspendLayout();
      this.panel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDeparture)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 463);
      this.pnlButtons.Size = new System.Drawing.Size(368, 48);
      // 
      // pnlBasicDetails
      // 
      this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNotes);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
      this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
      this.pnlBasicDetails.Name = "pnlBasicDetails";
      this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
      this.pnlBasicDetails.StyleSetName = "DialogPanel";
      this.pnlBasicDetails.TabIndex = 103;
      this.pnlBasicDetails.Tag = "1";
      // 
      // pnlNotes
      // 
      this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlNotes.Location = new System.Drawing.Point(0, 184);
      this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pnlNotes.Name = "pnlNotes";
      this.pnlNotes.Size = new System.Drawing.Size(368, 232);
      this.pnlNotes.TabIndex = 2;
      // 
      // panel8
      // 
      this.panel8.ClientArea.Controls.Add(this.lblHaulier);
      this.panel8.ClientArea.Controls.Add(this.lblMovedTo);
      this.panel8.ClientArea.Controls.Add(this.lblMovedFrom);
      this.panel8.ClientArea.Controls.Add(this.numQty);
      this.panel8.ClientArea.Controls.Add(this.ddHaulierRegNo);
      this.panel8.ClientArea.Controls.Add(this.lblRegNo);
      this.panel8.ClientArea.Controls.Add(this.ddMovedFrom);
      this.panel8.ClientArea.Controls.Add(this.ddHaulier);
      this.panel8.ClientArea.Controls.Add(this.ddMovedTo);
      this.panel8.ClientArea.Controls.Add(this.dtpDeparture);
      this.panel8.ClientArea.Controls.Add(this.lblQty);
      this.panel8.ClientArea.Controls.Add(this.lblDeparture);
      this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel8.Location = new System.Drawing.Point(0, 24);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(368, 160);
      this.panel8.TabIndex = 1;
      // 
      // lblMovedTo
      // 
      this.lblMovedTo.Location = new System.Drawing.Point(8, 80);
      this.lblMovedTo.Name = "lblMovedTo";
      this.lblMovedTo.LocationDropDown = this.ddMovedTo;
      this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
      this.lblMovedTo.StyleSetName = "MandatoryLabel";
      this.lblMovedTo.TabIndex = 709;
      this.lblMovedTo.Text = "Moved To:";
      // 
      // ddMovedTo
      // 
      this.ddMovedTo.Location = new System.Drawing.Point(128, 80);
      this.ddMovedTo.Name = "ddMovedTo";
      this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
      this.ddMovedTo.TabIndex = 4;
      this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
      // 
      // lblMovedFrom
      // 
      this.lblMovedFrom.Location = new System.Drawing.Point(8, 56);
      this.lblMovedFrom.Name = "lblMovedFrom";
      this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
      this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
      this.lblMovedFrom.StyleSetName = "MandatoryLabel";
      this.lblMovedFrom.TabIndex = 710;
      this.lblMovedFrom.Text = "Moved From:";
      // 
      // ddMovedFrom
      // 
      this.ddMovedFrom.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Locations;
      this.ddMovedFrom.Location = new System.Drawing.Point(128, 56);
      this.ddMovedFrom.Name = "ddMovedFrom";
      this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
      this.ddMovedFrom.TabIndex = 3;
      this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
      // 
      // numQty
      // 
      this.numQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
      this.numQty.Cursor = System.Windows.Forms.Cursors.Hand;
      this.numQty.DecimalLength = 0;
      this.numQty.EachText = "kg";
      this.numQty.Location = new System.Drawing.Point(128, 32);
      this.numQty.Name = "numQty";
      this.numQty.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
      this.numQty.Size = new System.Drawing.Size(200, 23);
      this.numQty.TabIndex = 2;
      this.numQty.TotalText = "lambs";
      this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
      // 
      // ddHaulierRegNo
      // 
      this.ddHaulierRegNo.AutoSize = false;
      this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddHaulierRegNo.Key = "RalveLia.Sheep.RegNo";
      this.ddHaulierRegNo.Location = new System.Drawing.Point(128, 128);
      this.ddHaulierRegNo.MaxLength = 20;
      this.ddHaulierRegNo.Name = "ddHaulierRegNo";
      this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
      this.ddHaulierRegNo.TabIndex = 6;
      this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // lblRegNo
      // 
      this.lblRegNo.Location = new System.Drawing.Point(16, 128);
      this.lblRegNo.Name = "lblRegNo";
      this.lblRegNo.Size = new System.Drawing.Size(104, 23);
      this.lblRegNo.StyleSetName = "OptionalLabel";
      this.lblRegNo.TabIndex = 656;
      this.lblRegNo.Text = "Reg No:";
      // 
      // ddHaulier
      // 
      this.ddHaulier.Location = new System.Drawing.Point(128, 104);
      this.ddHaulier.Name = "ddHaulier";
      this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.All;
      this.ddHaulier.Size = new System.Drawing.Size(232, 23);
      this.ddHaulier.TabIndex = 5;
      this.ddHaulier.ValueChanged += new System.EventHandler(this.ddHaulier_ValueChanged);
      this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulier_Validating);
      // 
      // dtpDeparture
      // 
      this.dtpDeparture.AllowNull = false;
      this.dtpDeparture.AutoSize = false;
      this.dtpDeparture.DateButtons.Add(dateButton1);
      this.dtpDeparture.Location = new System.Drawing.Point(128, 8);
      this.dtpDeparture.Name = "dtpDeparture";
      this.dtpDeparture.NonAutoSizeHeight = 21;
      this.dtpDeparture.Size = new System.Drawing.Size(200, 23);
      this.dtpDeparture.TabIndex = 1;
      this.dtpDeparture.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // lblQty
      // 
      this.lblQty.Location = new System.Drawing.Point(56, 32);
      this.lblQty.Name = "lblQty";
      this.lblQty.Size = new System.Drawing.Size(64, 23);
      this.lblQty.StyleSetName = "MandatoryLabel";
      this.lblQty.TabIndex = 587;
      this.lblQty.Text = "Qty:";
      // 
      // lblDeparture
      // 
      this.lblDeparture.Location = new System.Drawing.Point(0, 8);
      this.lblDeparture.Name = "lblDeparture";
      this.lblDeparture.Size = new System.Drawing.Size(120, 23);
      this.lblDeparture.StyleSetName = "MandatoryLabel";
      this.lblDeparture.TabIndex = 587;
      this.lblDeparture.Text = "Departure Date:";
      // 
      // hdrPedigree
      // 
      this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
      this.hdrPedigree.Name = "hdrPedigree";
      this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
      this.hdrPedigree.TabIndex = 647;
      this.hdrPedigree.Title = "Death details";
      // 
      // hdrDefaults
      // 
      this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrDefaults.Location = new System.Drawing.Point(0, 176);
      this.hdrDefaults.Name = "hdrDefaults";
      this.hdrDefaults.Size = new System.Drawing.Size(368, 24);
      this.hdrDefaults.TabIndex = 648;
      this.hdrDefaults.Title = "";
      // 
      // panel2
      // 
      this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel2.Location = new System.Drawing.Point(0, 136);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(368, 40);
      this.panel2.TabIndex = 3;
      // 
      // lblHaulier
      // 
      this.lblHaulier.Location = new System.Drawing.Point(8, 104);
      this.lblHaulier.Name = "lblHaulier";
      this.lblHaulier.PersonDropDown = this.ddHaulier;
      this.lblHaulier.Size = new System.Drawing.Size(112, 23);
      this.lblHaulier.StyleSetName = "MandatoryLabel";
      this.lblHaulier.TabIndex = 711;
      this.lblHaulier.Text = "Haulier:";
      // 
      // frmEditDeadLamb
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(368, 511);
      this.Controls.Add(this.pnlBasicDetails);
      this.Name = "frmEditDeadLamb";
      this.Text = "View/Edit Dead Lambs";
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.pnlBasicDetails.ClientArea.ResumeLayout(false);
      this.pnlBasicDetails.ResumeLayout(false);
      this.panel8.ClientArea.ResumeLayout(false);
      this.panel8.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDeparture)).EndInit();
      this.ResumeLayout(false);

		}

    #endregion
  }
}
