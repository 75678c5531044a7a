using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.PurchaseItems
{
    /// <summary>
    /// Edits the purchase details shared by the given purchases. A field is ticked when every
    /// purchase has the first one's value, and only ticked fields are written back on save.
    /// </summary>
    public class frmEditPurchaseMulti : EditForm
    {
        private readonly TableLayoutPanel pnlFields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, AutoScroll = true, Padding = new Padding(8) };
        private readonly CheckBox chkPurchaseDate = Tick(), chkPreviousOwner = Tick(), chkPrice = Tick(), chkSaleReference = Tick();
        private readonly CheckBox chkMovedFrom = Tick(), chkMovedTo = Tick(), chkHaulier = Tick(), chkHaulierRegNo = Tick(), chkHaulageCost = Tick();
        private readonly DateEditor dtpPurchase = new DateEditor();
        private readonly PersonDropDown ddPreviousOwner = new PersonDropDown { PersonFilter = PersonDropDown.PersonFilterEnum.Suppliers };
        private readonly PaddedEditor numPrice = new PaddedEditor();
        private readonly TextBox txtSaleReference = new TextBox();
        private readonly LocationDropDown ddMovedFrom = new LocationDropDown();
        private readonly LocationDropDown ddMovedTo = new LocationDropDown();
        private readonly PersonDropDown ddHaulier = new PersonDropDown { PersonFilter = PersonDropDown.PersonFilterEnum.Hauliers };
        private readonly TextBox txtHaulierRegNo = new TextBox();
        private readonly PaddedEditor numHaulageCost = new PaddedEditor();

        /// <summary>
        /// Needs at least one purchase, because First() throws on an empty list.
        /// </summary>
        public frmEditPurchaseMulti(List<Purchase> purchases)
        {
            Purchases = purchases;
            SetHeader("Edit Multiple Purchases", purchases.Count + " purchases");
            ClientSize = new Size(460, 420);
            Controls.Add(pnlFields);
            pnlFields.BringToFront();
            pnlFields.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            pnlFields.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            pnlFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(chkPurchaseDate, "Purchase date", dtpPurchase);
            AddRow(chkPreviousOwner, "Previous owner", ddPreviousOwner);
            AddRow(chkPrice, "Price", numPrice);
            AddRow(chkSaleReference, "Sale reference", txtSaleReference);
            AddRow(chkMovedFrom, "Moved from", ddMovedFrom);
            AddRow(chkMovedTo, "Moved to", ddMovedTo);
            AddRow(chkHaulier, "Haulier", ddHaulier);
            AddRow(chkHaulierRegNo, "Haulier reg no", txtHaulierRegNo);
            AddRow(chkHaulageCost, "Haulage cost", numHaulageCost);

            dtpPurchase.Value = DateTime.Today;
            var first = purchases.First();
            foreach (var purchase in purchases)
            {
                if (purchase.EventDate != first.EventDate) chkPurchaseDate.Checked = false;
                if (purchase.PreviousOwner != first.PreviousOwner) chkPreviousOwner.Checked = false;
                if (purchase.Price != first.Price) chkPrice.Checked = false;
                if (purchase.SaleReference != first.SaleReference) chkSaleReference.Checked = false;
                if (purchase.MovedFrom != first.MovedFrom) chkMovedFrom.Checked = false;
                if (purchase.MovedTo != first.MovedTo) chkMovedTo.Checked = false;
                if (purchase.Haulier != first.Haulier) chkHaulier.Checked = false;
                if (purchase.HaulierRegNo != first.HaulierRegNo) chkHaulierRegNo.Checked = false;
                if (purchase.HaulageCost != first.HaulageCost) chkHaulageCost.Checked = false;
            }
            if (chkPurchaseDate.Checked) dtpPurchase.Value = first.EventDate;
            if (chkPreviousOwner.Checked) ddPreviousOwner.ContactId = first.PreviousOwner;
            if (chkPrice.Checked) numPrice.Value = first.Price;
            if (chkSaleReference.Checked) txtSaleReference.Text = first.SaleReference;
            if (chkMovedFrom.Checked) ddMovedFrom.LocationId = first.MovedFrom;
            if (chkMovedTo.Checked) ddMovedTo.LocationId = first.MovedTo;
            if (chkHaulier.Checked) ddHaulier.ContactId = first.Haulier;
            if (chkHaulierRegNo.Checked) txtHaulierRegNo.Text = first.HaulierRegNo;
            if (chkHaulageCost.Checked) numHaulageCost.Value = first.HaulageCost;
        }

        public List<Purchase> Purchases { get; }

        private static CheckBox Tick() => new CheckBox { Checked = true, AutoSize = true, Anchor = AnchorStyles.Left };

        private void AddRow(CheckBox check, string caption, Control editor)
        {
            editor.Width = 260;
            editor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            // An unticked field is left as each purchase has it, so its editor is disabled.
            check.CheckedChanged += (sender, e) => editor.Enabled = check.Checked;
            pnlFields.Controls.Add(check);
            pnlFields.Controls.Add(new Label { Text = caption + ":", AutoSize = true, Anchor = AnchorStyles.Left });
            pnlFields.Controls.Add(editor);
        }

        /// <summary>
        /// The pickers are checked only while their box is ticked.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();
            if (chkPreviousOwner.Checked && ddPreviousOwner.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Previous owner"), ddPreviousOwner);
            if (chkMovedFrom.Checked && ddMovedFrom.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Location moved from"), ddMovedFrom);
            if (chkMovedTo.Checked && ddMovedTo.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Location moved to"), ddMovedTo);
            if (chkHaulier.Checked && ddHaulier.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Haulier"), ddHaulier);
            if (chkPurchaseDate.Checked && Purchases.Any(item => item.Animal != null && item.Animal.DateOfBirth > dtpPurchase.Value))
                AddError(-1, ValidationMessage.DateBefore("Purchase date", "Date of birth"), dtpPurchase);
            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            foreach (var purchase in Purchases)
            {
                if (chkPurchaseDate.Checked) purchase.EventDate = purchase.MovementDate = dtpPurchase.Value;
                if (chkPreviousOwner.Checked) purchase.PreviousOwner = ddPreviousOwner.ContactId;
                if (chkPrice.Checked) purchase.Price = numPrice.Value;
                if (chkSaleReference.Checked) purchase.SaleReference = txtSaleReference.Text;
                if (chkMovedFrom.Checked) purchase.MovedFrom = ddMovedFrom.LocationId;
                if (chkMovedTo.Checked) purchase.MovedTo = ddMovedTo.LocationId;
                if (chkHaulier.Checked) purchase.Haulier = ddHaulier.ContactId;
                if (chkHaulierRegNo.Checked) purchase.HaulierRegNo = txtHaulierRegNo.Text;
                if (chkHaulageCost.Checked) purchase.HaulageCost = numHaulageCost.Value;
            }

            ProgressStart(Purchases.Count);
            // Either save everything or nothing
            using (PhsConnection connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                Status = "Updating Purchases";
                foreach (var purchase in Purchases)
                {
                    purchase.Update();
                    purchase.Animal.ReSync();
                    ProgressOne();
                }
                ProgressEnd();
                connection.Commit();
            }
        }
    }
}
