/*
 * Lets the user pick a holding and a JSON file, then writes a Breedr export for that holding on a
 * background worker. Saving first checks that a holding is chosen, then shows a save dialog whose
 * suggested name comes from the holding name and today's date. Only a confirmed dialog updates the
 * stored filename and starts the worker. The worker calls BreedrExport.CreateFile with that
 * filename and the holding, and the completion handler reports either the error or success.
 */
using System.ComponentModel;
using Logos = RalveLia.Common.Images.Logos;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Images;
using RalveLia.Data.WebServices.Breedr;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Forms;
using CInfra = Infragistics.Win.Misc;

namespace RalveLia.Cattle.BreedrItems
{
    public class frmExport : EditForm
    {
        /// <summary>
        /// Kept between exports so the save dialog reopens in the last chosen folder; it is null
        /// before the first export, so the dialog then gets no initial directory.
        /// </summary>
        private string filename;

        public frmExport()
        {
            InitializeComponent();
            SetHeader("Breedr Export");
            picLogo.Image = Logos.Normal.Breedr73x24;
        }

        /// <summary>
        /// Clears all errors first so that only the holding check below decides the result.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();
            Holding_Validation();
            return CheckAllValidation();
        }

        protected override void OnSaveClick(System.EventArgs e)
        {
            if (!Validation())
            {
                return;
            }

            using (System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog())
            {
                dialog.Title = "Breedr Export";
                dialog.DefaultExt = "json";
                dialog.OverwritePrompt = true;
                dialog.InitialDirectory = Path.GetDirectoryName(filename);
                // Characters that are invalid in file names are removed from the holding name; for
                // example Hill/Farm becomes HillFarm, followed by a space and today's date as
                // year_month_day, with the json extension added by DefaultExt.
                dialog.FileName = string.Format("{0} {1:yyyy_MM_dd}",
                    new string(ddHolding.SelectedHolding().HoldingName.Where(ch => !Path.GetInvalidFileNameChars().Contains(ch))
                    .ToArray()), System.DateTime.Today);
                dialog.Filter = "JSON file (*.json)|*.json|All Files (*.*)|*.*";
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                filename = dialog.FileName;
            }

            // A click while an export is still running starts nothing new.
            if (!exportWorker.IsBusy)
            {
                // The holding is read here on the UI thread and handed to DoWork as e.Argument.
                exportWorker.RunWorkerAsync(ddHolding.SelectedHolding());
            }
        }

        private void exportWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Status = "Exporting";
            SaveText = string.Empty;
            // filename was set on the UI thread before the worker started.
            BreedrExport.CreateFile(filename, (Data.Contacts.Holding)e.Argument);
        }

        private void exportWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // An exception raised in DoWork arrives here in e.Error and skips the completion
            // message.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            ProgressComplete("Export Complete");
        }

        private void ddHolding_Validating(object sender, CancelEventArgs e)
        {
            Holding_Validation();
        }

        private void Holding_Validation()
        {
            // Clears the earlier holding error before rechecking, so repeated validation does not
            // stack errors on the drop-down.
            ClearError(-1, ddHolding);
            if (ddHolding.Empty)
            {
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Holding"), ddHolding, lblHolding);
            }
        }

        #region Windows Designer generated code
        private System.ComponentModel.IContainer components;
        private CInfra.UltraPanel pnlBusiness;
        private CInfra.UltraPanel ultraPanel2;
        private CInfra.UltraLabel lblHolding;
        private RalveLia.Contacts.HoldingItems.HoldingDropDown ddHolding;
        private CInfra.UltraPanel ultraPanel1;
        private UltraFormattedLinkLabel lblConfirmationMessage;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private CInfra.UltraLabel ultraLabel1;
        private BackgroundWorker exportWorker;
        private UltraPictureBox picLogo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExport));
            this.pnlBusiness = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblHolding = new Infragistics.Win.Misc.UltraLabel();
            this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.exportWorker = new System.ComponentModel.BackgroundWorker();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBusiness.ClientArea.SuspendLayout();
            this.pnlBusiness.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 360);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBusiness
            // 
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBusiness.Location = new System.Drawing.Point(0, 48);
            this.pnlBusiness.Name = "pnlBusiness";
            this.pnlBusiness.Size = new System.Drawing.Size(368, 312);
            this.pnlBusiness.StyleSetName = "DialogPanel";
            this.pnlBusiness.TabIndex = 679;
            this.pnlBusiness.TabStop = false;
            this.pnlBusiness.Tag = "1";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lblHolding);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddHolding);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 80);
            this.ultraPanel2.TabIndex = 678;
            // 
            // lblHolding
            // 
            this.lblHolding.Location = new System.Drawing.Point(8, 8);
            this.lblHolding.Name = "lblHolding";
            this.lblHolding.Size = new System.Drawing.Size(80, 23);
            this.lblHolding.StyleSetName = "OptionalLabel";
            this.lblHolding.TabIndex = 647;
            this.lblHolding.Text = "Holding:";
            // 
            // ddHolding
            // 
            this.ddHolding.Location = new System.Drawing.Point(96, 8);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.NullText = "(Select holding)";
            this.ddHolding.Size = new System.Drawing.Size(256, 23);
            this.ddHolding.TabIndex = 1;
            this.ddHolding.Validating += new System.ComponentModel.CancelEventHandler(this.ddHolding_Validating);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblConfirmationMessage);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 224);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 88);
            this.ultraPanel1.TabIndex = 677;
            // 
            // lblConfirmationMessage
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            appearance2.TextVAlignAsString = "Middle";
            this.lblConfirmationMessage.Appearance = appearance2;
            this.lblConfirmationMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblConfirmationMessage.Location = new System.Drawing.Point(0, 1);
            this.lblConfirmationMessage.Name = "lblConfirmationMessage";
            this.lblConfirmationMessage.Padding = new System.Drawing.Size(8, 8);
            this.lblConfirmationMessage.Size = new System.Drawing.Size(368, 87);
            this.lblConfirmationMessage.TabIndex = 664;
            this.lblConfirmationMessage.TabStop = true;
            this.lblConfirmationMessage.UseAppStyling = false;
            this.lblConfirmationMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblConfirmationMessage.Value = resources.GetString("lblConfirmationMessage.Value");
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 679;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 663;
            this.dialogSectionHeader3.Title = "Export Details";
            // 
            // exportWorker
            // 
            this.exportWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.exportWorker_DoWork);
            this.exportWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.exportWorker_RunWorkerCompleted);
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(288, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(73, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 684;
            // 
            // frmExport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 408);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlBusiness);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Light;
            this.Name = "frmExport";
            this.SaveText = "Export";
            this.Text = "Breedr Export";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBusiness, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBusiness.ClientArea.ResumeLayout(false);
            this.pnlBusiness.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
