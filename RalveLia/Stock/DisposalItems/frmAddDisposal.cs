/*
 * Records the disposal of a stock product. The dialog shows the product's name and remaining
 * quantity, and the user enters a date, a person, a description, and either all of the stock or a
 * specific quantity. Validation and Save override the base edit form. Save builds a Disposal and a
 * ProductUsage from the inputs, lowers the shared product's Qty, and writes all three through one
 * connection, committing at the end. Each field check clears only its own error, so the Validating
 * events and Validation can rerun them repeatedly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Validation;
using ValraLin.Data;
using ValraLin;
using RalveLia.Stock;

namespace RalveLia.Stock.DisposalItems
{
	/// <summary>
	/// Dialog for recording the disposal of a stock product.
	/// </summary>
	public class frmAddDisposal : ValraLin.Forms.EditForm
	{
		/// <summary>
		/// Readonly only as a reference: Save changes this product's Qty and writes it back.
		/// </summary>
		private readonly Data.Stock.Product product;
		/// <summary>
		/// Replaced with a new Disposal on each Save.
		/// </summary>
		private Data.Stock.Disposal disposal;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
		private Infragistics.Win.Misc.UltraPanel pnlQty;
		private Infragistics.Win.Misc.UltraLabel lblQty;
		private ValraLin.Controls.Editors.DateEditor dtpDisposal;
		private Infragistics.Win.Misc.UltraLabel lblSaleDate;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private ValraLin.Controls.NumberEditors.QuantityEditor numQty;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optQty;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private RalveLia.Contacts.PersonItems.PersonDropDown ddDisposedBy;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private ValraLin.Controls.Labels.QtyLabel lblQtyRemaining;
		private Infragistics.Win.Misc.UltraLabel lblProductName;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;

		public frmAddDisposal(RalveLia.Data.Stock.Product product)
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

			this.product = product;

			this.SetHeader("Product Disposal");

			this.lblProductName.Text = product.ProductName;
			this.lblQtyRemaining.Value = product.Qty;
			this.lblQtyRemaining.Unit = product.PurchaseUnit;
			this.dtpDisposal.Value = DateTime.Today;

			// Starts on the "All" item, whose data value is true, so the specific quantity editor
			// is not needed at first.
			this.optQty.Value = true;

			// Only units compatible with the purchase unit are offered, so Units.Convert back to
			// the purchase unit works in Qty_Validation and Save.
			this.numQty.UnitsList = Units.CompatibleTypes(product.PurchaseUnit).ToArray();
			this.numQty.Unit = product.PurchaseUnit;

			optQty.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();

		}

		/// <summary>
		/// Passes straight through to numQty; the default of 2 matches the designer setting.
		/// </summary>
		[DefaultValue(2)]
		public int QtyDecimalLength
		{
			get
			{
				return this.numQty.DecimalLength;
			}
			set
			{
				this.numQty.DecimalLength = value;
			}
		}

		#region Overrides

		protected override bool Validation()
		{
			// Clears every error, including the form-level one below, before each field check is
			// run again.
			this.ClearAllErrors();

			if (this.product.Qty == 0)
			{
				// The -1 and null controls make this a form-level error that is not tied to any
				// editor.
				this.AddError(-1, new ValidationItem(product.ProductName + " is already empty"), null, null);
			}


			this.Qty_Validation();
			this.Description_Validation();
			
			return this.CheckAllValidation();
		}

		protected override void Save()
		{
			this.Status = "Preparing Save";

			Data.Stock.ProductUsage usage = new Data.Stock.ProductUsage();

			// record the details
			this.disposal = new Data.Stock.Disposal();
			this.disposal.ProductId = this.product.ProductId;
			this.disposal.DisposalDate = this.dtpDisposal.Value;
			this.disposal.DisposedBy = this.ddDisposedBy.ContactId;
			this.disposal.Description = this.txtDescription.Text;

			usage.ProductId = this.product.ProductId;
			usage.OperationType = Data.Stock.Enums.UsageOperation.Disposal;
			
			// disposing all of the stock
			if (Convert.ToBoolean(this.optQty.Value) == true)
			{
				// Chained assignment, so the disposal and the usage record the same amount and
				// unit.
				this.disposal.DisposedQty = usage.QtyUsed = this.product.Qty;
				this.disposal.DisposedQtyUnit = usage.QtyUsedUnit = this.product.PurchaseUnit;
				
				this.product.Qty = 0;
			}
			else
			{
				this.disposal.DisposedQty = usage.QtyUsed = this.numQty.Value;
				this.disposal.DisposedQtyUnit = usage.QtyUsedUnit = this.numQty.Unit;

				// Entered amounts in another unit are converted first. For example, Qty 10 with 4
				// entered in the purchase unit leaves 6.
				this.product.Qty = this.product.Qty - Units.Convert(this.numQty.Unit, this.numQty.Value, this.product.PurchaseUnit);
			}

			using (PhsConnection pc = Data.Db.Farm.Connection.DbConnection)
			{
				pc.Open(true);
				this.Status = "Saving Disposal";
				
				this.disposal.Update();

				// The id is read after disposal.Update, which is why the disposal is written
				// before the usage.
				usage.OperationId = this.disposal.DisposalId;
				usage.Update();
				
				// update the product
				this.product.Update();

				// Reached only after all three Update calls return without throwing.
				pc.Commit();
			}
		}
		#endregion

		#region Control Validation


		#region Main Form
		private void optQty_ValueChanged(object sender, EventArgs e)
		{
			// A value of true is the "All" item. The panel is then 88 high and the specific
			// quantity editor is hidden. "Specific" grows it to 112 and shows the editor.
			bool specificQty = Convert.ToBoolean(this.optQty.Value);
			this.pnlQty.Height = specificQty ? 88 : 112;
			this.lblQty.Visible = !specificQty;
			this.numQty.Visible = !specificQty;
		}
		#endregion



		#endregion

		private void numQty_Validating(object sender, CancelEventArgs e)
		{
			this.Qty_Validation();
		}

		private void txtDescription_Validating(object sender, CancelEventArgs e)
		{
			this.Description_Validation();
		}

		private void Qty_Validation()
		{
			this.ClearError(-1, this.numQty);

			if (Convert.ToBoolean(this.optQty.Value) == true)
			{
				// In "All" mode the hidden editor's value is ignored by Save, so it is not
				// checked.
				return;
			}
				

			// A zero entry counts as missing.
			if (this.numQty.Value == 0)
			{
				this.AddError(-1, ValidationMessage.MissingEnter("Quantity disposed"), this.numQty, this.lblQty);
				return;
			}

			// Compared in purchase units. Disposing exactly the remaining quantity is allowed.
			if (Units.Convert(this.numQty.Unit, this.numQty.Value, this.product.PurchaseUnit) > this.product.Qty)
			{
				this.AddError(-1, new ValidationItem("Insufficent " + product.ProductName + " available"), this.numQty, this.lblQty);
			}

		}

		private void Description_Validation()
		{
			this.ClearError(-1, this.txtDescription);

			if (this.txtDescription.Empty())
			{
				this.AddError(-1, ValidationMessage.MissingEnter("Description of disposal"), this.txtDescription);
			}
		}
		private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Lets the base form handle KeyUp navigation for the editors wired to this handler.
			base.NavigateControl(sender, e);
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is disposed only when disposing is true; base.Dispose runs either
				// way.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.pnlQty = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ddDisposedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.optQty = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
			this.lblQty = new Infragistics.Win.Misc.UltraLabel();
			this.dtpDisposal = new ValraLin.Controls.Editors.DateEditor();
			this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.lblQtyRemaining = new ValraLin.Controls.Labels.QtyLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			this.pnlQty.ClientArea.SuspendLayout();
			this.pnlQty.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDisposal)).BeginInit();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBasicDetails
			// 
			// 
			// pnlBasicDetails.ClientArea
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.txtDescription);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlQty);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader6);
			this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 47);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 130;
			this.pnlBasicDetails.Tag = "1";
			// 
			// txtDescription
			// 
			this.txtDescription.AcceptsReturn = true;
			this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtDescription.Location = new System.Drawing.Point(0, 224);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.NullText = "Please enter how and where the product was disposed";
			this.txtDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDescription.Size = new System.Drawing.Size(368, 192);
			this.txtDescription.StyleSetName = "Borderless";
			this.txtDescription.TabIndex = 2;
			this.txtDescription.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescription_Validating);
			// 
			// pnlQty
			// 
			// 
			// pnlQty.ClientArea
			// 
			this.pnlQty.ClientArea.Controls.Add(this.ultraLabel2);
			this.pnlQty.ClientArea.Controls.Add(this.ddDisposedBy);
			this.pnlQty.ClientArea.Controls.Add(this.optQty);
			this.pnlQty.ClientArea.Controls.Add(this.ultraLabel1);
			this.pnlQty.ClientArea.Controls.Add(this.numQty);
			this.pnlQty.ClientArea.Controls.Add(this.lblQty);
			this.pnlQty.ClientArea.Controls.Add(this.dtpDisposal);
			this.pnlQty.ClientArea.Controls.Add(this.lblSaleDate);
			this.pnlQty.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlQty.Location = new System.Drawing.Point(0, 112);
			this.pnlQty.Name = "pnlQty";
			this.pnlQty.Size = new System.Drawing.Size(368, 88);
			this.pnlQty.TabIndex = 1;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(0, 32);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 701;
			this.ultraLabel2.Text = "Disposed By:";
			// 
			// ddDisposedBy
			// 
			this.ddDisposedBy.Location = new System.Drawing.Point(128, 32);
			this.ddDisposedBy.Name = "ddDisposedBy";
			this.ddDisposedBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.PeopleOrContacts;
			this.ddDisposedBy.Size = new System.Drawing.Size(232, 23);
			this.ddDisposedBy.TabIndex = 2;
			this.ddDisposedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// optQty
			// 
			valueListItem1.DataValue = true;
			valueListItem1.DisplayText = "All";
			valueListItem2.DataValue = false;
			valueListItem2.DisplayText = "Specific";
			this.optQty.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
			this.optQty.Location = new System.Drawing.Point(128, 56);
			this.optQty.Name = "optQty";
			this.optQty.Size = new System.Drawing.Size(200, 23);
			this.optQty.TabIndex = 3;
			this.optQty.ValueChanged += new System.EventHandler(this.optQty_ValueChanged);
			this.optQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(0, 56);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel1.StyleSetName = "MandatoryLabel";
			this.ultraLabel1.TabIndex = 653;
			this.ultraLabel1.Text = "Quantity:";
			// 
			// numQty
			// 
			this.numQty.DecimalLength = 2;
			this.numQty.Location = new System.Drawing.Point(128, 80);
			this.numQty.Name = "numQty";
			this.numQty.Size = new System.Drawing.Size(200, 23);
			this.numQty.TabIndex = 4;
			this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
			// 
			// lblQty
			// 
			this.lblQty.Location = new System.Drawing.Point(8, 80);
			this.lblQty.Name = "lblQty";
			this.lblQty.Size = new System.Drawing.Size(112, 23);
			this.lblQty.StyleSetName = "MandatoryLabel";
			this.lblQty.TabIndex = 650;
			this.lblQty.Text = "Specific Qty:";
			// 
			// dtpDisposal
			// 
			this.dtpDisposal.AllowNull = false;
			this.dtpDisposal.AutoSize = false;
			this.dtpDisposal.DateButtons.Add(dateButton1);
			this.dtpDisposal.Location = new System.Drawing.Point(128, 8);
			this.dtpDisposal.Name = "dtpDisposal";
			this.dtpDisposal.NonAutoSizeHeight = 21;
			this.dtpDisposal.Size = new System.Drawing.Size(200, 23);
			this.dtpDisposal.TabIndex = 1;
			this.dtpDisposal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblSaleDate
			// 
			this.lblSaleDate.Location = new System.Drawing.Point(0, 8);
			this.lblSaleDate.Name = "lblSaleDate";
			this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
			this.lblSaleDate.StyleSetName = "MandatoryLabel";
			this.lblSaleDate.TabIndex = 587;
			this.lblSaleDate.Text = "Disposal Date:";
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 88);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 647;
			this.hdrPedigree.Title = "Disposal Details";
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.lblProductName);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblQtyRemaining);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel6);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 64);
			this.ultraPanel1.TabIndex = 652;
			// 
			// lblQtyRemaining
			// 
			this.lblQtyRemaining.BackColor = System.Drawing.Color.White;
			this.lblQtyRemaining.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lblQtyRemaining.Location = new System.Drawing.Point(128, 32);
			this.lblQtyRemaining.Name = "lblQtyRemaining";
			this.lblQtyRemaining.Size = new System.Drawing.Size(200, 24);
			this.lblQtyRemaining.TabIndex = 702;
			this.lblQtyRemaining.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(0, 32);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 701;
			this.ultraLabel3.Text = "Qty Remaining:";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(0, 8);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel6.StyleSetName = "OptionalLabel";
			this.ultraLabel6.TabIndex = 587;
			this.ultraLabel6.Text = "Product Name:";
			// 
			// dialogSectionHeader6
			// 
			this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader6.Name = "dialogSectionHeader6";
			this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader6.TabIndex = 651;
			this.dialogSectionHeader6.Title = "Product Details";
			// 
			// lblProductName
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BorderColor = System.Drawing.Color.Silver;
			appearance1.ForeColor = System.Drawing.Color.DimGray;
			appearance1.TextVAlignAsString = "Middle";
			this.lblProductName.Appearance = appearance1;
			this.lblProductName.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblProductName.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblProductName.Location = new System.Drawing.Point(128, 8);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new System.Drawing.Size(200, 23);
			this.lblProductName.TabIndex = 703;
			this.lblProductName.Text = "Click here to select medicine";
			this.lblProductName.UseAppStyling = false;
			this.lblProductName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblProductName.WrapText = false;
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 200);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 653;
			this.dialogSectionHeader1.Title = "Description of Disposal";
			// 
			// frmAddDisposal
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(366, 510);
			this.Controls.Add(this.pnlBasicDetails);
			this.Name = "frmAddDisposal";
			this.Text = "Product Disposal";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.PerformLayout();
			this.pnlBasicDetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			this.pnlQty.ClientArea.ResumeLayout(false);
			this.pnlQty.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDisposal)).EndInit();
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


	}
}
