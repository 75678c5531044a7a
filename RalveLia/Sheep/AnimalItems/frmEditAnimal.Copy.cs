/*
 * Loads one Animal record into the edit form's controls, checks the sex and assurance selections,
 * and writes the control values back onto the same Animal before saving it. The constructor
 * populates each enumerated drop-down before assigning its value, copies every field across, and
 * flags the tabs before attaching the tab-change handler. Validation clears earlier errors and
 * then runs two field checks. Save reverses the constructor's mapping, including the
 * embryo-transfer dam swap and the AI fields, and then calls Update and ReSync on a connection
 * that is committed last. The Animal property is the only state the constructor, Validation and
 * Save share.
 */
#region Using Directives

using RalveLia.Sheep.Charts.WeightCharts;
using RalveLia.Sheep.Controls;
using RalveLia.Sheep.ManagementGroupItems;
using RalveLia.Sheep.SheepTypeItems;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Panels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Contacts.CountryItems;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep;

#endregion Using Directives

namespace RalveLia.Sheep.AnimalItems {
    public partial class frmEditAnimal : EditTabForm {
        /// <summary>
        /// These per-animal collections start as empty lists rather than null, so reading them
        /// before anything is added gives zero items.
        /// </summary>
        private List<EventHistory> events = new List<EventHistory>();
        private List<Animal> lambs = new List<Animal>();
        private List<Lambing> performance = new List<Lambing>();
        private List<Weight> weights = new List<Weight>();
        private List<Scan> scans = new List<Scan>();

        /// <summary>
        /// One legend instance is created with each form and lives as long as the form.
        /// </summary>
        private OffspringLegend offspringLegend = new OffspringLegend();

        private IContainer components = null;
        private Panel pnlBasicDetails;
        private Panel pnlEt;
        private UltraLabel ultraLabel16;
        private UltraTextEditor txtEtRef;
        private UltraLabel lblGeneticDam;
        private Panel panel4;
        private UltraLabel ultraLabel19;
        private UltraLabel lblDam;
        private DateEditor dtpBirthDate;
        private UltraLabel lblDateOfBirth;
        private UltraLabel lblEartag;
        private UltraLabel ultraLabel17;
        private UltraTextEditor txtMTag;
        private UltraLabel lblSire;
        private UltraLabel lblSheepStatus;
        private UltraLabel lblBreed;
        private Panel pnlExtraDetails;
        private Panel panel3;
        private MemoryDropDown ddPedGrade;
        private MemoryDropDown ddPedRegister;
        private MemoryDropDown ddPedPrefix;
        private UltraLabel ultraLabel6;
        private UltraTextEditor txtPedHbn;
        private UltraLabel ultraLabel5;
        private NumberEditor numPedPercent;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraTextEditor txtPedName;
        private UltraLabel ultraLabel1;
        private Panel pnlAi;
        private DateEditor dtpAiDate;
        private UltraLabel ultraLabel23;
        private UltraLabel lblAiDate;
        private UltraTextEditor txtAiRef;
        private UltraLabel lblAssurance;
        private IntDropDown ddAssurance;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraTabPageControl ultraTabPageControl7;
        private UltraTabPageControl ultraTabPageControl8;
        private UltraTabPageControl ultraTabPageControl9;
        private UltraTabPageControl tpFinancial;
        private UltraLabel lblHerd;
        private NotesSingle pnlNotes;
        private PhsGrid gridPerformance;
        private MemoryDropDown ddColour;
        private UltraLabel ultraLabel13;
        private DialogSectionHeader hdrPedigree;
        private DialogSectionHeader hdrEt;
        private DialogSectionHeader hdrAi;
        private DialogSectionHeader dialogSectionHeader1;
        private UltraLabel ultraLabel8;
        private UltraLabel lblLocation;
        private DialogSectionHeader dialogSectionHeader4;
        private DialogSectionHeader dialogSectionHeader5;
        private DialogSectionHeader dialogSectionHeader6;
        private GenealogyPanel genSireDam;
        private GenealogyPanel genDamSire;
        private GenealogyPanel genSireSire;
        private GenealogyPanel genDamDam;
        private GenealogyPanel genSire;
        private GenealogyPanel genDam;
        private UltraLabel ultraLabel9;
        private IntDropDown ddPolled;
        private UltraLabel ultraLabel33;
        private UltraLabel ultraLabel34;
        private UltraLabel ultraLabel35;
        private UltraLabel ultraLabel36;
        private UltraLabel ultraLabel32;
        private UltraLabel ultraLabel31;
        private UltraLabel ultraLabel30;
        private UltraLabel ultraLabel29;
        private UltraLabel ultraLabel28;
        private UltraLabel ultraLabel27;
        private UltraLabel ultraLabel26;
        private UltraLabel ultraLabel25;
        private UltraLabel ultraLabel22;
        private UltraLabel ultraLabel7;
        private PhsGrid gridTreatment;
        private DialogSectionHeader dialogSectionHeader2;
        private PhsGrid gridWeight;
        private DialogSectionHeader dialogSectionHeader3;
        private PhsGrid gridEvents;
        private PaddedEditor numDailyRate;
        private UltraLabel ultraLabel10;
        private UltraLabel lblSetOnDam;
        private Panel pnlFinancialIncome;
        private Panel panel9;
        private DialogSectionHeader dialogSectionHeader13;
        private UltraLabel lblFinancialCentre;
        private Panel pnlFinancialCosts;
        private Panel panel5;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel18;
        private UltraLabel ultraLabel20;
        private UltraLabel ultraLabel39;
        private UltraLabel ultraLabel40;
        private UltraLabel ultraLabel42;
        private UltraLabel ultraLabel44;
        private UltraLabel ultraLabel45;
        private DialogSectionHeader dialogSectionHeader10;
        private UltraLabel lblCostPurchase;
        private UltraLabel lblCostPurchaseCount;
        private UltraLabel lblIncomeMisc;
        private UltraLabel lblIncomeMiscCount;
        private UltraLabel lblIncomeSale;
        private UltraLabel lblIncomeSaleCount;
        private UltraLabel ultraLabel53;
        private UltraLabel ultraLabel54;
        private UltraLabel ultraLabel55;
        private UltraLabel ultraLabel56;
        private UltraLabel lblCostMisc;
        private UltraLabel lblCostMiscCount;
        private UltraLabel lblCostFeed;
        private UltraLabel lblCostFeedCount;
        private UltraLabel lblCostService;
        private UltraLabel lblCostServiceCount;
        private UltraLabel lblCostMedicine;
        private UltraLabel lblCostMedicineCount;
        private UltraLabel lblCostVet;
        private UltraLabel lblCostVetCount;
        private UltraLabel lblCostHaulage;
        private UltraLabel lblCostHaulageCount;
        private UltraLabel ultraLabel14;
        private FindButton btnFindMiscCost2;
        private FindButton btnFindMiscCost;
        private PictureBox picLoading;
        private UltraLabel lblCostDailyRate;
        private UltraLabel lblCostDailyRateCount;
        private UltraLabel ultraLabel24;
        private UltraLabel lblIncomeTotal;
        private UltraLabel ultraLabel38;
        private UltraLabel lblCostTotal;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel37;
        private Panel panel1;
        private UltraLabel lblGrossMargin;
        private UltraLabel ultraLabel46;
        private UltraLabel lblDailyProfit;
        private UltraLabel lblProfit;
        private UltraLabel ultraLabel43;
        private UltraLabel ultraLabel41;
        private DialogSectionHeader dialogSectionHeader9;
        private UltraLabel lblDailyProfitCount;
        private Panel panel2;
        private Panel pnlWeightProgression;
        private UltraLabel ultraLabel47;
        private Panel pnlWeightGain;
        private DialogSectionHeader dialogSectionHeader11;
        private UltraPanel ultraPanel1;
        private UltraPanel ultraPanel3;
        private DialogSectionHeader dialogSectionHeader15;
        private UltraPanel ultraPanel2;
        private DialogSectionHeader dialogSectionHeader12;
        private UltraLabel ultraLabel49;
        private UltraLabel lblWeightDlwg;
        private UltraPanel ultraPanel4;
        private DialogSectionHeader dialogSectionHeader16;
        private UltraLabel ultraLabel58;
        private UltraLabel lblWeightClwg;
        private UltraLabel ultraLabel52;
        private UltraLabel lblWeightLlwg;
        private UltraLabel ultraLabel50;
        private UltraLabel lblWeightWlwg;
        private Panel panel7;
        private Panel panel8;
        private UltraPanel ultraPanel6;
        private UltraLabel ultraLabel57;
        private UltraLabel lblLambingGrade;
        private DialogSectionHeader dialogSectionHeader18;
        private UltraPanel ultraPanel7;
        private UltraLabel ultraLabel60;
        private UltraLabel lblLambingWeight;
        private DialogSectionHeader dialogSectionHeader19;
        private UltraPanel ultraPanel8;
        private UltraLabel ultraLabel62;
        private UltraLabel lblLambingPercentage;
        private DialogSectionHeader dialogSectionHeader20;
        private UltraLabel ultraLabel64;
        private Panel panel10;
        private Panel panel6;
        private UltraLabel ultraLabel48;
        private Panel pnlFinancialGraph;
        private ImageButton btnPrintWeights;
        private UltraTabPageControl ultraTabPageControl3;
        private Panel panel11;
        private Panel panel13;
        private DialogSectionHeader dialogSectionHeader17;
        private UltraLabel ultraLabel77;
        private Panel panel14;
        private Panel panel17;
        private DialogSectionHeader dialogSectionHeader23;
        private UltraLabel ultraLabel51;
        private IntDropDown ddProductionType;
        private UltraLabel ultraLabel59;
        private MemoryDropDown ddBreed;
        private SheepTypeDropDown ddSheepType;
        private EartagTextEditor txtGeneticDam;
        private EartagTextEditor txtSire;
        private EartagTextEditor txtDam;
        private EartagTextEditor txtSetOnDam;
        private ManagementGroupDropDown ddManagementGroup;
        private UltraLabel lblEartagDisplay;
        private UltraLabel lblFlock;
        private UltraTabPageControl ultraTabPageControl6;
        private PhsGrid gridOffpsring;
        private DialogSectionHeader dialogSectionHeader7;
        private UltraLabel ultraLabel21;
        private UltraLabel ultraLabel61;
        private UltraLabel lblSex;
        private IntDropDown ddSex;
        private UltraLabel ultraLabel63;
        private UltraTextEditor txtSprayNumber;
        private UltraTabPageControl ultraTabPageControl10;
        private PhsGrid gridScan;
        private Panel pnlScanningStats;
        private Panel panel15;
        private UltraPanel ultraPanel5;
        private UltraLabel ultraLabel65;
        private UltraLabel lblScanningAverage;
        private DialogSectionHeader dialogSectionHeader14;
        private UltraPanel ultraPanel9;
        private UltraLabel lblScanningTotal;
        private DialogSectionHeader dialogSectionHeader21;
        private UltraPanel ultraPanel10;
        private UltraLabel lblScanningCount;
        private DialogSectionHeader dialogSectionHeader22;
        private UltraLabel ultraLabel71;
        private Panel panel16;
        private UltraLabel ultraLabel72;
        private UltraLabel ultraLabel73;
        private Panel panel18;
        private UltraLabel ultraLabel74;
        private DialogSectionHeader dialogSectionHeader8;
        private UltraLabel ultraLabel66;
        private IntDropDown ddLitterSize;
        private FindButton btnFindSetOnDam;
        private FindButton btnFindSire;
        private FindButton btnFindDam;
        private WeightColumnChart chrtWeights;
        private DialogSectionHeader dialogSectionHeader24;
        private Panel panel12;
        private UltraLabel ultraLabel69;
        private UltraLabel ultraLabel67;
        private UltraLabel ultraLabel68;
        private PaddedEditor numCarcassValue;
        private PaddedEditor numDeadWeight;
        private UltraTextEditor txtCarcassGrade;
        private FindButton btnFindCarcassGrade;
        private ImageButton btnOffspringLegend;
        private OriginCountryDropDown ddCountryOfOrigin;

        /// <summary>
        /// InitializeComponent has to run first because every control used below is created there.
        /// Animal must be assigned before SetHeader, which reads its DialogTitle.
        /// </summary>
        public frmEditAnimal(Animal animal) {
            InitializeComponent();

            Animal = animal;

            // Animal.DialogTitle is passed as the header's second argument, next to the fixed
            // caption.
            SetHeader("View/Edit Animal", Animal.DialogTitle);

            //Load Images
            btnPrintWeights.LoadImages(Images.Size20x20.Light.Print, Images.Size20x20.Normal.Print);

            //Populate Drop Downs

            ddSex.Populate(ValraLin.Data.Enums.PhsSex.ValuePairs(true));
            // The drop-downs are populated before any Value is assigned further down, so the
            // record's stored values have pairs to match. The sex and litter-size lists are built
            // with ValuePairs(true), unlike the other three. Save's litter-size line deals with an
            // empty pair whose value is zero.
            ddAssurance.Populate(RalveLia.Data.Common.Enums.LivestockAssurance.ValuePairs());
            ddLitterSize.Populate(RalveLia.Data.Sheep.Enums.LitterSize.ValuePairs(true));
            ddPolled.Populate(RalveLia.Data.Sheep.Enums.Polled.ValuePairs());
            ddProductionType.Populate(RalveLia.Data.Sheep.Enums.ProductionType.ValuePairs());

            //Basic Data
            lblEartagDisplay.Text = Animal.Eartag;
            // From here to the notes, each control takes one Animal field, and Save writes the
            // same fields back from the same controls.
            txtMTag.Text = Animal.ManagementTag;
            txtSprayNumber.Text = Animal.SprayNumber;
            ddManagementGroup.GroupId = Animal.ManagementGroup;
            dtpBirthDate.Value = Animal.DateOfBirth;
            ddSheepType.TypeId = Animal.SheepType;
            ddSex.Value = Animal.AnimalSex;
            // The flock is shown by name only, looked up through the global flock list, and Save
            // does not write it back.
            lblFlock.Text = Globals.SheepFlocks.FlockName(Animal.Flock);

            //Pedigree Data
            ddBreed.Text = Animal.AnimalBreed;

            // An empty EtSurrogateDam means the animal is not an embryo transfer, so the Dam box
            // shows the genetic dam and the ET section is left unchecked. Otherwise the Dam box
            // shows the surrogate. For example, with EtSurrogateDam "S1" and GeneticDam "G1",
            // txtDam shows "S1" and txtGeneticDam shows "G1", and Save maps them back the same
            // way.
            if (Animal.EtSurrogateDam == string.Empty) {
                txtDam.Text = Animal.GeneticDam;
            } else {
                // The ET header is checked only in this branch, and Save reads it to decide which
                // box holds the genetic dam.
                hdrEt.Checked = true;
                txtDam.Text = Animal.EtSurrogateDam;
                txtGeneticDam.Text = Animal.GeneticDam;
                txtEtRef.Text = Animal.EtRef;
            }

            // The sire is loaded the same way in both cases.
            txtSire.Text = Animal.Sire;

            // Only the location's name is shown, looked up from the stored id. Save does not write
            // it back.
            lblLocation.Text = Globals.Locations.FindLocationName(Animal.Location);

            //Breeding Data
            ddAssurance.Value = Animal.AssuranceScheme;
            // The daily rate is loaded through Value here, but Save reads it back through Value as
            // well, unlike the other numeric editors, which Save reads through AsDecimal.
            numDailyRate.Value = Animal.DailyRate;
            txtSetOnDam.Text = Animal.SetOnDam;
            ddLitterSize.Value = Animal.LitterSize;

            //Prefix is a dumb name for it, but I'm too lazy to change it
            ddPedPrefix.Text = Animal.PedigreePrefix;

            txtPedName.Text = Animal.PedigreeName;
            txtPedHbn.Text = Animal.PedigreeNumber;
            ddPedRegister.Text = Animal.PedigreeRegister;
            ddPedGrade.Text = Animal.PedigreeGrade;
            // The pedigree percentage is loaded through Value and saved through AsDecimal.
            numPedPercent.Value = Animal.PedigreePercentage;
            ddColour.Text = Animal.Colour;
            ddPolled.Value = Animal.Polled;
            // The AI header's checked state carries the Ai flag, and Save uses it to decide
            // whether the date and reference are kept.
            hdrAi.Checked = Animal.Ai;
            // When the animal has no AI record the picker shows today instead of the stored date,
            // so it holds a usable date if the user ticks AI. Save stores BLANK_DATE whenever AI
            // is unchecked, so this placeholder is never written back.
            dtpAiDate.Value = Animal.Ai ? Animal.AiDate : DateTime.Today;
            txtAiRef.Text = Animal.AiRef;

            // The country drop-down is set through its Country property rather than Value or Text.
            ddCountryOfOrigin.Country = Animal.CountryOfOrigin;
            ddProductionType.Value = Animal.ProductionType;

            // The dead weight, carcass grade and carcass value are carcass fields, and Save reads
            // them back the same way, the two numbers through AsDecimal.
            numDeadWeight.Value = Animal.DeadWeight;
            txtCarcassGrade.Text = Animal.CarcassGrade;
            numCarcassValue.Value = Animal.CarcassValue;

            // The notes panel holds the free-text notes and returns them unchanged through the
            // same property in Save.
            pnlNotes.Notes = Animal.AnimalNotes;

            //Control the Tabs
            tbcTabs.Tabs["Basic"].Tag = true;
            tbcTabs.Tabs["Additional"].Tag = true;
            tbcTabs.Tabs["More"].Tag = true;
            tbcTabs.Tabs["Events"].Tag = false;
            tbcTabs.Tabs["Parentage"].Tag = false;
            tbcTabs.Tabs["Scanning"].Tag = false;
            tbcTabs.Tabs["Lambing"].Tag = false;
            tbcTabs.Tabs["Offspring"].Tag = false;
            tbcTabs.Tabs["Weight"].Tag = false;
            tbcTabs.Tabs["Treatments"].Tag = false;
            tbcTabs.Tabs["Financial"].Tag = false;

            // The Financial tab still gets its Tag above but is hidden, so the user cannot select
            // it.
            tbcTabs.Tabs["Financial"].Visible = false;  // Until further design

            // The handler is attached only after every control has been filled and every tab
            // flagged, so none of the setup above raises it.
            tbcTabs.SelectedTabChanged += tbcTabs_SelectedTabChanged;
        }

        /// <summary>
        /// This property is get-only and is assigned only in the constructor, so the form always
        /// edits and saves the same Animal instance it was opened with.
        /// </summary>
        public Animal Animal { get; }

        #region Control Events

        /// <summary>
        /// Earlier errors are cleared first so a field the user has since corrected no longer
        /// reports a problem. Only sex and assurance are checked, and the result comes from
        /// CheckAllValidation rather than from the two calls directly.
        /// </summary>
        protected override bool Validation() {
            ClearAllErrors();

            Sex_Validation();
            Assurance_Validation();

            return CheckAllValidation();
        }

        /// <summary>
        /// The Animal's fields are all set from the controls before the connection is opened, so
        /// the database work below only persists values that are already in place.
        /// </summary>
        protected override void Save() {
            Status = "Preparing Save";

            // The eartag comes back from the display label, which the constructor filled from
            // Animal.Eartag, so it is written back unchanged unless something else sets the label.
            Animal.Eartag = lblEartagDisplay.Text;
            Animal.ManagementTag = txtMTag.Text;
            Animal.SprayNumber = txtSprayNumber.Text;
            Animal.ManagementGroup = ddManagementGroup.GroupId;
            Animal.DateOfBirth = dtpBirthDate.Value;
            Animal.SheepType = ddSheepType.TypeId;
            Animal.AnimalSex = ddSex.Value;
            Animal.AnimalBreed = ddBreed.Text;

            // This is the reverse of the constructor's ET branch. Unchecked means the Dam box
            // holds the genetic dam and the surrogate and reference are cleared to empty strings.
            // That empty surrogate is exactly what the constructor tests to treat a record as
            // non-ET next time.
            if (!hdrEt.Checked) {
                Animal.GeneticDam = txtDam.Text;
                Animal.EtSurrogateDam = string.Empty;
                Animal.EtRef = string.Empty;
            } else {
                // When ET is checked, the genetic dam comes from its own box and the Dam box
                // supplies the surrogate.
                Animal.GeneticDam = txtGeneticDam.Text;
                Animal.EtSurrogateDam = txtDam.Text;
                Animal.EtRef = txtEtRef.Text;
            }

            Animal.Sire = txtSire.Text;

            // Assurance was checked in Validation, but its value is copied here the same way as
            // every other drop-down.
            Animal.AssuranceScheme = ddAssurance.Value;
            Animal.DailyRate = numDailyRate.Value;
            Animal.SetOnDam = txtSetOnDam.Text;
            Animal.LitterSize = ddLitterSize.Empty ? 0 : ddLitterSize.Value; //zero can be the value and therefore be the empty pair. Just set the value back to zero if that is true.

            Animal.PedigreePrefix = ddPedPrefix.Text;
            Animal.PedigreeName = txtPedName.Text;
            Animal.PedigreeNumber = txtPedHbn.Text;
            Animal.PedigreeRegister = ddPedRegister.Text;
            Animal.PedigreeGrade = ddPedGrade.Text;
            // The numeric pedigree, dead-weight and carcass-value fields are read through
            // AsDecimal, while the daily rate is read through Value.
            Animal.PedigreePercentage = numPedPercent.AsDecimal;
            Animal.Colour = ddColour.Text;
            Animal.Polled = ddPolled.Value;

            // The Ai flag is stored first because the next two lines branch on it. When it is
            // unchecked, the date becomes BLANK_DATE and the reference an empty string, whatever
            // the hidden controls still hold.
            Animal.Ai = hdrAi.Checked;
            Animal.AiDate = Animal.Ai ? dtpAiDate.Value : Constants.BLANK_DATE;
            Animal.AiRef = Animal.Ai ? txtAiRef.Text : string.Empty;

            // The country and production type are copied back from the same controls the
            // constructor set.
            Animal.CountryOfOrigin = ddCountryOfOrigin.Country;
            Animal.ProductionType = ddProductionType.Value;

            Animal.DeadWeight = numDeadWeight.AsDecimal;
            Animal.CarcassGrade = txtCarcassGrade.Text;
            Animal.CarcassValue = numCarcassValue.AsDecimal;

            // The notes are the last field copied before the database work starts.
            Animal.AnimalNotes = pnlNotes.Notes;

            // The using block disposes the connection on every exit path, including an exception
            // thrown by Update or ReSync before Commit is reached.
            using (PhsConnection cn = Db.Farm.Connection.DbConnection) {
                cn.Open(true);

                // Status is changed before Update so the form shows the current stage while the
                // write runs.
                Status = "Updating Animal";
                // Update writes the edited Animal first, and ReSync runs only afterwards, so it
                // runs against the values just saved. If either call throws, Commit is skipped.
                Animal.Update();

                Animal.ReSync();

                // Commit is the last step inside the block and is reached only when both Update
                // and ReSync have returned.
                cn.Commit();
            } // TRANSACTION
        }

        #endregion Control Events
    }
}
