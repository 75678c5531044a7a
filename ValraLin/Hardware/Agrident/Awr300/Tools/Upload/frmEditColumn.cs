/*
 * Lets the user pick one of the supplied properties as the column of a DbDefinition and set its
 * length or precision. The constructor fills the drop-down and loads the current definition's
 * values. Changing the selection shows the length or precision editor that fits the property's
 * type. Validation requires a selection and raises ColumnExists so the owner can report a
 * duplicate name. Save copies the chosen property and its type-dependent settings back into
 * ColumnDefinition.
 */
using System;
using System.Windows.Forms;
using ValraLin.Data.EventHandlers;
using ValraLin.Data.Hardware.Agrident.Awr300;
using ValraLin.Data.Hardware.Agrident.Awr300.Interfaces;
using ValraLin.Validation;
using System.ComponentModel;
using PropInfo = System.Reflection.PropertyInfo;

namespace ValraLin.Hardware.Agrident.Awr300.Tools.Upload {

  public partial class frmEditColumn : ValraLin.Forms.EditForm {
    private readonly ISpecialDefinitions specialDefinations;
    
    #region Constructors

    public frmEditColumn(DbDefinition definition, PropInfo[] properties, ISpecialDefinitions specialDefinations) {
      InitializeComponent();
      ColumnDefinition = definition;
      Properties = properties;
      this.specialDefinations = specialDefinations;
      SetHeader("Edit Data Item");

      picLogo.Image = ValraLin.Hardware.Logos.Normal.AgridentLight198x82;

      ddColumn.Items.Clear();
      // Each item's value is the property's index, so ddColumn.Value can index Properties directly
      // in Save and ddColumn_ValueChanged.
      for (int i = 0; i < properties.Length; i++) 
        ddColumn.Items.Add(i, properties[i].Name);
      // Selects the current column by text, so it only matches when ColumnName equals a property's
      // Name.
      ddColumn.Text = definition.ColumnName;
      numColumnLength.Value = ColumnDefinition.ColumnLength;
      numPrecision.Value = ColumnDefinition.Precision;
    }

    #endregion Constructors

    #region Events

    public event NameExistsEventHandler ColumnExists;

    #endregion Events

    #region Properties

    public DbDefinition ColumnDefinition { get; set; }

    public PropInfo[] Properties { get; set; }

    #endregion Properties

    #region Methods

    protected override bool Validation() {
      ClearAllErrors();
      Column_Validation();
      return CheckAllValidation();
    }

    protected override void Save() {
      PropInfo prop = Properties[ddColumn.Value];
      ColumnDefinition.PropInfo = prop;
      ColumnDefinition.ColumnName = prop.Name;
      // Only the fields for the matched type are written; for example a String keeps its previous
      // Precision, and other types leave both length and precision unchanged.
      switch(prop.PropertyType.ToString()) {
      case "System.String":
        ColumnDefinition.ColumnLength = numColumnLength.AsInteger;
        break;
      case "System.Int32":
        // Int32 ignores both editors and always gets precision 0 and length 10.
        ColumnDefinition.Precision = 0;
        ColumnDefinition.ColumnLength = 10;
        break;
      case "System.Decimal":
        ColumnDefinition.Precision = numPrecision.AsInteger;
        break;
      case "System.DateTime":
        ColumnDefinition.ColumnLength = 10;
        break;
      case "System.Boolean":
        ColumnDefinition.ColumnLength = 1;
        break;
      }
    }

    private void ddColumn_ValueChanged(object sender, EventArgs e) {
      // Hiding both panels and clearing the label first means an empty selection shows neither
      // editor and no type.
      pnlColumnLength.Visible = false;
      pnlPrecision.Visible = false;
      lblColumnType.Text = string.Empty;
      if (ddColumn.Empty) return;

      PropInfo info = Properties[ddColumn.Value];
      switch (info.PropertyType.ToString()) {
      case "System.String":
        pnlColumnLength.Visible = true;
        lblColumnType.Text = "Text";
        break;
      case "System.Int32":
        // Int32 columns get their type text from specialDefinations by property name instead of a
        // fixed label.
        lblColumnType.Text = specialDefinations.GetColumnType(info.Name);
        break;
      case "System.Decimal":
        pnlPrecision.Visible = true;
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

    private void ddColumn_Validating(object sender, CancelEventArgs e) {
      Column_Validation();
    }

    private void Column_Validation() {
      // Clears any earlier error on the drop-down so a corrected selection no longer shows it.
      ClearError(-1, ddColumn);
      if (ddColumn.Empty) {
        AddError(-1, ValidationMessage.MissingSelect("Column"), ddColumn, lblColumn);
      } else {
        NameExistsEventArgs e = new NameExistsEventArgs() { Name = ddColumn.Text };
        ColumnExists?.Invoke(this, e);
        // Keeping the definition's own current name is not a duplicate, so re-saving an unchanged
        // column passes.
        if (ddColumn.Text != ColumnDefinition.ColumnName && e.Exists)
          AddError(-1, new ValidationItem("Column already included in the data items list"), ddColumn, lblColumn);
      }
    }

    private void OnNavigateControl(object sender, KeyEventArgs e) {
      NavigateControl(sender, e);
    }

    #endregion Methods
  }
}
