using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Land;
using ValraLin;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using static ValraLin.Extensions;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Land.CultivationItems
{
    /// <summary>
    /// Views and edits one cultivation in place: its date, operation, who did it, the area
    /// cultivated, its cost and notes. The object passed in is the one saved.
    /// </summary>
    public class frmEditCultivation : EditForm
    {
        private readonly TableLayoutPanel pnl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8), BackColor = Color.White };
        private readonly UltraLabel lblDate = new UltraLabel { Text = "Date:" };
        private readonly UltraLabel lblOperation = new UltraLabel { Text = "Operation:" };
        private readonly UltraLabel lblArea = new UltraLabel { Text = "Area (ha):" };
        private readonly DateEditor dtpCultivation = new DateEditor { Width = 140 };
        private readonly MemoryDropDown ddOperation = new MemoryDropDown { Key = "RalveLia.Land.CultivationOperation", Width = 232 };
        private readonly PersonDropDown ddPerformedBy = new PersonDropDown { Width = 232, PersonFilter = PersonDropDown.PersonFilterEnum.Employee | PersonDropDown.PersonFilterEnum.Contractor };
        private readonly NumberEditor numArea = new NumberEditor { Width = 140, DecimalLength = 2 };
        private readonly NumberEditor numCost = new NumberEditor { Width = 140, DecimalLength = 2 };
        private readonly Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor { Multiline = true, Width = 232, Height = 80 };

        public frmEditCultivation(Cultivation cultivation)
        {
            Cultivation = cultivation;
            SetHeader("View/Edit Cultivation", cultivation.FieldName);
            Row(lblDate, dtpCultivation);
            Row(lblOperation, ddOperation);
            Row(new UltraLabel { Text = "Performed by:" }, ddPerformedBy);
            Row(lblArea, numArea);
            Row(new UltraLabel { Text = "Cost:" }, numCost);
            Row(new UltraLabel { Text = "Notes:" }, txtNotes);
            Controls.Add(pnl);
            pnl.BringToFront();
            ClientSize = new Size(420, 330);

            dtpCultivation.Value = cultivation.OperationDate;
            ddOperation.Text = cultivation.ProductOrAction;
            ddPerformedBy.ContactId = cultivation.PerformedBy;
            numArea.Value = cultivation.AreaApplied;
            numCost.Value = cultivation.OperationCost;
            txtNotes.Text = cultivation.OperationNotes;
            ActiveControl = dtpCultivation;
        }

        public Cultivation Cultivation { get; }

        private void Row(Control label, Control editor)
        {
            label.Width = 140;
            pnl.Controls.Add(label);
            pnl.Controls.Add(editor);
        }

        protected override bool Validation()
        {
            ClearErrors(-1);
            if (ddOperation.Empty()) AddError(-1, ValidationMessage.MissingEnter("Operation"), ddOperation, lblOperation);
            // As when adding: a zero area, or one above the land use's total area, is rejected.
            if (numArea.AsDecimal == 0) AddError(-1, ValidationMessage.MissingEnter("Area"), numArea, lblArea);
            else if (numArea.AsDecimal > Cultivation.LandUse.TotalArea) AddError(-1, new ValidationItem("Cultivated area cannot be greater than total area"), numArea, lblArea);
            return CheckValidation(-1);
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            Cultivation.OperationDate = dtpCultivation.Value;
            Cultivation.ProductOrAction = ddOperation.Text;
            Cultivation.PerformedBy = ddPerformedBy.ContactId;
            Cultivation.AreaApplied = numArea.AsDecimal;
            Cultivation.OperationCost = numCost.AsDecimal;
            Cultivation.OperationNotes = txtNotes.Text;

            using (CyvirenConnection c = Farm.Connection.DbConnection)
            {
                c.Open(true);
                Status = "Saving Cultivation";
                Cultivation.Update();
                c.Commit();
            }
        }
    }
}
