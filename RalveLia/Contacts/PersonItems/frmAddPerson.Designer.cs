namespace RalveLia.Contacts.PersonItems
{
    partial class frmAddPerson
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Feed Quality Assurance Scheme", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Universal Feeds Assurance Scheme", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Pesticide Application PA11", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Pesticide Application PA6", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Pesticide Application PA4", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Pesticide Application PA1/2", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Fertilizer Industry Assurance Scheme", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Farm Assured Welsh Livestock", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Assured Combinable Crops Scheme Beef & Lamb", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Scottish Organic Producers Association", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("British Agrochemicals Safety Inspection Scheme", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Fertiliser Advisers Certification and Training Scheme", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo13 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("National Register of Sprayer Operators", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo14 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Farm Assured British Beef and Lamb", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo15 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Selects whether the sub location will appear in drop downs when adding/editing events", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlReferences = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFqas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.txtUfas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPa11 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPa6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPa4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPa1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFias = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFawl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAccsBl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSopa = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtBasis = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFacts = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNrso = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFabbl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtHaulageNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtVehicleReg = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.chkDropDown = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.btnEmail = new ValraLin.Controls.Buttons.ImageButton();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.lblContactName = new Infragistics.Win.Misc.UltraLabel();
            this.txtPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTelephone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtContactName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlContactType = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.numHaulageCostCattle = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.numHaulageCostSheep = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHaulierType = new Infragistics.Win.Misc.UltraLabel();
            this.ddHaulierType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.chkHaulier = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkVet = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkStaff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAgronomist = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkContractor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkLivestockSupplier = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkProductSupplier = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkLivestockPurchaser = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkArablePurchaser = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlReferences.ClientArea.SuspendLayout();
            this.pnlReferences.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFqas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUfas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPa11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPa6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPa4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPa1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFawl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccsBl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSopa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBasis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFabbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHaulageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehicleReg)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName)).BeginInit();
            this.pnlContactType.ClientArea.SuspendLayout();
            this.pnlContactType.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierType)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaulier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStaff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAgronomist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContractor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLivestockSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLivestockPurchaser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArablePurchaser)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlReferences
            // 
            this.pnlReferences.ClientArea.Controls.Add(this.ultraLabel26);
            this.pnlReferences.ClientArea.Controls.Add(this.txtFqas);
            this.pnlReferences.ClientArea.Controls.Add(this.ultraLabel18);
            this.pnlReferences.ClientArea.Controls.Add(this.txtUfas);
            this.pnlReferences.ClientArea.Controls.Add(this.ultraLabel19);
            this.pnlReferences.ClientArea.Controls.Add(this.ultraLabel20);
            this.pnlReferences.ClientArea.Controls.Add(this.ultraLabel21);
            this.pnlReferences.ClientArea.Controls.Add(this.ultraLabel22);
            this.pnlReferences.ClientArea.Controls.Add(this.ultraLabel23);
            this.pnlReferences.ClientArea.Controls.Add(this.txtPa11);
            this.pnlReferences.ClientArea.Controls.Add(this.txtPa6);
            this.pnlReferences.ClientArea.Controls.Add(this.txtPa4);
            this.pnlReferences.ClientArea.Controls.Add(this.txtPa1);
            this.pnlReferences.ClientArea.Controls.Add(this.txtFias);
            this.pnlReferences.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlReferences.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlReferences.ClientArea.Controls.Add(this.txtFawl);
            this.pnlReferences.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlReferences.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlReferences.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlReferences.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlReferences.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlReferences.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlReferences.ClientArea.Controls.Add(this.txtAccsBl);
            this.pnlReferences.ClientArea.Controls.Add(this.txtSopa);
            this.pnlReferences.ClientArea.Controls.Add(this.txtBasis);
            this.pnlReferences.ClientArea.Controls.Add(this.txtFacts);
            this.pnlReferences.ClientArea.Controls.Add(this.txtNrso);
            this.pnlReferences.ClientArea.Controls.Add(this.txtFabbl);
            this.pnlReferences.Location = new System.Drawing.Point(0, 48);
            this.pnlReferences.Name = "pnlReferences";
            this.pnlReferences.Size = new System.Drawing.Size(368, 416);
            this.pnlReferences.StyleSetName = "DialogPanel";
            this.pnlReferences.TabIndex = 150;
            this.pnlReferences.Tag = "1";
            this.pnlReferences.Visible = false;
            // 
            // ultraLabel26
            // 
            this.ultraLabel26.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel26.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel26.StyleSetName = "OptionalLabel";
            this.ultraLabel26.TabIndex = 637;
            this.ultraLabel26.Text = "FQAS:";
            ultraToolTipInfo1.ToolTipText = "Feed Quality Assurance Scheme";
            this.ToolTip.SetUltraToolTip(this.ultraLabel26, ultraToolTipInfo1);
            // 
            // txtFqas
            // 
            this.txtFqas.AutoSize = false;
            this.txtFqas.Location = new System.Drawing.Point(128, 80);
            this.txtFqas.MaxLength = 20;
            this.txtFqas.Name = "txtFqas";
            this.txtFqas.Size = new System.Drawing.Size(200, 23);
            this.txtFqas.TabIndex = 3;
            this.txtFqas.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel18.Location = new System.Drawing.Point(16, 224);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel18.StyleSetName = "OptionalLabel";
            this.ultraLabel18.TabIndex = 635;
            this.ultraLabel18.Text = "UFAS:";
            ultraToolTipInfo2.ToolTipText = "Universal Feeds Assurance Scheme";
            this.ToolTip.SetUltraToolTip(this.ultraLabel18, ultraToolTipInfo2);
            // 
            // txtUfas
            // 
            this.txtUfas.AutoSize = false;
            this.txtUfas.Location = new System.Drawing.Point(128, 224);
            this.txtUfas.MaxLength = 20;
            this.txtUfas.Name = "txtUfas";
            this.txtUfas.Size = new System.Drawing.Size(200, 23);
            this.txtUfas.TabIndex = 9;
            this.txtUfas.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel19.Location = new System.Drawing.Point(16, 344);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel19.StyleSetName = "OptionalLabel";
            this.ultraLabel19.TabIndex = 634;
            this.ultraLabel19.Text = "PA11:";
            ultraToolTipInfo3.ToolTipText = "Pesticide Application PA11";
            this.ToolTip.SetUltraToolTip(this.ultraLabel19, ultraToolTipInfo3);
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel20.Location = new System.Drawing.Point(16, 320);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel20.StyleSetName = "OptionalLabel";
            this.ultraLabel20.TabIndex = 633;
            this.ultraLabel20.Text = "PA6:";
            ultraToolTipInfo4.ToolTipText = "Pesticide Application PA6";
            this.ToolTip.SetUltraToolTip(this.ultraLabel20, ultraToolTipInfo4);
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel21.Location = new System.Drawing.Point(16, 296);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel21.StyleSetName = "OptionalLabel";
            this.ultraLabel21.TabIndex = 632;
            this.ultraLabel21.Text = "PA4:";
            ultraToolTipInfo5.ToolTipText = "Pesticide Application PA4";
            this.ToolTip.SetUltraToolTip(this.ultraLabel21, ultraToolTipInfo5);
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel22.Location = new System.Drawing.Point(16, 272);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel22.StyleSetName = "OptionalLabel";
            this.ultraLabel22.TabIndex = 631;
            this.ultraLabel22.Text = "PA1/2:";
            ultraToolTipInfo6.ToolTipText = "Pesticide Application PA1/2";
            this.ToolTip.SetUltraToolTip(this.ultraLabel22, ultraToolTipInfo6);
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel23.Location = new System.Drawing.Point(16, 248);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel23.StyleSetName = "OptionalLabel";
            this.ultraLabel23.TabIndex = 630;
            this.ultraLabel23.Text = "FIAS:";
            ultraToolTipInfo7.ToolTipText = "Fertilizer Industry Assurance Scheme";
            this.ToolTip.SetUltraToolTip(this.ultraLabel23, ultraToolTipInfo7);
            // 
            // txtPa11
            // 
            this.txtPa11.AutoSize = false;
            this.txtPa11.Location = new System.Drawing.Point(128, 344);
            this.txtPa11.MaxLength = 20;
            this.txtPa11.Name = "txtPa11";
            this.txtPa11.Size = new System.Drawing.Size(200, 23);
            this.txtPa11.TabIndex = 14;
            this.txtPa11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtPa6
            // 
            this.txtPa6.AutoSize = false;
            this.txtPa6.Location = new System.Drawing.Point(128, 320);
            this.txtPa6.MaxLength = 20;
            this.txtPa6.Name = "txtPa6";
            this.txtPa6.Size = new System.Drawing.Size(200, 23);
            this.txtPa6.TabIndex = 13;
            this.txtPa6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtPa4
            // 
            this.txtPa4.AutoSize = false;
            this.txtPa4.Location = new System.Drawing.Point(128, 296);
            this.txtPa4.MaxLength = 20;
            this.txtPa4.Name = "txtPa4";
            this.txtPa4.Size = new System.Drawing.Size(200, 23);
            this.txtPa4.TabIndex = 12;
            this.txtPa4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtPa1
            // 
            this.txtPa1.AutoSize = false;
            this.txtPa1.Location = new System.Drawing.Point(128, 272);
            this.txtPa1.MaxLength = 20;
            this.txtPa1.Name = "txtPa1";
            this.txtPa1.Size = new System.Drawing.Size(200, 23);
            this.txtPa1.TabIndex = 11;
            this.txtPa1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtFias
            // 
            this.txtFias.AutoSize = false;
            this.txtFias.Location = new System.Drawing.Point(128, 248);
            this.txtFias.MaxLength = 20;
            this.txtFias.Name = "txtFias";
            this.txtFias.Size = new System.Drawing.Size(200, 23);
            this.txtFias.TabIndex = 10;
            this.txtFias.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 623;
            this.dialogSectionHeader1.Title = "Enter contact references";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel9.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 595;
            this.ultraLabel9.Text = "FAWL:";
            ultraToolTipInfo8.ToolTipText = "Farm Assured Welsh Livestock";
            this.ToolTip.SetUltraToolTip(this.ultraLabel9, ultraToolTipInfo8);
            // 
            // txtFawl
            // 
            this.txtFawl.AutoSize = false;
            this.txtFawl.Location = new System.Drawing.Point(128, 56);
            this.txtFawl.MaxLength = 20;
            this.txtFawl.Name = "txtFawl";
            this.txtFawl.Size = new System.Drawing.Size(200, 23);
            this.txtFawl.TabIndex = 2;
            this.txtFawl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel6.Location = new System.Drawing.Point(16, 200);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 591;
            this.ultraLabel6.Text = "ACCS B&&L";
            ultraToolTipInfo9.ToolTipText = "Assured Combinable Crops Scheme Beef & Lamb";
            this.ToolTip.SetUltraToolTip(this.ultraLabel6, ultraToolTipInfo9);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel5.Location = new System.Drawing.Point(16, 176);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 590;
            this.ultraLabel5.Text = "SOPA:";
            ultraToolTipInfo10.ToolTipText = "Scottish Organic Producers Association";
            this.ToolTip.SetUltraToolTip(this.ultraLabel5, ultraToolTipInfo10);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel4.Location = new System.Drawing.Point(16, 152);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 589;
            this.ultraLabel4.Text = "BASIS:";
            ultraToolTipInfo11.ToolTipText = "British Agrochemicals Safety Inspection Scheme";
            this.ToolTip.SetUltraToolTip(this.ultraLabel4, ultraToolTipInfo11);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel3.Location = new System.Drawing.Point(16, 128);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 588;
            this.ultraLabel3.Text = "FACTS:";
            ultraToolTipInfo12.ToolTipText = "Fertiliser Advisers Certification and Training Scheme";
            this.ToolTip.SetUltraToolTip(this.ultraLabel3, ultraToolTipInfo12);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel2.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 587;
            this.ultraLabel2.Text = "NRoSO:";
            ultraToolTipInfo13.ToolTipText = "National Register of Sprayer Operators";
            this.ToolTip.SetUltraToolTip(this.ultraLabel2, ultraToolTipInfo13);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel1.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 586;
            this.ultraLabel1.Text = "FABBL:";
            ultraToolTipInfo14.ToolTipText = "Farm Assured British Beef and Lamb";
            this.ToolTip.SetUltraToolTip(this.ultraLabel1, ultraToolTipInfo14);
            // 
            // txtAccsBl
            // 
            this.txtAccsBl.AutoSize = false;
            this.txtAccsBl.Location = new System.Drawing.Point(128, 200);
            this.txtAccsBl.MaxLength = 20;
            this.txtAccsBl.Name = "txtAccsBl";
            this.txtAccsBl.Size = new System.Drawing.Size(200, 23);
            this.txtAccsBl.TabIndex = 8;
            this.txtAccsBl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtSopa
            // 
            this.txtSopa.AutoSize = false;
            this.txtSopa.Location = new System.Drawing.Point(128, 176);
            this.txtSopa.MaxLength = 20;
            this.txtSopa.Name = "txtSopa";
            this.txtSopa.Size = new System.Drawing.Size(200, 23);
            this.txtSopa.TabIndex = 7;
            this.txtSopa.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtBasis
            // 
            this.txtBasis.AutoSize = false;
            this.txtBasis.Location = new System.Drawing.Point(128, 152);
            this.txtBasis.MaxLength = 20;
            this.txtBasis.Name = "txtBasis";
            this.txtBasis.Size = new System.Drawing.Size(200, 23);
            this.txtBasis.TabIndex = 6;
            this.txtBasis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtFacts
            // 
            this.txtFacts.AutoSize = false;
            this.txtFacts.Location = new System.Drawing.Point(128, 128);
            this.txtFacts.MaxLength = 20;
            this.txtFacts.Name = "txtFacts";
            this.txtFacts.Size = new System.Drawing.Size(200, 23);
            this.txtFacts.TabIndex = 5;
            this.txtFacts.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtNrso
            // 
            this.txtNrso.AutoSize = false;
            this.txtNrso.Location = new System.Drawing.Point(128, 104);
            this.txtNrso.MaxLength = 20;
            this.txtNrso.Name = "txtNrso";
            this.txtNrso.Size = new System.Drawing.Size(200, 23);
            this.txtNrso.TabIndex = 4;
            this.txtNrso.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtFabbl
            // 
            this.txtFabbl.AutoSize = false;
            this.txtFabbl.Location = new System.Drawing.Point(128, 32);
            this.txtFabbl.MaxLength = 20;
            this.txtFabbl.Name = "txtFabbl";
            this.txtFabbl.Size = new System.Drawing.Size(200, 23);
            this.txtFabbl.TabIndex = 1;
            this.txtFabbl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 593;
            this.ultraLabel8.Text = "Haulage Number:";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 592;
            this.ultraLabel7.Text = "Vehicle Reg:";
            // 
            // txtHaulageNumber
            // 
            this.txtHaulageNumber.AutoSize = false;
            this.txtHaulageNumber.Location = new System.Drawing.Point(128, 56);
            this.txtHaulageNumber.MaxLength = 20;
            this.txtHaulageNumber.Name = "txtHaulageNumber";
            this.txtHaulageNumber.Size = new System.Drawing.Size(200, 23);
            this.txtHaulageNumber.TabIndex = 3;
            this.txtHaulageNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtVehicleReg
            // 
            this.txtVehicleReg.AutoSize = false;
            this.txtVehicleReg.Location = new System.Drawing.Point(128, 32);
            this.txtVehicleReg.MaxLength = 20;
            this.txtVehicleReg.Name = "txtVehicleReg";
            this.txtVehicleReg.Size = new System.Drawing.Size(200, 23);
            this.txtVehicleReg.TabIndex = 2;
            this.txtVehicleReg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.chkDropDown);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel10);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.btnEmail);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtHoldingNumber);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel16);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel17);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel15);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel14);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel13);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel12);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel11);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblContactName);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtPostcode);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtEmail);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtMobile);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtFax);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtTelephone);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtAddress2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtAddress3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtAddress4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtAddress5);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtAddress1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtContactName);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 151;
            this.pnlBasicDetails.Tag = "1";
            // 
            // chkDropDown
            // 
            this.chkDropDown.Checked = true;
            this.chkDropDown.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDropDown.Location = new System.Drawing.Point(128, 344);
            this.chkDropDown.Name = "chkDropDown";
            this.chkDropDown.Size = new System.Drawing.Size(24, 23);
            this.chkDropDown.TabIndex = 13;
            this.chkDropDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel10.Location = new System.Drawing.Point(0, 344);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 627;
            this.ultraLabel10.Text = "Drop Down List:";
            ultraToolTipInfo15.ToolTipText = "Selects whether the sub location will appear in drop downs when adding/editing events";
            this.ToolTip.SetUltraToolTip(this.ultraLabel10, ultraToolTipInfo15);
            // 
            // btnEmail
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEmail.Appearance = appearance1;
            this.btnEmail.ImageSize = new System.Drawing.Size(20, 20);
            this.btnEmail.Location = new System.Drawing.Point(336, 320);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(23, 23);
            this.btnEmail.TabIndex = 623;
            this.btnEmail.TabStop = false;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 622;
            this.hdrPedigree.Title = "Enter contact details";
            // 
            // txtHoldingNumber
            // 
            this.txtHoldingNumber.AllowEmptyString = true;
            this.txtHoldingNumber.AutoSize = false;
            this.txtHoldingNumber.Location = new System.Drawing.Point(128, 64);
            this.txtHoldingNumber.MaxLength = 11;
            this.txtHoldingNumber.Name = "txtHoldingNumber";
            this.txtHoldingNumber.Size = new System.Drawing.Size(200, 23);
            this.txtHoldingNumber.TabIndex = 2;
            this.txtHoldingNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(16, 320);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel16.StyleSetName = "OptionalLabel";
            this.ultraLabel16.TabIndex = 594;
            this.ultraLabel16.Text = "Email Address:";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(8, 296);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.TabIndex = 593;
            this.ultraLabel17.Text = "Mobile Number:";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(16, 272);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel15.StyleSetName = "OptionalLabel";
            this.ultraLabel15.TabIndex = 592;
            this.ultraLabel15.Text = "Fax Number:";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(16, 248);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 591;
            this.ultraLabel14.Text = "Tel Number:";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(16, 216);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 590;
            this.ultraLabel13.Text = "Postcode:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(16, 96);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 589;
            this.ultraLabel12.Text = "Address:";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(0, 64);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 588;
            this.ultraLabel11.Text = "Holding Number:";
            // 
            // lblContactName
            // 
            this.lblContactName.Location = new System.Drawing.Point(8, 32);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(112, 23);
            this.lblContactName.StyleSetName = "MandatoryLabel";
            this.lblContactName.TabIndex = 587;
            this.lblContactName.Text = "Contact Name:";
            // 
            // txtPostcode
            // 
            this.txtPostcode.AutoSize = false;
            this.txtPostcode.Location = new System.Drawing.Point(128, 216);
            this.txtPostcode.MaxLength = 10;
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Size = new System.Drawing.Size(200, 23);
            this.txtPostcode.TabIndex = 8;
            this.txtPostcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtEmail
            // 
            this.txtEmail.AutoSize = false;
            this.txtEmail.Location = new System.Drawing.Point(128, 320);
            this.txtEmail.MaxLength = 255;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 23);
            this.txtEmail.TabIndex = 12;
            this.txtEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtMobile
            // 
            this.txtMobile.AutoSize = false;
            this.txtMobile.Location = new System.Drawing.Point(128, 296);
            this.txtMobile.MaxLength = 20;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(200, 23);
            this.txtMobile.TabIndex = 11;
            this.txtMobile.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtFax
            // 
            this.txtFax.AutoSize = false;
            this.txtFax.Location = new System.Drawing.Point(128, 272);
            this.txtFax.MaxLength = 20;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(200, 23);
            this.txtFax.TabIndex = 10;
            this.txtFax.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtTelephone
            // 
            this.txtTelephone.AutoSize = false;
            this.txtTelephone.Location = new System.Drawing.Point(128, 248);
            this.txtTelephone.MaxLength = 20;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(200, 23);
            this.txtTelephone.TabIndex = 9;
            this.txtTelephone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress2
            // 
            this.txtAddress2.AutoSize = false;
            this.txtAddress2.Location = new System.Drawing.Point(128, 120);
            this.txtAddress2.MaxLength = 40;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(200, 23);
            this.txtAddress2.TabIndex = 4;
            this.txtAddress2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress3
            // 
            this.txtAddress3.AutoSize = false;
            this.txtAddress3.Location = new System.Drawing.Point(128, 144);
            this.txtAddress3.MaxLength = 40;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(200, 23);
            this.txtAddress3.TabIndex = 5;
            this.txtAddress3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress4
            // 
            this.txtAddress4.AutoSize = false;
            this.txtAddress4.Location = new System.Drawing.Point(128, 168);
            this.txtAddress4.MaxLength = 40;
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Size = new System.Drawing.Size(200, 23);
            this.txtAddress4.TabIndex = 6;
            this.txtAddress4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress5
            // 
            this.txtAddress5.AutoSize = false;
            this.txtAddress5.Location = new System.Drawing.Point(128, 192);
            this.txtAddress5.MaxLength = 40;
            this.txtAddress5.Name = "txtAddress5";
            this.txtAddress5.Size = new System.Drawing.Size(200, 23);
            this.txtAddress5.TabIndex = 7;
            this.txtAddress5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress1
            // 
            this.txtAddress1.AutoSize = false;
            this.txtAddress1.Location = new System.Drawing.Point(128, 96);
            this.txtAddress1.MaxLength = 40;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(200, 23);
            this.txtAddress1.TabIndex = 3;
            this.txtAddress1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtContactName
            // 
            this.txtContactName.AutoSize = false;
            this.txtContactName.Location = new System.Drawing.Point(128, 32);
            this.txtContactName.MaxLength = 40;
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(200, 23);
            this.txtContactName.TabIndex = 1;
            this.txtContactName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtContactName.Validating += new System.ComponentModel.CancelEventHandler(this.txtContactName_Validating);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 153;
            this.pnlNotes.Visible = false;
            // 
            // pnlContactType
            // 
            this.pnlContactType.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlContactType.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlContactType.ClientArea.Controls.Add(this.panel8);
            this.pnlContactType.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlContactType.Location = new System.Drawing.Point(0, 48);
            this.pnlContactType.Name = "pnlContactType";
            this.pnlContactType.Size = new System.Drawing.Size(368, 416);
            this.pnlContactType.StyleSetName = "DialogPanel";
            this.pnlContactType.TabIndex = 154;
            this.pnlContactType.Visible = false;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtHaulageNumber);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtVehicleReg);
            this.ultraPanel1.ClientArea.Controls.Add(this.numHaulageCostCattle);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel25);
            this.ultraPanel1.ClientArea.Controls.Add(this.numHaulageCostSheep);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel24);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblHaulierType);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddHaulierType);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 280);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 136);
            this.ultraPanel1.TabIndex = 2;
            // 
            // numHaulageCostCattle
            // 
            this.numHaulageCostCattle.Location = new System.Drawing.Point(128, 80);
            this.numHaulageCostCattle.Name = "numHaulageCostCattle";
            this.numHaulageCostCattle.Size = new System.Drawing.Size(200, 23);
            this.numHaulageCostCattle.TabIndex = 4;
            this.numHaulageCostCattle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel25
            // 
            this.ultraLabel25.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel25.StyleSetName = "OptionalLabel";
            this.ultraLabel25.TabIndex = 649;
            this.ultraLabel25.Text = "Cattle Cost:";
            // 
            // numHaulageCostSheep
            // 
            this.numHaulageCostSheep.Location = new System.Drawing.Point(128, 104);
            this.numHaulageCostSheep.Name = "numHaulageCostSheep";
            this.numHaulageCostSheep.Size = new System.Drawing.Size(200, 23);
            this.numHaulageCostSheep.TabIndex = 5;
            this.numHaulageCostSheep.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel24.StyleSetName = "OptionalLabel";
            this.ultraLabel24.TabIndex = 648;
            this.ultraLabel24.Text = "Sheep Cost:";
            // 
            // lblHaulierType
            // 
            this.lblHaulierType.Location = new System.Drawing.Point(16, 8);
            this.lblHaulierType.Name = "lblHaulierType";
            this.lblHaulierType.Size = new System.Drawing.Size(104, 23);
            this.lblHaulierType.StyleSetName = "MandatoryLabel";
            this.lblHaulierType.TabIndex = 643;
            this.lblHaulierType.Text = "Haulier Type:";
            // 
            // ddHaulierType
            // 
            this.ddHaulierType.AutoSize = false;
            this.ddHaulierType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddHaulierType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddHaulierType.Location = new System.Drawing.Point(128, 8);
            this.ddHaulierType.Name = "ddHaulierType";
            this.ddHaulierType.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierType.TabIndex = 1;
            this.ddHaulierType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHaulierType.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulierType_Validating);
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 256);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 640;
            this.dialogSectionHeader4.Title = "Haulier";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.chkHaulier);
            this.panel8.ClientArea.Controls.Add(this.chkVet);
            this.panel8.ClientArea.Controls.Add(this.chkStaff);
            this.panel8.ClientArea.Controls.Add(this.chkAgronomist);
            this.panel8.ClientArea.Controls.Add(this.chkContractor);
            this.panel8.ClientArea.Controls.Add(this.chkLivestockSupplier);
            this.panel8.ClientArea.Controls.Add(this.chkProductSupplier);
            this.panel8.ClientArea.Controls.Add(this.chkLivestockPurchaser);
            this.panel8.ClientArea.Controls.Add(this.chkArablePurchaser);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 232);
            this.panel8.TabIndex = 1;
            // 
            // chkHaulier
            // 
            this.chkHaulier.Location = new System.Drawing.Point(16, 8);
            this.chkHaulier.Name = "chkHaulier";
            this.chkHaulier.Size = new System.Drawing.Size(192, 20);
            this.chkHaulier.TabIndex = 550;
            this.chkHaulier.Text = "Haulier";
            this.chkHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkVet
            // 
            this.chkVet.Location = new System.Drawing.Point(16, 32);
            this.chkVet.Name = "chkVet";
            this.chkVet.Size = new System.Drawing.Size(192, 20);
            this.chkVet.TabIndex = 3;
            this.chkVet.Text = "Vet";
            this.chkVet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkStaff
            // 
            this.chkStaff.Location = new System.Drawing.Point(16, 200);
            this.chkStaff.Name = "chkStaff";
            this.chkStaff.Size = new System.Drawing.Size(192, 20);
            this.chkStaff.TabIndex = 10;
            this.chkStaff.Text = "Staff";
            this.chkStaff.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkAgronomist
            // 
            this.chkAgronomist.Location = new System.Drawing.Point(16, 56);
            this.chkAgronomist.Name = "chkAgronomist";
            this.chkAgronomist.Size = new System.Drawing.Size(192, 20);
            this.chkAgronomist.TabIndex = 4;
            this.chkAgronomist.Text = "Agronomist";
            this.chkAgronomist.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkContractor
            // 
            this.chkContractor.Location = new System.Drawing.Point(16, 176);
            this.chkContractor.Name = "chkContractor";
            this.chkContractor.Size = new System.Drawing.Size(192, 20);
            this.chkContractor.TabIndex = 9;
            this.chkContractor.Text = "Contractor";
            this.chkContractor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkLivestockSupplier
            // 
            this.chkLivestockSupplier.Location = new System.Drawing.Point(16, 80);
            this.chkLivestockSupplier.Name = "chkLivestockSupplier";
            this.chkLivestockSupplier.Size = new System.Drawing.Size(192, 20);
            this.chkLivestockSupplier.TabIndex = 5;
            this.chkLivestockSupplier.Text = "Livestock Supplier";
            this.chkLivestockSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkProductSupplier
            // 
            this.chkProductSupplier.Location = new System.Drawing.Point(16, 152);
            this.chkProductSupplier.Name = "chkProductSupplier";
            this.chkProductSupplier.Size = new System.Drawing.Size(192, 20);
            this.chkProductSupplier.TabIndex = 8;
            this.chkProductSupplier.Text = "Product Supplier";
            this.chkProductSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkLivestockPurchaser
            // 
            this.chkLivestockPurchaser.Location = new System.Drawing.Point(16, 104);
            this.chkLivestockPurchaser.Name = "chkLivestockPurchaser";
            this.chkLivestockPurchaser.Size = new System.Drawing.Size(192, 20);
            this.chkLivestockPurchaser.TabIndex = 6;
            this.chkLivestockPurchaser.Text = "Livestock Purchaser";
            this.chkLivestockPurchaser.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkArablePurchaser
            // 
            this.chkArablePurchaser.Location = new System.Drawing.Point(16, 128);
            this.chkArablePurchaser.Name = "chkArablePurchaser";
            this.chkArablePurchaser.Size = new System.Drawing.Size(192, 20);
            this.chkArablePurchaser.TabIndex = 7;
            this.chkArablePurchaser.Text = "Arable Purchaser";
            this.chkArablePurchaser.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 636;
            this.dialogSectionHeader3.Title = "Tick contact types to which this contact belongs";
            // 
            // ToolTip
            // 
            this.ToolTip.ContainingControl = this;
            this.ToolTip.InitialDelay = 250;
            // 
            // pnlSummary
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 155;
            this.pnlSummary.TabStop = false;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 651;
            this.summaryBox.Unit = "contacts";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 635;
            this.dialogSectionHeader2.Title = "Summary";
            // 
            // frmAddPerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlContactType);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlReferences);
            this.Name = "frmAddPerson";
            this.Text = "Add Contact";
            this.Controls.SetChildIndex(this.pnlReferences, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlContactType, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlReferences.ClientArea.ResumeLayout(false);
            this.pnlReferences.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFqas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUfas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPa11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPa6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPa4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPa1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFawl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccsBl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSopa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBasis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFabbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHaulageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehicleReg)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName)).EndInit();
            this.pnlContactType.ClientArea.ResumeLayout(false);
            this.pnlContactType.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierType)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkHaulier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStaff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAgronomist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContractor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLivestockSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLivestockPurchaser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArablePurchaser)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlReferences;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFabbl;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtHaulageNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVehicleReg;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccsBl;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSopa;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBasis;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFacts;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNrso;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFawl;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPostcode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMobile;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFax;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTelephone;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContactName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel lblContactName;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlContactType;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkStaff;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkContractor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkProductSupplier;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkArablePurchaser;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLivestockPurchaser;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLivestockSupplier;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAgronomist;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkVet;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHaulier;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTip;
        private ValraLin.Controls.Editors.HoldingEditor txtHoldingNumber;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.Buttons.ImageButton btnEmail;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDropDown;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblHaulierType;
        private ValraLin.Controls.DropDowns.IntDropDown ddHaulierType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private ValraLin.Controls.SummaryBox summaryBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUfas;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPa11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPa6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPa4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPa1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFias;
        private ValraLin.Controls.NumberEditors.PriceEditor numHaulageCostCattle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private ValraLin.Controls.NumberEditors.PriceEditor numHaulageCostSheep;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFqas;
    }
}
