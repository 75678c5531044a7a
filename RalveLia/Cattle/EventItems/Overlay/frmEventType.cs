/*
 * Lets the user choose a display colour for each of sixteen event types, held on an OverlayEvent
 * settings object. The constructor copies each stored colour into its picker. Save copies the
 * picker values back into the same object and then calls its Save method. Both methods must use
 * the same picker-to-property pairing, or a colour would load from one property and be written to
 * another.
 */
using System;
using Infragistics.Win;
using ValraLin.Forms;

namespace RalveLia.Cattle.EventItems.Overlay
{
    /// <summary>
    /// The form class for the event type colour settings dialog
    /// </summary>
    
    // ReSharper disable once UnusedMember.Global
    public class frmEventType : EditForm
    {
        /// <summary>
        /// Creates the new instance of the frmEventType form
        /// </summary>
        public frmEventType(OverlayEvent settings)
        {
            // Runs first because the pickers are created here; setting Color earlier would
            // dereference null fields. The White values the designer gives each picker are then
            // replaced by the stored colours.
            InitializeComponent();
            // The caller's object is kept by reference, so Save writes into that same instance. A
            // null argument throws at the first property read below.
            this.settings = settings;
            SetHeader("Event Type");
            clrBirth.Color = settings.EventBirthColour;
            clrPurchase.Color = settings.EventPurchaseColour;
            clrMovementOn.Color = settings.EventMovementOnColour;
            // The Arrival picker is paired with EventDummyOnColour, and Save keeps that same
            // pairing.
            clrArrival.Color = settings.EventDummyOnColour;
            clrRelocate.Color = settings.EventRelocateColour;
            clrMovementOff.Color = settings.EventMovementOffColour;
            clrSale.Color = settings.EventSaleColour;
            clrDeath.Color = settings.EventDeathColour;
            clrService.Color = settings.EventServiceColour;
            clrWeight.Color = settings.EventWeightColour;
            clrTreatment.Color = settings.EventTreatmentColour;
            clrMiscCost.Color = settings.EventMiscCostColour;
            clrRetag.Color = settings.EventRetagColour;
            clrSbcs.Color = settings.EventSbcsColour;
            // The Feed picker reads EventNourishColour, matching the assignment in Save.
            clrFeed.Color = settings.EventNourishColour;
            clrWeaning.Color = settings.EventWeaningColour;
            // Focus starts on the top picker, which is also first in tab order (TabIndex 1).
            ActiveControl = clrBirth;
        }


        /// <summary>
        /// Save button clicked
        /// </summary>
        protected override void Save()
        {
            // Copies back in the constructor's pairing. A picker added to only one of the two
            // methods would either not load or not persist its colour.
            settings.EventBirthColour = clrBirth.Color;
            settings.EventPurchaseColour = clrPurchase.Color;
            settings.EventMovementOnColour = clrMovementOn.Color;
            settings.EventDummyOnColour = clrArrival.Color;
            settings.EventRelocateColour = clrRelocate.Color;
            settings.EventMovementOffColour = clrMovementOff.Color;
            settings.EventSaleColour = clrSale.Color;
            settings.EventDeathColour = clrDeath.Color;
            settings.EventServiceColour = clrService.Color;
            settings.EventWeightColour = clrWeight.Color;
            settings.EventTreatmentColour = clrTreatment.Color;
            settings.EventMiscCostColour = clrMiscCost.Color;
            settings.EventRetagColour = clrRetag.Color;
            settings.EventSbcsColour = clrSbcs.Color;
            settings.EventNourishColour = clrFeed.Color;
            settings.EventWeaningColour = clrWeaning.Color;
            // Persisting happens only after all sixteen properties are assigned, so the stored set
            // is written as one complete update.
            settings.Save();
        }

        #region Private Members

        /// <summary>
        /// Readonly, so every Save targets the instance passed to the constructor.
        /// </summary>
        private readonly OverlayEvent settings;

        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not during finalisation.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Code

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and the check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;

        private Infragistics.Win.Misc.UltraPanel panel4;
        private Infragistics.Win.Misc.UltraLabel lblColour;

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;

        #region InitializeComponent

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel4 = new Infragistics.Win.Misc.UltraPanel();
            this.clrWeaning = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.clrFeed = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.clrSbcs = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.clrRetag = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.clrMiscCost = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.clrTreatment = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.clrWeight = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.clrService = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.clrDeath = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.clrSale = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.clrMovementOff = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.clrRelocate = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.clrArrival = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.clrMovementOn = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.clrPurchase = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.clrBirth = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblColour = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel4.ClientArea.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clrWeaning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrSbcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrRetag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrMiscCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrTreatment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrDeath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrMovementOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrRelocate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrArrival)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrMovementOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrBirth)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 479);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 432);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 130;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel4
            // 
            // 
            // panel4.ClientArea
            // 
            this.panel4.ClientArea.Controls.Add(this.clrWeaning);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel15);
            this.panel4.ClientArea.Controls.Add(this.clrFeed);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel14);
            this.panel4.ClientArea.Controls.Add(this.clrSbcs);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel12);
            this.panel4.ClientArea.Controls.Add(this.clrRetag);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel13);
            this.panel4.ClientArea.Controls.Add(this.clrMiscCost);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel8);
            this.panel4.ClientArea.Controls.Add(this.clrTreatment);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel9);
            this.panel4.ClientArea.Controls.Add(this.clrWeight);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel10);
            this.panel4.ClientArea.Controls.Add(this.clrService);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel11);
            this.panel4.ClientArea.Controls.Add(this.clrDeath);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel4);
            this.panel4.ClientArea.Controls.Add(this.clrSale);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel5);
            this.panel4.ClientArea.Controls.Add(this.clrMovementOff);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel6);
            this.panel4.ClientArea.Controls.Add(this.clrRelocate);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel7);
            this.panel4.ClientArea.Controls.Add(this.clrArrival);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel4.ClientArea.Controls.Add(this.clrMovementOn);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel4.ClientArea.Controls.Add(this.clrPurchase);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel4.ClientArea.Controls.Add(this.clrBirth);
            this.panel4.ClientArea.Controls.Add(this.lblColour);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(368, 392);
            this.panel4.TabIndex = 1;
            this.panel4.TabStop = false;
            // 
            // clrWeaning
            // 
            this.clrWeaning.AutoSize = false;
            this.clrWeaning.Color = System.Drawing.Color.White;
            this.clrWeaning.DefaultColor = System.Drawing.Color.White;
            this.clrWeaning.Location = new System.Drawing.Point(128, 368);
            this.clrWeaning.Name = "clrWeaning";
            this.clrWeaning.Size = new System.Drawing.Size(200, 23);
            this.clrWeaning.TabIndex = 16;
            this.clrWeaning.Text = "Control";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(0, 368);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel15.StyleSetName = "MandatoryLabel";
            this.ultraLabel15.TabIndex = 618;
            this.ultraLabel15.Text = "Weaning:";
            // 
            // clrFeed
            // 
            this.clrFeed.AutoSize = false;
            this.clrFeed.Color = System.Drawing.Color.White;
            this.clrFeed.DefaultColor = System.Drawing.Color.White;
            this.clrFeed.Location = new System.Drawing.Point(128, 344);
            this.clrFeed.Name = "clrFeed";
            this.clrFeed.Size = new System.Drawing.Size(200, 23);
            this.clrFeed.TabIndex = 15;
            this.clrFeed.Text = "Control";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(0, 344);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel14.StyleSetName = "MandatoryLabel";
            this.ultraLabel14.TabIndex = 616;
            this.ultraLabel14.Text = "Feed:";
            // 
            // clrSbcs
            // 
            this.clrSbcs.AutoSize = false;
            this.clrSbcs.Color = System.Drawing.Color.White;
            this.clrSbcs.DefaultColor = System.Drawing.Color.White;
            this.clrSbcs.Location = new System.Drawing.Point(128, 320);
            this.clrSbcs.Name = "clrSbcs";
            this.clrSbcs.Size = new System.Drawing.Size(200, 23);
            this.clrSbcs.TabIndex = 14;
            this.clrSbcs.Text = "Control";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(0, 320);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel12.StyleSetName = "MandatoryLabel";
            this.ultraLabel12.TabIndex = 614;
            this.ultraLabel12.Text = "SBCS:";
            // 
            // clrRetag
            // 
            this.clrRetag.AutoSize = false;
            this.clrRetag.Color = System.Drawing.Color.White;
            this.clrRetag.DefaultColor = System.Drawing.Color.White;
            this.clrRetag.Location = new System.Drawing.Point(128, 296);
            this.clrRetag.Name = "clrRetag";
            this.clrRetag.Size = new System.Drawing.Size(200, 23);
            this.clrRetag.TabIndex = 13;
            this.clrRetag.Text = "Control";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(0, 296);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel13.StyleSetName = "MandatoryLabel";
            this.ultraLabel13.TabIndex = 612;
            this.ultraLabel13.Text = "Retag:";
            // 
            // clrMiscCost
            // 
            this.clrMiscCost.AutoSize = false;
            this.clrMiscCost.Color = System.Drawing.Color.White;
            this.clrMiscCost.DefaultColor = System.Drawing.Color.White;
            this.clrMiscCost.Location = new System.Drawing.Point(128, 272);
            this.clrMiscCost.Name = "clrMiscCost";
            this.clrMiscCost.Size = new System.Drawing.Size(200, 23);
            this.clrMiscCost.TabIndex = 12;
            this.clrMiscCost.Text = "Control";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(0, 272);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel8.StyleSetName = "MandatoryLabel";
            this.ultraLabel8.TabIndex = 610;
            this.ultraLabel8.Text = "Misc Cost:";
            // 
            // clrTreatment
            // 
            this.clrTreatment.AutoSize = false;
            this.clrTreatment.Color = System.Drawing.Color.White;
            this.clrTreatment.DefaultColor = System.Drawing.Color.White;
            this.clrTreatment.Location = new System.Drawing.Point(128, 248);
            this.clrTreatment.Name = "clrTreatment";
            this.clrTreatment.Size = new System.Drawing.Size(200, 23);
            this.clrTreatment.TabIndex = 11;
            this.clrTreatment.Text = "Control";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(0, 248);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel9.StyleSetName = "MandatoryLabel";
            this.ultraLabel9.TabIndex = 608;
            this.ultraLabel9.Text = "Treatment:";
            // 
            // clrWeight
            // 
            this.clrWeight.AutoSize = false;
            this.clrWeight.Color = System.Drawing.Color.White;
            this.clrWeight.DefaultColor = System.Drawing.Color.White;
            this.clrWeight.Location = new System.Drawing.Point(128, 224);
            this.clrWeight.Name = "clrWeight";
            this.clrWeight.Size = new System.Drawing.Size(200, 23);
            this.clrWeight.TabIndex = 10;
            this.clrWeight.Text = "Control";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(0, 224);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel10.StyleSetName = "MandatoryLabel";
            this.ultraLabel10.TabIndex = 606;
            this.ultraLabel10.Text = "Weight:";
            // 
            // clrService
            // 
            this.clrService.AutoSize = false;
            this.clrService.Color = System.Drawing.Color.White;
            this.clrService.DefaultColor = System.Drawing.Color.White;
            this.clrService.Location = new System.Drawing.Point(128, 200);
            this.clrService.Name = "clrService";
            this.clrService.Size = new System.Drawing.Size(200, 23);
            this.clrService.TabIndex = 9;
            this.clrService.Text = "Control";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(0, 200);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel11.StyleSetName = "MandatoryLabel";
            this.ultraLabel11.TabIndex = 604;
            this.ultraLabel11.Text = "Service:";
            // 
            // clrDeath
            // 
            this.clrDeath.AutoSize = false;
            this.clrDeath.Color = System.Drawing.Color.White;
            this.clrDeath.DefaultColor = System.Drawing.Color.White;
            this.clrDeath.Location = new System.Drawing.Point(128, 176);
            this.clrDeath.Name = "clrDeath";
            this.clrDeath.Size = new System.Drawing.Size(200, 23);
            this.clrDeath.TabIndex = 8;
            this.clrDeath.Text = "Control";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 176);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "MandatoryLabel";
            this.ultraLabel4.TabIndex = 602;
            this.ultraLabel4.Text = "Death:";
            // 
            // clrSale
            // 
            this.clrSale.AutoSize = false;
            this.clrSale.Color = System.Drawing.Color.White;
            this.clrSale.DefaultColor = System.Drawing.Color.White;
            this.clrSale.Location = new System.Drawing.Point(128, 152);
            this.clrSale.Name = "clrSale";
            this.clrSale.Size = new System.Drawing.Size(200, 23);
            this.clrSale.TabIndex = 7;
            this.clrSale.Text = "Control";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(0, 152);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.StyleSetName = "MandatoryLabel";
            this.ultraLabel5.TabIndex = 600;
            this.ultraLabel5.Text = "Sale:";
            // 
            // clrMovementOff
            // 
            this.clrMovementOff.AutoSize = false;
            this.clrMovementOff.Color = System.Drawing.Color.White;
            this.clrMovementOff.DefaultColor = System.Drawing.Color.White;
            this.clrMovementOff.Location = new System.Drawing.Point(128, 128);
            this.clrMovementOff.Name = "clrMovementOff";
            this.clrMovementOff.Size = new System.Drawing.Size(200, 23);
            this.clrMovementOff.TabIndex = 6;
            this.clrMovementOff.Text = "Control";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(0, 128);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel6.StyleSetName = "MandatoryLabel";
            this.ultraLabel6.TabIndex = 598;
            this.ultraLabel6.Text = "Movement Off:";
            // 
            // clrRelocate
            // 
            this.clrRelocate.AutoSize = false;
            this.clrRelocate.Color = System.Drawing.Color.White;
            this.clrRelocate.DefaultColor = System.Drawing.Color.White;
            this.clrRelocate.Location = new System.Drawing.Point(128, 104);
            this.clrRelocate.Name = "clrRelocate";
            this.clrRelocate.Size = new System.Drawing.Size(200, 23);
            this.clrRelocate.TabIndex = 5;
            this.clrRelocate.Text = "Control";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(-8, 104);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel7.StyleSetName = "MandatoryLabel";
            this.ultraLabel7.TabIndex = 596;
            this.ultraLabel7.Text = "Internal Movement:";
            // 
            // clrArrival
            // 
            this.clrArrival.AutoSize = false;
            this.clrArrival.Color = System.Drawing.Color.White;
            this.clrArrival.DefaultColor = System.Drawing.Color.White;
            this.clrArrival.Location = new System.Drawing.Point(128, 80);
            this.clrArrival.Name = "clrArrival";
            this.clrArrival.Size = new System.Drawing.Size(200, 23);
            this.clrArrival.TabIndex = 4;
            this.clrArrival.Text = "Control";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "MandatoryLabel";
            this.ultraLabel2.TabIndex = 594;
            this.ultraLabel2.Text = "Arrival:";
            // 
            // clrMovementOn
            // 
            this.clrMovementOn.AutoSize = false;
            this.clrMovementOn.Color = System.Drawing.Color.White;
            this.clrMovementOn.DefaultColor = System.Drawing.Color.White;
            this.clrMovementOn.Location = new System.Drawing.Point(128, 56);
            this.clrMovementOn.Name = "clrMovementOn";
            this.clrMovementOn.Size = new System.Drawing.Size(200, 23);
            this.clrMovementOn.TabIndex = 3;
            this.clrMovementOn.Text = "Control";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "MandatoryLabel";
            this.ultraLabel3.TabIndex = 592;
            this.ultraLabel3.Text = "Movement On:";
            // 
            // clrPurchase
            // 
            this.clrPurchase.AutoSize = false;
            this.clrPurchase.Color = System.Drawing.Color.White;
            this.clrPurchase.DefaultColor = System.Drawing.Color.White;
            this.clrPurchase.Location = new System.Drawing.Point(128, 32);
            this.clrPurchase.Name = "clrPurchase";
            this.clrPurchase.Size = new System.Drawing.Size(200, 23);
            this.clrPurchase.TabIndex = 2;
            this.clrPurchase.Text = "Control";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 590;
            this.ultraLabel1.Text = "Purchase:";
            // 
            // clrBirth
            // 
            this.clrBirth.AutoSize = false;
            this.clrBirth.Color = System.Drawing.Color.White;
            this.clrBirth.DefaultColor = System.Drawing.Color.White;
            this.clrBirth.Location = new System.Drawing.Point(128, 8);
            this.clrBirth.Name = "clrBirth";
            this.clrBirth.Size = new System.Drawing.Size(200, 23);
            this.clrBirth.TabIndex = 1;
            this.clrBirth.Text = "Control";
            // 
            // lblColour
            // 
            this.lblColour.Location = new System.Drawing.Point(0, 8);
            this.lblColour.Name = "lblColour";
            this.lblColour.Size = new System.Drawing.Size(120, 23);
            this.lblColour.StyleSetName = "MandatoryLabel";
            this.lblColour.TabIndex = 588;
            this.lblColour.Text = "Birth:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Appearance settings";
            // 
            // frmEventType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 527);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEventType";
            this.SaveText = "OK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Overlay Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Theme8;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel4.ClientArea.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clrWeaning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrSbcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrRetag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrMiscCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrTreatment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrDeath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrMovementOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrRelocate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrArrival)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrMovementOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrBirth)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        /// <summary>
        /// Each picker sits beside a label, 24 pixels below the previous one. Birth is at y=8 and
        /// Weaning at 8 + 15×24 = 368. TabIndex runs 1 to 16 in that top-to-bottom order.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrBirth;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrPurchase;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrMiscCost;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrTreatment;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrService;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrDeath;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrSale;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrMovementOff;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrRelocate;
        /// <summary>
        /// This label is 128 wide and placed at x = -8, so its longer text fits while its right
        /// edge stays at -8 + 128 = 120, level with the other labels.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrArrival;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrMovementOn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrFeed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrSbcs;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrRetag;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrWeaning;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
    }
}
