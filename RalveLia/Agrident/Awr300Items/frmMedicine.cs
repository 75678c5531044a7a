/*
 * A two-step dialog has the user pick a treatment type and, for two of the types, a medicine. The
 * treatment-type panel shows first. Choosing standard or vet sets TreatmentType to 0 or 1 and
 * swaps in the medicine panel, showing either the stock drop-down row or the find-medicine row.
 * Choosing operation sets 2 and closes with OK at once. On save, Validation demands the medicine
 * that fits the current type, and callers read TreatmentType, VmdMedicine and StockMedicine once
 * the dialog returns OK.
 */
using RalveLia.Common;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Hardware;
using ValraLin.Validation;
using ValraLin.Veterinary;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Data.Veterinary;
using RalveLia.Stock.MedicineItems;
using Infragistics.Win.Misc;

namespace RalveLia.Agrident.Awr300Items
{
    public class frmMedicine : EditForm
    {
        private IContainer components;
        private UltraPanel pnlSelectMedicine;
        private FindButton btnFindMedicine;
        private UltraLabel lblProductName;
        private RalveLia.Stock.Controls.ProductNameDropDown ddMedicine;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkMedicine;
        private UltraPanel pnlTreatmentType;
        private ImageButton btnOperation;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel7;
        private DialogSectionHeader dialogSectionHeader6;
        private ImageButton btnStandard;
        private ImageButton btnVet;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private DialogSectionHeader dialogSectionHeader1;
        private UltraPanel pnlStock;
        private DialogSectionHeader dialogSectionHeader2;
        private UltraLabel lblMedicineName;
        private UltraLabel ultraLabel1;
        private UltraPanel pnlVet;
        private Infragistics.Win.Misc.UltraButton btnBack;
        private ImageButton btnAddMedicine;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;

        public frmMedicine(string medicineName)
        {
            this.InitializeComponent();
            this.SetHeader("Treatment Medicine");
            // Fills the [MEDICINE] placeholder in the link label text with the caller's name. This
            // must run after InitializeComponent, which loads that text from resources.
            lnkMedicine.Replace("[MEDICINE]", medicineName);
            this.picLogo.Image = ValraLin.Hardware.Logos.Normal.AgridentLight198x82;
            btnStandard.LoadImages(Common.Images.Size48x48.Normal.Syringe, Common.Images.Size48x48.Hot.Syringe);
            btnVet.LoadImages(Common.Images.Size48x48.Normal.Doctor, Common.Images.Size48x48.Hot.Doctor);
            btnOperation.LoadImages(Common.Images.Size48x48.Normal.Surgeon, Common.Images.Size48x48.Hot.Surgeon);
            btnAddMedicine.LoadImages(ValraLin.Images.Size20x20.Normal.Add, ValraLin.Images.Size20x20.Hot.Add);
        }

        /// <summary>
        /// The values are 0 for a stock medicine, 1 for a medicine picked in the find dialog, and 2
        /// for an operation. It stays 0 until a type button is clicked.
        /// </summary>
        public int TreatmentType { get; private set; }
        public VmdMedicine VmdMedicine { get; private set; }
        public string StockMedicine { get; private set; }
        protected override bool Validation()
        {
            this.ClearAllErrors();

            // Each type checks only its own source: type 0 needs the drop-down filled, and type 1
            // needs a VmdMedicine from the find dialog. Any other value adds no error.
            if (TreatmentType == 0 && ddMedicine.Empty)
            {
                this.AddError(-1, new ValidationItem("Please select a medicine", 1));
            }
            else if (TreatmentType == 1 && VmdMedicine == null)
            {
                this.AddError(-1, new ValidationItem("Please select a medicine", 1));
            }

            return this.CheckAllValidation();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // A failed check returns before DialogResult is set, so the dialog stays open with the
            // errors shown.
            if (!this.Validation())
                return;

            if (TreatmentType == 0 && ddMedicine.Empty)
            {
                TreatmentType = 2;
            }
            else if (TreatmentType == 1 && VmdMedicine == null)
            {
                TreatmentType = 2;
            }
            else if (TreatmentType == 0)
            {
                // Only the stock path copies a name here, because the vet path already stored
                // VmdMedicine when the find dialog closed.
                this.StockMedicine = this.ddMedicine.StockName;
            }

            this.DialogResult = DialogResult.OK;
        }
        private void btnStandard_Click(object sender, EventArgs e)
        {
            // This handler is also wired to the text label beside the button, so clicking either
            // one starts the stock path. The stock row is shown and the vet row hidden inside the
            // shared medicine panel.
            this.TreatmentType = 0;
            pnlTreatmentType.Visible = false;
            pnlSelectMedicine.Visible = true;
            pnlStock.Visible = true;
            pnlVet.Visible = false;
            btnBack.Visible = true;
            this.SaveText = "Continue";
        }

        private void btnVet_Click(object sender, EventArgs e)
        {
            // The vet path mirrors the stock path but shows the find-medicine row instead of the
            // drop-down.
            this.TreatmentType = 1;
            pnlTreatmentType.Visible = false;
            pnlSelectMedicine.Visible = true;
            pnlStock.Visible = false;
            pnlVet.Visible = true;
            btnBack.Visible = true;
            this.SaveText = "Continue";
        }

        private void btnOperation_Click(object sender, EventArgs e)
        {
            // An operation needs no medicine, so the dialog closes straight away and skips
            // Validation.
            this.TreatmentType = 2;
            this.DialogResult = DialogResult.OK;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // TreatmentType and any chosen medicine are left as they are; picking a type again
            // overwrites TreatmentType.
            pnlTreatmentType.Visible = true;
            pnlSelectMedicine.Visible = false;
            btnBack.Visible = false;
            this.SaveText = string.Empty;
        }

        private void btnAddMedicine_Click(object sender, EventArgs e)
        {
            using (var frm = new frmAddMedicine())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The new stock item is added to the drop-down's list first, so that setting
                    // StockName can then select it by product name.
                    this.ddMedicine.AddStock( frm.Medicine );
                    this.ddMedicine.StockName = frm.Medicine.ProductName;
                }
            }
        }

        private void picFindMedicine_Click(object sender, EventArgs e)
        {
            // This handler is wired to both the find button and the name label.
            using (var frm = new frmFindMedicine(RalveLia.Data.Settings.Medical.FavouriteMedicines, RalveLia.Data.Settings.Medical.VmdFindWarning))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.VmdMedicine = frm.Selected;
                    lblMedicineName.Text = frm.Selected.Name;
                }

                // The warning preference is saved whether or not the user picked a medicine.
                RalveLia.Data.Settings.Medical.VmdFindWarning = frm.ShowWarning;
                RalveLia.Data.Settings.Medical.Save();
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find medicine", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMedicine));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.pnlSelectMedicine = new Infragistics.Win.Misc.UltraPanel();
            this.pnlVet = new Infragistics.Win.Misc.UltraPanel();
            this.lblMedicineName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnFindMedicine = new ValraLin.Controls.Buttons.FindButton();
            this.pnlStock = new Infragistics.Win.Misc.UltraPanel();
            this.btnAddMedicine = new ImageButton();
            this.ddMedicine = new RalveLia.Stock.Controls.ProductNameDropDown();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.lnkMedicine = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlTreatmentType = new Infragistics.Win.Misc.UltraPanel();
            this.btnOperation = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel7 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.btnStandard = new ValraLin.Controls.Buttons.ImageButton();
            this.btnVet = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnBack = new Infragistics.Win.Misc.UltraButton();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlSelectMedicine.ClientArea.SuspendLayout();
            this.pnlSelectMedicine.SuspendLayout();
            this.pnlVet.ClientArea.SuspendLayout();
            this.pnlVet.SuspendLayout();
            this.pnlStock.ClientArea.SuspendLayout();
            this.pnlStock.SuspendLayout();
            this.pnlTreatmentType.ClientArea.SuspendLayout();
            this.pnlTreatmentType.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btnBack);
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlSelectMedicine.ClientArea
            // 
            this.pnlSelectMedicine.ClientArea.Controls.Add(this.pnlVet);
            this.pnlSelectMedicine.ClientArea.Controls.Add(this.pnlStock);
            this.pnlSelectMedicine.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSelectMedicine.ClientArea.Controls.Add(this.lnkMedicine);
            this.pnlSelectMedicine.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlSelectMedicine.Location = new System.Drawing.Point(0, 48);
            this.pnlSelectMedicine.Name = "pnlSelectMedicine";
            this.pnlSelectMedicine.Size = new System.Drawing.Size(368, 416);
            this.pnlSelectMedicine.StyleSetName = "DialogPanel";
            this.pnlSelectMedicine.TabIndex = 1;
            this.pnlSelectMedicine.Visible = false;
            // 
            // pnlVet.ClientArea
            // 
            this.pnlVet.ClientArea.Controls.Add(this.lblMedicineName);
            this.pnlVet.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlVet.ClientArea.Controls.Add(this.btnFindMedicine);
            this.pnlVet.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVet.Location = new System.Drawing.Point(0, 240);
            this.pnlVet.Name = "pnlVet";
            this.pnlVet.Size = new System.Drawing.Size(368, 40);
            this.pnlVet.TabIndex = 661;

            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.ForeColor = System.Drawing.Color.DimGray;
            appearance20.TextVAlignAsString = "Middle";
            this.lblMedicineName.Appearance = appearance20;
            this.lblMedicineName.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblMedicineName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMedicineName.Location = new System.Drawing.Point(128, 8);
            this.lblMedicineName.Name = "lblMedicineName";
            this.lblMedicineName.Size = new System.Drawing.Size(200, 23);
            this.lblMedicineName.TabIndex = 651;
            this.lblMedicineName.Text = "Click here to select medicine";
            this.lblMedicineName.UseAppStyling = false;
            this.lblMedicineName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblMedicineName.WrapText = false;
            this.lblMedicineName.Click += new System.EventHandler(this.picFindMedicine_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 645;
            this.ultraLabel1.Text = "Medicine Name:";
            // 
            // btnFindMedicine
            // 
            this.btnFindMedicine.Location = new System.Drawing.Point(336, 8);
            this.btnFindMedicine.Name = "btnFindMedicine";
            this.btnFindMedicine.Size = new System.Drawing.Size(23, 23);
            this.btnFindMedicine.TabIndex = 652;
            ultraToolTipInfo1.ToolTipText = "Find medicine";
            this.ToolTipController.SetUltraToolTip(this.btnFindMedicine, ultraToolTipInfo1);
            this.btnFindMedicine.Click += new System.EventHandler(this.picFindMedicine_Click);
            // 
            // pnlStock.ClientArea
            // 
            this.pnlStock.ClientArea.Controls.Add(this.btnAddMedicine);
            this.pnlStock.ClientArea.Controls.Add(this.ddMedicine);
            this.pnlStock.ClientArea.Controls.Add(this.lblProductName);
            this.pnlStock.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStock.Location = new System.Drawing.Point(0, 200);
            this.pnlStock.Name = "pnlStock";
            this.pnlStock.Size = new System.Drawing.Size(368, 40);
            this.pnlStock.TabIndex = 658;

            appearance37.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance37.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddMedicine.Appearance = appearance37;
            this.btnAddMedicine.Location = new System.Drawing.Point(336, 8);
            this.btnAddMedicine.Name = "btnAddMedicine";
            this.btnAddMedicine.Size = new System.Drawing.Size(23, 23);
            this.btnAddMedicine.TabIndex = 652;
            this.btnAddMedicine.TabStop = false;
            this.btnAddMedicine.Click += new System.EventHandler(this.btnAddMedicine_Click);
            // 
            // ddMedicine
            // 
            this.ddMedicine.BackColor = System.Drawing.Color.White;
            this.ddMedicine.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddMedicine.Location = new System.Drawing.Point(128, 8);
            this.ddMedicine.Name = "ddMedicine";
            this.ddMedicine.Size = new System.Drawing.Size(200, 23);
            this.ddMedicine.TabIndex = 653;
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(0, 8);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(120, 23);
            this.lblProductName.StyleSetName = "MandatoryLabel";
            this.lblProductName.TabIndex = 651;
            this.lblProductName.Text = "Stock Medicine:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 176);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 659;
            this.dialogSectionHeader2.Title = "Select medicine";
            // 
            // lnkMedicine
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            appearance1.TextVAlignAsString = "Middle";
            this.lnkMedicine.Appearance = appearance1;
            this.lnkMedicine.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkMedicine.Location = new System.Drawing.Point(0, 24);
            this.lnkMedicine.Name = "lnkMedicine";
            this.lnkMedicine.Size = new System.Drawing.Size(368, 152);
            this.lnkMedicine.TabIndex = 655;
            this.lnkMedicine.TabStop = true;
            this.lnkMedicine.UseAppStyling = false;
            this.lnkMedicine.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkMedicine.Value = resources.GetString("lnkMedicine.Value");
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 656;
            this.dialogSectionHeader1.Title = "Medicine";
            // 
            // pnlTreatmentType.ClientArea
            // 
            this.pnlTreatmentType.ClientArea.Controls.Add(this.btnOperation);
            this.pnlTreatmentType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel7);
            this.pnlTreatmentType.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlTreatmentType.ClientArea.Controls.Add(this.btnStandard);
            this.pnlTreatmentType.ClientArea.Controls.Add(this.btnVet);
            this.pnlTreatmentType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlTreatmentType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlTreatmentType.Location = new System.Drawing.Point(0, 47);
            this.pnlTreatmentType.Name = "pnlTreatmentType";
            this.pnlTreatmentType.Size = new System.Drawing.Size(368, 416);
            this.pnlTreatmentType.StyleSetName = "DialogPanel";
            this.pnlTreatmentType.TabIndex = 677;
            this.pnlTreatmentType.TabStop = false;
            this.pnlTreatmentType.Tag = "1";

            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOperation.Appearance = appearance6;
            this.btnOperation.ImageSize = new System.Drawing.Size(48, 48);
            this.btnOperation.Location = new System.Drawing.Point(16, 264);
            this.btnOperation.Name = "btnOperation";
            this.btnOperation.Size = new System.Drawing.Size(72, 64);
            this.btnOperation.TabIndex = 626;
            this.btnOperation.Click += new System.EventHandler(this.btnOperation_Click);

            appearance8.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.ItalicAsString = "False";
            appearance8.FontData.Name = "Arial";
            appearance8.FontData.SizeInPoints = 9.75F;
            appearance8.FontData.StrikeoutAsString = "False";
            appearance8.FontData.UnderlineAsString = "False";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel7.Appearance = appearance8;
            this.ultraFormattedLinkLabel7.Location = new System.Drawing.Point(96, 264);
            this.ultraFormattedLinkLabel7.Name = "ultraFormattedLinkLabel7";
            this.ultraFormattedLinkLabel7.Size = new System.Drawing.Size(248, 72);
            this.ultraFormattedLinkLabel7.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel7.TabIndex = 625;
            this.ultraFormattedLinkLabel7.TabStop = true;
            this.ultraFormattedLinkLabel7.UseAppStyling = false;
            this.ultraFormattedLinkLabel7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel7.Value = resources.GetString("ultraFormattedLinkLabel7.Value");
            this.ultraFormattedLinkLabel7.Click += new System.EventHandler(this.btnOperation_Click);
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader6.TabIndex = 624;
            this.dialogSectionHeader6.Title = "Select treatment type";

            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnStandard.Appearance = appearance3;
            this.btnStandard.ImageSize = new System.Drawing.Size(48, 48);
            this.btnStandard.Location = new System.Drawing.Point(16, 88);
            this.btnStandard.Name = "btnStandard";
            this.btnStandard.Size = new System.Drawing.Size(72, 64);
            this.btnStandard.TabIndex = 28;
            this.btnStandard.Click += new System.EventHandler(this.btnStandard_Click);

            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnVet.Appearance = appearance4;
            this.btnVet.ImageSize = new System.Drawing.Size(48, 48);
            this.btnVet.Location = new System.Drawing.Point(16, 176);
            this.btnVet.Name = "btnVet";
            this.btnVet.Size = new System.Drawing.Size(72, 64);
            this.btnVet.TabIndex = 27;
            this.btnVet.Click += new System.EventHandler(this.btnVet_Click);

            appearance5.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.ItalicAsString = "False";
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 9.75F;
            appearance5.FontData.StrikeoutAsString = "False";
            appearance5.FontData.UnderlineAsString = "False";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel2.Appearance = appearance5;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(96, 176);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(248, 72);
            this.ultraFormattedLinkLabel2.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel2.TabIndex = 20;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.UseAppStyling = false;
            this.ultraFormattedLinkLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            this.ultraFormattedLinkLabel2.Click += new System.EventHandler(this.btnVet_Click);

            appearance7.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.ItalicAsString = "False";
            appearance7.FontData.Name = "Arial";
            appearance7.FontData.SizeInPoints = 9.75F;
            appearance7.FontData.StrikeoutAsString = "False";
            appearance7.FontData.UnderlineAsString = "False";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance7;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(96, 88);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(248, 80);
            this.ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel1.TabIndex = 19;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.UseAppStyling = false;
            this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            this.ultraFormattedLinkLabel1.Click += new System.EventHandler(this.btnStandard_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(145, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.ShowFocusRect = false;
            this.btnBack.ShowOutline = false;
            this.btnBack.Size = new System.Drawing.Size(32, 32);
            this.btnBack.TabIndex = 671;
            this.btnBack.Text = "<";
            this.btnBack.Visible = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(272, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 683;
            // 
            // frmMedicine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlTreatmentType);
            this.Controls.Add(this.pnlSelectMedicine);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Agrident300;
            this.Name = "frmMedicine";
            this.SaveText = "";
            this.Text = "AWR300 Treatment";
            this.Theme = ValraLin.Data.Enums.Theme.Agrident;
            this.Controls.SetChildIndex(this.pnlSelectMedicine, 0);
            this.Controls.SetChildIndex(this.pnlTreatmentType, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlSelectMedicine.ClientArea.ResumeLayout(false);
            this.pnlSelectMedicine.ResumeLayout(false);
            this.pnlVet.ClientArea.ResumeLayout(false);
            this.pnlVet.ResumeLayout(false);
            this.pnlStock.ClientArea.ResumeLayout(false);
            this.pnlStock.ResumeLayout(false);
            this.pnlTreatmentType.ClientArea.ResumeLayout(false);
            this.pnlTreatmentType.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
