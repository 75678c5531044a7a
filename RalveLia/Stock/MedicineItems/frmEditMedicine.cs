using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Medical;
using ValraLin;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using static ValraLin.Extensions;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Stock.MedicineItems
{
    /// <summary>
    /// Views and edits a medicine already bought: its purchase details and the withdrawal periods
    /// (days for meat, hours for milk) that treatments with it start from. A withdrawal left empty
    /// is stored as -1, not set (WithdrawalEditor reads -1 when empty).
    /// </summary>
    public class frmEditMedicine : EditForm
    {
        protected readonly TableLayoutPanel pnl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8), AutoScroll = true, BackColor = Color.White };
        private readonly UltraLabel lblProductName = new UltraLabel { Text = "Name:", Width = 160 };
        private readonly UltraTextEditor txtProductName = new UltraTextEditor { Width = 240 };
        private readonly UltraTextEditor txtBatchNumber = new UltraTextEditor { Width = 240 };
        private readonly UltraTextEditor txtVmNumber = new UltraTextEditor { Width = 240 };
        private readonly DateEditor dtpPurchase = new DateEditor { Width = 140 };
        private readonly DateEditor dtpExpiry = new DateEditor { Width = 140 };
        private readonly PersonDropDown ddSupplier = new PersonDropDown { Width = 240, PersonFilter = PersonDropDown.PersonFilterEnum.Supplier };
        private readonly UltraTextEditor txtUsageReason = new UltraTextEditor { Width = 240 };
        private readonly WithdrawalEditor[] withdrawals = new WithdrawalEditor[10];
        private static readonly string[] withdrawalNames = { "Cattle meat (days):", "Cattle milk (hours):", "Cattle organic meat (days):", "Cattle organic milk (hours):",
            "Sheep meat (days):", "Sheep milk (hours):", "Sheep organic meat (days):", "Sheep organic milk (hours):", "Other meat (days):", "Other organic meat (days):" };

        public frmEditMedicine(Medicine medicine) : this(medicine, "View/Edit Medicine", true) { }

        protected frmEditMedicine(Medicine medicine, string header, bool showWithdrawals)
        {
            Medicine = medicine;
            SetHeader(header, medicine.ProductName);
            Row(lblProductName, txtProductName);
            Row(new UltraLabel { Text = "Batch number:" }, txtBatchNumber);
            Row(new UltraLabel { Text = "VM number:" }, txtVmNumber);
            Row(new UltraLabel { Text = "Purchase date:" }, dtpPurchase);
            Row(new UltraLabel { Text = "Expiry:" }, dtpExpiry);
            Row(new UltraLabel { Text = "Supplier:" }, ddSupplier);
            Row(new UltraLabel { Text = "Usage reason:" }, txtUsageReason);
            int[] values = { medicine.WithdrawalCattleMeat, medicine.WithdrawalCattleMilk, medicine.WithdrawalCattleOrganicMeat, medicine.WithdrawalCattleOrganicMilk,
                medicine.WithdrawalSheepMeat, medicine.WithdrawalSheepMilk, medicine.WithdrawalSheepOrganicMeat, medicine.WithdrawalSheepOrganicMilk,
                medicine.WithdrawalOtherMeat, medicine.WithdrawalOtherOrganicMeat };
            for (int i = 0; i < withdrawals.Length; i++)
            {
                withdrawals[i] = new WithdrawalEditor { Width = 140 };
                withdrawals[i].Withdrawal = values[i];
                if (showWithdrawals) Row(new UltraLabel { Text = withdrawalNames[i] }, withdrawals[i]);
            }
            Controls.Add(pnl);
            pnl.BringToFront();
            ClientSize = new Size(460, showWithdrawals ? 560 : 300);

            txtProductName.Text = medicine.ProductName;
            txtBatchNumber.Text = medicine.BatchNumber;
            txtVmNumber.Text = medicine.VmNumber;
            dtpPurchase.Value = medicine.PurchaseDate;
            if (medicine.Expiry != Constants.BLANK_FUTURE_DATE) dtpExpiry.Value = medicine.Expiry;
            ddSupplier.ContactId = medicine.Supplier;
            txtUsageReason.Text = medicine.UsageReason;
        }

        public Medicine Medicine { get; }

        private void Row(Control label, Control editor)
        {
            label.Width = 160;
            pnl.Controls.Add(label);
            pnl.Controls.Add(editor);
        }

        protected override bool Validation()
        {
            ClearErrors(-1);
            if (txtProductName.Empty())
                AddError(-1, ValidationMessage.MissingEnter("Name"), txtProductName, lblProductName);
            return CheckValidation(-1);
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            Medicine.ProductName = txtProductName.Text.Trim();
            Medicine.BatchNumber = txtBatchNumber.Text;
            Medicine.VmNumber = txtVmNumber.Text;
            Medicine.PurchaseDate = dtpPurchase.Value;
            Medicine.Expiry = dtpExpiry.Empty ? Constants.BLANK_FUTURE_DATE : dtpExpiry.Value;
            Medicine.Supplier = ddSupplier.ContactId;
            Medicine.UsageReason = txtUsageReason.Text;
            int Value(int i) => withdrawals[i].Withdrawal;
            Medicine.WithdrawalCattleMeat = Value(0);
            Medicine.WithdrawalCattleMilk = Value(1);
            Medicine.WithdrawalCattleOrganicMeat = Value(2);
            Medicine.WithdrawalCattleOrganicMilk = Value(3);
            Medicine.WithdrawalSheepMeat = Value(4);
            Medicine.WithdrawalSheepMilk = Value(5);
            Medicine.WithdrawalSheepOrganicMeat = Value(6);
            Medicine.WithdrawalSheepOrganicMilk = Value(7);
            Medicine.WithdrawalOtherMeat = Value(8);
            Medicine.WithdrawalOtherOrganicMeat = Value(9);

            using (CyvirenConnection c = Farm.Connection.DbConnection)
            {
                c.Open(true);
                Status = "Saving Medicine";
                Medicine.Update();
                c.Commit();
            }
        }
    }

    /// <summary>
    /// Views and edits a supplement already bought; supplements carry no withdrawal periods, so
    /// the stored ones are kept as they are.
    /// </summary>
    public class frmEditSupplement : frmEditMedicine
    {
        public frmEditSupplement(Medicine medicine) : base(medicine, "View/Edit Supplement", false) { }
    }
}
