/*
 * Confirms and deletes one Field: the constructor fills the labels and puts the PIN editor's code
 * into the message, Validation checks only that PIN, and Save undoes each operation loaded for the
 * field, then deletes it, committing once at the end.
 */
using System;
using System.Linq;

using RalveLia.Data;
using RalveLia.Data.Land;

using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using Db = RalveLia.Data.Db;

namespace RalveLia.Land.FieldItems
{
    public partial class frmDeleteField : EditForm
    {
        private readonly Field field;

        public frmDeleteField(Field field)
        {
            InitializeComponent();
            this.field = field;

            SetHeader("Delete Field");
            lblFieldName.Text = field.FieldName;
            // Two decimals with grouping, e.g. 1234.5 shows as "1,234.50 ha".
            lblTotalArea.Text = $"{field.TotalArea:#,##0.00} ha";
            lblConfirmationMessage.Replace("1234", txtPinCode.PinCode);
        }

        protected override bool Validation()
        {
            ClearAllErrors();

            AddErrorRange(-1, txtPinCode.Validation());

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing";

            using (var c = Db.Farm.Connection.DbConnection)
            {
                c.Open(true);

                Status = $"Deleting Field";
                foreach (var o in OperationFactory.LoadField(field.FieldId).ToList())
                {
                    OperationFactory.UndoEvent(o);
                }

                field.DeleteAndUpdate();
                // Reached only if every undo and the delete finish without throwing.
                c.Commit();
            }
        }
    }
}
