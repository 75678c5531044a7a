/*
 * Shows one Misc product in a form, lets the user change it, and writes the changes back to that
 * same object. The constructor copies each Misc field into its editor control. Four check methods
 * each clear and then re-add the error on one control and its label. The same checks run from each
 * control's Validating event and from the full Validation pass, so errors shown while tabbing
 * match those shown on save. Save copies the controls back into Misc and calls Update between
 * opening the connection and committing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;

using ValraLin.BusinessClasses;
using ValraLin.Common;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grids;
using ValraLin.Panels;
using ValraLin.Validation;

using RalveLia.Common;
using RalveLia.Contacts;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Db;
using RalveLia.Data.Stock;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Stock.MiscItems
{
  /// <summary>
	/// Create or Edit a <see cref="Misc" />
  /// </summary>
	public class frmEditMisc : EditTabForm
	{
    /// <summary>
    /// Container for designer components, released in Dispose when disposing is true.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
    private NotesSingle pnlNotes;
    /// <summary>
    /// The one optional date editor: it can be left empty, and its designer EmptyValue is set in
    /// InitializeComponent.
    /// </summary>
    private DateEditor dtpExpiry;
    private Infragistics.Win.Misc.UltraLabel lblExpiry;
    private Infragistics.Win.Misc.UltraPanel panel8;
    private Infragistics.Win.Misc.UltraLabel lblQty;
    /// <summary>
    /// Carries both an amount and a unit, and Save writes each of them to two Misc fields.
    /// </summary>
    private QuantityEditor numQty;
    private Infragistics.Win.Misc.UltraLabel lblBatchNumber;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBatchNumber;
    /// <summary>
    /// Its text becomes ProductName, limited to 20 characters by the designer, and an empty value
    /// fails ProductName_Validation.
    /// </summary>
    private MemoryDropDown ddProductName;
    private Infragistics.Win.Misc.UltraLabel lblProductName;
    private PersonDropDown ddSupplier;
    private DateEditor dtpPurchase;
    private Infragistics.Win.Misc.UltraLabel lblSupplier;
    /// <summary>
    /// Loaded from Misc.Price through RawValue but saved through GetTotal, so the saved price is
    /// derived from the purchase quantity.
    /// </summary>
    private PriceEditor numPrice;
    private Infragistics.Win.Misc.UltraLabel ultraLabel43;
    private Infragistics.Win.Misc.UltraLabel lblPurchaseDate;
    private DialogSectionHeader hdrPedigree;




    /// <summary>
		/// Create a new <see cref="frmEditMisc" />
    /// </summary>
		/// <param name="misc"><see cref="Misc" /> to edit</param>
		public frmEditMisc( Misc misc )
		{
			// Must run first, because every editor field is null until the designer code creates
			// it.
			InitializeComponent();

			// Misc has only a getter, so this is the single place it is assigned; Save changes
			// this object in place rather than replacing it.
			Misc = misc;

      SetHeader( "View/Edit Misc Product" );

      dtpExpiry.Clear();
      // The units list is filled before numQty.Unit is assigned below.
      numQty.UnitsList = Units.AllUnits;

      ddProductName.Text = Misc.ProductName;
      dtpPurchase.Value = Misc.PurchaseDate;
      ddSupplier.ContactId = Misc.Supplier;
      txtBatchNumber.Text = Misc.BatchNumber;
      numQty.Value = Misc.PurchaseQty;
      numQty.Unit = Misc.PurchaseUnit;
      numPrice.RawValue = Misc.Price;
      dtpExpiry.Value = Misc.Expiry;
      pnlNotes.Notes = Misc.Notes;

      // Focus starts on the purchase date, which is also tab index 1 in the designer.
      ActiveControl = dtpPurchase;
		}
		

    /// <summary>
    /// Misc
    /// </summary>
    public Misc Misc
		{
			// Get-only auto-property, fixed for the life of the form.
			get; 
		}

	
		/// <summary>
		/// Perform validation of the controls on the form.
		/// </summary>
		/// <returns>True if Validation is succesful, otherwise False</returns>
		protected override bool Validation()
      {
			// Errors are cleared first so that errors from an earlier pass do not linger. Each
			// check also clears its own error, so the Validating handlers can rerun it without
			// stacking errors.
			ClearAllErrors();

      PurchaseDate_Validation();
      ProductName_Validation();
      Qty_Validation();
      // This compares against the purchase date, so it reads whatever dtpPurchase holds at this
      // moment.
      Expiry_Validation();

		  return CheckAllValidation();
		  }
		

    /// <summary>
    /// Save the data
    /// </summary>
		protected override void Save()
		{
        Status = "Preparing Save";

        Misc.ProductName = ddProductName.Text;
        Misc.PurchaseDate = dtpPurchase.Value;
        Misc.Supplier = ddSupplier.ContactId;
        Misc.BatchNumber = txtBatchNumber.Text;
        // Qty is reset to the purchase quantity on every save, so any earlier Qty value is
        // overwritten. The usage unit is likewise reset to the purchase unit.
        Misc.PurchaseQty = Misc.Qty = numQty.Value;
        Misc.PurchaseUnit = Misc.UsageUnit = numQty.Unit;
        // This must come after PurchaseQty is assigned, because the total is worked out from that
        // quantity.
        Misc.Price = numPrice.GetTotal( Misc.PurchaseQty, 2 );
        // An empty expiry is stored as Constants.BLANK_FUTURE_DATE rather than as the value the
        // empty control holds.
        Misc.Expiry = dtpExpiry.Empty ? Constants.BLANK_FUTURE_DATE : dtpExpiry.Value;
        Misc.Notes = pnlNotes.Notes;

        // Farm here is the alias for RalveLia.Data.Db.Farm declared among the usings.
        using ( CyvirenConnection con = Farm.Connection.DbConnection )
        {
          // If Update throws below, Commit is never reached and the connection is disposed by the
          // using block.
          con.Open( true );

          Status = "Updating Product";
          // Update sits between Open and Commit, so its writes are committed only if it returns
          // without throwing.
          Misc.Update();

          con.Commit();
        }
      }


    /// <summary>
    /// None of the Validating handlers sets e.Cancel, so focus can leave a control whose check
    /// fails; the error simply stays shown.
    /// </summary>
    private void dtpPurchase_Validating( object sender, CancelEventArgs e )
    {
      PurchaseDate_Validation();
    }


    private void ddProductName_Validating( object sender, CancelEventArgs e )
    {
      ProductName_Validation();
    }


    private void numQty_Validating( object sender, CancelEventArgs e )
    {
      Qty_Validation();
    }


    private void dtpExpiry_Validating( object sender, CancelEventArgs e )
    {
      Expiry_Validation();
    }


    private void PurchaseDate_Validation()
    {
      ClearError( -1, dtpPurchase );

      // Only the date part is compared, so a purchase dated today at any time passes.
      if ( dtpPurchase.Value.Date > DateTime.Today )
        AddError( -1, ValidationMessage.DateFuture( "Purchase date", 1 ),
          dtpPurchase, lblPurchaseDate );
    }


    private void ProductName_Validation()
    {
      ClearError( -1, ddProductName );

      // Empty() is the dropdown's own emptiness test, so whitespace handling depends on that
      // control.
      if ( ddProductName.Empty() )
        AddError( -1, ValidationMessage.MissingEnter( "Product name", 0 ),
          ddProductName, lblProductName );
    }


    private void Qty_Validation()
    {
      ClearError( -1, numQty );

      // Only exactly zero counts as missing.
      if ( numQty.Value == 0 )
        AddError( -1, ValidationMessage.MissingEnter( "Quantity purchased", 0 ),
          numQty, lblQty );
    }


    /// <summary>
    /// Reads dtpPurchase directly, so changing the purchase date does not re-run this check until
    /// expiry is validated again.
    /// </summary>
    private void Expiry_Validation()
    {
      ClearError( -1, dtpExpiry );

      // The check is skipped when expiry is empty. It compares full DateTime values, not just the
      // date part.
      if ( dtpExpiry.Empty == false && dtpExpiry.Value < dtpPurchase.Value )
        AddError( -1, ValidationMessage.DateBefore( "Expiry date", "Purchase date", 0 ), dtpExpiry, lblExpiry );
    }


    /// <summary>
    /// Wired to KeyUp on every editor in InitializeComponent, and it passes each key event to
    /// NavigateControl.
    /// </summary>
    private void OnNavigateControl( object sender, KeyEventArgs e )
    {
      NavigateControl( sender, e );
    }
    

    /// <summary>
		/// Clean up any resources being used.
    /// </summary>
		/// <param name="disposing">True if the method has been called directly or indirectly by a user's code. Managed and unmanaged resources will be disposed.<para>False if the method has been called completely by the runtime from inside the finalizer above and should not reference other objects.Only unmanaged resources can be disposed.</para></param>
		protected override void Dispose( bool disposing )
		{
				// On the finalizer path, disposing is false and components is left alone.
				if( disposing )
				{
						if( components != null )
						{
								components.Dispose();
						}
				}
				// The base form is disposed on both paths, after this form's own components.
				base.Dispose( disposing );
		}
		 
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlNotes = new ValraLin.Panels.NotesSingle();
      this.dtpExpiry = new ValraLin.Controls.Editors.DateEditor();
      this.lblExpiry = new Infragistics.Win.Misc.UltraLabel();
      this.panel8 = new Infragistics.Win.Misc.UltraPanel();
      this.lblQty = new Infragistics.Win.Misc.UltraLabel();
      this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
      this.lblBatchNumber = new Infragistics.Win.Misc.UltraLabel();
      this.txtBatchNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ddProductName = new ValraLin.Controls.DropDowns.MemoryDropDown();
      this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
      this.ddSupplier = new RalveLia.Contacts.PersonItems.PersonDropDown();
      this.dtpPurchase = new ValraLin.Controls.Editors.DateEditor();
      this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
      this.numPrice = new ValraLin.Controls.NumberEditors.PriceEditor();
      this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
      this.lblPurchaseDate = new Infragistics.Win.Misc.UltraLabel();
      this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
      this.tbcTabs.SuspendLayout();
      this.pnlNavButtons.ClientArea.SuspendLayout();
      this.pnlNavButtons.SuspendLayout();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.ultraTabPageControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).BeginInit();
      this.panel8.ClientArea.SuspendLayout();
      this.panel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(362, 392);
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.panel8);
      this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
      this.ultraTabPageControl1.Size = new System.Drawing.Size(362, 392);
      // 
      // tbcTabs
      // 
      this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
      this.tbcTabs.Size = new System.Drawing.Size(366, 419);
      this.tbcTabs.TabPageMargins.ForceSerialization = true;
      ultraTab3.Key = "Notes";
      ultraTab3.TabPage = this.ultraTabPageControl3;
      ultraTab3.Text = "Notes";
      this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3});
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 467);
      // 
      // ultraTabPageControl3
      // 
      this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
      this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl3.Name = "ultraTabPageControl3";
      this.ultraTabPageControl3.Size = new System.Drawing.Size(362, 392);
      // 
      // pnlNotes
      // 
      this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlNotes.Location = new System.Drawing.Point(0, 0);
      this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pnlNotes.Name = "pnlNotes";
      this.pnlNotes.Size = new System.Drawing.Size(362, 392);
      this.pnlNotes.TabIndex = 132;
      this.pnlNotes.TopVisible = false;
      // 
      // dtpExpiry
      // 
      this.dtpExpiry.AutoSize = false;
      this.dtpExpiry.DateButtons.Add(dateButton1);
      this.dtpExpiry.EmptyValue = new System.DateTime(3500, 1, 1, 0, 0, 0, 0);
      this.dtpExpiry.Location = new System.Drawing.Point(128, 152);
      this.dtpExpiry.Name = "dtpExpiry";
      this.dtpExpiry.NonAutoSizeHeight = 21;
      this.dtpExpiry.Size = new System.Drawing.Size(200, 23);
      this.dtpExpiry.TabIndex = 7;
      this.dtpExpiry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.dtpExpiry.Validating += new System.ComponentModel.CancelEventHandler(this.dtpExpiry_Validating);
      // 
      // lblExpiry
      // 
      this.lblExpiry.Location = new System.Drawing.Point(16, 152);
      this.lblExpiry.Name = "lblExpiry";
      this.lblExpiry.Size = new System.Drawing.Size(104, 23);
      this.lblExpiry.StyleSetName = "OptionalLabel";
      this.lblExpiry.TabIndex = 643;
      this.lblExpiry.Text = "Expiry Date:";
      // 
      // panel8
      // 
      // 
      // panel8.ClientArea
      // 
      this.panel8.ClientArea.Controls.Add(this.lblQty);
      this.panel8.ClientArea.Controls.Add(this.numQty);
      this.panel8.ClientArea.Controls.Add(this.dtpExpiry);
      this.panel8.ClientArea.Controls.Add(this.lblExpiry);
      this.panel8.ClientArea.Controls.Add(this.lblBatchNumber);
      this.panel8.ClientArea.Controls.Add(this.txtBatchNumber);
      this.panel8.ClientArea.Controls.Add(this.ddProductName);
      this.panel8.ClientArea.Controls.Add(this.lblProductName);
      this.panel8.ClientArea.Controls.Add(this.ddSupplier);
      this.panel8.ClientArea.Controls.Add(this.dtpPurchase);
      this.panel8.ClientArea.Controls.Add(this.lblSupplier);
      this.panel8.ClientArea.Controls.Add(this.numPrice);
      this.panel8.ClientArea.Controls.Add(this.ultraLabel43);
      this.panel8.ClientArea.Controls.Add(this.lblPurchaseDate);
      this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel8.Location = new System.Drawing.Point(0, 24);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(362, 200);
      this.panel8.TabIndex = 1;
      // 
      // lblQty
      // 
      this.lblQty.Location = new System.Drawing.Point(8, 56);
      this.lblQty.Name = "lblQty";
      this.lblQty.Size = new System.Drawing.Size(112, 23);
      this.lblQty.StyleSetName = "OptionalLabel";
      this.lblQty.TabIndex = 649;
      this.lblQty.Text = "Purchase Qty:";
      // 
      // numQty
      // 
      this.numQty.DecimalLength = 2;
      this.numQty.Location = new System.Drawing.Point(128, 56);
      this.numQty.Name = "numQty";
      this.numQty.Size = new System.Drawing.Size(200, 23);
      this.numQty.TabIndex = 3;
      this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
      // 
      // lblBatchNumber
      // 
      this.lblBatchNumber.Location = new System.Drawing.Point(8, 104);
      this.lblBatchNumber.Name = "lblBatchNumber";
      this.lblBatchNumber.Size = new System.Drawing.Size(112, 23);
      this.lblBatchNumber.StyleSetName = "OptionalLabel";
      this.lblBatchNumber.TabIndex = 647;
      this.lblBatchNumber.Text = "Batch Number:";
      // 
      // txtBatchNumber
      // 
      this.txtBatchNumber.AutoSize = false;
      this.txtBatchNumber.Location = new System.Drawing.Point(128, 104);
      this.txtBatchNumber.MaxLength = 30;
      this.txtBatchNumber.Name = "txtBatchNumber";
      this.txtBatchNumber.Size = new System.Drawing.Size(200, 23);
      this.txtBatchNumber.TabIndex = 5;
      this.txtBatchNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddProductName
      // 
      this.ddProductName.AutoSize = false;
      this.ddProductName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.ddProductName.Key = "RalveLia.Medical.SeedName";
      this.ddProductName.Location = new System.Drawing.Point(128, 32);
      this.ddProductName.MaxLength = 20;
      this.ddProductName.Name = "ddProductName";
      this.ddProductName.Size = new System.Drawing.Size(200, 23);
      this.ddProductName.TabIndex = 2;
      this.ddProductName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddProductName.Validating += new System.ComponentModel.CancelEventHandler(this.ddProductName_Validating);
      // 
      // lblProductName
      // 
      this.lblProductName.Location = new System.Drawing.Point(0, 32);
      this.lblProductName.Name = "lblProductName";
      this.lblProductName.Size = new System.Drawing.Size(120, 23);
      this.lblProductName.StyleSetName = "MandatoryLabel";
      this.lblProductName.TabIndex = 645;
      this.lblProductName.Text = "Product Name:";
      // 
      // ddSupplier
      // 
      this.ddSupplier.Location = new System.Drawing.Point(128, 128);
      this.ddSupplier.Name = "ddSupplier";
      this.ddSupplier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Supplier;
      this.ddSupplier.Size = new System.Drawing.Size(232, 23);
      this.ddSupplier.TabIndex = 6;
      this.ddSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // dtpPurchase
      // 
      this.dtpPurchase.AllowNull = false;
      this.dtpPurchase.AutoSize = false;
      this.dtpPurchase.DateButtons.Add(dateButton2);
      this.dtpPurchase.Location = new System.Drawing.Point(128, 8);
      this.dtpPurchase.Name = "dtpPurchase";
      this.dtpPurchase.NonAutoSizeHeight = 21;
      this.dtpPurchase.Size = new System.Drawing.Size(200, 23);
      this.dtpPurchase.TabIndex = 1;
      this.dtpPurchase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.dtpPurchase.Validating += new System.ComponentModel.CancelEventHandler(this.dtpPurchase_Validating);
      // 
      // lblSupplier
      // 
      this.lblSupplier.Location = new System.Drawing.Point(16, 128);
      this.lblSupplier.Name = "lblSupplier";
      this.lblSupplier.Size = new System.Drawing.Size(104, 23);
      this.lblSupplier.StyleSetName = "OptionalLabel";
      this.lblSupplier.TabIndex = 605;
      this.lblSupplier.Text = "Supplier:";
      // 
      // numPrice
      // 
      this.numPrice.Location = new System.Drawing.Point(128, 80);
      this.numPrice.Name = "numPrice";
      this.numPrice.Size = new System.Drawing.Size(200, 23);
      this.numPrice.TabIndex = 4;
      this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel43
      // 
      this.ultraLabel43.Location = new System.Drawing.Point(8, 80);
      this.ultraLabel43.Name = "ultraLabel43";
      this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel43.StyleSetName = "OptionalLabel";
      this.ultraLabel43.TabIndex = 639;
      this.ultraLabel43.Text = "Cost:";
      // 
      // lblPurchaseDate
      // 
      this.lblPurchaseDate.Location = new System.Drawing.Point(0, 8);
      this.lblPurchaseDate.Name = "lblPurchaseDate";
      this.lblPurchaseDate.Size = new System.Drawing.Size(120, 23);
      this.lblPurchaseDate.StyleSetName = "MandatoryLabel";
      this.lblPurchaseDate.TabIndex = 587;
      this.lblPurchaseDate.Text = "Purchase Date:";
      // 
      // hdrPedigree
      // 
      this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
      this.hdrPedigree.Name = "hdrPedigree";
      this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
      this.hdrPedigree.TabIndex = 651;
      this.hdrPedigree.Title = "Seed details";
      this.hdrPedigree.TopLine = false;
      // 
      // frmEditMisc
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(366, 515);
      this.Name = "frmEditMisc";
      this.Text = "View/Edit Misc Product";
      this.ultraTabPageControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
      this.tbcTabs.ResumeLayout(false);
      this.pnlNavButtons.ClientArea.ResumeLayout(false);
      this.pnlNavButtons.ResumeLayout(false);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ultraTabPageControl3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).EndInit();
      this.panel8.ClientArea.ResumeLayout(false);
      this.panel8.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).EndInit();
      this.ResumeLayout(false);

    }
		#endregion  		
	}
}
