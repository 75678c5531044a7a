/*
 * Builds and prefills the wizard form that records a new birth: the calving result, the calf's
 * eartag, sex, breed and pedigree, AI and ET details, notes, and the death of a calf or of the dam
 * at calving. Each constructor follows the same order: it creates the controls, sets the read-only
 * Cow, runs Preparation, and then copies values from its own source into the controls. The sources
 * are a twin already recorded, a reader item, a CTS animal, a ScotEID structure, a portal birth,
 * and an HR5 or XRS2 session row. Because that copying happens last, it writes over whatever
 * Preparation left in the controls. The Twin property counts a birth as twins only when the
 * twin-status dropdown holds a multiple status and chkTwin is ticked.
 */
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BreedSocietyItems;
using RalveLia.Cattle.LocationItems;
using RalveLia.Common;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Common.Cattle.ManagementTagItems;
using RalveLia.Common.Contacts.Messages;
using RalveLia.Common.Contacts.Messages.Messages;
using RalveLia.Common.Hardware.Messages;
using RalveLia.Contacts;
using RalveLia.Cattle.ManagementGroupItems;
using RalveLia.Cattle.ManagementPenItems;
using RalveLia.Cattle.PersonItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.EidTransfer;
using RalveLia.Data.Hardware.Interfaces;
using RalveLia.Data.Portal;
using RalveLia.Data.ScotEid.Api;
using RalveLia.Data.WebServices.Cts;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using ValraLin;
using ValraLin.Cattle;
using ValraLin.Cattle.BreedItems;
using RalveLia.Common.Cattle.EartagItems;
using ValraLin.Cattle.Reference;
using ValraLin.Cattle.RegistrationItems;
using ValraLin.Contacts;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Controls.Sliders;
using ValraLin.Data;
using ValraLin.Data.Cattle;
using ValraLin.Data.Database.SqlLibrary;
using ValraLin.Data.Database.SqlLibrary.Where;
using ValraLin.Data.Eartag;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Stru;
using ValraLin.Forms;
using ValraLin.Forms.Contacts.PersonItems;
using ValraLin.Helpers;
using ValraLin.Hosts;
using ValraLin.Panels;
using System.Linq;
using System.Windows.Forms;
using ContactsMessages = RalveLia.Common.Contacts.Messages;
using ManagementGroup = RalveLia.Cattle.ManagementGroupItems;
using UltraWinTabControl = Infragistics.Win.UltraWinTabControl;

namespace RalveLia.Cattle.BirthItems {
    /// <summary>
    /// Wizard form to add a new birth record.
    /// </summary>
    /// <remarks>
    /// Designed to enable entry of all data for a birth - calving result, calf details - eartag, 
    /// breed, sex. Also allows for a dam that has died at calving.
    /// </remarks>
    public partial class frmAddBirth : WizardForm {

        /// <summary>
        /// Holds the birth record the form works on; the constructors shown here never assign it.
        /// </summary>
        private Birth birth;
        /// <summary>
        /// The existing twin this form was opened for. It is set only by the (cow, twin)
        /// constructor and stays null in every other case, including when that constructor gets a
        /// null twin.
        /// </summary>
        private readonly Animal sourceTwin;
        /// <summary>
        /// Becomes true only in the ScotEID constructor, where it is set before Preparation runs;
        /// every other constructor leaves it false.
        /// </summary>
        private readonly bool sourceScotEid;

        /// <summary>
        /// Designer container for the components that InitializeComponent creates.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraPanel pnlPedigree;
        private UltraPanel pnlBasicDetails;
        private UltraLabel lblSex;
        private UltraLabel lblCalfEartag;
        private UltraLabel lblDateOfBirth;
        /// <summary>
        /// Editor for the new calf's tag. Most constructors fill it with the Wysiwyg form that
        /// TagParser.ParseTag produces from their source's raw tag.
        /// </summary>
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagCalf;
        private UltraOptionSet optSex;
        private UltraLabel lblBreed;
        private UltraPanel panel6;
        private UltraPanel pnlGeneticDam;
        /// <summary>
        /// Editor for the genetic dam's tag. The constructors fill it only when the calf is marked
        /// as an embryo transfer (optEt true).
        /// </summary>
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagGeneticDam;
        private UltraPanel panel4;
        private UltraLabel lblManagementTag;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagSire;
        private UltraPanel pnlCalfEartag;
        private UltraLabel lblLocation;
        private UltraLabel lblHerd;
        private MemoryDropDown ddHerd;
        private IntDropDown ddAssurance;
        private UltraLabel lblAssurance;
        private UltraPanel pnlDeath;
        private UltraPanel panel8;
        private UltraLabel lblDeathHaulierRegNo;
        private MemoryDropDown ddDeathHaulierRegNo;
        private UltraPanel pnlDeathOtherReason;
        private MemoryDropDown ddDeathOtherReason;
        private UltraLabel lblDeathOtherReason;
        private UltraPanel panel11;
        private UltraLabel lblMovementDate;
        private UltraPanel pnlDeathDateDied;
        private UltraLabel lblDeathDate;
        private UltraPanel pnlAi;
        private UltraLabel ultraLabel23;
        private UltraLabel lblAiDate;
        private UltraTextEditor txtAiRef;
        private UltraPanel pnlCowDeath;
        private UltraPanel pnlCowDiedDetails;
        /// <summary>
        /// Editor for a tag set on the dam, inside the cow-died panel.
        /// </summary>
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagSetOnDam;
        private UltraLabel lblCowDeathHaulierRegNo;
        private MemoryDropDown ddCowDeathHaulierRegNo;
        private MemoryDropDown ddCowDeathOtherReason;
        private UltraLabel lblCowDeathReason;
        private UltraLabel lblCowDeathMovement;
        private UltraLabel ultraLabel41;
        private UltraLabel ultraLabel40;
        private NotesTreble pnlNotes;
        private UltraPanel panel10;
        private RalveLia.Common.Cattle.BreedItems.BreedDropDown ddBreed;
        private PaddedEditor numDisposalCost;
        private PaddedEditor numCowDisposalCost;
        private DateEditor dtpBirthDate;
        private DateEditor dtpAiDate;
        private UltraPanel panel3;
        private UltraLabel ultraLabel16;
        private MemoryDropDown ddColour;
        private UltraTextEditor txtEtRef;
        private UltraLabel ultraLabel13;
        private MemoryDropDown ddPedGrade;
        private IntDropDown ddPolled;
        private MemoryDropDown ddPedRegister;
        private UltraLabel ultraLabel9;
        private MemoryDropDown ddPedPrefix;
        private IntDropDown ddCalvingEase;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel6;
        private UltraTextEditor txtPedHbn;
        private UltraLabel ultraLabel5;
        private NumberEditor numPedPercent;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraTextEditor txtPedName;
        private UltraLabel ultraLabel1;
        private UltraPanel pnlSummary;
        private System.Windows.Forms.Label label30;
        /// <summary>
        /// This tick box and the multiple-status check on ddTwinStatus must both hold for the Twin
        /// property to return true.
        /// </summary>
        private UltraCheckEditor chkTwin;
        private DateEditor dtpMovement;
        private DateEditor dtpDeath;
        private DateEditor dtpCowDeath;
        private FindButton picFindBreed;
        private FindButton picFindCalvingEase;
        private UltraPanel pnlTwin;
        private UltraLabel ultraLabel10;
        private UltraCheckEditor chkCowDied;
        private DialogSectionHeader hdrAi;
        private DialogSectionHeader hdrPedigree;
        private DialogSectionHeader dialogSectionHeader2;
        private DialogSectionHeader dialogSectionHeader4;
        private DialogSectionHeader dialogSectionHeader5;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddDeathDestination;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddCowDeathDestination;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddDeathHaulier;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddCowDeathHaulier;
        private ManagementGroupDropDown ddManagementGroup;
        private UltraLabel ultraLabel7;
        private IntDropDown ddProductionType;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel14;
        private SummaryBox summaryBox;
        /// <summary>
        /// The calving result; only the portal constructor prefills it.
        /// </summary>
        private IntDropDown ddCalvingResult;
        private UltraLabel lblCalvingResult;
        private UltraLabel lblEt;
        private YesNoRadio optEt;
        private UltraPanel pnlBirthDate;
        private DialogSectionHeader dialogSectionHeader1;
        private UltraPanel pnlCalving;
        private UltraPanel pnlVigour;
        private DialogSectionHeader dialogSectionHeader6;
        private UltraPanel ultraPanel4;
        private DialogSectionHeader dialogSectionHeader8;
        private UltraLabel ultraLabel17;
        private UltraCheckEditor chkMalpresentation;
        private UltraCheckEditor chkCaesarean;
        private UltraLabel ultraLabel18;
        private UltraLabel ultraLabel19;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel11;
        private MACTrackBar trkVigour;
        private UltraPanel ultraPanel5;
        private UltraLabel ultraLabel24;
        private UltraLabel ultraLabel25;
        private UltraLabel ultraLabel26;
        private MACTrackBar trkCowTemperament;
        private UltraPanel ultraPanel2;
        private UltraLabel ultraLabel20;
        private UltraLabel ultraLabel21;
        private UltraLabel ultraLabel22;
        private MACTrackBar trkCalfSize;
        private DialogSectionHeader dialogSectionHeader9;
        private UltraLabel ultraLabel28;
        private UltraLabel ultraLabel29;
        private UltraLabel ultraLabel27;
        private FindButton btnFindColour;
        private UltraCheckEditor chkCropEar;
        private UltraLabel ultraLabel30;
        private UltraLabel ultraLabel31;
        /// <summary>
        /// Twin status of the calf. The twin and portal constructors prefill it, and the Twin
        /// property reads it through TwinStatus.IsMultiple.
        /// </summary>
        private IntDropDown ddTwinStatus;
        private UltraLabel lblTwinStatus;
        private IntDropDown ddTwinGender;
        private UltraLabel ultraLabel32;
        private UltraPanel pnlDeathReason;
        private UltraLabel lblDeathReason;
        private DeathReasonItems.DeathReasonDropDown ddDeathReason;
        private UltraPanel pnlCowDeathOtherReason;
        private UltraPanel ultraPanel11;
        private UltraLabel lblCowDeathOtherReason;
        private DeathReasonItems.DeathReasonDropDown ddCowDeathReason;
        private UltraCheckEditor chkCastration;
        private UltraLabel ultraLabel34;
        private DateEditor dtpCastrationDate;
        private PaddedEditor numBirthWeight;
        private UltraLabel lblBirthWeight;
        private ManagementPenDropDown ddManagementPen;
        private UltraLabel ultraLabel93;
        private ManagementTagEditor txtMTag;
        private BreedSocietyPage pnlBreedSociety;
        private BirthReporter pnlBirthReporter;
        private DialogSectionHeader dialogSectionHeader7;
        private DialogSectionHeader dialogSectionHeader10;
        private NumberEditor numTeatScore;
        private NumberEditor numUdderScore;
        private UltraLabel lblTeatScore;
        private UltraLabel lblUdderScore;
        private UltraPanel pnlCastration;
        private UltraPanel ultraPanel3;
        private ImageButton btnEditEartag;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblSire;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblGeneticDam;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblSetOnDam;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblCowDeathHaulier;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblCowDeathDestination;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblDeathDestination;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblDeathHaulier;
        private RalveLia.Contacts.CountryItems.OriginCountryDropDown ddCountryOfOrigin;
        private UltraPanel pnlDate;
        private UltraPanel ultraPanel13;
        private DialogSectionHeader dialogSectionHeader12;
        /// <summary>
        /// Panel that picks the service linked to this birth; pnlServiceWarning and
        /// lnkServiceWarning appear to belong with it as its warning display.
        /// </summary>
        private BirthServiceSelector pnlServiceSelector;
        private UltraPanel pnlServiceWarning;
        private UltraFormattedLinkLabel lnkServiceWarning;
        private UltraLabel lblServiceWarningTop;
        private UltraPanel pnlTwinGender;
        private UltraPanel ultraPanel1;
        private UltraPanel pnlFlags;
        private UltraPanel pnlCalfFlags;
        private DialogSectionHeader dialogSectionHeader3;
        /// <summary>
        /// Each CheckboxEnabler sits next to a MemoryDropDown, so each calf and cow flag, and
        /// to-cull, is a check box paired with a dropdown of values.
        /// </summary>
        private RalveLia.Common.Controls.CheckboxEnabler chkCalfFlag3;
        private MemoryDropDown ddCalfFlag3;
        private RalveLia.Common.Controls.CheckboxEnabler chkCalfFlag2;
        private MemoryDropDown ddCalfFlag2;
        private RalveLia.Common.Controls.CheckboxEnabler chkCalfFlag1;
        private MemoryDropDown ddCalfFlag1;
        private RalveLia.Common.Controls.CheckboxEnabler chkCalfToCull;
        private MemoryDropDown ddCalfToCull;
        private UltraLabel lblCalfFlag3;
        private UltraLabel lblCalfFlag2;
        private UltraLabel lblCalfFlag1;
        private UltraLabel ultraLabel51;
        private UltraPanel pnlCowFlags;
        private DialogSectionHeader dialogSectionHeader11;
        private RalveLia.Common.Controls.CheckboxEnabler chkCowFlag3;
        private MemoryDropDown ddCowFlag3;
        private RalveLia.Common.Controls.CheckboxEnabler chkCowFlag2;
        private MemoryDropDown ddCowFlag2;
        private RalveLia.Common.Controls.CheckboxEnabler chkCowFlag1;
        private MemoryDropDown ddCowFlag1;
        private RalveLia.Common.Controls.CheckboxEnabler chkCowToCull;
        private MemoryDropDown ddCowToCull;
        private UltraLabel lblCowFlag3;
        private UltraLabel lblCowFlag2;
        private UltraLabel lblCowFlag1;
        private UltraLabel ultraLabel37;
        private UltraLabel ultraLabel33;
        private UltraLabel ultraLabel35;
        private UltraLabel ultraLabel36;
        private UltraLabel ultraLabel39;
        private UltraLabel ultraLabel38;
        private UltraLabel ultraLabel43;
        private UltraLabel ultraLabel42;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAddBirth"/> class for a normal birth.
        /// </summary>
        /// <param name="cow">The cow.</param>
        public frmAddBirth(Animal cow) {
            // Runs first, so that every control exists before Preparation or any prefill touches
            // it.
            InitializeComponent();
            Cow = cow;
            // Preparation runs after Cow is set, so the cow is already available to it.
            Preparation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAddBirth"/> class for twins.
        /// </summary>
        public frmAddBirth(Animal cow, Animal twin) {
            // Same start as the plain constructor. The fields are then copied from the existing
            // twin, so both calves share birth date, sire, location, pedigree, AI and herd
            // details.
            InitializeComponent();
            Cow = cow;
            // Stored before Preparation runs. A null twin is still stored, and the form then
            // behaves as a plain birth.
            sourceTwin = twin;
            Preparation();
            // With no twin there is nothing to copy, so the form stays as Preparation left it.
            if (twin == null) return;
            dtpBirthDate.Value = twin.DateOfBirth;
            ddBreed.BreedCode = twin.Breed;
            // The sire is stored as a raw tag string. ParseTag turns it into the Wysiwyg display
            // form that the tag editor expects.
            tagSire.Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(twin.Sire).Wysiwyg;
            optEt.Value = twin.Et;
            // The genetic dam is copied only for an ET twin. For a non-ET twin the editor keeps
            // its prepared state.
            if (twin.Et) {
                tagGeneticDam.Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(twin.GeneticDam).Wysiwyg;
            }
            ddLocation.LocationId = twin.Location;
            ddTwinStatus.Value = twin.TwinStatus;
            // An empty management tag on the twin leaves the tag editor untouched rather than
            // blanking it.
            if (!twin.ManagementTag.Empty()) txtMTag.Text = twin.ManagementTag;
            ddCalvingEase.Value = twin.CalvingEase;

            //herdbook tab
            ddPedPrefix.Text = twin.PedigreePrefix;
            ddPedRegister.Text = twin.PedigreeRegister;
            ddPedGrade.Text = twin.PedigreeGrade;
            txtPedHbn.Text = twin.PedigreeNumber;
            // The pedigree percentage goes to the number editor as is, with no range check here.
            numPedPercent.Value = twin.PedigreePercentage;
           
            hdrAi.Checked = twin.Ai;
            // BLANK_DATE marks an AI date that is not set. Skipping it keeps that marker out of
            // the date picker.
            if (twin.AiDate != Constants.BLANK_DATE) dtpAiDate.Value = twin.AiDate;
            txtAiRef.Text = twin.AiRef;
            ddColour.Text = twin.Colour;
            ddPolled.Value = twin.Polled;
            ddHerd.Text = twin.Herd;
            ddAssurance.Value = twin.AssuranceScheme;
            ddCountryOfOrigin.Country = twin.CountryOfOrigin;
            // Production type and assurance scheme are copied as int values into IntDropDown
            // controls.
            ddProductionType.Value = twin.ProductionType;
            //cow
            trkCowTemperament.Value = twin.BirthCowTemperament;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAddBirth"/> class for a calf.
        /// </summary>
        /// <param name="cow">The cow.</param>
        /// <param name="calf">The calf.</param>
        public frmAddBirth(Animal cow, ReadItem calf) {
            // The reader item is dereferenced right after Preparation, so calf must not be null
            // here, unlike the CTS and ScotEID constructors.
            InitializeComponent();
            Cow = cow;
            Preparation();
            tagCalf.Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(calf.EarTag).Wysiwyg;

            // The management tag is copied only when the reader supplied one.
            if (!calf.MTag.Empty()) txtMTag.Text = calf.MTag;
            // Gender 1 becomes option 1, and any other non-zero gender becomes option 2. For
            // example, Gender 2 gives 2 and Gender 3 also gives 2. Only when Gender is 0 is the
            // sex worked out from the cattle status.
            if (calf.Gender != 0) {
                optSex.Value = calf.Gender == 1 ? 1 : 2;
            } else if (CattleStatus.IsValid(calf.CattleStatus)) {
                optSex.Value = CattleStatus.IsMale(calf.CattleStatus) ? 1 : 2;
            }
            ddBreed.Value = calf.Breed;
            // DateOfBirth is nullable here. Without a value the date picker keeps its prepared
            // date.
            if (calf.DateOfBirth.HasValue) dtpBirthDate.Value = calf.DateOfBirth.Value;
            // Weight is copied even when it is zero. The HR5 and XRS2 constructors skip zero
            // weights.
            numBirthWeight.Value = calf.Weight;
            tagSire.Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(calf.Sire).Wysiwyg;
            ddHerd.Text = calf.Herd;
            ddColour.Text = calf.Colour;
            // A calf from a reader item is not offered the twin options, so the twin panel is
            // hidden.
            pnlTwin.Visible = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAddBirth"/> class for a calf.
        /// </summary>
        /// <param name="cow">The cow.</param>
        /// <param name="calf"></param>
        public frmAddBirth(Animal cow, CtsAnimal calf) {
            InitializeComponent();
            Cow = cow;
            Preparation();
            // A null CTS animal leaves the form as a plain birth after Preparation.
            if (calf == null) return;
            tagCalf.Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(calf.Eartag).Wysiwyg;
            dtpBirthDate.Value = calf.DateOfBirth;
            ddBreed.BreedCode = calf.Breed;
            optSex.Value = calf.IsMale ? 1 : 2; //This will override any other gender set.
            tagSire.Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(calf.Sire).Wysiwyg;
            // A surrogate dam on the CTS record means the calf came from an embryo transfer. ET is
            // then switched on and the genetic dam tag filled. A record whose SurrogateDam equals
            // string.Empty changes neither.
            if (calf.SurrogateDam != string.Empty) {
                optEt.Value = true;
                tagGeneticDam.Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(calf.GeneticDam).Wysiwyg;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAddBirth"/> class for a calf.
        /// </summary>
        /// <param name="cow">The cow.</param>
        /// <param name="calf"></param>
        public frmAddBirth(Animal cow, SMAnimal_Structure calf) {
            InitializeComponent();
            // Set before Preparation, so the flag already holds while Preparation runs.
            this.sourceScotEid = true;
            Cow = cow;
            Preparation();
            // Set before the null check, so the birth reporter's cross-check override applies even
            // when no ScotEID calf is supplied.
            pnlBirthReporter.CrossCheckOverride = true;
            // A null ScotEID calf leaves the remaining controls as Preparation left them.
            if (calf == null) return;
            tagCalf.Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(calf.AnimalID).Wysiwyg;
            dtpBirthDate.Value = calf.DOB;
            ddBreed.BreedCode = calf.BreedCode;
            // CyvirenSex.Parse maps the ScotEID sex text onto the form's 1/2 option values.
            optSex.Value = CyvirenSex.Parse(calf.Sex); //This will override any other gender set.
            tagSire.Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(calf.SireID).Wysiwyg;
            // ScotEID gives both a dam and a genetic dam. When they differ the calf is treated as
            // ET: for example, DamID A and GeneticDamID B switch optEt on and put B into the
            // genetic dam editor.
            if (calf.GeneticDamID != calf.DamID) {
                optEt.Value = true;
                tagGeneticDam.Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(calf.GeneticDamID).Wysiwyg;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAddBirth"/> class for a birth from portal data.
        /// </summary>
        public frmAddBirth(PortalCattleBirth portalBirth) {
            // portalBirth is dereferenced at once to get the cow, so it must not be null.
            InitializeComponent();
            // The cow comes from the portal record rather than from a parameter, so Cow is set
            // before Preparation as in the other constructors.
            Cow = portalBirth.Animal;
            Preparation();

            //Birth tab
            dtpBirthDate.Value = portalBirth.PortalBirthDate;
            // Unlike the other constructors, the portal values are assigned without checks for
            // blank or empty, so empty portal fields overwrite the prepared defaults.
            ddCalvingResult.Value = portalBirth.CalvingResult;
            tagCalf.Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(portalBirth.CalfEartag).Wysiwyg;
            optSex.Value = portalBirth.CalfSex;
            ddBreed.BreedCode = portalBirth.CalfBreed;
            txtMTag.Text = portalBirth.CalfManagementTag;
            // Management group and pen are set by id through the dropdowns' GroupId and PenId.
            ddManagementGroup.GroupId = portalBirth.CalfManagementGroup;
            ddManagementPen.PenId = portalBirth.CalfManagementPen;
            tagSire.Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(portalBirth.CalfSire).Wysiwyg;
            ddHerd.Text = portalBirth.CalfHerd;
            ddTwinStatus.Value = portalBirth.CalfTwinStatus;
            numBirthWeight.Value = portalBirth.CalfBirthWeight;
            ddCalvingEase.Value = portalBirth.CalfCalvingEase;
            chkCaesarean.Checked = portalBirth.CalfCaesarean;
            chkMalpresentation.Checked = portalBirth.CalfMalpresentation;
            chkCastration.Checked = portalBirth.Castrated;
            // Vigour, calf size and cow temperament go straight into the MACTrackBar values.
            trkVigour.Value = portalBirth.CalfVigour;
            trkCalfSize.Value = portalBirth.CalfSize;
            trkCowTemperament.Value = portalBirth.CowTemperament;
            ddColour.Text = portalBirth.CalfColour;

            //Pedigree tab
            txtPedName.Text = portalBirth.CalfName;

            //Notes
            pnlNotes.Notes1 = portalBirth.BirthNote;
            pnlNotes.Notes2 = portalBirth.CalfNote;
            pnlNotes.Notes3 = portalBirth.CowNote;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAddBirth"/> class from HR5.
        /// </summary>
        /// <param name="cow">The cow.</param>
        /// <param name="session">The HR5 session.</param>
        /// <param name="calf">The calf.</param>
        public frmAddBirth(Animal cow, Data.Hardware.Gallagher.Hr5.Hr5Session session,
            Data.Hardware.Gallagher.Hr5.Hr5Row calf) {
            InitializeComponent();
            Cow = cow;
            Preparation();
            // A blank HR5 birth date falls back to the session's start date, so the date picker
            // always gets one of the two.
            if (calf.HrDateOfBirth != Constants.BLANK_DATE) dtpBirthDate.Value = calf.HrDateOfBirth;
            else dtpBirthDate.Value = session.StartDate;
            tagCalf.Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(calf.Eartag).Wysiwyg;
            txtMTag.Text = calf.HrManagementTag;
            // Sire, herd and weight are copied only when HR5 supplied them. Blank or zero values
            // keep the prepared state.
            if (!calf.HrSire.Empty()) tagSire.Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(calf.HrSire).Wysiwyg;
            if (!calf.HrHerd.Empty()) ddHerd.Text = calf.HrHerd;
            if (calf.HrWeight != 0) numBirthWeight.Value = calf.HrWeight;
            // Breed is tried in order: the calf breed, then the cattle breed. Each is accepted
            // only if ddBreed.Breeds.IsValid approves it. If neither passes, the breed is left
            // alone.
            if (ddBreed.Breeds.IsValid(calf.HrCalfBreed)) ddBreed.BreedCode = calf.HrCalfBreed;
            else if (ddBreed.Breeds.IsValid(calf.HrCattleBreed)) ddBreed.BreedCode = calf.HrCattleBreed;
            // The HR5 calf-sex text is parsed with CyvirenSex.Parse, the same parser the ScotEID
            // constructor uses.
            var intCalfGender = CyvirenSex.Parse(calf.HrCalfSex);
            if (intCalfGender == 1) {
                optSex.Value = 1;
            }
            if (intCalfGender == 2) {
                optSex.Value = 2;
            } else if (calf.HrGender == 1) {
                optSex.Value = 1;
            } else if (calf.HrGender == 2) {
                optSex.Value = 2;
            } else if (CattleStatus.IsMale(calf.HrCattleStatus)) {
                optSex.Value = 1;
            } else if (CattleStatus.IsFemale(calf.HrCattleStatus)) {
                optSex.Value = 2;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAddBirth"/> class from XRS2.
        /// </summary>
        /// <param name="cow">The cow.</param>
        /// <param name="session">The XRS2 session.</param>
        /// <param name="calf">The calf.</param>
        public frmAddBirth(Animal cow, Data.Hardware.TruTest.Xrs2.Xrs2Session session,
            Data.Hardware.TruTest.Xrs2.Xrs2Row calf) {
            // Same pattern as HR5, but the fields come from a TruTest XRS2 row.
            InitializeComponent();
            Cow = cow;
            Preparation();
            // The row's birth date is preferred, then the session start date. If both are
            // BLANK_DATE, the date picker keeps its prepared value.
            if (calf.BirthDate != Constants.BLANK_DATE) {
                dtpBirthDate.Value = calf.BirthDate;
            } else if (session.StartDate != Constants.BLANK_DATE) {
                dtpBirthDate.Value = session.StartDate;
            }

            // The calf tag is always copied from the row. The sire is copied only when present,
            // and the weight only when non-zero.
            tagCalf.Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(calf.Eartag).Wysiwyg;
            if (!calf.Sire.Empty()) tagSire.Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(calf.Sire).Wysiwyg;
            if (calf.Weight != 0) numBirthWeight.Value = calf.Weight;
            // A sex value of 1 or 2 maps straight to the option. Any other value is read as a
            // cattle status code, so for example a status that CattleStatus.IsMale accepts gives
            // option 1. A value neither check accepts leaves the sex unset by this constructor.
            if (calf.Sex == 1) {
                optSex.Value = 1;
            } else if (calf.Sex == 2) {
                optSex.Value = 2;
            } else if (CattleStatus.IsMale(calf.Sex)) {
                optSex.Value = 1;
            } else if (CattleStatus.IsFemale(calf.Sex)) {
                optSex.Value = 2;
            }
        }

        /// <summary>
        /// Gets the calf animal record.
        /// </summary>
        public Animal Calf { get; private set; }

        /// <summary>
        /// Gets the cow.
        /// </summary>
        /// <value>The cow.</value>
        public Animal Cow { get; }

        /// <summary>
        /// Gets a value indicating whether the resulting birth is twins.
        /// </summary>
        /// <value><c>true</c> if twin; otherwise, <c>false</c>.</value>
        public bool Twin => TwinStatus.IsMultiple(ddTwinStatus.Value) && chkTwin.Checked;
    }
}
