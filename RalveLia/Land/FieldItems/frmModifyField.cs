using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Land.FieldItems
{
    /// <summary>
    /// Changes a field's map reference, areas, soil, watercourse and NVZ. When the change is to be
    /// recorded, the new values are also kept as a dated FieldHistory row (History).
    /// </summary>
    public class frmModifyField : EditForm
    {
        private readonly bool recordChange;
        private readonly TableLayoutPanel pnl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8), AutoScroll = true, BackColor = Color.White };
        private readonly DateEditor dtpChange = new DateEditor { Width = 140 };
        private readonly UltraTextEditor txtOsGridReference = new UltraTextEditor { Width = 200 };
        private readonly UltraTextEditor txtNgFieldNumber = new UltraTextEditor { Width = 200 };
        private readonly UltraLabel lblTotalArea = new UltraLabel { Text = "Total area:" };
        private readonly QuantityEditor numTotalArea = new QuantityEditor { Width = 200 };
        private readonly QuantityEditor numCroppableArea = new QuantityEditor { Width = 200 };
        private readonly QuantityEditor numSpreadableArea = new QuantityEditor { Width = 200 };
        private readonly QuantityEditor numSpreadableAreaOrganic = new QuantityEditor { Width = 200 };
        private readonly QuantityEditor numSprayableArea = new QuantityEditor { Width = 200 };
        private readonly IntDropDown ddSoilType = new IntDropDown { Width = 200 };
        private readonly IntDropDown ddSoilCategory = new IntDropDown { Width = 200 };
        private readonly IntDropDown ddWatercourse = new IntDropDown { Width = 200 };
        private readonly IntDropDown ddNvz = new IntDropDown { Width = 200 };

        public frmModifyField(Field field, bool recordChange)
        {
            Field = field;
            this.recordChange = recordChange;
            SetHeader("Modify Field", field.FieldName);
            if (recordChange) Row(new UltraLabel { Text = "Date of change:" }, dtpChange);
            Row(new UltraLabel { Text = "OS map reference:" }, txtOsGridReference);
            Row(new UltraLabel { Text = "Field number:" }, txtNgFieldNumber);
            Row(lblTotalArea, numTotalArea);
            Row(new UltraLabel { Text = "Croppable area:" }, numCroppableArea);
            Row(new UltraLabel { Text = "Spreadable area:" }, numSpreadableArea);
            Row(new UltraLabel { Text = "Spreadable (organic):" }, numSpreadableAreaOrganic);
            Row(new UltraLabel { Text = "Sprayable area:" }, numSprayableArea);
            Row(new UltraLabel { Text = "Soil type:" }, ddSoilType);
            Row(new UltraLabel { Text = "Soil category:" }, ddSoilCategory);
            Row(new UltraLabel { Text = "Watercourse:" }, ddWatercourse);
            Row(new UltraLabel { Text = "NVZ:" }, ddNvz);
            Controls.Add(pnl);
            pnl.BringToFront();
            ClientSize = new Size(420, 440);

            ddSoilType.Populate(SoilType.ValuePairs());
            ddSoilCategory.Populate(SoilCategory.ValuePairs());
            ddWatercourse.Populate(Watercourse.ValuePairs());
            ddNvz.Populate(NvzActionProgramme.ValuePairs());
            foreach (var editor in new[] { numTotalArea, numCroppableArea, numSpreadableArea, numSpreadableAreaOrganic, numSprayableArea }) editor.LoadUnits(Units.Hectare, Units.Acre);

            dtpChange.Value = DateTime.Today;
            txtOsGridReference.Text = field.OsGridReference;
            txtNgFieldNumber.Text = field.NgFieldNumber;
            numTotalArea.Value = field.TotalArea;
            numCroppableArea.Value = field.CroppableArea;
            numSpreadableArea.Value = field.SpreadableArea;
            numSpreadableAreaOrganic.Value = field.SpreadableAreaOrganic;
            numSprayableArea.Value = field.SprayableArea;
            ddSoilType.Value = field.SoilType;
            ddSoilCategory.Value = field.SoilCategory;
            ddWatercourse.Value = field.Watercourse;
            ddNvz.Value = field.NvZone;
        }

        public Field Field { get; }

        /// <summary>The recorded change; null unless the change was recorded and saved.</summary>
        public FieldHistory History { get; private set; }

        private void Row(Control label, Control editor)
        {
            label.Width = 150;
            pnl.Controls.Add(label);
            pnl.Controls.Add(editor);
        }

        protected override bool Validation()
        {
            ClearErrors(-1);
            if (numTotalArea.Value == 0) AddError(-1, ValidationMessage.MissingEnter("Total area"), numTotalArea, lblTotalArea);
            return CheckValidation(-1);
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            Field.OsGridReference = txtOsGridReference.Text;
            Field.NgFieldNumber = txtNgFieldNumber.Text;
            Field.TotalArea = numTotalArea.AsHectare;
            Field.CroppableArea = numCroppableArea.AsHectare;
            Field.SpreadableArea = numSpreadableArea.AsHectare;
            Field.SpreadableAreaOrganic = numSpreadableAreaOrganic.AsHectare;
            Field.SprayableArea = numSprayableArea.AsHectare;
            Field.SoilType = ddSoilType.Value;
            Field.SoilCategory = ddSoilCategory.Value;
            Field.Watercourse = ddWatercourse.Value;
            Field.NvZone = ddNvz.Value;

            using (CyvirenConnection c = Farm.Connection.DbConnection)
            {
                c.Open(true);
                Status = "Updating Field";
                Field.Update();
                if (recordChange)
                {
                    History = new FieldHistory
                    {
                        FieldId = Field.FieldId, ChangeDate = dtpChange.Value, OsGridReference = Field.OsGridReference, NgFieldNumber = Field.NgFieldNumber,
                        NvZone = Field.NvZone, SoilType = Field.SoilType, SoilCategory = Field.SoilCategory, TotalArea = Field.TotalArea, CroppableArea = Field.CroppableArea,
                        SpreadableArea = Field.SpreadableArea, SpreadableAreaOrganic = Field.SpreadableAreaOrganic, SprayableArea = Field.SprayableArea, Watercourse = Field.Watercourse
                    };
                    History.Update();
                }
                c.Commit();
            }
        }
    }
}
