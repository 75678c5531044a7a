/*
 * Imports a purchase sheet from an Excel file chosen by the user, parsing it in the format picked
 * in the drop-down. Saving validates the format, asks for a file, copies the file name and format
 * into fields and starts a background worker that calls PurchaseSheetLine.Import. When the worker
 * finishes, the parsed lines and Complete are exposed to the caller and the dialog closes with OK.
 * The chosen format is written back to the settings whenever the form closes, so it becomes the
 * next default.
 */
using System;
using Enums = RalveLia.Data.Cattle.Enums;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Cattle.Properties;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data.Enums;
using static ValraLin.Forms.BaseDialog;
using ValraLin.Validation;

namespace RalveLia.Cattle.PurchaseItems
{
	public partial class frmParsePurchaseSheet : ValraLin.Forms.EditForm
	{
        public List<PurchaseSheetLine> PurchaseSheetLines { get; set; }
        public bool Complete { get; set; }

        /// <summary>
        /// DoWork reads these copies rather than the drop-down, because it runs on a worker thread.
        /// </summary>
        private string filename;
        private int format;

        public frmParsePurchaseSheet()
		{
			InitializeComponent();

            SetHeader("Import Purchase Sheet");

            ddFormat.Populate(Enums.PurchaseSheetFormat.ValuePairs());
            ddFormat.Value = RalveLia.Data.Settings.Cattle.PurchaseSheetFormat;

            ActiveControl = ddFormat;
        }

        protected override bool Validation()
        {
            ClearAllErrors();

            Format_Validation();

            return CheckAllValidation();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if (IsSaving) return;
            if (!Validation()) return;

            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Import Purchase Sheet";
                dialog.Filter = "Excel Files (*.xls, *.xlsx)|*.xls;*.xlsx|All Files (*.*)|*.*";

                // If the user cancels the file dialog, nothing changes and the form stays open for
                // another try.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.Status = "Importing Purchase Sheet";
                    SaveText = string.Empty;
                    CancelText = string.Empty;
                    filename = dialog.FileName;
                    format = ddFormat.Value;
                    importWorker.RunWorkerAsync();
                }
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			
			// This runs on every close, including cancel, so even an abandoned import remembers
			// the format.
			RalveLia.Data.Settings.Cattle.PurchaseSheetFormat = ddFormat.Value;
			RalveLia.Data.Settings.Cattle.Save();
		}

        private void importWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Reading Purchase Sheet Data";
            e.Result = PurchaseSheetLine.Import(format, filename);
        }

        private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure, Complete stays false and PurchaseSheetLines keeps its previous value,
            // and the form stays open.
            if (e.Error != null)
            {
                NotifyError(Resources.Purchase_PurchaseSheetError, e.Error);
                return;
            }

            Complete = true;
            PurchaseSheetLines = (List<PurchaseSheetLine>)e.Result;
            DialogResult = DialogResult.OK;
        }

        private void ddFormat_Validating(object sender, CancelEventArgs e)
        {
            Format_Validation();
        }

        private void Format_Validation()
        {
            // Clearing first removes any earlier error, so choosing a format clears the message on
            // the next validation.
            ClearError(-1, ddFormat);

            if (ddFormat.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Format"), ddFormat, lblFormat);
            }
        }


		#region event handlers

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		#endregion
	}
}
