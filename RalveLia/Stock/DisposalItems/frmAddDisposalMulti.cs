/*
 * Collects a disposal date, a person and a description, then in Save builds a Disposal and a
 * matching ProductUsage for each product with positive Qty and zeroes that product's Qty. It then
 * writes everything on one connection. Each disposal is saved first so its DisposalId can be
 * copied into its usage entry's OperationId. After that every product is updated and the
 * connection is committed. Validation checks only the description, which is also checked whenever
 * the text box raises Validating.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Stock;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Forms;
using ValraLin.Validation;
using Db = RalveLia.Data.Db;

namespace RalveLia.Stock.DisposalItems
{
    /// <summary>
    /// Records one disposal and one usage entry for each product that has stock, all sharing the
    /// date and description entered here.
    /// </summary>
    public class frmAddDisposalMulti : EditForm
    {
        /// <summary>
        /// Shared with the caller, so the form reads and writes the caller's product objects.
        /// </summary>
        private readonly List<Product> products;
        /// <summary>
        /// Rebuilt on every Save call, so a repeated Save never carries over disposals from an
        /// earlier attempt.
        /// </summary>
        private List<Disposal> disposals;

        private IContainer components;
        private UltraPanel pnlBasicDetails;
        private UltraTextEditor txtDescription;
        private DialogSectionHeader dialogSectionHeader6;
        private UltraPanel pnlQty;
        private DateEditor dtpDisposal;
        private UltraLabel lblSaleDate;
        private DialogSectionHeader hdrPedigree;
        private UltraLabel ultraLabel1;
        private PersonDropDown ddDisposedBy;

        #region Constructors and destructors.

        /// <summary>
        /// The list is kept, not copied, so Save sets Qty to zero on the caller's own product
        /// objects.
        /// </summary>
        public frmAddDisposalMulti(List<Product> products)
        {
            InitializeComponent();
            this.products = products;
            SetHeader("Product Disposal");
            // Defaults to today, so a date is already present even if the user never touches the
            // picker.
            dtpDisposal.Value = DateTime.Today;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Form Logic

        /// <summary>
        /// Only the description is checked here; the date cannot be left empty because dtpDisposal
        /// has AllowNull set to false.
        /// </summary>
        protected override bool Validation()
        {
            // Clearing everything first means only errors found in this pass decide the result.
            ClearAllErrors();

            Description_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            //  Generate the disposal and product use records.
            //  - Store the disposal in AddDisposals for later saving.
            //  - Generate a matching disposal log record for the disposed products.
            //    These will be inserted after the disposal record itself has been saved
            //    so that we can include the disposal idx in the transaction record update.
            var AddUsage = new Dictionary<Disposal, ProductUsage>();
            disposals = new List<Disposal>();
            // Products with a quantity of zero or less get no disposal and no usage entry.
            foreach (var product in products.Where(item => item.Qty > 0.0m))
            {
                var toDispose = new Disposal();
                var toUse = new ProductUsage();

                toDispose.ProductId = toUse.ProductId = product.ProductId;
                // Every disposal in one Save gets the same date, person and description.
                toDispose.DisposalDate = dtpDisposal.Value;
                // Reads whatever ContactId the drop-down holds at save time; nothing here requires
                // a person to be chosen.
                toDispose.DisposedBy = ddDisposedBy.ContactId;
                toDispose.Description = txtDescription.Text;

                toUse.ProductId = product.ProductId;
                toUse.OperationType = ProductUsageOperation.Dispose;

                // Example: a product with Qty 5 and PurchaseUnit kg gives DisposedQty 5 and
                // QtyUsed 5, both in kg.
                toDispose.DisposedQty = toUse.QtyUsed = product.Qty;
                toDispose.DisposedQtyUnit = toUse.QtyUsedUnit = product.PurchaseUnit;
                // Qty must be cleared only after it has been copied into both records above, or
                // they would record zero.
                product.Qty = 0;
                disposals.Add(toDispose);
                // The disposal object is the key so its usage entry can be found again after it
                // has been saved.
                AddUsage.Add(toDispose, toUse);
            }

            //  Save the changes.
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                // The connection is opened before any Update, so every update in Save goes through
                // it until Commit.
                connection.Open(true);

                Status = "Saving Disposals";
                foreach (var disposal in disposals)
                {
                    disposal.Update();
                    // The lookup cannot miss, because each disposal in the list was added to
                    // AddUsage in the loop above.
                    var use = AddUsage[disposal];
                    // DisposalId is read only after disposal.Update, so the usage entry carries
                    // the id that the save produced.
                    use.OperationId = disposal.DisposalId;
                    use.Update();
                }

                // Every product is updated, including those skipped above because they had no
                // stock.
                foreach (var product in products)
                    product.Update();
                // Commit is reached only if every update above returned without throwing.
                connection.Commit();
            }
        }

        #endregion

        #region Control event handlers

        private void txtDescription_Validating(object sender, CancelEventArgs e)
        {
            Description_Validation();
        }

        #endregion

        #region Control Validation methods

        private void Description_Validation()
        {
            // The previous error is cleared first so a corrected description no longer shows it.
            ClearError(-1, txtDescription);
            // Runs from both Validation and the Validating event, so the same rule applies on
            // leaving the box and before saving.
            if (txtDescription.Empty())
                AddError(-1, ValidationMessage.MissingEnter("Description of disposal"), txtDescription, null);
        }

        #endregion

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Shared by the date editor and the person drop-down through their KeyUp events.
            NavigateControl(sender, e);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            var dateButton1 = new DateButton();
            this.pnlBasicDetails = new UltraPanel();
            this.txtDescription = new UltraTextEditor();
            this.dialogSectionHeader6 = new DialogSectionHeader();
            this.pnlQty = new UltraPanel();
            this.ultraLabel1 = new UltraLabel();
            this.ddDisposedBy = new PersonDropDown();
            this.dtpDisposal = new DateEditor();
            this.lblSaleDate = new UltraLabel();
            this.hdrPedigree = new DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((ISupportInitialize)(this.txtDescription)).BeginInit();
            this.pnlQty.ClientArea.SuspendLayout();
            this.pnlQty.SuspendLayout();
            ((ISupportInitialize)(this.dtpDisposal)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtDescription);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlQty);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new Point(-1, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 130;
            this.pnlBasicDetails.Tag = "1";
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.txtDescription.Dock = DockStyle.Fill;
            this.txtDescription.Location = new Point(0, 112);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NullText = "Please enter how and where the product was disposed";
            this.txtDescription.Scrollbars = ScrollBars.Vertical;
            this.txtDescription.Size = new Size(368, 304);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.Validating += new CancelEventHandler(this.txtDescription_Validating);
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.BottomLine = false;
            this.dialogSectionHeader6.Dock = DockStyle.Top;
            this.dialogSectionHeader6.Location = new Point(0, 88);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new Size(368, 24);
            this.dialogSectionHeader6.TabIndex = 651;
            this.dialogSectionHeader6.Title = "Description of disposal";
            // 
            // pnlQty
            // 
            this.pnlQty.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlQty.ClientArea.Controls.Add(this.ddDisposedBy);
            this.pnlQty.ClientArea.Controls.Add(this.dtpDisposal);
            this.pnlQty.ClientArea.Controls.Add(this.lblSaleDate);
            this.pnlQty.Dock = DockStyle.Top;
            this.pnlQty.Location = new Point(0, 24);
            this.pnlQty.Name = "pnlQty";
            this.pnlQty.Size = new Size(368, 64);
            this.pnlQty.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new Point(0, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 699;
            this.ultraLabel1.Text = "Disposed By:";
            // 
            // ddDisposedBy
            // 
            this.ddDisposedBy.Location = new Point(128, 32);
            this.ddDisposedBy.Name = "ddDisposedBy";
            this.ddDisposedBy.PersonFilter = PersonDropDown.PersonFilterEnum.Staff | PersonDropDown.PersonFilterEnum.Contractors;
            this.ddDisposedBy.Size = new Size(232, 23);
            this.ddDisposedBy.TabIndex = 2;
            this.ddDisposedBy.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpDisposal
            // 
            this.dtpDisposal.AllowNull = false;
            this.dtpDisposal.AutoSize = false;
            this.dtpDisposal.DateButtons.Add(dateButton1);
            this.dtpDisposal.Location = new Point(128, 8);
            this.dtpDisposal.Name = "dtpDisposal";
            this.dtpDisposal.NonAutoSizeHeight = 21;
            this.dtpDisposal.Size = new Size(200, 23);
            this.dtpDisposal.TabIndex = 1;
            this.dtpDisposal.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSaleDate
            // 
            this.lblSaleDate.Location = new Point(0, 8);
            this.lblSaleDate.Name = "lblSaleDate";
            this.lblSaleDate.Size = new Size(120, 23);
            this.lblSaleDate.StyleSetName = "MandatoryLabel";
            this.lblSaleDate.TabIndex = 587;
            this.lblSaleDate.Text = "Disposal Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = DockStyle.Top;
            this.hdrPedigree.Location = new Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Disposal details";
            // 
            // frmAddDisposalMulti
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(366, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddDisposalMulti";
            this.Text = "Product Disposal";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.PerformLayout();
            this.pnlBasicDetails.ResumeLayout(false);
            ((ISupportInitialize)(this.txtDescription)).EndInit();
            this.pnlQty.ClientArea.ResumeLayout(false);
            this.pnlQty.ResumeLayout(false);
            ((ISupportInitialize)(this.dtpDisposal)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
