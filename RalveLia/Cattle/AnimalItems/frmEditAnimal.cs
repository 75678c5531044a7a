/*
 * Holds the view/edit dialog for one cattle animal. The constructor fills every control from the
 * Animal it is given. It also relabels the custom fields to match the column names in the saved
 * animal grid layout. It marks each tab with a flag and then opens the tab the caller asked for.
 * Before the form accepts its values, Validation clears old errors, runs a fixed list of field
 * checks, adds its own myostatin rule and returns the overall result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Forms;
using ValraLin.Panels;
using ValraLin.Validation;

using MedicalData = RalveLia.Data.Medical;
using ValraLin.HelpFiles;
using static RalveLia.Cattle.ManagementGroupItems.frmManagementGroup;
using RalveLia.Cattle.Reports.ServicesReports;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Data.Cattle.AlertMessage;
using RalveLia.Data.Common;
using RalveLia.Data.Contacts;
using RalveLia.Cattle.ManagementGroupItems;
using RalveLia.Cattle.ManagementPenItems;
using ValraLin.Data;
using ExcelObject = Microsoft.Office.Interop.Excel.Application;
using RalveLia.Common.Cattle.BreedItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Pedigrees;

namespace RalveLia.Cattle.AnimalItems
{
    public partial class frmEditAnimal : EditTabForm
    {
        #region Fields

        /// <summary>
        /// Read-only copy of the constructor argument of the same name, which defaults to true; it
        /// is fixed once the form is built.
        /// </summary>
        private readonly bool showViewHistoryButton;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlBasicDetails;
        private System.Windows.Forms.Panel pnlEt;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEtRef;
        /// <summary>
        /// Filled only when the animal is an ET (embryo transfer) calf; for other animals it keeps
        /// its designer default.
        /// </summary>
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagGeneticDam;
        private System.Windows.Forms.Panel pnlAnimal;
        private ValraLin.Controls.DropDowns.IntDropDown ddStatus;
        /// <summary>
        /// Holds one of two animals depending on the ET flag: the surrogate dam for an ET calf, or
        /// the genetic dam otherwise.
        /// </summary>
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagDam;
        private ValraLin.Controls.Editors.DateEditor dtpBirthDate;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private Infragistics.Win.Misc.UltraLabel lblEartag;
        private RalveLia.Common.Cattle.BreedItems.BreedDropDown ddBreed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagSire;
        private Infragistics.Win.Misc.UltraLabel lblCattleStatus;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private System.Windows.Forms.Panel pnlExtraDetails;
        private System.Windows.Forms.Panel panel3;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedGrade;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedRegister;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedPrefix;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedHbn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.NumberEditors.NumberEditor numPedPercent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel pnlAi;
        private ValraLin.Controls.Editors.DateEditor dtpAiDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel lblAiDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAiRef;
        private Infragistics.Win.Misc.UltraLabel lblAssurance;
        private ValraLin.Controls.DropDowns.IntDropDown ddAssurance;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpParentage;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpHistory;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpServices;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpCalving;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpWeights;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpTreatment;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpFinancial;
        private Infragistics.Win.Misc.UltraLabel lblHerd;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddColour;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DialogSectionHeader hdrEt;
        private ValraLin.Controls.DialogSectionHeader hdrAi;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private ValraLin.Controls.Buttons.FindButton picFindBreed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ValraLin.Controls.DropDowns.IntDropDown ddPolled;
        private ValraLin.Controls.DropDowns.IntDropDown ddCalvingEase;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        /// <summary>
        /// A label rather than an editor, so the animal's own eartag is displayed here but not
        /// edited.
        /// </summary>
        private RalveLia.Common.Cattle.EartagItems.EartagLabel tagEartag;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private RalveLia.Cattle.ManagementGroupItems.ManagementGroupDropDown ddManagementGroup;
        private ValraLin.Controls.NumberEditors.PaddedEditor numDailyRate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel lblSbcs;
        private ValraLin.Controls.DropDowns.IntDropDown ddSbcs;
        private System.Windows.Forms.Panel pnlSetOn;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagSetOnDam;
        private System.Windows.Forms.PictureBox picLoading;
        private Infragistics.Win.Misc.UltraLabel lblBreedingStatus;
        private ValraLin.Controls.DropDowns.IntDropDown ddBreedingStatus;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel13;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel77;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel17;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader23;
        private Infragistics.Win.Misc.UltraLabel lblCountryOfOrigin;
        private ValraLin.Controls.DropDowns.IntDropDown ddProductionType;
        private Infragistics.Win.Misc.UltraLabel lblProductionType;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddToCull;
        private Infragistics.Win.Misc.UltraLabel ultraLabel51;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddFlag3;
        private Infragistics.Win.Misc.UltraLabel lblFlag3;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddFlag2;
        private Infragistics.Win.Misc.UltraLabel lblFlag2;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddFlag1;
        private Infragistics.Win.Misc.UltraLabel lblFlag1;
        /// <summary>
        /// The four checkbox enablers are paired with the reason drop-downs ddToCull and ddFlag1 to
        /// ddFlag3. The constructor loads the checked state and the reason text separately from the
        /// animal.
        /// </summary>
        private RalveLia.Common.Controls.CheckboxEnabler chkFlag3;
        private RalveLia.Common.Controls.CheckboxEnabler chkFlag2;
        private RalveLia.Common.Controls.CheckboxEnabler chkFlag1;
        private RalveLia.Common.Controls.CheckboxEnabler chkToCull;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel lblCustomText1;
        private Infragistics.Win.Misc.UltraLabel lblCustomDate1;
        private Infragistics.Win.Misc.UltraLabel lblCustomText2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader16;
        private ValraLin.Controls.Editors.DateEditor dtpCustomDate1;
        private Infragistics.Win.Misc.UltraLabel lblCustomNumber1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpEbv;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCropEar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel88;
        private Infragistics.Win.Misc.UltraLabel ultraLabel91;
        private System.Windows.Forms.Panel panel15;
        private ValraLin.Controls.DropDowns.IntDropDown ddTwinStatus;
        private Infragistics.Win.Misc.UltraLabel lblTwinStatus;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraPanel pnlTwinGender;
        private ValraLin.Controls.DropDowns.IntDropDown ddTwinGender;
        private Infragistics.Win.Misc.UltraLabel ultraLabel92;
        private Infragistics.Win.Misc.UltraLabel ultraLabel93;
        private RalveLia.Cattle.ManagementPenItems.ManagementPenDropDown ddManagementPen;
        private ValraLin.Controls.Buttons.FindButton btnFindColour;
        private ValraLin.Controls.Buttons.FindButton btnFindCalvingEase;
        private RalveLia.Common.Cattle.ManagementTagItems.ManagementTagEditor txtMTag;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpLactation;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpBodyCondition;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblDam;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblSire;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblGeneticDam;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblSetOnDam;
        /// <summary>
        /// A display label, not a drop-down: it receives a location name looked up from the
        /// animal's location id.
        /// </summary>
        private ValraLin.Controls.Labels.DataDisplayLabel ddlLocation;
        private RalveLia.Contacts.CountryItems.OriginCountryDropDown ddCountryOfOrigin;
        private Infragistics.Win.Misc.UltraLabel lblLocation;
        /// <summary>
        /// Its AlleleCount feeds the extra myostatin check in Validation.
        /// </summary>
        private MyostatinEditor myostatinEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDnaNumber;
        private ValraLin.Controls.DropDowns.IntDropDown ddParentageVerified;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader21;
        private System.Windows.Forms.Panel pnlBirth;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private ValraLin.Controls.DropDowns.IntDropDown ddBirthCowTemperament;
        private ValraLin.Controls.DropDowns.IntDropDown ddBirthSize;
        private ValraLin.Controls.DropDowns.IntDropDown ddBirthVigour;
        private ValraLin.Controls.NumberEditors.NumberEditor numCustomNumber2;
        private Infragistics.Win.Misc.UltraLabel lblCustomNumber2;
        private ValraLin.Controls.NumberEditors.NumberEditor numCustomNumber1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomText2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomText1;

        #endregion

        #region Constructor

        /// <summary>
        /// initialTab is an index into tbcTabs.Tabs and must be valid for that collection; the
        /// default 0 opens the first tab. The animal argument is dereferenced at once for its
        /// dialog title, so it must not be null.
        /// </summary>
        public frmEditAnimal(RalveLia.Data.Cattle.Animal animal, int initialTab = 0, bool showViewHistoryButton = true)
        {
            // Must come first: every control used below is created here, and touching one earlier
            // would hit a null field.
            InitializeComponent();

            this.Animal = animal;
            this.showViewHistoryButton = showViewHistoryButton;
            this.SetHeader("View/Edit Animal", animal.DialogTitle);

            // The layout is looked up under the type name of frmAnimal, so these labels follow any
            // column renames the user saved in that grid. The null-conditional chain covers both a
            // missing set and a missing current layout.
            var gridSet = ValraLin.Grid.Layout.GridLayoutSet.Load(typeof(frmAnimal).ToString());
            var layout = gridSet?.CurrentLayout;

            // Falls back to the fixed text when no layout exists or the layout has no name for the
            // column. For example, a null layout gives "Custom Text 1".
            lblCustomText1.Text = layout?.GetColumnName("CustomText1") ?? "Custom Text 1";
            lblCustomText2.Text = layout?.GetColumnName("CustomText2") ?? "Custom Text 2";
            lblCustomDate1.Text = layout?.GetColumnName("CustomDate1") ?? "Custom Date 1";
            lblCustomNumber1.Text = layout?.GetColumnName("CustomNumber1") ?? "Custom Number 1";
            lblCustomNumber2.Text = layout?.GetColumnName("CustomNumber2") ?? "Custom Number 2";

            // The two number editors show the decimal places set in the cattle custom-column
            // settings, so they match what the grid displays.
            numCustomNumber1.DecimalLength = RalveLia.Data.Settings.Cattle.CustomColumn.CustomNumber1DecimalPlaces;
            numCustomNumber2.DecimalLength = RalveLia.Data.Settings.Cattle.CustomColumn.CustomNumber2DecimalPlaces;

            // The flag names come from the business details. If a name is null, C# string
            // concatenation leaves the label as just ":".
            lblFlag1.Text = RalveLia.Data.Globals.BusinessDetails.Cattle.Flags.Flag1Name + ":";
            lblFlag2.Text = RalveLia.Data.Globals.BusinessDetails.Cattle.Flags.Flag2Name + ":";
            lblFlag3.Text = RalveLia.Data.Globals.BusinessDetails.Cattle.Flags.Flag3Name + ":";

            // All drop-down lists are filled here, before the animal's values are assigned further
            // down, so each Value is set against a populated list.
            ddAssurance.Populate(Data.Common.Enums.LivestockAssurance.ValuePairs());
            ddCalvingEase.Populate(Data.Cattle.Enums.CalvingEase.LongValuePairs());
            ddPolled.Populate(Data.Cattle.Enums.Polled.ValuePairs());
            ddStatus.Populate(Data.Cattle.Enums.CattleStatus.ValuePairs());
            ddSbcs.Populate(Data.Cattle.Enums.ScottishBeefCalfScheme.ValuePairs());
            ddProductionType.Populate(Data.Cattle.Enums.ProductionType.ValuePairs());
            ddBreedingStatus.Populate(Data.Cattle.Enums.BreedingStatus.ValuePairs());
            ddParentageVerified.Populate(Data.Cattle.Enums.ParentageVerified.ValuePairs());
            // Twin status is the only list populated with extra arguments to ValuePairs; all the
            // others use the plain or long form.
            ddTwinStatus.Populate(Data.Cattle.Enums.TwinStatus.ValuePairs(true, "Unknown"));
            ddTwinGender.Populate(Data.Cattle.Enums.TwinGender.ValuePairs());
            ddBirthVigour.Populate(Data.Cattle.Enums.CalfVigour.LongValuePairs());
            ddBirthSize.Populate(Data.Cattle.Enums.CalfSize.LongValuePairs());
            ddBirthCowTemperament.Populate(Data.Cattle.Enums.CowTemperament.LongValuePairs());

            // Basic Details
            dtpBirthDate.Value = animal.DateOfBirth;
            tagEartag.Eartag = animal.Eartag;
            this.txtMTag.Text = animal.ManagementTag;
            this.txtMTag.Colour = animal.ManagementTagColour;

            // The group and pen drop-downs take ids rather than display values. ddBreed likewise
            // takes the breed code.
            ddManagementGroup.GroupId = animal.ManagementGroup;
            ddManagementPen.PenId = animal.ManagementPen;
            ddStatus.Value = animal.CattleStatus;
            ddBreed.BreedCode = animal.Breed;

            // ET
            if (animal.Et)
            {
                // For an ET calf, the surrogate dam goes into the main dam editor and the genetic
                // dam into its own editor. The ET header is also checked.
                hdrEt.Checked = true;
                tagDam.Eartag = animal.EtSurrogateDam;
                tagGeneticDam.Eartag = animal.GeneticDam;
                txtEtRef.Text = animal.EtRef;
            }
            else
            {
                // Without ET, the single dam editor shows GeneticDam. For example, a non-ET calf
                // whose GeneticDam is a given tag shows that tag as its dam, and tagGeneticDam
                // stays unset.
                tagDam.Eartag = animal.GeneticDam;
            }
            // Sire and set-on dam are loaded the same way whether or not the animal is ET.
            tagSire.Eartag = animal.Sire;
            tagSetOnDam.Eartag = animal.SetOnDam;

            // Extra Details
            ddCalvingEase.Value = animal.CalvingEase;
            ddPolled.Value = animal.Polled;
            ddHerd.Text = animal.Herd;
            ddAssurance.Value = animal.AssuranceScheme;
            // Only the resolved name is shown; the location id itself is not held by any control
            // on this form.
            ddlLocation.Text = Data.Globals.Locations.FindLocationName(animal.Location);

            // Artificial Insemination
            hdrAi.Checked = animal.Ai;
            // When the animal is not AI, the date editor shows today rather than the stored
            // AiDate. The header stays unchecked, so the AI section starts with a current date if
            // the user ticks it.
            dtpAiDate.Value = animal.Ai ? animal.AiDate : DateTime.Today;
            txtAiRef.Text = animal.AiRef;

            numDailyRate.Value = animal.DailyRate;
            ddTwinStatus.Value = animal.TwinStatus;
            ddSbcs.Value = animal.ScottishCalfScheme;

            // Pedigree
            ddPedPrefix.Text = animal.PedigreePrefix;
            txtPedName.Text = animal.PedigreeName;
            txtPedHbn.Text = animal.PedigreeNumber;
            ddPedRegister.Text = animal.PedigreeRegister;
            ddPedGrade.Text = animal.PedigreeGrade;
            numPedPercent.Value = animal.PedigreePercentage;

            ddColour.Text = animal.Colour;
            ddTwinGender.Value = animal.TwinGender;
            // A stored country of 0 is shown as 999. Any other code passes through unchanged, for
            // example 44 stays 44.
            ddCountryOfOrigin.Country = animal.CountryOfOrigin == 0 ? 999 : animal.CountryOfOrigin;
            ddProductionType.Value = animal.ProductionType;
            ddBreedingStatus.Value = animal.BreedingStatus;

            txtDnaNumber.Text = animal.DnaNumber;
            ddParentageVerified.Value = animal.ParentageVerified;

            // +++ MORE

            // Management
            chkCropEar.Checked = animal.CropEar;

            // Custom Text and Numbers
            txtCustomText1.Text = animal.CustomText1;
            txtCustomText2.Text = animal.CustomText2;
            // Custom date and both custom numbers are assigned directly. The number editors
            // already carry the decimal lengths set earlier in the constructor.
            dtpCustomDate1.Value = animal.CustomDate1;
            numCustomNumber1.Value = animal.CustomNumber1;
            numCustomNumber2.Value = animal.CustomNumber2;

            // Alerts and Flags
            chkToCull.Checked = animal.ToCull;
            chkFlag1.Checked = animal.AnimalFlag1;
            chkFlag2.Checked = animal.AnimalFlag2;
            chkFlag3.Checked = animal.AnimalFlag3;

            // Reason texts are loaded even when the matching checkbox is unchecked, so a stored
            // reason is kept on screen.
            ddToCull.Text = animal.ToCullReason;
            ddFlag1.Text = animal.AnimalFlag1Reason;
            ddFlag2.Text = animal.AnimalFlag2Reason;
            ddFlag3.Text = animal.AnimalFlag3Reason;

            // Birth details
            ddBirthVigour.Value = animal.BirthVigour;
            ddBirthSize.Value = animal.BirthSize;
            ddBirthCowTemperament.Value = animal.BirthCowTemperament;

            // myostatin
            myostatinEditor.Value = animal.Myostatin;

            // Notes
            pnlNotes.Notes = animal.AnimalNotes;

            // Setup tabs

            tbcTabs.Tabs["Basic"].Tag = true;
            tbcTabs.Tabs["Additional"].Tag = false;
            tbcTabs.Tabs["More"].Tag = true;
            tbcTabs.Tabs["Events"].Tag = false;
            tbcTabs.Tabs["Parentage"].Tag = false;
            tbcTabs.Tabs["Calving"].Tag = false;
            tbcTabs.Tabs["Services"].Tag = false;
            tbcTabs.Tabs["Weight"].Tag = false;
            tbcTabs.Tabs["Treatments"].Tag = false;
            tbcTabs.Tabs["Lactations"].Tag = false;
            tbcTabs.Tabs["BodyCondition"].Tag = false;
            tbcTabs.Tabs["Ebv"].Tag = false;
            tbcTabs.Tabs["Financial"].Tag = false;

            // The handler is attached after the tags are set and before the initial tab is chosen.
            // This way the selection on the next line goes through it whenever it changes the
            // selected tab.
            tbcTabs.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tbcTabs_SelectedTabChanged);


            // Picks the starting tab by position in the tab collection, not by key.
            tbcTabs.SelectedTab = this.tbcTabs.Tabs[initialTab];

        }
        #endregion

        #region Properties

        /// <summary>
        /// The animal given to the constructor; it can only be assigned there.
        /// </summary>
        public RalveLia.Data.Cattle.Animal Animal { get; }

        /// <summary>
        /// Has a private setter, so only the form itself can change it; callers read it.
        /// </summary>
        public FormNavigationItem LoadOnExit { get; private set; }

        #endregion

        #region Ultilties
        /// <summary>
        /// Overrides the base form's validation. Field checks run in a fixed order: birth date,
        /// status, breed, the dam, sire, genetic dam and set-on dam tags, twin status, SBCS,
        /// production type, breeding status, then AI date.
        /// </summary>
        protected override bool Validation()
        {
            // Clears errors first, so errors from an earlier pass do not stay on the form after
            // the user fixes them.
            this.ClearAllErrors();

            BirthDate_Validation();
            Status_Validation();
            Breed_Validation();
            Dam_Validation();
            Sire_Validation();
            GeneticDam_Validation();
            SetOnDam_Validation();
            TwinStatus_Validation();
            Sbcs_Validation();
            ProductionType_Validation();
            BreedingStatus_Validation();
            AiDate_Validation();

            // A myostatin value allows at most two alleles. Three or more selected adds an error;
            // two, one or none pass.
            if (myostatinEditor.AlleleCount > 2)
            {
                this.AddError(1, new ValidationItem("Myostatin, too many alleles selected", 1));
            }

            // The form's result comes from CheckAllValidation, which runs after all the checks
            // above have had a chance to add errors.
            return this.CheckAllValidation();
        }
        #endregion
    }
}
