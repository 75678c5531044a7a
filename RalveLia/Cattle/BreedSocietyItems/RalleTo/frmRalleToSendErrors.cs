/*
 * Shows the errors of a registration result in a one-column grid and tints each row by severity.
 * The constructor binds result.Errors as the grid's data source. The grid then raises its layout
 * event to shape the columns and its row event for each bound item.
 */
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using ValraLin.Data.Enums;
using static ValraLin.Extensions;
using ValraLin.Forms;

using PedigreePlusError = ValraLin.Data.PedigreePlus.PedigreePlusError;
using RegistrationResult = ValraLin.Data.PedigreePlus.RegistrationResult;
using MessageSeverity = ValraLin.Data.Validation.Severity;

namespace RalveLia.Cattle.BreedSocietyItems.RalleTo
{
    public partial class frmRalleToSendErrors : EditForm
    {
        public frmRalleToSendErrors(RegistrationResult result)
        {
            InitializeComponent();
            SetHeader("Validation");
            gridErrors.DataSource = result.Errors;
        }
        
        private void gridErrors_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("Message");

            band.ColHeadersVisible = false;
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            e.Layout.Override.SelectTypeRow = SelectType.None;
        }

        private void gridErrors_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The cast assumes every item in Errors is a PedigreePlusError; any other item type
            // throws InvalidCastException here.
            var message = (PedigreePlusError)e.Row.ListObject;
            // Severities other than Error and Warning match no case and keep the grid's default
            // appearance.
            switch (message.Severity)
            {
                case MessageSeverity.Error: e.Row.Appearance = ErrorAppearance; break;
                case MessageSeverity.Warning: e.Row.Appearance = WarningAppearance; break;
            }
        }
    }
}
