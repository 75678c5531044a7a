using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DrawFilters;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Panels;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Contacts.PersonItems
{
    public class frmEditPerson : ValraLin.Forms.EditTabForm
    {
        #region Constructor and properties

        public frmEditPerson(RalveLia.Data.Contacts.Person person)
        {
            InitializeComponent();

            this.Person = person;
            SetHeader("View/Edit Contact");
            btnEmail.LoadImages(ValraLin.Images.Size20x20.Normal.Email, ValraLin.Images.Size20x20.Hot.Email);

            NoFocusRect nfr = new NoFocusRect();
            chkHaulier.DrawFilter = nfr;
            chkVet.DrawFilter = nfr;
            chkAgronomist.DrawFilter = nfr;
            chkLivestockSupplier.DrawFilter = nfr;
            chkLivestockPurchaser.DrawFilter = nfr;
            chkArablePurchaser.DrawFilter = nfr;
            chkProductSupplier.DrawFilter = nfr;
            chkContractor.DrawFilter = nfr;
            chkStaff.DrawFilter = nfr;

            ddHaulierType.Populate(RalveLia.Data.Contacts.Enums.HaulierType.ValuePairs(true));

            // Copy to controls
            txtContactName.Text = person.ContactName;
            txtHoldingNumber.Formatted = person.HoldingNumber;
            txtAddress1.Text = person.Address1;
            txtAddress2.Text = person.Address2;
            txtAddress3.Text = person.Address3;
            txtAddress4.Text = person.Address4;
            txtAddress5.Text = person.Address5;
            txtPostcode.Text = person.Postcode;
            txtTelephone.Text = person.Telephone;
            txtFax.Text = person.Fax;
            txtMobile.Text = person.Mobile;
            txtEmail.Text = person.Email;
            txtNrso.Text = person.NrsoNumber;
            txtFabbl.Text = person.FabblNumber;
            txtFawl.Text = person.FawlNumber;
            txtFqas.Text = person.FqasNumber;
            txtFacts.Text = person.FactsNumber;
            txtBasis.Text = person.BasisNumber;
            txtHaulageNumber.Text = person.HaulageNumber;
            txtSopa.Text = person.SopaNumber;
            txtAccsBl.Text = person.AccsBlNumber;
            txtUfas.Text = person.UfasNumber;
            txtFias.Text = person.FiasNumber;
            txtPa1.Text = person.PesticideApplication1;
            txtPa4.Text = person.PesticideApplication4;
            txtPa6.Text = person.PesticideApplication6;
            txtPa11.Text = person.PesticideApplication11;
            txtVehicleReg.Text = person.VehicleReg;

            chkDropDown.Checked = person.ShowInDropDown;
            chkHaulier.Checked = person.IsHaulier;
            chkVet.Checked = person.IsVet;
            chkAgronomist.Checked = person.IsAgronomist;
            chkLivestockPurchaser.Checked = person.IsLivestockPurchaser;
            chkLivestockSupplier.Checked = person.IsLivestockSupplier;
            chkArablePurchaser.Checked = person.IsArablePurchaser;
            chkProductSupplier.Checked = person.IsProductSupplier;
            chkContractor.Checked = person.IsContractor;
            chkStaff.Checked = person.IsStaff;
            ddHaulierType.Value = person.HaulierType;

            numHaulageCostCattle.RawValue = person.HaulageCostCattle;
            numHaulageCostCattle.Mode = (person.HaulageCostCattleEach ? PriceEditor.PriceMode.Each : PriceEditor.PriceMode.Total);
            numHaulageCostSheep.RawValue = person.HaulageCostSheep;
            numHaulageCostSheep.Mode = (person.HaulageCostSheepEach ? PriceEditor.PriceMode.Each : PriceEditor.PriceMode.Total);

            pnlNotes.Notes = person.ContactNotes;

            ActiveControl = txtContactName;
        }

        public RalveLia.Data.Contacts.Person Person { get; }

        #endregion Constructor and properties

        #region Base methods

        protected override bool Validation()
        {
            this.ClearErrors();

            ContactName_Validation();
            HaulierType_Validation();

            return CheckValidation();
        }

        protected override void Save()
        {
            this.Status = "Saving Contact";

            // Copy to Object
            Person.ContactName = txtContactName.Text;
            Person.HoldingNumber = txtHoldingNumber.Clean;
            Person.Address1 = txtAddress1.Text;
            Person.Address2 = txtAddress2.Text;
            Person.Address3 = txtAddress3.Text;
            Person.Address4 = txtAddress4.Text;
            Person.Address5 = txtAddress5.Text;
            Person.Postcode = txtPostcode.Text;
            Person.Telephone = txtTelephone.Text;
            Person.Fax = txtFax.Text;
            Person.Mobile = txtMobile.Text;
            Person.Email = txtEmail.Text;
            Person.NrsoNumber = txtNrso.Text;
            Person.FabblNumber = txtFabbl.Text;
            Person.FawlNumber = txtFawl.Text;
            Person.FqasNumber = txtFqas.Text;
            Person.FactsNumber = txtFacts.Text;
            Person.BasisNumber = txtBasis.Text;
            Person.HaulageNumber = txtHaulageNumber.Text;
            Person.SopaNumber = txtSopa.Text;
            Person.AccsBlNumber = txtAccsBl.Text;
            Person.UfasNumber = txtUfas.Text;
            Person.FiasNumber = txtFias.Text;
            Person.PesticideApplication1 = txtPa1.Text;
            Person.PesticideApplication4 = txtPa4.Text;
            Person.PesticideApplication6 = txtPa6.Text;
            Person.PesticideApplication11 = txtPa11.Text;
            Person.VehicleReg = txtVehicleReg.Text;

            Person.ShowInDropDown = chkDropDown.Checked;
            Person.IsHaulier = chkHaulier.Checked;
            Person.IsVet = chkVet.Checked;
            Person.IsAgronomist = chkAgronomist.Checked;
            Person.IsLivestockPurchaser = chkLivestockPurchaser.Checked;
            Person.IsLivestockSupplier = chkLivestockSupplier.Checked;
            Person.IsArablePurchaser = chkArablePurchaser.Checked;
            Person.IsProductSupplier = chkProductSupplier.Checked;
            Person.IsContractor = chkContractor.Checked;
            Person.IsStaff = chkStaff.Checked;
            Person.HaulierType = ddHaulierType.Value;

            Person.HaulageCostCattle = numHaulageCostCattle.RawValue;
            Person.HaulageCostCattleEach = numHaulageCostCattle.IsEachMode;
            Person.HaulageCostSheep = numHaulageCostSheep.RawValue;
            Person.HaulageCostSheepEach = numHaulageCostSheep.IsEachMode;

            Person.ContactNotes = pnlNotes.Notes;

            // Write to the DB
            Person.Update();
        }

        #endregion Base methods

        #region Events

        private void btnEmail_Click(object sender, EventArgs e)
        {
            if (!txtEmail.Empty())
                ValraLin.Data.Net.Internet.OpenEmail(txtEmail.Text);
        }

        private void txtContactName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ContactName_Validation();
        }

        private void ddHaulierType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            HaulierType_Validation();
        }

        #endregion Events

        #region Methods

        private void ContactName_Validation()
        {
            ClearError(-1, txtContactName);
            if (txtContactName.Empty())
            {
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingEnter("Contact name"), txtContactName, lblContactName);
            }
        }

        private void HaulierType_Validation()
        {
            ClearError(-1, ddHaulierType);
            if (ddHaulierType.Empty)
            {
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Haulier type"), ddHaulierType, lblHaulierType);
            }
        }

        #endregion Methods

        #region Generic event for navigation

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion Generic event for navigation

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip = new UltraToolTipManager(this.components);
            UltraTab tab1 = new UltraTab();
            UltraTab tab2 = new UltraTab();
            UltraTab tab3 = new UltraTab();
            UltraToolTipInfo infoFqas = new UltraToolTipInfo("Feed Quality Assurance Scheme", ToolTipImage.Default, null, DefaultableBoolean.Default);
            UltraToolTipInfo infoUfas = new UltraToolTipInfo("Universal Feeds Assurance Scheme", ToolTipImage.Default, null, DefaultableBoolean.Default);
            UltraToolTipInfo infoPa11 = new UltraToolTipInfo("Pesticide Application PA11", ToolTipImage.Default, null, DefaultableBoolean.Default);
            UltraToolTipInfo infoPa6 = new UltraToolTipInfo("Pesticide Application PA6", ToolTipImage.Default, null, DefaultableBoolean.Default);
            UltraToolTipInfo infoPa4 = new UltraToolTipInfo("Pesticide Application PA4", ToolTipImage.Default, null, DefaultableBoolean.Default);
            UltraToolTipInfo infoPa1 = new UltraToolTipInfo("Pesticide Application PA1/2", ToolTipImage.Default, null, DefaultableBoolean.Default);
            UltraToolTipInfo infoFias = new UltraToolTipInfo("Fertilizer Industry Assurance Scheme", ToolTipImage.Default, null, DefaultableBoolean.Default);
            UltraToolTipInfo infoFawl = new UltraToolTipInfo("Farm Assured Welsh Livestock", ToolTipImage.Default, null, DefaultableBoolean.Default);
            UltraToolTipInfo infoAccsBl = new UltraToolTipInfo("Assured Combinable Crops Scheme Beef & Lamb", ToolTipImage.Default, null, DefaultableBoolean.Default);
            UltraToolTipInfo infoSopa = new UltraToolTipInfo("Scottish Organic Producers Association", ToolTipImage.Default, null, DefaultableBoolean.Default);
            UltraToolTipInfo infoBasis = new UltraToolTipInfo("British Agrochemicals Safety Inspection Scheme", ToolTipImage.Default, null, DefaultableBoolean.Default);
            UltraToolTipInfo infoFacts = new UltraToolTipInfo("Fertiliser Advisers Certification and Training Scheme", ToolTipImage.Default, null, DefaultableBoolean.Default);
            UltraToolTipInfo infoNrso = new UltraToolTipInfo("National Register of Sprayer Operators", ToolTipImage.Default, null, DefaultableBoolean.Default);
            UltraToolTipInfo infoFabbl = new UltraToolTipInfo("Farm Assured British Beef and Lamb", ToolTipImage.Default, null, DefaultableBoolean.Default);
            UltraToolTipInfo infoDropDown = new UltraToolTipInfo("Selects whether the sub location will appear in drop downs when adding/editing events", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtHaulageNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtVehicleReg = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numHaulageCostCattle = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHaulierType = new Infragistics.Win.Misc.UltraLabel();
            this.ddHaulierType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.numHaulageCostSheep = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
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
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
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
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFawl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAccsBl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSopa = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtBasis = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFacts = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNrso = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFabbl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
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
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.btnEmail = new ValraLin.Controls.Buttons.ImageButton();
            this.chkDropDown = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHaulageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehicleReg)).BeginInit();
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
            this.ultraTabPageControl3.SuspendLayout();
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
            this.ultraTabPageControl4.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDropDown)).BeginInit();
            this.SuspendLayout();
            //
            // ultraTabSharedControlsPage1
            //
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(364, 416);
            //
            // ultraTabPageControl1
            //
            this.ultraTabPageControl1.Controls.Add(this.chkDropDown);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl1.Controls.Add(this.btnEmail);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader1);
            this.ultraTabPageControl1.Controls.Add(this.txtHoldingNumber);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel16);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel17);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel15);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel13);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControl1.Controls.Add(this.lblContactName);
            this.ultraTabPageControl1.Controls.Add(this.txtPostcode);
            this.ultraTabPageControl1.Controls.Add(this.txtEmail);
            this.ultraTabPageControl1.Controls.Add(this.txtMobile);
            this.ultraTabPageControl1.Controls.Add(this.txtFax);
            this.ultraTabPageControl1.Controls.Add(this.txtTelephone);
            this.ultraTabPageControl1.Controls.Add(this.txtAddress2);
            this.ultraTabPageControl1.Controls.Add(this.txtAddress3);
            this.ultraTabPageControl1.Controls.Add(this.txtAddress4);
            this.ultraTabPageControl1.Controls.Add(this.txtAddress5);
            this.ultraTabPageControl1.Controls.Add(this.txtAddress1);
            this.ultraTabPageControl1.Controls.Add(this.txtContactName);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(364, 416);
            //
            // tbcTabs
            //
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Size = new System.Drawing.Size(368, 443);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            tab1.Key = "Types";
            tab1.TabPage = this.ultraTabPageControl2;
            tab1.Text = "Contact Types";
            tab2.Key = "Refs";
            tab2.TabPage = this.ultraTabPageControl3;
            tab2.Text = "References";
            tab3.Key = "Notes";
            tab3.TabPage = this.ultraTabPageControl4;
            tab3.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new UltraTab[] { tab1, tab2, tab3 });
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            //
            // pnlNavButtons
            //
            this.pnlNavButtons.Location = new System.Drawing.Point(178, 0);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            //
            // pnlButtons
            //
            this.pnlButtons.Location = new System.Drawing.Point(0, 491);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            //
            // ultraTabPageControl2
            //
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader4);
            this.ultraTabPageControl2.Controls.Add(this.panel8);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(364, 416);
            //
            // ultraPanel1.ClientArea
            //
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtHaulageNumber);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtVehicleReg);
            this.ultraPanel1.ClientArea.Controls.Add(this.numHaulageCostCattle);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel25);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblHaulierType);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddHaulierType);
            this.ultraPanel1.ClientArea.Controls.Add(this.numHaulageCostSheep);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel24);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 280);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(364, 136);
            this.ultraPanel1.TabIndex = 2;
            //
            // ultraLabel8
            //
            this.ultraLabel8.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 603;
            this.ultraLabel8.Text = "Haulage Number:";
            //
            // ultraLabel7
            //
            this.ultraLabel7.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel7.TabIndex = 602;
            this.ultraLabel7.StyleSetName = "OptionalLabel";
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
            // numHaulageCostCattle
            //
            this.numHaulageCostCattle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            this.numHaulageCostCattle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numHaulageCostCattle.Location = new System.Drawing.Point(128, 80);
            this.numHaulageCostCattle.Name = "numHaulageCostCattle";
            this.numHaulageCostCattle.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numHaulageCostCattle.Size = new System.Drawing.Size(200, 23);
            this.numHaulageCostCattle.TabIndex = 4;
            this.numHaulageCostCattle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            //
            // ultraLabel25
            //
            this.ultraLabel25.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel25.TabIndex = 645;
            this.ultraLabel25.StyleSetName = "OptionalLabel";
            this.ultraLabel25.Text = "Cattle Cost:";
            //
            // lblHaulierType
            //
            this.lblHaulierType.Location = new System.Drawing.Point(16, 8);
            this.lblHaulierType.Name = "lblHaulierType";
            this.lblHaulierType.Size = new System.Drawing.Size(104, 23);
            this.lblHaulierType.TabIndex = 643;
            this.lblHaulierType.StyleSetName = "MandatoryLabel";
            this.lblHaulierType.Text = "Haulier Type:";
            //
            // ddHaulierType
            //
            this.ddHaulierType.AutoSize = false;
            this.ddHaulierType.DropDownButtonDisplayStyle = ButtonDisplayStyle.Always;
            this.ddHaulierType.DropDownStyle = DropDownStyle.DropDown;
            this.ddHaulierType.Location = new System.Drawing.Point(128, 8);
            this.ddHaulierType.Name = "ddHaulierType";
            this.ddHaulierType.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierType.TabIndex = 1;
            this.ddHaulierType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHaulierType.Validating += new CancelEventHandler(this.ddHaulierType_Validating);
            //
            // numHaulageCostSheep
            //
            this.numHaulageCostSheep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            this.numHaulageCostSheep.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numHaulageCostSheep.Location = new System.Drawing.Point(128, 104);
            this.numHaulageCostSheep.Name = "numHaulageCostSheep";
            this.numHaulageCostSheep.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numHaulageCostSheep.Size = new System.Drawing.Size(200, 23);
            this.numHaulageCostSheep.TabIndex = 5;
            this.numHaulageCostSheep.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            //
            // ultraLabel24
            //
            this.ultraLabel24.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel24.TabIndex = 644;
            this.ultraLabel24.StyleSetName = "OptionalLabel";
            this.ultraLabel24.Text = "Sheep Cost:";
            //
            // dialogSectionHeader4
            //
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 256);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader4.TabIndex = 638;
            this.dialogSectionHeader4.Title = "Haulier";
            //
            // panel8.ClientArea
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
            this.panel8.Size = new System.Drawing.Size(364, 232);
            this.panel8.TabIndex = 1;
            //
            // chkHaulier
            //
            this.chkHaulier.Location = new System.Drawing.Point(16, 8);
            this.chkHaulier.Name = "chkHaulier";
            this.chkHaulier.Size = new System.Drawing.Size(192, 20);
            this.chkHaulier.TabIndex = 2;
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
            this.dialogSectionHeader3.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader3.TabIndex = 637;
            this.dialogSectionHeader3.Title = "Tick contact types to which this contact belongs";
            this.dialogSectionHeader3.TopLine = false;
            //
            // ultraTabPageControl3
            //
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel26);
            this.ultraTabPageControl3.Controls.Add(this.txtFqas);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel18);
            this.ultraTabPageControl3.Controls.Add(this.txtUfas);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel20);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel21);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel22);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel23);
            this.ultraTabPageControl3.Controls.Add(this.txtPa11);
            this.ultraTabPageControl3.Controls.Add(this.txtPa6);
            this.ultraTabPageControl3.Controls.Add(this.txtPa4);
            this.ultraTabPageControl3.Controls.Add(this.txtPa1);
            this.ultraTabPageControl3.Controls.Add(this.txtFias);
            this.ultraTabPageControl3.Controls.Add(this.dialogSectionHeader2);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl3.Controls.Add(this.txtFawl);
            this.ultraTabPageControl3.Controls.Add(this.txtAccsBl);
            this.ultraTabPageControl3.Controls.Add(this.txtSopa);
            this.ultraTabPageControl3.Controls.Add(this.txtBasis);
            this.ultraTabPageControl3.Controls.Add(this.txtFacts);
            this.ultraTabPageControl3.Controls.Add(this.txtNrso);
            this.ultraTabPageControl3.Controls.Add(this.txtFabbl);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(364, 416);
            //
            // ultraLabel26
            //
            this.ultraLabel26.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel26.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel26.StyleSetName = "OptionalLabel";
            this.ultraLabel26.TabIndex = 649;
            this.ultraLabel26.Text = "FQAS:";
            infoFqas.ToolTipText = "Feed Quality Assurance Scheme";
            this.ToolTip.SetUltraToolTip(this.ultraLabel26, infoFqas);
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
            this.ultraLabel18.TabIndex = 647;
            this.ultraLabel18.StyleSetName = "OptionalLabel";
            this.ultraLabel18.Text = "UFAS:";
            infoUfas.ToolTipText = "Universal Feeds Assurance Scheme";
            this.ToolTip.SetUltraToolTip(this.ultraLabel18, infoUfas);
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
            this.ultraLabel19.TabIndex = 646;
            this.ultraLabel19.StyleSetName = "OptionalLabel";
            this.ultraLabel19.Text = "PA11:";
            infoPa11.ToolTipText = "Pesticide Application PA11";
            this.ToolTip.SetUltraToolTip(this.ultraLabel19, infoPa11);
            //
            // ultraLabel20
            //
            this.ultraLabel20.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel20.Location = new System.Drawing.Point(16, 320);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel20.TabIndex = 645;
            this.ultraLabel20.StyleSetName = "OptionalLabel";
            this.ultraLabel20.Text = "PA6:";
            infoPa6.ToolTipText = "Pesticide Application PA6";
            this.ToolTip.SetUltraToolTip(this.ultraLabel20, infoPa6);
            //
            // ultraLabel21
            //
            this.ultraLabel21.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel21.Location = new System.Drawing.Point(16, 296);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel21.TabIndex = 644;
            this.ultraLabel21.StyleSetName = "OptionalLabel";
            this.ultraLabel21.Text = "PA4:";
            infoPa4.ToolTipText = "Pesticide Application PA4";
            this.ToolTip.SetUltraToolTip(this.ultraLabel21, infoPa4);
            //
            // ultraLabel22
            //
            this.ultraLabel22.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel22.Location = new System.Drawing.Point(16, 272);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel22.TabIndex = 643;
            this.ultraLabel22.StyleSetName = "OptionalLabel";
            this.ultraLabel22.Text = "PA1/2:";
            infoPa1.ToolTipText = "Pesticide Application PA1/2";
            this.ToolTip.SetUltraToolTip(this.ultraLabel22, infoPa1);
            //
            // ultraLabel23
            //
            this.ultraLabel23.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel23.Location = new System.Drawing.Point(16, 248);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel23.TabIndex = 642;
            this.ultraLabel23.StyleSetName = "OptionalLabel";
            this.ultraLabel23.Text = "FIAS:";
            infoFias.ToolTipText = "Fertilizer Industry Assurance Scheme";
            this.ToolTip.SetUltraToolTip(this.ultraLabel23, infoFias);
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
            // dialogSectionHeader2
            //
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader2.TabIndex = 625;
            this.dialogSectionHeader2.Title = "Contact references";
            this.dialogSectionHeader2.TopLine = false;
            //
            // ultraLabel9
            //
            this.ultraLabel9.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel9.TabIndex = 604;
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.Text = "FAWL:";
            infoFawl.ToolTipText = "Farm Assured Welsh Livestock";
            this.ToolTip.SetUltraToolTip(this.ultraLabel9, infoFawl);
            //
            // ultraLabel6
            //
            this.ultraLabel6.Location = new System.Drawing.Point(16, 200);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel6.TabIndex = 601;
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.Text = "ACCS B&&L";
            infoAccsBl.ToolTipText = "Assured Combinable Crops Scheme Beef & Lamb";
            this.ToolTip.SetUltraToolTip(this.ultraLabel6, infoAccsBl);
            //
            // ultraLabel5
            //
            this.ultraLabel5.Location = new System.Drawing.Point(16, 176);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel5.TabIndex = 600;
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.Text = "SOPA:";
            infoSopa.ToolTipText = "Scottish Organic Producers Association";
            this.ToolTip.SetUltraToolTip(this.ultraLabel5, infoSopa);
            //
            // ultraLabel4
            //
            this.ultraLabel4.Location = new System.Drawing.Point(16, 152);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel4.TabIndex = 599;
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.Text = "BASIS:";
            infoBasis.ToolTipText = "British Agrochemicals Safety Inspection Scheme";
            this.ToolTip.SetUltraToolTip(this.ultraLabel4, infoBasis);
            //
            // ultraLabel3
            //
            this.ultraLabel3.Location = new System.Drawing.Point(16, 128);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 598;
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.Text = "FACTS:";
            infoFacts.ToolTipText = "Fertiliser Advisers Certification and Training Scheme";
            this.ToolTip.SetUltraToolTip(this.ultraLabel3, infoFacts);
            //
            // ultraLabel2
            //
            this.ultraLabel2.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 597;
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.Text = "NRoSO:";
            infoNrso.ToolTipText = "National Register of Sprayer Operators";
            this.ToolTip.SetUltraToolTip(this.ultraLabel2, infoNrso);
            //
            // ultraLabel1
            //
            this.ultraLabel1.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 596;
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.Text = "FABBL:";
            infoFabbl.ToolTipText = "Farm Assured British Beef and Lamb";
            this.ToolTip.SetUltraToolTip(this.ultraLabel1, infoFabbl);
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
            // ultraTabPageControl4
            //
            this.ultraTabPageControl4.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(364, 416);
            //
            // pnlNotes
            //
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(364, 416);
            this.pnlNotes.TabIndex = 18;
            this.pnlNotes.TopVisible = false;
            //
            // ultraLabel16
            //
            this.ultraLabel16.Location = new System.Drawing.Point(16, 320);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel16.TabIndex = 615;
            this.ultraLabel16.StyleSetName = "OptionalLabel";
            this.ultraLabel16.Text = "Email Address:";
            //
            // ultraLabel17
            //
            this.ultraLabel17.Location = new System.Drawing.Point(8, 296);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel17.TabIndex = 614;
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.Text = "Mobile Number:";
            //
            // ultraLabel15
            //
            this.ultraLabel15.Location = new System.Drawing.Point(16, 272);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel15.TabIndex = 613;
            this.ultraLabel15.StyleSetName = "OptionalLabel";
            this.ultraLabel15.Text = "Fax Number:";
            //
            // ultraLabel14
            //
            this.ultraLabel14.Location = new System.Drawing.Point(16, 248);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel14.TabIndex = 612;
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.Text = "Tel Number:";
            //
            // ultraLabel13
            //
            this.ultraLabel13.Location = new System.Drawing.Point(16, 216);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel13.TabIndex = 611;
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.Text = "Postcode:";
            //
            // ultraLabel12
            //
            this.ultraLabel12.Location = new System.Drawing.Point(16, 96);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel12.TabIndex = 610;
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.Text = "Address:";
            //
            // ultraLabel11
            //
            this.ultraLabel11.Location = new System.Drawing.Point(8, 64);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel11.TabIndex = 609;
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.Text = "Holding Number:";
            //
            // lblContactName
            //
            this.lblContactName.Location = new System.Drawing.Point(8, 32);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(104, 23);
            this.lblContactName.TabIndex = 608;
            this.lblContactName.StyleSetName = "MandatoryLabel";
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
            // ToolTip
            //
            this.ToolTip.ContainingControl = this;
            this.ToolTip.InitialDelay = 250;
            //
            // ultraLabel10
            //
            this.ultraLabel10.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel10.Location = new System.Drawing.Point(0, 344);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel10.TabIndex = 629;
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.Text = "Drop Down List:";
            infoDropDown.ToolTipText = "Selects whether the sub location will appear in drop downs when adding/editing events";
            this.ToolTip.SetUltraToolTip(this.ultraLabel10, infoDropDown);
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
            // dialogSectionHeader1
            //
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader1.TabIndex = 624;
            this.dialogSectionHeader1.Title = "Contact details";
            this.dialogSectionHeader1.TopLine = false;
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
            this.btnEmail.TabIndex = 625;
            this.btnEmail.TabStop = false;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            //
            // chkDropDown
            //
            this.chkDropDown.Checked = true;
            this.chkDropDown.CheckState = CheckState.Checked;
            this.chkDropDown.Location = new System.Drawing.Point(128, 344);
            this.chkDropDown.Name = "chkDropDown";
            this.chkDropDown.Size = new System.Drawing.Size(24, 23);
            this.chkDropDown.TabIndex = 13;
            this.chkDropDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            //
            // frmEditPerson
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(368, 539);
            this.Name = "frmEditPerson";
            this.Text = "View/Edit Contact";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtHaulageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehicleReg)).EndInit();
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
            this.ultraTabPageControl3.ResumeLayout(false);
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
            this.ultraTabPageControl4.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDropDown)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraPanel panel8;
        private UltraCheckEditor chkStaff;
        private UltraCheckEditor chkContractor;
        private UltraCheckEditor chkProductSupplier;
        private UltraCheckEditor chkArablePurchaser;
        private UltraCheckEditor chkLivestockPurchaser;
        private UltraCheckEditor chkLivestockSupplier;
        private UltraCheckEditor chkAgronomist;
        private UltraCheckEditor chkVet;
        private UltraCheckEditor chkHaulier;
        private UltraLabel ultraLabel16;
        private UltraLabel ultraLabel17;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel14;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel11;
        private UltraLabel lblContactName;
        private UltraTextEditor txtPostcode;
        private UltraTextEditor txtEmail;
        private UltraTextEditor txtMobile;
        private UltraTextEditor txtFax;
        private UltraTextEditor txtTelephone;
        private UltraTextEditor txtAddress2;
        private UltraTextEditor txtAddress3;
        private UltraTextEditor txtAddress4;
        private UltraTextEditor txtAddress5;
        private UltraTextEditor txtAddress1;
        private UltraTextEditor txtContactName;
        private UltraTextEditor txtFawl;
        private UltraTextEditor txtHaulageNumber;
        private UltraTextEditor txtVehicleReg;
        private UltraTextEditor txtAccsBl;
        private UltraTextEditor txtSopa;
        private UltraTextEditor txtBasis;
        private UltraTextEditor txtFacts;
        private UltraTextEditor txtNrso;
        private UltraTextEditor txtFabbl;
        private UltraToolTipManager ToolTip;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private HoldingEditor txtHoldingNumber;
        private NotesSingle pnlNotes;
        private DialogSectionHeader dialogSectionHeader1;
        private DialogSectionHeader dialogSectionHeader3;
        private DialogSectionHeader dialogSectionHeader2;
        private ImageButton btnEmail;
        private UltraCheckEditor chkDropDown;
        private UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraLabel lblHaulierType;
        private IntDropDown ddHaulierType;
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
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private PriceEditor numHaulageCostCattle;
        private PriceEditor numHaulageCostSheep;
        private UltraLabel ultraLabel26;
        private UltraTextEditor txtFqas;
    }
}
