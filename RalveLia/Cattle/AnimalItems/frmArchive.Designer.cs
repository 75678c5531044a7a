using System.Linq;
using ValraLin;

namespace RalveLia.Cattle.AnimalItems
{
    public class frmArchive : ValraLin.Forms.EditForm
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmationMessage;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.Editors.DateEditor dtpDelete;
        private Infragistics.Win.Misc.UltraLabel lblInfoBornBefore;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.Editors.PinEditor txtPinCode;

        public frmArchive()
        {
            this.InitializeComponent();

            this.SetHeader("Cattle Archive");

            this.dtpDelete.Value = System.DateTime.Today.AddYears(-10);
            this.lblConfirmationMessage.Replace("1234", this.txtPinCode.PinCode);
        }

        protected override bool Validation()
        {
            this.ClearAllErrors();

            this.AddErrorRange(-1, this.txtPinCode.Validation());

            return this.CheckAllValidation();
        }

        protected override void Save()
        {
            this.Status = "Creating Archive";

            var archiveCount = 1;
            var current = Data.Globals.Profile.Id;

            while (System.IO.File.Exists(System.IO.Path.Combine(Data.Settings.Application.DataDirectory, current + string.Format("ARCHIVE{0}.mdb", archiveCount))))
            {
                archiveCount++;
            }

            System.IO.File.Copy(System.IO.Path.Combine(Data.Settings.Application.DataDirectory, current + ".mdb"),
                System.IO.Path.Combine(Data.Settings.Application.DataDirectory, current + string.Format("ARCHIVE{0}.mdb", archiveCount)));

            Data.Globals.ChangeBusiness(new ValraLin.Data.Db.DbProfile(current + string.Format("ARCHIVE{0}", archiveCount), Data.Enums.DbType.Text));

            Data.Globals.BusinessDetails.BusinessName = string.Format("ARCHIVE {0:yyyy-MM-dd} {1}", System.DateTime.Today, Data.Globals.BusinessDetails.BusinessName);
            Data.Globals.BusinessDetails.Suspended = true;
            Data.Globals.BusinessDetails.Save();

            Data.Globals.ChangeBusiness(new ValraLin.Data.Db.DbProfile(current, Data.Enums.DbType.Text));

            using (var connection = Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open();

                this.Status = "Assessing Cattle";

                var list = Data.Cattle.AnimalFactory.LoadOffFarmBornBelow(this.dtpDelete.Value).ToList();

                this.Status = "Updating Cattle";

                this.ProgressStart(list.Count);

                foreach (var item in list)
                {
                    item.DeleteAndUpdate();
                    this.ProgressOne();
                }
            }

            this.ProgressEnd();

            this.Status = "Compacting Database";
            Common.DataSecurity.Controller.DbCompactRepair();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArchive));
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDelete = new ValraLin.Controls.Editors.DateEditor();
            this.lblInfoBornBefore = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.txtPinCode = new ValraLin.Controls.Editors.PinEditor();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 495);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtPinCode);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblConfirmationMessage);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 448);
            this.ultraPanel1.TabIndex = 675;
            // 
            // lblConfirmationMessage
            // 
            appearance11.FontData.BoldAsString = "False";
            appearance11.FontData.ItalicAsString = "False";
            appearance11.FontData.Name = "Arial";
            appearance11.FontData.SizeInPoints = 9.75F;
            appearance11.FontData.StrikeoutAsString = "False";
            appearance11.FontData.UnderlineAsString = "False";
            appearance11.TextHAlignAsString = "Center";
            appearance11.TextVAlignAsString = "Top";
            this.lblConfirmationMessage.Appearance = appearance11;
            this.lblConfirmationMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblConfirmationMessage.Location = new System.Drawing.Point(0, 24);
            this.lblConfirmationMessage.Name = "lblConfirmationMessage";
            this.lblConfirmationMessage.Size = new System.Drawing.Size(368, 248);
            this.lblConfirmationMessage.StyleSetName = "DialogPanel";
            this.lblConfirmationMessage.TabIndex = 687;
            this.lblConfirmationMessage.TabStop = true;
            this.lblConfirmationMessage.Value = resources.GetString("lblConfirmationMessage.Value");
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 688;
            this.dialogSectionHeader1.Title = "Archive";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 118;
            this.dialogSectionHeader2.Title = "Cattle";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lblInfoBornBefore);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel2.ClientArea.Controls.Add(this.dtpDelete);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 272);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 689;
            this.ultraPanel2.TabStop = false;
            this.ultraPanel2.Tag = "1";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 654;
            this.ultraLabel2.Text = "Born Before:";
            // 
            // dtpDelete
            // 
            this.dtpDelete.AllowNull = false;
            this.dtpDelete.AutoSize = false;
            this.dtpDelete.DateButtons.Add(dateButton1);
            this.dtpDelete.Location = new System.Drawing.Point(128, 32);
            this.dtpDelete.Name = "dtpDelete";
            this.dtpDelete.NonAutoSizeHeight = 21;
            this.dtpDelete.Size = new System.Drawing.Size(200, 23);
            this.dtpDelete.TabIndex = 656;
            // 
            // lblInfoBornBefore
            // 
            this.lblInfoBornBefore.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblInfoBornBefore.Location = new System.Drawing.Point(336, 32);
            this.lblInfoBornBefore.Name = "lblInfoBornBefore";
            this.lblInfoBornBefore.Size = new System.Drawing.Size(23, 23);
            this.lblInfoBornBefore.StyleSetName = "InfoToolTip";
            this.lblInfoBornBefore.TabIndex = 676;
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            InfoToolTipManager.SetUltraToolTip(this.lblInfoBornBefore, ultraToolTipInfo2);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 336);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 690;
            this.dialogSectionHeader3.Title = "Security Code";
            // 
            // txtPinCode
            // 
            this.txtPinCode.Location = new System.Drawing.Point(94, 368);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(181, 48);
            this.txtPinCode.TabIndex = 691;
            // 
            // frmArchive
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 543);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Message;
            this.Name = "frmArchive";
            this.SaveText = "Archive";
            this.Text = "Cattle Archive";
            this.Theme = ValraLin.Data.Enums.Theme.Dialog;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
