using System.Windows.Forms;
using ValraLin;
namespace RalveLia.Importer
{
    public class frmImport : ValraLin.Forms.EditForm
    {     
        public frmImport()
        {
            this.InitializeComponent();
            this.SetHeader(@"Import");

            this.btnBcms.LoadImages(RalveLia.Common.Images.Logos.Normal.Bcms100x100, RalveLia.Common.Images.Logos.Hot.Bcms100x100);  
            this.btnScotEid.LoadImages(RalveLia.Common.Images.Logos.Normal.ScotMoves80x80, RalveLia.Common.Images.Logos.Normal.ScotMoves80x80);  
  
            switch (ValraLin.Data.Enums.UkCounties.ToCountry(RalveLia.Data.Globals.BusinessDetails.HoldingNumber))
            {
                case (int)ValraLin.Data.Enums.Country.England:
                    this.pnlBcms.Visible = true;
                    this.pnlScotEid.Visible = false;
                    break;
                case (int)ValraLin.Data.Enums.Country.Scotland:
                    this.pnlBcms.Visible = false;
                    this.pnlScotEid.Visible = true;
                    break;

                default:
                    this.pnlBcms.Visible = false;
                    this.pnlScotEid.Visible = false;
                    break;
            }
        }
        
        public enum Importer
        {
            Bcms,
            ScotEid,
            JalleVo,
            Herdwatch,
            Agridata,
            Sumit,
            Herdsman,
            Orchid,
            Farmdata,
            Nlmd
        }
                
        public Importer Selected { get; set; }
                        
        private void btnBcms_Click(object sender, System.EventArgs e)
        {
            this.Selected = Importer.Bcms;
            this.DialogResult = DialogResult.OK;
        }
         
        private void btnScotEid_Click(object sender, System.EventArgs e)
        {
            this.Selected = Importer.ScotEid;
            this.DialogResult = DialogResult.OK;
        }
        
        private void btnJalleVo_Click(object sender, System.EventArgs e)
        {
            this.Selected = Importer.JalleVo;
            this.DialogResult = DialogResult.OK;
        }

        private void btnHerdwatch_Click(object sender, System.EventArgs e)
        {
            this.Selected = Importer.Herdwatch;
            this.DialogResult = DialogResult.OK;
        }

        private void btnAgridata_Click(object sender, System.EventArgs e)
        {
            this.Selected = Importer.Agridata;
            this.DialogResult = DialogResult.OK;
        }

        private void btnSumit_Click(object sender, System.EventArgs e)
        {
            this.Selected = Importer.Sumit;
            this.DialogResult = DialogResult.OK;
        }

        private void btnHerdsman_Click(object sender, System.EventArgs e)
        {
            this.Selected = Importer.Herdsman;
            this.DialogResult = DialogResult.OK;
        }

        private void btnOrchid_Click(object sender, System.EventArgs e)
        {
            this.Selected = Importer.Orchid;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCattledata_Click(object sender, System.EventArgs e)
        {
            this.Selected = Importer.Farmdata;
            this.DialogResult = DialogResult.OK;
        }

        private void btnNlmd_Click(object sender, System.EventArgs e)
        {
            this.Selected = Importer.Nlmd;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalveLia.Importer.frmImport));
            this.pnlImport = new Infragistics.Win.Misc.UltraPanel();
            this.pnlThirdParty = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel8 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnHerdwatch = new ValraLin.Controls.Buttons.ImageButton();
            this.btnJalleVo = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnAgridata = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlScotEid = new Infragistics.Win.Misc.UltraPanel();
            this.btnScotEid = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel4 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlBcms = new Infragistics.Win.Misc.UltraPanel();
            this.btnBcms = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel7 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnOrchid = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSumit = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel5 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel6 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnHerdsman = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlRight = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel10 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnNlmd = new ValraLin.Controls.Buttons.ImageButton();
            this.btnCattledata = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel9 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblCentre = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlImport.ClientArea.SuspendLayout();
            this.pnlImport.SuspendLayout();
            this.pnlThirdParty.ClientArea.SuspendLayout();
            this.pnlThirdParty.SuspendLayout();
            this.pnlScotEid.ClientArea.SuspendLayout();
            this.pnlScotEid.SuspendLayout();
            this.pnlBcms.ClientArea.SuspendLayout();
            this.pnlBcms.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlLeft.ClientArea.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlRight.ClientArea.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 439);
            this.pnlButtons.Size = new System.Drawing.Size(784, 48);
            // 
            // pnlImport
            // 
            this.pnlImport.AutoScroll = true;
            // 
            // pnlImport.ClientArea
            // 
            this.pnlImport.ClientArea.Controls.Add(this.pnlThirdParty);
            this.pnlImport.ClientArea.Controls.Add(this.pnlScotEid);
            this.pnlImport.ClientArea.Controls.Add(this.pnlBcms);
            this.pnlImport.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlImport.Location = new System.Drawing.Point(0, 24);
            this.pnlImport.Name = "pnlImport";
            this.pnlImport.Size = new System.Drawing.Size(392, 440);
            this.pnlImport.StyleSetName = "DialogPanel";
            this.pnlImport.TabIndex = 675;
            this.pnlImport.TabStop = false;
            this.pnlImport.Tag = "1";
            // 
            // pnlThirdParty
            // 
            // 
            // pnlThirdParty.ClientArea
            // 
            this.pnlThirdParty.ClientArea.Controls.Add(this.ultraFormattedLinkLabel8);
            this.pnlThirdParty.ClientArea.Controls.Add(this.btnHerdwatch);
            this.pnlThirdParty.ClientArea.Controls.Add(this.btnJalleVo);
            this.pnlThirdParty.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlThirdParty.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlThirdParty.ClientArea.Controls.Add(this.btnAgridata);
            this.pnlThirdParty.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlThirdParty.Location = new System.Drawing.Point(0, 152);
            this.pnlThirdParty.Name = "pnlThirdParty";
            this.pnlThirdParty.Size = new System.Drawing.Size(392, 216);
            this.pnlThirdParty.StyleSetName = "DialogPanel";
            this.pnlThirdParty.TabIndex = 679;
            this.pnlThirdParty.TabStop = false;
            this.pnlThirdParty.Tag = "1";
            // 
            // ultraFormattedLinkLabel8
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel8.Appearance = appearance1;
            this.ultraFormattedLinkLabel8.Location = new System.Drawing.Point(96, 72);
            this.ultraFormattedLinkLabel8.Name = "ultraFormattedLinkLabel8";
            this.ultraFormattedLinkLabel8.Size = new System.Drawing.Size(272, 64);
            this.ultraFormattedLinkLabel8.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel8.TabIndex = 634;
            this.ultraFormattedLinkLabel8.TabStop = true;
            this.ultraFormattedLinkLabel8.UseAppStyling = false;
            this.ultraFormattedLinkLabel8.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel8.Value = resources.GetString("ultraFormattedLinkLabel8.Value");
            this.ultraFormattedLinkLabel8.Click += new System.EventHandler(this.btnHerdwatch_Click);
            // 
            // btnHerdwatch
            // 
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(196)))), ((int)(((byte)(40)))));
            appearance25.FontData.BoldAsString = "True";
            appearance25.FontData.SizeInPoints = 25F;
            appearance25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(125)))), ((int)(((byte)(181)))));
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance25.TextHAlignAsString = "Center";
            appearance25.TextVAlignAsString = "Middle";
            this.btnHerdwatch.Appearance = appearance25;
            this.btnHerdwatch.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnHerdwatch.ImageSize = new System.Drawing.Size(48, 48);
            this.btnHerdwatch.Location = new System.Drawing.Point(16, 72);
            this.btnHerdwatch.Name = "btnHerdwatch";
            this.btnHerdwatch.Size = new System.Drawing.Size(72, 64);
            this.btnHerdwatch.StyleSetName = "ImageButtonCustom";
            this.btnHerdwatch.TabIndex = 635;
            this.btnHerdwatch.Text = "HW";
            this.btnHerdwatch.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnHerdwatch.Click += new System.EventHandler(this.btnHerdwatch_Click);
            // 
            // btnJalleVo
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(185)))));
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 26F;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.btnJalleVo.Appearance = appearance2;
            this.btnJalleVo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnJalleVo.ImageSize = new System.Drawing.Size(48, 48);
            this.btnJalleVo.Location = new System.Drawing.Point(16, 0);
            this.btnJalleVo.Name = "btnJalleVo";
            this.btnJalleVo.Size = new System.Drawing.Size(72, 64);
            this.btnJalleVo.StyleSetName = "ImageButtonCustom";
            this.btnJalleVo.TabIndex = 28;
            this.btnJalleVo.Text = "FP";
            this.btnJalleVo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnJalleVo.Click += new System.EventHandler(this.btnJalleVo_Click);
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance26.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance26.FontData.BoldAsString = "False";
            appearance26.FontData.ItalicAsString = "False";
            appearance26.FontData.Name = "Arial";
            appearance26.FontData.SizeInPoints = 9.75F;
            appearance26.FontData.StrikeoutAsString = "False";
            appearance26.FontData.UnderlineAsString = "False";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance26;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(96, 0);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(272, 64);
            this.ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel1.TabIndex = 19;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.UseAppStyling = false;
            this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            this.ultraFormattedLinkLabel1.Click += new System.EventHandler(this.btnJalleVo_Click);
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance27.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance27.FontData.BoldAsString = "False";
            appearance27.FontData.ItalicAsString = "False";
            appearance27.FontData.Name = "Arial";
            appearance27.FontData.SizeInPoints = 9.75F;
            appearance27.FontData.StrikeoutAsString = "False";
            appearance27.FontData.UnderlineAsString = "False";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel2.Appearance = appearance27;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(96, 144);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(272, 64);
            this.ultraFormattedLinkLabel2.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel2.TabIndex = 20;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.UseAppStyling = false;
            this.ultraFormattedLinkLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            this.ultraFormattedLinkLabel2.Click += new System.EventHandler(this.btnAgridata_Click);
            // 
            // btnAgridata
            // 
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            appearance28.FontData.BoldAsString = "True";
            appearance28.FontData.SizeInPoints = 26F;
            appearance28.ForeColor = System.Drawing.Color.White;
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance28.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance28.TextHAlignAsString = "Center";
            appearance28.TextVAlignAsString = "Middle";
            this.btnAgridata.Appearance = appearance28;
            this.btnAgridata.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnAgridata.ImageSize = new System.Drawing.Size(48, 48);
            this.btnAgridata.Location = new System.Drawing.Point(16, 144);
            this.btnAgridata.Name = "btnAgridata";
            this.btnAgridata.Size = new System.Drawing.Size(72, 64);
            this.btnAgridata.StyleSetName = "ImageButtonCustom";
            this.btnAgridata.TabIndex = 627;
            this.btnAgridata.Text = "AD";
            this.btnAgridata.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnAgridata.Click += new System.EventHandler(this.btnAgridata_Click);
            // 
            // pnlScotEid
            // 
            // 
            // pnlScotEid.ClientArea
            // 
            this.pnlScotEid.ClientArea.Controls.Add(this.btnScotEid);
            this.pnlScotEid.ClientArea.Controls.Add(this.ultraFormattedLinkLabel4);
            this.pnlScotEid.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlScotEid.Location = new System.Drawing.Point(0, 80);
            this.pnlScotEid.Name = "pnlScotEid";
            this.pnlScotEid.Size = new System.Drawing.Size(392, 72);
            this.pnlScotEid.StyleSetName = "DialogPanel";
            this.pnlScotEid.TabIndex = 677;
            this.pnlScotEid.TabStop = false;
            this.pnlScotEid.Tag = "1";
            // 
            // btnScotEid
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnScotEid.Appearance = appearance3;
            this.btnScotEid.ImageSize = new System.Drawing.Size(48, 48);
            this.btnScotEid.Location = new System.Drawing.Point(16, 0);
            this.btnScotEid.Name = "btnScotEid";
            this.btnScotEid.Size = new System.Drawing.Size(72, 64);
            this.btnScotEid.TabIndex = 628;
            this.btnScotEid.Click += new System.EventHandler(this.btnScotEid_Click);
            // 
            // ultraFormattedLinkLabel4
            // 
            appearance29.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance29.FontData.BoldAsString = "False";
            appearance29.FontData.ItalicAsString = "False";
            appearance29.FontData.Name = "Arial";
            appearance29.FontData.SizeInPoints = 9.75F;
            appearance29.FontData.StrikeoutAsString = "False";
            appearance29.FontData.UnderlineAsString = "False";
            appearance29.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel4.Appearance = appearance29;
            this.ultraFormattedLinkLabel4.Location = new System.Drawing.Point(96, 0);
            this.ultraFormattedLinkLabel4.Name = "ultraFormattedLinkLabel4";
            this.ultraFormattedLinkLabel4.Size = new System.Drawing.Size(272, 64);
            this.ultraFormattedLinkLabel4.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel4.TabIndex = 627;
            this.ultraFormattedLinkLabel4.TabStop = true;
            this.ultraFormattedLinkLabel4.UseAppStyling = false;
            this.ultraFormattedLinkLabel4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel4.Value = resources.GetString("ultraFormattedLinkLabel4.Value");
            this.ultraFormattedLinkLabel4.Click += new System.EventHandler(this.btnScotEid_Click);
            // 
            // pnlBcms
            // 
            // 
            // pnlBcms.ClientArea
            // 
            this.pnlBcms.ClientArea.Controls.Add(this.btnBcms);
            this.pnlBcms.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.pnlBcms.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBcms.Location = new System.Drawing.Point(0, 8);
            this.pnlBcms.Name = "pnlBcms";
            this.pnlBcms.Size = new System.Drawing.Size(392, 72);
            this.pnlBcms.StyleSetName = "DialogPanel";
            this.pnlBcms.TabIndex = 676;
            this.pnlBcms.TabStop = false;
            this.pnlBcms.Tag = "1";
            // 
            // btnBcms
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBcms.Appearance = appearance4;
            this.btnBcms.ImageSize = new System.Drawing.Size(48, 48);
            this.btnBcms.Location = new System.Drawing.Point(16, 0);
            this.btnBcms.Name = "btnBcms";
            this.btnBcms.Size = new System.Drawing.Size(72, 64);
            this.btnBcms.TabIndex = 628;
            this.btnBcms.Click += new System.EventHandler(this.btnBcms_Click);
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance30.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance30.FontData.BoldAsString = "False";
            appearance30.FontData.ItalicAsString = "False";
            appearance30.FontData.Name = "Arial";
            appearance30.FontData.SizeInPoints = 9.75F;
            appearance30.FontData.StrikeoutAsString = "False";
            appearance30.FontData.UnderlineAsString = "False";
            appearance30.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel3.Appearance = appearance30;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(96, 0);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(272, 64);
            this.ultraFormattedLinkLabel3.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel3.TabIndex = 627;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.UseAppStyling = false;
            this.ultraFormattedLinkLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            this.ultraFormattedLinkLabel3.Click += new System.EventHandler(this.btnBcms_Click);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(392, 8);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 678;
            this.ultraPanel2.TabStop = false;
            this.ultraPanel2.Tag = "1";
            // 
            // ultraFormattedLinkLabel7
            // 
            appearance31.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance31.FontData.BoldAsString = "False";
            appearance31.FontData.ItalicAsString = "False";
            appearance31.FontData.Name = "Arial";
            appearance31.FontData.SizeInPoints = 9.75F;
            appearance31.FontData.StrikeoutAsString = "False";
            appearance31.FontData.UnderlineAsString = "False";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel7.Appearance = appearance31;
            this.ultraFormattedLinkLabel7.Location = new System.Drawing.Point(96, 248);
            this.ultraFormattedLinkLabel7.Name = "ultraFormattedLinkLabel7";
            this.ultraFormattedLinkLabel7.Size = new System.Drawing.Size(272, 64);
            this.ultraFormattedLinkLabel7.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel7.TabIndex = 632;
            this.ultraFormattedLinkLabel7.TabStop = true;
            this.ultraFormattedLinkLabel7.UseAppStyling = false;
            this.ultraFormattedLinkLabel7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel7.Value = resources.GetString("ultraFormattedLinkLabel7.Value");
            this.ultraFormattedLinkLabel7.Click += new System.EventHandler(this.btnOrchid_Click);
            // 
            // btnOrchid
            // 
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(31)))), ((int)(((byte)(60)))));
            appearance33.FontData.BoldAsString = "True";
            appearance33.FontData.SizeInPoints = 26F;
            appearance33.ForeColor = System.Drawing.Color.White;
            appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance33.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance33.TextHAlignAsString = "Center";
            appearance33.TextVAlignAsString = "Middle";
            this.btnOrchid.Appearance = appearance33;
            this.btnOrchid.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnOrchid.ImageSize = new System.Drawing.Size(48, 48);
            this.btnOrchid.Location = new System.Drawing.Point(16, 248);
            this.btnOrchid.Name = "btnOrchid";
            this.btnOrchid.Size = new System.Drawing.Size(72, 64);
            this.btnOrchid.StyleSetName = "ImageButtonCustom";
            this.btnOrchid.TabIndex = 633;
            this.btnOrchid.Text = "OR";
            this.btnOrchid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnOrchid.Click += new System.EventHandler(this.btnOrchid_Click);
            // 
            // btnSumit
            // 
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(0)))), ((int)(((byte)(58)))));
            appearance34.FontData.BoldAsString = "True";
            appearance34.FontData.SizeInPoints = 26F;
            appearance34.ForeColor = System.Drawing.Color.White;
            appearance34.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance34.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance34.TextHAlignAsString = "Center";
            appearance34.TextVAlignAsString = "Middle";
            this.btnSumit.Appearance = appearance34;
            this.btnSumit.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnSumit.ImageSize = new System.Drawing.Size(48, 48);
            this.btnSumit.Location = new System.Drawing.Point(16, 104);
            this.btnSumit.Name = "btnSumit";
            this.btnSumit.Size = new System.Drawing.Size(72, 64);
            this.btnSumit.StyleSetName = "ImageButtonCustom";
            this.btnSumit.TabIndex = 630;
            this.btnSumit.Text = "SU";
            this.btnSumit.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnSumit.Click += new System.EventHandler(this.btnSumit_Click);
            // 
            // ultraFormattedLinkLabel5
            // 
            appearance35.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance35.FontData.BoldAsString = "False";
            appearance35.FontData.ItalicAsString = "False";
            appearance35.FontData.Name = "Arial";
            appearance35.FontData.SizeInPoints = 9.75F;
            appearance35.FontData.StrikeoutAsString = "False";
            appearance35.FontData.UnderlineAsString = "False";
            appearance35.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel5.Appearance = appearance35;
            this.ultraFormattedLinkLabel5.Location = new System.Drawing.Point(96, 104);
            this.ultraFormattedLinkLabel5.Name = "ultraFormattedLinkLabel5";
            this.ultraFormattedLinkLabel5.Size = new System.Drawing.Size(272, 64);
            this.ultraFormattedLinkLabel5.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel5.TabIndex = 628;
            this.ultraFormattedLinkLabel5.TabStop = true;
            this.ultraFormattedLinkLabel5.UseAppStyling = false;
            this.ultraFormattedLinkLabel5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel5.Value = resources.GetString("ultraFormattedLinkLabel5.Value");
            this.ultraFormattedLinkLabel5.Click += new System.EventHandler(this.btnSumit_Click);
            // 
            // ultraFormattedLinkLabel6
            // 
            appearance36.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance36.FontData.BoldAsString = "False";
            appearance36.FontData.ItalicAsString = "False";
            appearance36.FontData.Name = "Arial";
            appearance36.FontData.SizeInPoints = 9.75F;
            appearance36.FontData.StrikeoutAsString = "False";
            appearance36.FontData.UnderlineAsString = "False";
            appearance36.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel6.Appearance = appearance36;
            this.ultraFormattedLinkLabel6.Location = new System.Drawing.Point(96, 176);
            this.ultraFormattedLinkLabel6.Name = "ultraFormattedLinkLabel6";
            this.ultraFormattedLinkLabel6.Size = new System.Drawing.Size(272, 64);
            this.ultraFormattedLinkLabel6.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel6.TabIndex = 629;
            this.ultraFormattedLinkLabel6.TabStop = true;
            this.ultraFormattedLinkLabel6.UseAppStyling = false;
            this.ultraFormattedLinkLabel6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel6.Value = resources.GetString("ultraFormattedLinkLabel6.Value");
            this.ultraFormattedLinkLabel6.Click += new System.EventHandler(this.btnHerdsman_Click);
            // 
            // btnHerdsman
            // 
            appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(243)))), ((int)(((byte)(242)))));
            appearance37.FontData.BoldAsString = "True";
            appearance37.FontData.SizeInPoints = 26F;
            appearance37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            appearance37.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance37.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance37.TextHAlignAsString = "Center";
            appearance37.TextVAlignAsString = "Middle";
            this.btnHerdsman.Appearance = appearance37;
            this.btnHerdsman.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnHerdsman.ImageSize = new System.Drawing.Size(48, 48);
            this.btnHerdsman.Location = new System.Drawing.Point(16, 176);
            this.btnHerdsman.Name = "btnHerdsman";
            this.btnHerdsman.Size = new System.Drawing.Size(72, 64);
            this.btnHerdsman.StyleSetName = "ImageButtonCustom";
            this.btnHerdsman.TabIndex = 631;
            this.btnHerdsman.Text = "HM";
            this.btnHerdsman.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnHerdsman.Click += new System.EventHandler(this.btnHerdsman_Click);
            // 
            // pnlLeft
            // 
            // 
            // pnlLeft.ClientArea
            // 
            this.pnlLeft.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlLeft.ClientArea.Controls.Add(this.pnlImport);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(392, 392);
            this.pnlLeft.StyleSetName = "DialogPanel";
            this.pnlLeft.TabIndex = 676;
            this.pnlLeft.TabStop = false;
            this.pnlLeft.Tag = "1";
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(392, 24);
            this.dialogSectionHeader6.TabIndex = 681;
            this.dialogSectionHeader6.Title = "Import";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlRight);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblCentre);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlLeft);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(784, 392);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 677;
            // 
            // pnlRight
            // 
            // 
            // pnlRight.ClientArea
            // 
            this.pnlRight.ClientArea.Controls.Add(this.ultraFormattedLinkLabel10);
            this.pnlRight.ClientArea.Controls.Add(this.btnNlmd);
            this.pnlRight.ClientArea.Controls.Add(this.btnCattledata);
            this.pnlRight.ClientArea.Controls.Add(this.ultraFormattedLinkLabel9);
            this.pnlRight.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlRight.ClientArea.Controls.Add(this.btnSumit);
            this.pnlRight.ClientArea.Controls.Add(this.ultraFormattedLinkLabel7);
            this.pnlRight.ClientArea.Controls.Add(this.btnOrchid);
            this.pnlRight.ClientArea.Controls.Add(this.btnHerdsman);
            this.pnlRight.ClientArea.Controls.Add(this.ultraFormattedLinkLabel6);
            this.pnlRight.ClientArea.Controls.Add(this.ultraFormattedLinkLabel5);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(393, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(391, 392);
            this.pnlRight.StyleSetName = "DialogPanel";
            this.pnlRight.TabIndex = 678;
            // 
            // ultraFormattedLinkLabel10
            // 
            appearance38.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance38.FontData.BoldAsString = "False";
            appearance38.FontData.ItalicAsString = "False";
            appearance38.FontData.Name = "Arial";
            appearance38.FontData.SizeInPoints = 9.75F;
            appearance38.FontData.StrikeoutAsString = "False";
            appearance38.FontData.UnderlineAsString = "False";
            appearance38.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel10.Appearance = appearance38;
            this.ultraFormattedLinkLabel10.Location = new System.Drawing.Point(96, 320);
            this.ultraFormattedLinkLabel10.Name = "ultraFormattedLinkLabel10";
            this.ultraFormattedLinkLabel10.Size = new System.Drawing.Size(272, 64);
            this.ultraFormattedLinkLabel10.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel10.TabIndex = 685;
            this.ultraFormattedLinkLabel10.TabStop = true;
            this.ultraFormattedLinkLabel10.UseAppStyling = false;
            this.ultraFormattedLinkLabel10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel10.Value = resources.GetString("ultraFormattedLinkLabel10.Value");
            this.ultraFormattedLinkLabel10.Click += new System.EventHandler(this.btnNlmd_Click);
            // 
            // btnNlmd
            // 
            appearance = new Infragistics.Win.Appearance();
            appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(201)))), ((int)(((byte)(55)))));
            appearance.FontData.BoldAsString = "True";
            appearance.FontData.SizeInPoints = 14F;
            appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(70)))), ((int)(((byte)(20)))));
            appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance.TextHAlignAsString = "Center";
            appearance.TextVAlignAsString = "Middle";
            this.btnNlmd.Appearance = appearance;
            this.btnNlmd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnNlmd.ImageSize = new System.Drawing.Size(48, 48);
            this.btnNlmd.Location = new System.Drawing.Point(16, 320);
            this.btnNlmd.Name = "btnNlmd";
            this.btnNlmd.Size = new System.Drawing.Size(72, 64);
            this.btnNlmd.StyleSetName = "ImageButtonCustom";
            this.btnNlmd.TabIndex = 686;
            this.btnNlmd.Text = "NLMD";
            this.btnNlmd.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnNlmd.Click += new System.EventHandler(this.btnNlmd_Click);
            // 
            // btnCattledata
            // 
            appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(188)))), ((int)(((byte)(38)))));
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 26F;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(117)))), ((int)(((byte)(27)))));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.btnCattledata.Appearance = appearance2;
            this.btnCattledata.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnCattledata.ImageSize = new System.Drawing.Size(48, 48);
            this.btnCattledata.Location = new System.Drawing.Point(16, 32);
            this.btnCattledata.Name = "btnCattledata";
            this.btnCattledata.Size = new System.Drawing.Size(72, 64);
            this.btnCattledata.StyleSetName = "ImageButtonCustom";
            this.btnCattledata.TabIndex = 684;
            this.btnCattledata.Text = "CD";
            this.btnCattledata.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnCattledata.Click += new System.EventHandler(this.btnCattledata_Click);
            // 
            // ultraFormattedLinkLabel9
            // 
            appearance32.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance32.FontData.BoldAsString = "False";
            appearance32.FontData.ItalicAsString = "False";
            appearance32.FontData.Name = "Arial";
            appearance32.FontData.SizeInPoints = 9.75F;
            appearance32.FontData.StrikeoutAsString = "False";
            appearance32.FontData.UnderlineAsString = "False";
            appearance32.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel9.Appearance = appearance32;
            this.ultraFormattedLinkLabel9.Location = new System.Drawing.Point(96, 32);
            this.ultraFormattedLinkLabel9.Name = "ultraFormattedLinkLabel9";
            this.ultraFormattedLinkLabel9.Size = new System.Drawing.Size(272, 64);
            this.ultraFormattedLinkLabel9.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel9.TabIndex = 683;
            this.ultraFormattedLinkLabel9.TabStop = true;
            this.ultraFormattedLinkLabel9.UseAppStyling = false;
            this.ultraFormattedLinkLabel9.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel9.Value = resources.GetString("ultraFormattedLinkLabel9.Value");
            this.ultraFormattedLinkLabel9.Click += new System.EventHandler(this.btnCattledata_Click);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(391, 24);
            this.dialogSectionHeader1.TabIndex = 682;
            this.dialogSectionHeader1.Title = "";
            // 
            // lblCentre
            // 
            this.lblCentre.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCentre.Location = new System.Drawing.Point(392, 0);
            this.lblCentre.Name = "lblCentre";
            this.lblCentre.Size = new System.Drawing.Size(1, 392);
            this.lblCentre.StyleSetName = "CustomControlDivider";
            this.lblCentre.TabIndex = 677;
            // 
            // frmImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 487);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmImport";
            this.SaveText = "";
            this.Text = "Import";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlImport.ClientArea.ResumeLayout(false);
            this.pnlImport.ResumeLayout(false);
            this.pnlThirdParty.ClientArea.ResumeLayout(false);
            this.pnlThirdParty.ResumeLayout(false);
            this.pnlScotEid.ClientArea.ResumeLayout(false);
            this.pnlScotEid.ResumeLayout(false);
            this.pnlBcms.ClientArea.ResumeLayout(false);
            this.pnlBcms.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlLeft.ClientArea.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlRight.ClientArea.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private ValraLin.Controls.Buttons.ImageButton btnJalleVo;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ValraLin.Controls.Buttons.ImageButton btnAgridata;
        private Infragistics.Win.Misc.UltraPanel pnlImport;
        private Infragistics.Win.Misc.UltraPanel pnlThirdParty;
        private Infragistics.Win.Misc.UltraPanel pnlScotEid;
        private ValraLin.Controls.Buttons.ImageButton btnScotEid;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel4;
        private Infragistics.Win.Misc.UltraPanel pnlBcms;
        private ValraLin.Controls.Buttons.ImageButton btnBcms;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel7;
        private ValraLin.Controls.Buttons.ImageButton btnOrchid;
        private ValraLin.Controls.Buttons.ImageButton btnSumit;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel5;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel6;
        private ValraLin.Controls.Buttons.ImageButton btnHerdsman;
        private Infragistics.Win.Misc.UltraPanel pnlLeft;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel8;
        private ValraLin.Controls.Buttons.ImageButton btnHerdwatch;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel pnlRight;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel lblCentre;
        private ValraLin.Controls.Buttons.ImageButton btnCattledata;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel9;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel10;
        private ValraLin.Controls.Buttons.ImageButton btnNlmd;
    }
}
