namespace RalveLia.Stock.FertiliserItems
{
    partial class frmEditFertiliser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnEditNutrients3 = new ValraLin.Controls.Buttons.ImageButton();
            this.lblSodium = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblZinc = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblMolybdenum = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblManganese = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblIron = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblCopper = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblChlorine = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblBoron = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnEditNutrients2 = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSulphur = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblMagnesium = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblCalcium = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlDefaults = new System.Windows.Forms.Panel();
            this.dtpExpiry = new ValraLin.Controls.Editors.DateEditor();
            this.lblExpiry = new Infragistics.Win.Misc.UltraLabel();
            this.ddUsageUnit = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.btnEditNutrients = new ValraLin.Controls.Buttons.ImageButton();
            this.lblPotash = new Infragistics.Win.Misc.UltraLabel();
            this.lblPhosphate = new Infragistics.Win.Misc.UltraLabel();
            this.lblNitrogen = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblQtyRemaining = new ValraLin.Controls.Labels.QtyLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.lblBatchNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtBatchNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ddProductName = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
            this.ddSupplier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.dtpPurchase = new ValraLin.Controls.Editors.DateEditor();
            this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
            this.numPrice = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPurchaseDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.pnlDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUsageUnit)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlDefaults);
            this.ultraTabPageControl1.Controls.Add(this.hdrDefaults);
            this.ultraTabPageControl1.Controls.Add(this.panel8);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Nutrients";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Nutrients";
            ultraTab2.Key = "Notes";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panel1);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader2);
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(362, 387);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnEditNutrients3);
            this.panel1.Controls.Add(this.lblSodium);
            this.panel1.Controls.Add(this.lblZinc);
            this.panel1.Controls.Add(this.lblMolybdenum);
            this.panel1.Controls.Add(this.lblManganese);
            this.panel1.Controls.Add(this.lblIron);
            this.panel1.Controls.Add(this.lblCopper);
            this.panel1.Controls.Add(this.lblChlorine);
            this.panel1.Controls.Add(this.lblBoron);
            this.panel1.Controls.Add(this.ultraLabel16);
            this.panel1.Controls.Add(this.ultraLabel13);
            this.panel1.Controls.Add(this.ultraLabel14);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.ultraLabel9);
            this.panel1.Controls.Add(this.ultraLabel10);
            this.panel1.Controls.Add(this.ultraLabel12);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 136);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(362, 208);
            this.panel1.TabIndex = 650;
            // 
            // btnEditNutrients3
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEditNutrients3.Appearance = appearance1;
            this.btnEditNutrients3.ImageSize = new System.Drawing.Size(20, 20);
            this.btnEditNutrients3.Location = new System.Drawing.Point(336, 8);
            this.btnEditNutrients3.Name = "btnEditNutrients3";
            this.btnEditNutrients3.Size = new System.Drawing.Size(23, 23);
            this.btnEditNutrients3.TabIndex = 698;
            this.btnEditNutrients3.Click += new System.EventHandler(this.btnEditNutrients_Click);
            // 
            // lblSodium
            // 
            this.lblSodium.Location = new System.Drawing.Point(128, 176);
            this.lblSodium.Name = "lblSodium";
            this.lblSodium.RightText = "%";
            this.lblSodium.Size = new System.Drawing.Size(200, 24);
            this.lblSodium.TabIndex = 697;
            // 
            // lblZinc
            // 
            this.lblZinc.Location = new System.Drawing.Point(128, 152);
            this.lblZinc.Name = "lblZinc";
            this.lblZinc.RightText = "%";
            this.lblZinc.Size = new System.Drawing.Size(200, 24);
            this.lblZinc.TabIndex = 696;
            // 
            // lblMolybdenum
            // 
            this.lblMolybdenum.Location = new System.Drawing.Point(128, 128);
            this.lblMolybdenum.Name = "lblMolybdenum";
            this.lblMolybdenum.RightText = "%";
            this.lblMolybdenum.Size = new System.Drawing.Size(200, 24);
            this.lblMolybdenum.TabIndex = 695;
            // 
            // lblManganese
            // 
            this.lblManganese.Location = new System.Drawing.Point(128, 104);
            this.lblManganese.Name = "lblManganese";
            this.lblManganese.RightText = "%";
            this.lblManganese.Size = new System.Drawing.Size(200, 24);
            this.lblManganese.TabIndex = 694;
            // 
            // lblIron
            // 
            this.lblIron.Location = new System.Drawing.Point(128, 80);
            this.lblIron.Name = "lblIron";
            this.lblIron.RightText = "%";
            this.lblIron.Size = new System.Drawing.Size(200, 24);
            this.lblIron.TabIndex = 693;
            // 
            // lblCopper
            // 
            this.lblCopper.Location = new System.Drawing.Point(128, 56);
            this.lblCopper.Name = "lblCopper";
            this.lblCopper.RightText = "%";
            this.lblCopper.Size = new System.Drawing.Size(200, 24);
            this.lblCopper.TabIndex = 692;
            // 
            // lblChlorine
            // 
            this.lblChlorine.Location = new System.Drawing.Point(128, 32);
            this.lblChlorine.Name = "lblChlorine";
            this.lblChlorine.RightText = "%";
            this.lblChlorine.Size = new System.Drawing.Size(200, 24);
            this.lblChlorine.TabIndex = 691;
            // 
            // lblBoron
            // 
            this.lblBoron.Location = new System.Drawing.Point(128, 8);
            this.lblBoron.Name = "lblBoron";
            this.lblBoron.RightText = "%";
            this.lblBoron.Size = new System.Drawing.Size(200, 24);
            this.lblBoron.TabIndex = 690;
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(0, 176);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel16.StyleSetName = "OptionalLabel";
            this.ultraLabel16.TabIndex = 675;
            this.ultraLabel16.Text = "Sodium (Na):";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(0, 152);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 673;
            this.ultraLabel13.Text = "Zinc (Zn):";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(0, 128);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 671;
            this.ultraLabel14.Text = "Molybdenum (Mo):";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 669;
            this.ultraLabel6.Text = "Chlorine (Cl):";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 667;
            this.ultraLabel7.Text = "Boron (B):";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(0, 104);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 665;
            this.ultraLabel9.Text = "Manganese (Mn):";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 663;
            this.ultraLabel10.Text = "Iron (Fe):";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 661;
            this.ultraLabel12.Text = "Copper (Cu):";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader2.TabIndex = 652;
            this.dialogSectionHeader2.Title = "Micronutrients";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnEditNutrients2);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel15);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblSulphur);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblMagnesium);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblCalcium);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(362, 88);
            this.ultraPanel2.TabIndex = 649;
            // 
            // btnEditNutrients2
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEditNutrients2.Appearance = appearance2;
            this.btnEditNutrients2.ImageSize = new System.Drawing.Size(20, 20);
            this.btnEditNutrients2.Location = new System.Drawing.Point(336, 8);
            this.btnEditNutrients2.Name = "btnEditNutrients2";
            this.btnEditNutrients2.Size = new System.Drawing.Size(23, 23);
            this.btnEditNutrients2.TabIndex = 688;
            this.btnEditNutrients2.Click += new System.EventHandler(this.btnEditNutrients_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 655;
            this.ultraLabel3.Text = "Sulphur (S):";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 653;
            this.ultraLabel11.Text = "Magnesium (Mg):";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel15.StyleSetName = "OptionalLabel";
            this.ultraLabel15.TabIndex = 587;
            this.ultraLabel15.Text = "Calcium (Ca):";
            // 
            // lblSulphur
            // 
            this.lblSulphur.Location = new System.Drawing.Point(128, 56);
            this.lblSulphur.Name = "lblSulphur";
            this.lblSulphur.RightText = "%";
            this.lblSulphur.Size = new System.Drawing.Size(200, 24);
            this.lblSulphur.TabIndex = 689;
            // 
            // lblMagnesium
            // 
            this.lblMagnesium.Location = new System.Drawing.Point(128, 32);
            this.lblMagnesium.Name = "lblMagnesium";
            this.lblMagnesium.RightText = "%";
            this.lblMagnesium.Size = new System.Drawing.Size(200, 24);
            this.lblMagnesium.TabIndex = 689;
            // 
            // lblCalcium
            // 
            this.lblCalcium.Location = new System.Drawing.Point(128, 8);
            this.lblCalcium.Name = "lblCalcium";
            this.lblCalcium.RightText = "%";
            this.lblCalcium.Size = new System.Drawing.Size(200, 24);
            this.lblCalcium.TabIndex = 689;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader3.TabIndex = 651;
            this.dialogSectionHeader3.Title = "Macronutrients";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(362, 387);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(362, 387);
            this.pnlNotes.TabIndex = 132;
            this.pnlNotes.TopVisible = false;
            // 
            // pnlDefaults
            // 
            this.pnlDefaults.Controls.Add(this.dtpExpiry);
            this.pnlDefaults.Controls.Add(this.lblExpiry);
            this.pnlDefaults.Controls.Add(this.ddUsageUnit);
            this.pnlDefaults.Controls.Add(this.ultraLabel1);
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 256);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(362, 88);
            this.pnlDefaults.TabIndex = 2;
            // 
            // dtpExpiry
            // 
            this.dtpExpiry.AutoSize = false;
            this.dtpExpiry.DateButtons.Add(dateButton1);
            this.dtpExpiry.Location = new System.Drawing.Point(128, 32);
            this.dtpExpiry.Name = "dtpExpiry";
            this.dtpExpiry.NonAutoSizeHeight = 21;
            this.dtpExpiry.NullDateLabel = "if different";
            this.dtpExpiry.Size = new System.Drawing.Size(200, 23);
            this.dtpExpiry.TabIndex = 3;
            this.dtpExpiry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpExpiry.Validating += new System.ComponentModel.CancelEventHandler(this.dtpExpiry_Validating);
            // 
            // lblExpiry
            // 
            this.lblExpiry.Location = new System.Drawing.Point(16, 32);
            this.lblExpiry.Name = "lblExpiry";
            this.lblExpiry.Size = new System.Drawing.Size(104, 23);
            this.lblExpiry.StyleSetName = "OptionalLabel";
            this.lblExpiry.TabIndex = 643;
            this.lblExpiry.Text = "Expiry Date:";
            // 
            // ddUsageUnit
            // 
            this.ddUsageUnit.AutoSize = false;
            this.ddUsageUnit.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddUsageUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddUsageUnit.Location = new System.Drawing.Point(128, 8);
            this.ddUsageUnit.Name = "ddUsageUnit";
            this.ddUsageUnit.Size = new System.Drawing.Size(200, 23);
            this.ddUsageUnit.TabIndex = 2;
            this.ddUsageUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 641;
            this.ultraLabel1.Text = "Usage Unit";
            // 
            // hdrDefaults
            // 
            this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefaults.Location = new System.Drawing.Point(0, 232);
            this.hdrDefaults.Name = "hdrDefaults";
            this.hdrDefaults.Size = new System.Drawing.Size(362, 24);
            this.hdrDefaults.TabIndex = 652;
            this.hdrDefaults.Title = "Usage details";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.btnEditNutrients);
            this.panel8.ClientArea.Controls.Add(this.lblPotash);
            this.panel8.ClientArea.Controls.Add(this.lblPhosphate);
            this.panel8.ClientArea.Controls.Add(this.lblNitrogen);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel8.ClientArea.Controls.Add(this.lblQtyRemaining);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel8);
            this.panel8.ClientArea.Controls.Add(this.lblQty);
            this.panel8.ClientArea.Controls.Add(this.numQty);
            this.panel8.ClientArea.Controls.Add(this.lblBatchNumber);
            this.panel8.ClientArea.Controls.Add(this.txtBatchNumber);
            this.panel8.ClientArea.Controls.Add(this.ddProductName);
            this.panel8.ClientArea.Controls.Add(this.lblProductName);
            this.panel8.ClientArea.Controls.Add(this.ddSupplier);
            this.panel8.ClientArea.Controls.Add(this.dtpPurchase);
            this.panel8.ClientArea.Controls.Add(this.lblSupplier);
            this.panel8.ClientArea.Controls.Add(this.numPrice);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel43);
            this.panel8.ClientArea.Controls.Add(this.lblPurchaseDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(362, 208);
            this.panel8.TabIndex = 1;
            // 
            // btnEditNutrients
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEditNutrients.Appearance = appearance3;
            this.btnEditNutrients.ImageSize = new System.Drawing.Size(20, 20);
            this.btnEditNutrients.Location = new System.Drawing.Point(336, 56);
            this.btnEditNutrients.Name = "btnEditNutrients";
            this.btnEditNutrients.Size = new System.Drawing.Size(23, 23);
            this.btnEditNutrients.TabIndex = 687;
            this.btnEditNutrients.Click += new System.EventHandler(this.btnEditNutrients_Click);
            // 
            // lblPotash
            // 
            this.lblPotash.Location = new System.Drawing.Point(263, 56);
            this.lblPotash.Name = "lblPotash";
            this.lblPotash.Size = new System.Drawing.Size(65, 23);
            this.lblPotash.StyleSetName = "DataDisplayLabelRight";
            this.lblPotash.TabIndex = 686;
            this.lblPotash.Text = "0.00";
            // 
            // lblPhosphate
            // 
            this.lblPhosphate.Location = new System.Drawing.Point(192, 56);
            this.lblPhosphate.Name = "lblPhosphate";
            this.lblPhosphate.Size = new System.Drawing.Size(72, 23);
            this.lblPhosphate.StyleSetName = "DataDisplayLabelRight";
            this.lblPhosphate.TabIndex = 685;
            this.lblPhosphate.Text = "0.00";
            // 
            // lblNitrogen
            // 
            this.lblNitrogen.Location = new System.Drawing.Point(128, 56);
            this.lblNitrogen.Name = "lblNitrogen";
            this.lblNitrogen.Size = new System.Drawing.Size(65, 23);
            this.lblNitrogen.StyleSetName = "DataDisplayLabelRight";
            this.lblNitrogen.TabIndex = 684;
            this.lblNitrogen.Text = "0.00";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 655;
            this.ultraLabel2.Text = "N-P-K:";
            // 
            // lblQtyRemaining
            // 
            this.lblQtyRemaining.BackColor = System.Drawing.Color.White;
            this.lblQtyRemaining.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtyRemaining.Format = "#0.00";
            this.lblQtyRemaining.Location = new System.Drawing.Point(128, 104);
            this.lblQtyRemaining.Name = "lblQtyRemaining";
            this.lblQtyRemaining.Size = new System.Drawing.Size(200, 23);
            this.lblQtyRemaining.TabIndex = 6;
            this.lblQtyRemaining.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 650;
            this.ultraLabel8.Text = "Remaining Qty:";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 80);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "OptionalLabel";
            this.lblQty.TabIndex = 649;
            this.lblQty.Text = "Purchase Qty:";
            // 
            // numQty
            // 
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(128, 80);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 5;
            this.numQty.UnitChanged += new System.EventHandler(this.numQty_UnitChanged);
            this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // lblBatchNumber
            // 
            this.lblBatchNumber.Location = new System.Drawing.Point(8, 152);
            this.lblBatchNumber.Name = "lblBatchNumber";
            this.lblBatchNumber.Size = new System.Drawing.Size(112, 23);
            this.lblBatchNumber.StyleSetName = "OptionalLabel";
            this.lblBatchNumber.TabIndex = 647;
            this.lblBatchNumber.Text = "Batch Number:";
            // 
            // txtBatchNumber
            // 
            this.txtBatchNumber.AutoSize = false;
            this.txtBatchNumber.Location = new System.Drawing.Point(128, 152);
            this.txtBatchNumber.MaxLength = 30;
            this.txtBatchNumber.Name = "txtBatchNumber";
            this.txtBatchNumber.Size = new System.Drawing.Size(200, 23);
            this.txtBatchNumber.TabIndex = 8;
            this.txtBatchNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddProductName
            // 
            this.ddProductName.AutoSize = false;
            this.ddProductName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddProductName.Key = "RalveLia.Medical.FertiliserName";
            this.ddProductName.Location = new System.Drawing.Point(128, 32);
            this.ddProductName.MaxLength = 20;
            this.ddProductName.Name = "ddProductName";
            this.ddProductName.Size = new System.Drawing.Size(200, 23);
            this.ddProductName.TabIndex = 2;
            this.ddProductName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddProductName.Validating += new System.ComponentModel.CancelEventHandler(this.ddProductName_Validating);
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(0, 32);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(120, 23);
            this.lblProductName.StyleSetName = "MandatoryLabel";
            this.lblProductName.TabIndex = 645;
            this.lblProductName.Text = "Fertiliser Name:";
            // 
            // ddSupplier
            // 
            this.ddSupplier.Location = new System.Drawing.Point(128, 176);
            this.ddSupplier.Name = "ddSupplier";
            this.ddSupplier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Supplier;
            this.ddSupplier.Size = new System.Drawing.Size(232, 23);
            this.ddSupplier.TabIndex = 9;
            this.ddSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpPurchase
            // 
            this.dtpPurchase.AllowNull = false;
            this.dtpPurchase.AutoSize = false;
            this.dtpPurchase.DateButtons.Add(dateButton2);
            this.dtpPurchase.Location = new System.Drawing.Point(128, 8);
            this.dtpPurchase.Name = "dtpPurchase";
            this.dtpPurchase.NonAutoSizeHeight = 21;
            this.dtpPurchase.Size = new System.Drawing.Size(200, 23);
            this.dtpPurchase.TabIndex = 1;
            this.dtpPurchase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpPurchase.Validating += new System.ComponentModel.CancelEventHandler(this.dtpPurchase_Validating);
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(16, 176);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(104, 23);
            this.lblSupplier.StyleSetName = "OptionalLabel";
            this.lblSupplier.TabIndex = 605;
            this.lblSupplier.Text = "Supplier:";
            // 
            // numPrice
            // 
            this.numPrice.Location = new System.Drawing.Point(128, 128);
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(200, 23);
            this.numPrice.TabIndex = 7;
            this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel43.StyleSetName = "OptionalLabel";
            this.ultraLabel43.TabIndex = 639;
            this.ultraLabel43.Text = "Cost:";
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Location = new System.Drawing.Point(0, 8);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new System.Drawing.Size(120, 23);
            this.lblPurchaseDate.StyleSetName = "MandatoryLabel";
            this.lblPurchaseDate.TabIndex = 587;
            this.lblPurchaseDate.Text = "Purchase Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
            this.hdrPedigree.TabIndex = 651;
            this.hdrPedigree.Title = "Fertiliser details";
            this.hdrPedigree.TopLine = false;
            // 
            // frmEditFertiliser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Name = "frmEditFertiliser";
            this.Text = "View/Edit Fertiliser";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.pnlDefaults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUsageUnit)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private System.Windows.Forms.Panel pnlDefaults;
        private ValraLin.Controls.Editors.DateEditor dtpExpiry;
        private Infragistics.Win.Misc.UltraLabel lblExpiry;
        private ValraLin.Controls.DropDowns.IntDropDown ddUsageUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DialogSectionHeader hdrDefaults;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Controls.NumberEditors.QuantityEditor numQty;
        private Infragistics.Win.Misc.UltraLabel lblBatchNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBatchNumber;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddProductName;
        private Infragistics.Win.Misc.UltraLabel lblProductName;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddSupplier;
        private ValraLin.Controls.Editors.DateEditor dtpPurchase;
        private Infragistics.Win.Misc.UltraLabel lblSupplier;
        private ValraLin.Controls.NumberEditors.PriceEditor numPrice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel lblPurchaseDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private ValraLin.Controls.Labels.QtyLabel lblQtyRemaining;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel lblNitrogen;
        private Infragistics.Win.Misc.UltraLabel lblPotash;
        private Infragistics.Win.Misc.UltraLabel lblPhosphate;
        private ValraLin.Controls.Buttons.ImageButton btnEditNutrients;
        private ValraLin.Controls.Buttons.ImageButton btnEditNutrients2;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSulphur;
        private ValraLin.Controls.Labels.PaddedDataLabel lblMagnesium;
        private ValraLin.Controls.Labels.PaddedDataLabel lblCalcium;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSodium;
        private ValraLin.Controls.Labels.PaddedDataLabel lblZinc;
        private ValraLin.Controls.Labels.PaddedDataLabel lblMolybdenum;
        private ValraLin.Controls.Labels.PaddedDataLabel lblManganese;
        private ValraLin.Controls.Labels.PaddedDataLabel lblCopper;
        private ValraLin.Controls.Labels.PaddedDataLabel lblChlorine;
        private ValraLin.Controls.Labels.PaddedDataLabel lblBoron;
        private ValraLin.Controls.Buttons.ImageButton btnEditNutrients3;
        private ValraLin.Controls.Labels.PaddedDataLabel lblIron;
    }
}
