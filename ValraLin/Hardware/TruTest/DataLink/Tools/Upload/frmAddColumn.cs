/*
 * Shows a dialog for picking one property of the upload's animal type and giving it a Tru-Test
 * name and an optional technical header. The constructor fills the drop-down with the property
 * indices. Choosing an item shows a readable type for that property. Validation requires a
 * selection and a name, and it raises ColumnExists so the caller can reject a property already in
 * its list. Save turns the chosen property and the entered text into ColumnDefinition.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using ValraLin.Data.EventHandlers;
using ValraLin.Data.Hardware.TruTest.DataLink;
using ValraLin.Data.Hardware.TruTest.DataLink.Interfaces;
using ValraLin.Forms;
using ValraLin.Validation;

namespace ValraLin.Hardware.TruTest.DataLink.Tools.Upload
{
   public partial class frmAddColumn : EditForm
   {
      /// <summary>
      /// Consulted only for Int32 properties, whose displayed type depends on the property name.
      /// </summary>
      private readonly ISpecialDefinitions specialDefinations;

      /// <summary>
      /// Subscribers set Exists on the arguments when the name is already in their list; the
      /// selection then gets an error.
      /// </summary>
      public event NameExistsEventHandler ColumnExists;

      public frmAddColumn(DbUpload upload)
      {
         InitializeComponent();

         this.Properties = upload.AnimalType.GetProperties();
         this.specialDefinations = upload.SpecialDefinitions;

         SetHeader("Add Data Item");
         picLogo.Image = Logos.Normal.TruTest160x67;

         ddColumn.Items.Clear();
         // Each item's value is its index into Properties, so ddColumn.Value indexes straight back
         // into the same array: item 2 maps to Properties[2].
         for (int ii = 0; ii < this.Properties.Length; ii++)
         {
            ddColumn.Items.Add(ii, this.Properties[ii].Name);
         }
      }

      public DbDefinition ColumnDefinition { get; set; }
      public PropertyInfo[] Properties { get; set; }

      protected override bool Validation()
      {
         // Both checks run again so the errors match the current values, and CheckAllValidation
         // then reports on all of them together.
         ClearAllErrors();

         Column_Validation();
         ColumnName_Validation();

         return CheckAllValidation();
      }

      protected override void Save()
      {
         // Relies on validation having rejected an empty drop-down, because the value is used
         // directly as an array index.
         PropertyInfo propInfo = this.Properties[ddColumn.Value];

         this.ColumnDefinition = new DbDefinition
         {
            PropInfo = propInfo,
            RalveLia = propInfo.Name,
            ColumnName = txtColumnName.Text,
            Technical = txtTechnical.Text
         };
      }

      public void Clear()
      {
         this.Status = String.Empty;

         // The item values run from 0 upward, so -1 matches no item and the drop-down is left
         // empty.
         ddColumn.Value = -1;
         txtColumnName.Clear();
         txtTechnical.Clear();
      }

      private void ddColumn_ValueChanged(object sender, EventArgs e)
      {
         // Cleared first so that an emptied selection leaves no stale type shown.
         lblColumnType.Text = String.Empty;
         if (ddColumn.Empty)
         {
            return;
         }

         PropertyInfo propInfo = this.Properties[ddColumn.Value];
         // Matches on full type names, so a nullable property such as int? gives
         // "System.Nullable`1[System.Int32]" and falls to "Other".
         switch (propInfo.PropertyType.ToString())
         {
            case "System.String":
               lblColumnType.Text = "Text";
               break;
            case "System.Int32":
               lblColumnType.Text = specialDefinations.GetColumnType(propInfo.Name);
               break;
            case "System.Decimal":
               lblColumnType.Text = "Number (Decimal)";
               break;
            case "System.DateTime":
               lblColumnType.Text = "Date";
               break;
            case "System.Boolean":
               lblColumnType.Text = "Yes/No";
               break;
            default:
               lblColumnType.Text = "Other";
               break;
         }
      }

      private void ddColumn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
      {
         Column_Validation();
      }

      private void txtColumnName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
      {
         ColumnName_Validation();
      }

      private void Column_Validation()
      {
         ClearError(-1, ddColumn);
         if (ddColumn.Empty)
         {
            AddError(-1, ValidationMessage.MissingSelect("Column"), ddColumn, lblColumn);
         }
         else
         {
            // The item text is the property name, so existing entries are compared by property
            // name.
            var nameExists = new NameExistsEventArgs { Name = ddColumn.Text };
            ColumnExists?.Invoke(this, nameExists);
            if (nameExists.Exists == true)
            {
               AddError(-1, new ValidationItem("Column already included in the data items list"), ddColumn, lblColumn);
            }
         }
      }

      private void ColumnName_Validation()
      {
         ClearError(-1, txtColumnName);
         if (txtColumnName.Empty())
         {
            AddError(-1, ValidationMessage.MissingSelect("Tru-Test name"), txtColumnName, lblColumnName);
         }
      }

      private void OnNavigateControl(object sender, KeyEventArgs e)
      {
         NavigateControl(sender, e);
      }
   }
}
