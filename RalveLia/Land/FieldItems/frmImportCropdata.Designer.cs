using Infragistics.Win;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Labels;
using ValraLin.Forms;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Land.FieldItems
{
    partial class frmImportCropdata
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportCropdata));
            this.importWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlBusiness = new Infragistics.Win.Misc.UltraPanel();
            this.ddlVersion = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlPostcode = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlAddress3 = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlAddress1 = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlAddress4 = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlAddress2 = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlHoldingNumber = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddBusiness = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBusiness = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lnkStart = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.readWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlBusiness.ClientArea.SuspendLayout();
            this.pnlBusiness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddBusiness)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 439);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // importWorker
            // 
            this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
            this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlBusiness);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lnkStart);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 392);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 685;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlBusiness
            // 
            // 
            // pnlBusiness.ClientArea
            // 
            this.pnlBusiness.ClientArea.Controls.Add(this.ddlVersion);
            this.pnlBusiness.ClientArea.Controls.Add(this.ddlPostcode);
            this.pnlBusiness.ClientArea.Controls.Add(this.ddlAddress3);
            this.pnlBusiness.ClientArea.Controls.Add(this.ddlAddress1);
            this.pnlBusiness.ClientArea.Controls.Add(this.ddlAddress4);
            this.pnlBusiness.ClientArea.Controls.Add(this.ddlAddress2);
            this.pnlBusiness.ClientArea.Controls.Add(this.ddlHoldingNumber);
            this.pnlBusiness.ClientArea.Controls.Add(this.ddBusiness);
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlBusiness.ClientArea.Controls.Add(this.lblBusiness);
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBusiness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBusiness.Location = new System.Drawing.Point(0, 160);
            this.pnlBusiness.Name = "pnlBusiness";
            this.pnlBusiness.Size = new System.Drawing.Size(368, 232);
            this.pnlBusiness.StyleSetName = "DialogPanel";
            this.pnlBusiness.TabIndex = 686;
            this.pnlBusiness.TabStop = false;
            this.pnlBusiness.Tag = "1";
            this.pnlBusiness.Visible = false;
            // 
            // ddlVersion
            // 
            this.ddlVersion.Location = new System.Drawing.Point(128, 200);
            this.ddlVersion.Name = "ddlVersion";
            this.ddlVersion.Size = new System.Drawing.Size(200, 23);
            this.ddlVersion.TabIndex = 657;
            // 
            // ddlPostcode
            // 
            this.ddlPostcode.Location = new System.Drawing.Point(128, 176);
            this.ddlPostcode.Name = "ddlPostcode";
            this.ddlPostcode.Size = new System.Drawing.Size(200, 23);
            this.ddlPostcode.TabIndex = 657;
            // 
            // ddlAddress3
            // 
            this.ddlAddress3.Location = new System.Drawing.Point(128, 128);
            this.ddlAddress3.Name = "ddlAddress3";
            this.ddlAddress3.Size = new System.Drawing.Size(200, 23);
            this.ddlAddress3.TabIndex = 657;
            // 
            // ddlAddress1
            // 
            this.ddlAddress1.Location = new System.Drawing.Point(128, 80);
            this.ddlAddress1.Name = "ddlAddress1";
            this.ddlAddress1.Size = new System.Drawing.Size(200, 23);
            this.ddlAddress1.TabIndex = 657;
            // 
            // ddlAddress4
            // 
            this.ddlAddress4.Location = new System.Drawing.Point(128, 152);
            this.ddlAddress4.Name = "ddlAddress4";
            this.ddlAddress4.Size = new System.Drawing.Size(200, 23);
            this.ddlAddress4.TabIndex = 657;
            // 
            // ddlAddress2
            // 
            this.ddlAddress2.Location = new System.Drawing.Point(128, 104);
            this.ddlAddress2.Name = "ddlAddress2";
            this.ddlAddress2.Size = new System.Drawing.Size(200, 23);
            this.ddlAddress2.TabIndex = 657;
            // 
            // ddlHoldingNumber
            // 
            this.ddlHoldingNumber.Location = new System.Drawing.Point(128, 56);
            this.ddlHoldingNumber.Name = "ddlHoldingNumber";
            this.ddlHoldingNumber.Size = new System.Drawing.Size(200, 23);
            this.ddlHoldingNumber.TabIndex = 657;
            // 
            // ddBusiness
            // 
            this.ddBusiness.AutoSize = false;
            this.ddBusiness.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBusiness.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddBusiness.Location = new System.Drawing.Point(128, 32);
            this.ddBusiness.Name = "ddBusiness";
            this.ddBusiness.NullText = "Select a business";
            this.ddBusiness.Size = new System.Drawing.Size(200, 23);
            this.ddBusiness.TabIndex = 656;
            this.ddBusiness.ValueChanged += new System.EventHandler(this.ddBusiness_ValueChanged);
            this.ddBusiness.Validating += new System.ComponentModel.CancelEventHandler(this.ddBusiness_Validating);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 200);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 655;
            this.ultraLabel6.Text = "Version:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 176);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 655;
            this.ultraLabel5.Text = "Post Code:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 655;
            this.ultraLabel4.Text = "Address:";
            // 
            // lblBusiness
            // 
            this.lblBusiness.Location = new System.Drawing.Point(8, 32);
            this.lblBusiness.Name = "lblBusiness";
            this.lblBusiness.Size = new System.Drawing.Size(112, 23);
            this.lblBusiness.StyleSetName = "OptionalLabel";
            this.lblBusiness.TabIndex = 655;
            this.lblBusiness.Text = "Business:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 655;
            this.ultraLabel1.Text = "Holding:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 116;
            this.dialogSectionHeader1.Title = "Business";
            // 
            // lnkStart
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lnkStart.Appearance = appearance1;
            this.lnkStart.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkStart.Location = new System.Drawing.Point(0, 24);
            this.lnkStart.Name = "lnkStart";
            this.lnkStart.Size = new System.Drawing.Size(368, 136);
            this.lnkStart.StyleSetName = "DialogPanel";
            this.lnkStart.TabIndex = 115;
            this.lnkStart.TabStop = true;
            this.lnkStart.Value = resources.GetString("lnkStart.Value");
            this.lnkStart.Click += new System.EventHandler(this.lnkStart_Click);
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader5.TabIndex = 116;
            this.dialogSectionHeader5.Title = "Import";
            // 
            // readWorker
            // 
            this.readWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.readWorker_DoWork);
            this.readWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.readWorker_RunWorkerCompleted);
            // 
            // frmImportCropdata
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 487);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmImportCropdata";
            this.SaveText = "";
            this.Text = "Cropdata Import";
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlBusiness.ClientArea.ResumeLayout(false);
            this.pnlBusiness.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddBusiness)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BackgroundWorker importWorker;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkStart;
        private DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.Misc.UltraPanel pnlBusiness;
        private DialogSectionHeader dialogSectionHeader1;
        private BackgroundWorker readWorker;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblBusiness;
        private IntDropDown ddBusiness;
        private DataDisplayLabel ddlAddress1;
        private DataDisplayLabel ddlHoldingNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private DataDisplayLabel ddlPostcode;
        private DataDisplayLabel ddlAddress3;
        private DataDisplayLabel ddlAddress4;
        private DataDisplayLabel ddlAddress2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private DataDisplayLabel ddlVersion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    }
}
