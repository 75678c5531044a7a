/*
 * Shows one Animal in a tabbed edit dialog. The constructor copies the animal's fields into the
 * editors, and Save copies the editor values back onto the same Animal object. The Basic,
 * Additional and More pages are filled up front. History, Parentage, Scanning, Lambing, Offspring,
 * Weight and Treatments each get a docked panel the first time their tab is selected. A tab's Tag
 * records whether its page is loaded: TabChanged sets it, and ResetTab clears it after disposing
 * the page's controls, so any panel can force a tab to be rebuilt on its next selection.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.AnimalItems.EditAnimalPanels;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Panels;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data.EventHandlers;
using ValraLin.Validation;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using Infragistics.Win.UltraWinTabControl;

namespace RalveLia.Sheep.AnimalItems
{
    public partial class frmEditAnimal : ValraLin.Forms.EditTabForm
    {
        /// <summary>
        /// The animal being edited; Save writes the editor values back into this same instance
        /// before updating it.
        /// </summary>
        public Animal Animal { get; }

        public frmEditAnimal(Animal animal)
        {
            InitializeComponent();
            
            Animal = animal;
            SetHeader("View/Edit Animal", Animal.DialogTitle);

            // The dropdowns are filled before their values are set below, so each stored value can
            // match an item in the list.
            ddSex.Populate<int>(PhsSex.ValuePairs(true));
            ddAssurance.Populate<int>(Data.Common.Enums.LivestockAssurance.ValuePairs());
            ddLitterSize.Populate<int>(Data.Sheep.Enums.LitterSize.ValuePairs(true));
            ddPolled.Populate<int>(Data.Sheep.Enums.Polled.ValuePairs());
            ddProductionType.Populate<int>(Data.Sheep.Enums.ProductionType.ValuePairs());
            
            // The eartag is shown read-only, together with the animal id; Save never writes it
            // back.
            lblEartag.Value = (Animal.Eartag, Animal.AnimalId);
            txtMTag.Text = Animal.ManagementTag;
            txtSprayNumber.Text = Animal.SprayNumber;
            
            ddManagementGroup.GroupId = Animal.ManagementGroup;
			dtpBirthDate.Value = Animal.DateOfBirth;

            ddSheepType.TypeId = Animal.SheepType;
            ddSex.Value = Animal.AnimalSex;
            // Flock and location are shown as names looked up from the stored ids and are
            // read-only, so Save does not write them back.
            lblFlock.Text = Globals.SheepFlocks.FlockName(Animal.Flock);
            ddBreed.Text = Animal.AnimalBreed;

            // With no ET surrogate dam, the Dam box holds the genetic dam. Otherwise the Dam box
            // holds the surrogate, the genetic dam moves to the ET section, and the ET header is
            // checked so Save keeps that split.
            if (Animal.EtSurrogateDam == string.Empty)
            {
                txtDam.Text = Animal.GeneticDam;
            }
            else
            {
                hdrEt.Checked = true;
                txtDam.Text = Animal.EtSurrogateDam;
                txtGeneticDam.Text = Animal.GeneticDam;
                txtEtRef.Text = Animal.EtRef;
            }

            txtSire.Text = Animal.Sire;
            lblLocation.Text = Globals.Locations.FindLocationName(Animal.Location);
            ddAssurance.Value = Animal.AssuranceScheme;
            numDailyRate.Value = Animal.DailyRate;
            txtSetOnDam.Text = Animal.SetOnDam;
            ddLitterSize.Value = Animal.LitterSize;

            ddPedPrefix.Text = Animal.PedigreePrefix;
            txtPedName.Text = Animal.PedigreeName;
            txtPedHbn.Text = Animal.PedigreeNumber;
            ddPedRegister.Text = Animal.PedigreeRegister;
            ddPedGrade.Text = Animal.PedigreeGrade;
            numPedPercent.Value = Animal.PedigreePercentage;

            ddColour.Text = Animal.Colour;
            ddPolled.Value = Animal.Polled;

            hdrAi.Checked = Animal.Ai;
            // Without AI, the date editor starts at today rather than at the stored date, so
            // switching AI on offers a usable default.
            dtpAiDate.Value = Animal.Ai ? Animal.AiDate : DateTime.Today;
            txtAiRef.Text = Animal.AiRef;
            
            ddCountryOfOrigin.Country = Animal.CountryOfOrigin;
            ddProductionType.Value = Animal.ProductionType;
            numDeadWeight.Value = Animal.DeadWeight;
            txtCarcassGrade.Text = Animal.CarcassGrade;
            numCarcassValue.Value = Animal.CarcassValue;

            pnlNotes.Notes = Animal.AnimalNotes;

            // These three pages are built by the designer. Marking them loaded stops TabChanged
            // from treating them as lazy pages.
            tbcTabs.Tabs["Basic"].Tag = true;
            tbcTabs.Tabs["Additional"].Tag = true;
            tbcTabs.Tabs["More"].Tag = true;
            // Subscribed only after all values are loaded.
            tbcTabs.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(tbcTabs_SelectedTabChanged);
		}

        /// <summary>
        /// Builds a lazy tab's panel the first time the tab is selected. A Tag of null or false
        /// means not yet loaded, and a key with no matching case falls through the switch and is
        /// only marked loaded.
        /// </summary>
        private void TabChanged(UltraTab tab)
        {
            if (tab.Tag != null && (bool)tab.Tag)
            {
                return;
            }

            switch (tab.Key)
            {
                case "Events":
                    LoadEventHistory();
                    break;

                case "Parentage":
                    LoadParentage();
                    break;

                case "Scanning":
                    LoadScanning();
                    break;

                case "Lambing":
                    LoadPerformance();
                    break;

                case "Offspring":
                    LoadOffspring();
                    break;

                case "Weight":
                    LoadWeights();
                    break;

                case "Treatments":
                    LoadTreatments();
                    break;
            }

            // Marked even for keys without a case, so later selections of that tab return early.
            tab.Tag = true;
        }

        /// <summary>
        /// Drops a lazily built tab so it is rebuilt on its next selection. Panels raise ResetTab
        /// with the key in args.Value, so a panel can reset any tab, not only its own.
        /// </summary>
        private void ResetTab(string key)
        {
            // ToList takes a copy first, because disposing a child control removes it from the
            // Controls collection being iterated.
            foreach (var c in tbcTabs.Tabs[key].TabPage.Controls.OfType<Control>().ToList())
            {
                c.Dispose();
            }

            // Clearing the tag lets TabChanged build a new panel the next time this tab is
            // selected, and the emptied Controls collection lets the Load method's own guard pass.
            tbcTabs.Tabs[key].Tag = false;
        }

        /// <summary>
        /// Each Load method follows the same pattern: skip if the page already holds a panel,
        /// otherwise create the panel for Animal, dock it to fill, and forward its ResetTab event
        /// to ResetTab.
        /// </summary>
        private void LoadEventHistory()
        {
            // A second guard besides the tab Tag, so a page is never given two panels.
            if (tpHistory.Controls.Count > 0)
            {
                return;
            }
            HistoryPanel historyPanel = new HistoryPanel(Animal);
            historyPanel.Dock = DockStyle.Fill;
            historyPanel.ResetTab += (sender, args) =>
            {
                ResetTab(args.Value);
            };
            tpHistory.Controls.Add(historyPanel);
        }

        private void LoadParentage()
        {
            if (tpParentage.Controls.Count > 0)
            {
                return;
            }

            ParentagePanel parentagePanel = new ParentagePanel(Animal);
            parentagePanel.Dock = DockStyle.Fill;
            parentagePanel.ResetTab += (sender, args) =>
            {
                ResetTab(args.Value);
            };
            tpParentage.Controls.Add(parentagePanel);
        }

        private void LoadScanning()
        {
            if (tpScanning.Controls.Count > 0)
            {
                return;
            }

            var scanningPanel = new ScanningPanel(Animal);
            scanningPanel.Dock = DockStyle.Fill;
            scanningPanel.ResetTab += (sender, args) =>
            {
                ResetTab(args.Value);
            };
            tpScanning.Controls.Add(scanningPanel);
        }

        private void LoadPerformance()
        {
            if (tpPerformance.Controls.Count > 0)
            {
                return;
            }

            // The "Lambing" tab key maps to the tpPerformance page and a LambingPanel.
            var lambingPanel = new LambingPanel(Animal);
            lambingPanel.Dock = DockStyle.Fill;
            lambingPanel.ResetTab += (sender, args) =>
            {
                ResetTab(args.Value);
            };
            tpPerformance.Controls.Add(lambingPanel);
        }

        private void LoadOffspring()
        {
            if (tpOffspring.Controls.Count > 0)
            {
                return;
            }

            var offspringPanel = new OffspringPanel(Animal);
            offspringPanel.Dock = DockStyle.Fill;
            offspringPanel.ResetTab += (sender, args) =>
            {
                ResetTab(args.Value);
            };
            tpOffspring.Controls.Add(offspringPanel);
        }

        private void LoadWeights()
        {
            if (tpWeight.Controls.Count > 0)
            {
                return;
            }

            var weightPanel = new WeightPanel(Animal);
            weightPanel.Dock = DockStyle.Fill;
            weightPanel.ResetTab += (sender, args) =>
            {
                ResetTab(args.Value);
            };
            tpWeight.Controls.Add(weightPanel);
        }

        private void LoadTreatments()
        {
            if (tpTreatment.Controls.Count > 0)
            {
                return;
            }

            var treatmentsPanel = new TreatmentPanel(Animal);
            treatmentsPanel.Dock = DockStyle.Fill;
            treatmentsPanel.ResetTab += (sender, args) =>
            {
                ResetTab(args.Value);
            };
            tpTreatment.Controls.Add(treatmentsPanel);
        }

        /// <summary>
        /// Clears every error first, then reruns both field checks so the result reflects the
        /// current values; CheckAllValidation gives the final verdict.
        /// </summary>
        protected override bool Validation()
        {
			ClearAllErrors();
            Sex_Validation();
            Assurance_Validation();

            return CheckAllValidation();
        }

        /// <summary>
        /// Copies every editor back onto Animal, then writes it through one opened connection,
        /// updating Status as it goes.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            Animal.ManagementTag = txtMTag.Text;
            Animal.SprayNumber = txtSprayNumber.Text;
            
            Animal.ManagementGroup = ddManagementGroup.GroupId;
            Animal.DateOfBirth = dtpBirthDate.Value;
            Animal.SheepType = ddSheepType.TypeId;
            Animal.AnimalSex = ddSex.Value;
            Animal.AnimalBreed = ddBreed.Text;

            // Mirrors the constructor. With ET unchecked, the Dam box is stored as the genetic dam
            // and the ET fields are blanked; with ET checked, the Dam box is stored as the
            // surrogate.
            if (!hdrEt.Checked)
            {
                Animal.GeneticDam = txtDam.Text;
                Animal.EtSurrogateDam = string.Empty;
                Animal.EtRef = string.Empty;
            }
            else
            {
                Animal.GeneticDam = txtGeneticDam.Text;
                Animal.EtSurrogateDam = txtDam.Text;
                Animal.EtRef = txtEtRef.Text;
            }

            Animal.Sire = txtSire.Text;
            Animal.AssuranceScheme = ddAssurance.Value;
            Animal.DailyRate = numDailyRate.Value;
            Animal.SetOnDam = txtSetOnDam.Text;
            // An empty litter size dropdown is stored as 0.
            Animal.LitterSize = ddLitterSize.Empty ? 0 : ddLitterSize.Value;

            Animal.PedigreePrefix = ddPedPrefix.Text;
            Animal.PedigreeName = txtPedName.Text;
            Animal.PedigreeNumber = txtPedHbn.Text;
            Animal.PedigreeRegister = ddPedRegister.Text;
            Animal.PedigreeGrade = ddPedGrade.Text;
            Animal.PedigreePercentage = numPedPercent.AsDecimal;
            
            Animal.Colour = ddColour.Text;
            Animal.Polled = ddPolled.Value;

            Animal.Ai = hdrAi.Checked;
            // The AI date and reference are kept only when AI is checked. Otherwise the date
            // becomes BLANK_DATE and the reference becomes empty, whatever the hidden editors
            // hold.
            Animal.AiDate = Animal.Ai ? dtpAiDate.Value : Constants.BLANK_DATE;
            Animal.AiRef = Animal.Ai ? txtAiRef.Text : string.Empty;

            Animal.CountryOfOrigin = ddCountryOfOrigin.Country;
            Animal.ProductionType = ddProductionType.Value;
            Animal.DeadWeight = numDeadWeight.AsDecimal;
            Animal.CarcassGrade = txtCarcassGrade.Text;
            Animal.CarcassValue = numCarcassValue.AsDecimal;

            Animal.AnimalNotes = pnlNotes.Notes;

            // Update and ReSync run before Commit. If either throws, Commit is not reached, and
            // the using block still disposes the connection.
            using (var dbConnection = Farm.Connection.DbConnection)
            {
                dbConnection.Open(true);
                Status = "Updating Animal";
                Animal.Update();
                Animal.ReSync();
                dbConnection.Commit();
            }
        }

        private void tbcTabs_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            TabChanged(e.Tab);
        }

		/// <summary>
		/// Picking an animal fills the Dam box with its eartag. OK with nothing selected clears the
		/// box, and cancelling leaves it unchanged; the Sire and Set-On Dam finders work the same
		/// way.
		/// </summary>
		private void btnFindDam_Click(object sender, EventArgs e)
		{
            using (var form = new frmFindAnimal())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    txtDam.Text = form.Selected?.Eartag ?? string.Empty;
                }
            }
		}

		private void btnFindSire_Click(object sender, EventArgs e)
		{
            using (var form = new frmFindAnimal())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    txtSire.Text = form.Selected?.Eartag ?? string.Empty;
                }
            }
		}

		private void btnFindSetOnDam_Click(object sender, EventArgs e)
		{
            using (var form = new frmFindAnimal())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    txtSetOnDam.Text = form.Selected?.Eartag ?? string.Empty;
                }
            }
		}

        /// <summary>
        /// Unlike the animal finders, this assigns Selected directly, with no fallback to an empty
        /// string.
        /// </summary>
        private void btnFindCarcassGrade_Click(object sender, EventArgs e)
        {
            using (var form = new frmFindCarcassGrade())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    txtCarcassGrade.Text = form.Selected;
                }
            }
        }

        /// <summary>
        /// With ET on, the Dam box holds the surrogate and is styled as optional; with ET off, it
        /// holds the plain dam and is styled as mandatory.
        /// </summary>
        private void hdrEt_CheckChanged(object sender, System.EventArgs e)
		{
            pnlEt.Visible = hdrEt.Checked;
            lblDam.StyleSetName = hdrEt.Checked ? "OptionalLabel" : "MandatoryLabel";
            lblDam.Text = hdrEt.Checked ? "Surrogate Dam" : "Dam";
		}

		/// <summary>
		/// Shows or hides the AI date and reference. Their values stay in the editors, but Save
		/// ignores them while this is unchecked.
		/// </summary>
		private void hdrAi_CheckChanged(object sender, System.EventArgs e)
		{
            pnlAi.Visible = hdrAi.Checked;
		}

        /// <summary>
        /// Runs the same check as Validation whenever the sex dropdown loses focus, so the error
        /// shows before saving.
        /// </summary>
        private void ddSex_Validating(object sender, CancelEventArgs e)
        {
            Sex_Validation();
        }

        private void ddAssurance_Validating(object sender, CancelEventArgs e)
		{
            Assurance_Validation();
        }

		/// <summary>
		/// Clears only this control's error before checking, so running on every Validating event
		/// does not stack duplicate messages.
		/// </summary>
		private void Sex_Validation()
		{
            ClearError(-1, ddSex);

            if (ddSex.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Sex"), ddSex, lblSex);
            }
        }

        private void Assurance_Validation()
		{
            ClearError(-1, ddAssurance);

            if (ddAssurance.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Assurance scheme"), ddAssurance, lblAssurance);
            }
        }

        /// <summary>
        /// Wired to KeyUp on every editor, so key navigation goes through the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
