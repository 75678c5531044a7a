/*
 * Deletes a list of Fields after a double check: the user must enter the PIN and type the number
 * of selected fields, and Save undoes each field's loaded operations and deletes it, all on one
 * connection with a single Commit after the last field.
 */
using System.Collections.Generic;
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
    public partial class frmDeleteFields : EditForm
    {
        private readonly List<Field> fields;

        public frmDeleteFields(List<Field> fields)
        {
            InitializeComponent();
            this.fields = fields;

            SetHeader("Delete Fields");
            lblConfirmationMessage.Replace("1234", txtPinCode.PinCode);
            lblConfirmationMessage.Replace("[COUNT]", fields.Count.ToString());
            // Starts empty so the count must be typed; an empty editor fails Validation.
            numQty.Clear();
        }

        protected override bool Validation()
        {
            ClearAllErrors();

            AddErrorRange(-1, txtPinCode.Validation());

            if (numQty.Empty)
            {
                AddError(-1, new ValidationItem("Please confirm the quantity to delete", 0));
            }
            else if (numQty.AsInteger != fields.Count)
            {
                AddError(-1, new ValidationItem("The quantity entered does not match the selected fields", 0));
            }

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing";

            using (var c = Db.Farm.Connection.DbConnection)
            {
                c.Open(true);

                foreach (var f in fields.ToList())
                {
                    Status = $"Deleting {f.FieldName.Truncate(30)}";
                    foreach (var o in OperationFactory.LoadField(f.FieldId).ToList())
                    {
                        OperationFactory.UndoEvent(o);
                    }

                    f.DeleteAndUpdate();
                }
                // One commit for the whole batch, reached only after every field is processed.
                c.Commit();
            }
        }
    }
}
