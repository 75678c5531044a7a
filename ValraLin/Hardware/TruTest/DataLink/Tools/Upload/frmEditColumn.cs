/*
 * Edits one DbDefinition by letting the user pick one of the supplied PropertyInfo entries from a
 * drop-down and give it a Tru-Test name and an optional technical header. The constructor fills
 * the drop-down and loads the definition's current values. Changing the selection shows a type
 * description. Each check runs when its control loses focus and again in Validation before Save.
 * Save copies the values back into the same definition object. Duplicate detection is left to
 * ColumnExists subscribers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ValraLin.Data.EventHandlers;
using static ValraLin.Data.Extensions;
using ValraLin.Data.Hardware.TruTest.DataLink;
using ValraLin.Data.Hardware.TruTest.DataLink.Interfaces;
using ValraLin.Forms;
using ValraLin.Validation;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace ValraLin.Hardware.TruTest.DataLink.Tools.Upload
{
    public partial class frmEditColumn : EditForm
    {
        /// <summary>
        /// Consulted only for Int32 properties, to describe the column type from the property name.
        /// </summary>
        private readonly ISpecialDefinitions specialDefinations;

        public frmEditColumn(DbDefinition definition, PropertyInfo[] properties, ISpecialDefinitions specialDefinations)
        {
            InitializeComponent();
            this.ColumnDefinition = definition;
            this.Properties = properties;
            this.specialDefinations = specialDefinations;

            this.SetHeader("Edit Data Item");

            this.picLogo.Image = Logos.Normal.TruTest160x67;

            // Each item's value is its index in properties and its text is the property name, so
            // Save and ValueChanged can map the value straight back; e.g. [Id, Weight] gives items
            // (0, "Id") and (1, "Weight").
            this.ddRalveLia.Items.Clear();
            for (int i = 0; i < properties.Length; i++)
            {
                this.ddRalveLia.Items.Add(i, properties[i].Name);
            }

            // Selects by matching text against property names rather than by index, so a stored
            // name with no matching property leaves no valid selection.
            this.ddRalveLia.Text = definition.RalveLia;
            this.txtColumnName.Value = definition.ColumnName;
            this.txtTechnical.Value = definition.Technical;

        }

        /// <summary>
        /// Subscribers report whether the name is already used by setting Exists on the event args.
        /// </summary>
        public event NameExistsEventHandler ColumnExists;

        public DbDefinition ColumnDefinition { get; set; }
        public PropertyInfo[] Properties { get; set; }

        protected override bool Validation()
        {
            // Clears every error first so messages from earlier checks don't survive a re-run of
            // both checks.
            ClearAllErrors();

            this.RalveLia_Validation();
            this.ColumnName_Validation();

            // OK all validated - return said fact.
            return this.CheckAllValidation();
        }

        protected override void Save()
        {
            // Relies on Validation having rejected an empty drop-down, since an empty value cannot
            // be converted to an index into Properties.
            PropertyInfo selected = this.Properties[Convert.ToInt32(this.ddRalveLia.Value)];

            ColumnDefinition.PropInfo = selected;
            ColumnDefinition.RalveLia = selected.Name;
            ColumnDefinition.ColumnName = this.txtColumnName.Text;
            ColumnDefinition.Technical = this.txtTechnical.Text;
        }

        private void ddRalveLia_ValueChanged(object sender, EventArgs e)
        {
            // Cleared before the empty check so removing the selection leaves the type label
            // blank.
            this.lblColumnType.Text = string.Empty;

            if (this.ddRalveLia.Empty)
            {
                return;
            }

            PropertyInfo selected = this.Properties[Convert.ToInt32(this.ddRalveLia.Value)];

            // Compares full type names, so types such as Nullable<int> don't match any case and
            // show "Other".
            switch (selected.PropertyType.ToString())
            {
                case "System.String":
                    this.lblColumnType.Text = "Text";
                    break;
                case "System.Int32":
                    // Integer columns get their label from specialDefinations instead of fixed
                    // text.
                    this.lblColumnType.Text = specialDefinations.GetColumnType(selected.Name);
                    break;
                case "System.Decimal":
                    this.lblColumnType.Text = "Number (Decimal)";
                    break;
                case "System.DateTime":
                    this.lblColumnType.Text = "Date";
                    break;
                case "System.Boolean":
                    this.lblColumnType.Text = "Yes/No";
                    break;
                default:
                    this.lblColumnType.Text = "Other";
                    break;
            }
        }

        /// <summary>
        /// Never sets e.Cancel, so focus can still leave the control while the error is shown.
        /// </summary>
        private void ddRalveLia_Validating(object sender, CancelEventArgs e)
        {
            this.RalveLia_Validation();
        }

        private void txtColumnName_Validating(object sender, CancelEventArgs e)
        {
            this.ColumnName_Validation();
        }

        #region Validation

        private void RalveLia_Validation()
        {
            // Always start by clearing the Error for this control.
            this.ClearError(-1, this.ddRalveLia);

            if (this.ddRalveLia.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Column"), this.ddRalveLia, this.lblColumn);
                return;
            }

            // The event is raised even when the field is unchanged, but its result is then
            // ignored.
            var e = new NameExistsEventArgs() { Name = ddRalveLia.Text };
            ColumnExists?.Invoke(this, e);

            // The duplicate check skips when the selected field is the item's own field, so
            // re-saving an unchanged field is not flagged as already included.
            if (ddRalveLia.Text != ColumnDefinition.RalveLia)
            {
                if (e.Exists)
                {
                    this.AddError(-1, new ValidationItem("Column already included in the data items list"), this.ddRalveLia, this.lblColumn);
                }
            }


        }

        /// <summary>
        /// Unlike the column check, this adds no duplicate test and only requires a non-empty name.
        /// </summary>
        private void ColumnName_Validation()
        {
            // Always start by clearing the Error for this control.
            this.ClearError(-1, this.txtColumnName);

            if (this.txtColumnName.Empty())
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Tru-Test name"), this.txtColumnName, this.lblColumnName);
            }
        }

        #endregion Validation

        /// <summary>
        /// Shared KeyUp handler for the drop-down and both text boxes.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender as Control, e);
        }
    }
}
