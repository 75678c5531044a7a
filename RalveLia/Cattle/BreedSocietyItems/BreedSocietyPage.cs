/*
 * Shows one breed-society panel at a time inside a scrolling panel and sends the page's calls and
 * settings to whichever panel is active. CheckBreed or LoadSociety chooses a society id, and
 * GetOrCreatePanel builds or reuses that society's panel from a cache. The chosen panel replaces
 * whatever was shown before. Calf, castration state and automatic registration type are kept on
 * the page and copied to the active panel, and each panel's add and clear error events are passed
 * on through the page's own events. LoadAnimal should be called before a panel is chosen, because
 * the calf is handed to a panel only when that panel is looked up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Cattle.BreedSocietyItems.AbriItems.BreedPanels;
using RalveLia.Cattle.BreedSocietyItems.RalleTo.BreedPanels;
using RalveLia.Cattle.BreedSocietyItems.GrassrootsItems.BreedPanels;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.WebServices.Abri;
using RalveLia.Data.WebServices.Grassroots;
using RalveLia.Data.WebServices.Interfaces;
using RalveLia.Data.WebServices.PedigreePlus;
using ValraLin.Data;
using ValraLin.Validation;

namespace RalveLia.Cattle.BreedSocietyItems
{
    [DesignerCategory("UserControl")]
    public class BreedSocietyPage : UserControl
	{
        /// <summary>
        /// Cache of panels keyed by society id. Each panel is built once and kept for the life of
        /// the page, so returning to a society shows the same panel with its earlier state.
        /// </summary>
        private readonly Dictionary<int, BreedSocietyPanel> storedSocieties;
        /// <summary>
        /// Panel currently shown in pnlSocieties, or null when no society matched; every forwarding
        /// member below checks it for null.
        /// </summary>
        private BreedSocietyPanel activeSociety;
        private bool autoRegistrationType;
        private bool castrated;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlSocieties;

        public BreedSocietyPage()
		{
            InitializeComponent();
            this.storedSocieties = new Dictionary<int, BreedSocietyPanel>();
            // Starts as true to match the DefaultValue(true) declared on AutoRegistrationType.
            this.autoRegistrationType = true;
        }

        /// <summary>
        /// AddError and ClearError are raised only by passing on events from the panels, while
        /// ClearAllErrors is raised by the page itself whenever the shown panel is about to be
        /// replaced.
        /// </summary>
        public event AddErrorEventHandler AddError;
        public event ClearErrorEventHandler ClearError;
        public event EventHandler ClearAllErrors;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Animal Calf { get; private set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Birth Birth { get; private set; }

        /// <summary>
        /// Only stores the values and does not touch the panel that is currently shown.
        /// </summary>
        public void LoadAnimal(Animal calf, Birth birth)
		{
            this.Calf = calf;
            this.Birth = birth;
		}

        /// <summary>
        /// The value is kept even when no panel is active, and CheckBreed copies it onto each panel
        /// it activates.
        /// </summary>
        [DefaultValue(true)]
        public bool AutoRegistrationType
        {
            get { return this.autoRegistrationType; }
            set
            {
                this.autoRegistrationType = value;

                if (this.activeSociety != null)
                {
                    this.activeSociety.AutoRegistrationType = value;
                }
            }
        }

        public int Society
        {
            // Returns 0 when no panel is active.
            get { return this.activeSociety?.Society ?? 0; }
        }

        /// <summary>
        /// Like AutoRegistrationType, the value is kept without an active panel and copied onto the
        /// next panel that CheckBreed activates.
        /// </summary>
        public bool Castrated
        {
            get { return this.castrated; }
            set
            {
                this.castrated = value;

                if (this.activeSociety != null)
                {
                    this.activeSociety.Castrated = this.castrated;
                }
            }
        }

        /// <summary>
        /// With no active panel the getter returns -1, and a value that is set is dropped rather
        /// than kept, unlike Castrated.
        /// </summary>
        public int RegistrationType
        {
            get { return this.activeSociety?.RegistrationType ?? -1; }
            set
            {
                if (this.activeSociety != null)
                {
                    this.activeSociety.RegistrationType = value;
                }
            }
        }

        public void Evaluate()
		{
		    this.activeSociety?.Evaluate();
		}

        public void Validation()
        {
            this.activeSociety?.Validation();
        }

        public void Save()
		{
            if (this.activeSociety != null)
            {
                this.activeSociety.Save();
            }
		}

        /// <summary>
        /// Returns null when no panel is active.
        /// </summary>
        public DataItem CreateApplication()
		{
		    return this.activeSociety?.CreateApplication();
		}

        public void DataFromApplication(IBreedSocietyApplication application)
        {
		    this.activeSociety?.DataFromApplication(application);
		}

        public void DataToApplication(IBreedSocietyApplication application)
        {
		    this.activeSociety?.DataToApplication(application);
        }

        /// <summary>
        /// Chooses a society for the breed by testing society ids in a fixed order and taking the
        /// first one that the scheme manager enables and whose ValidBreeds list contains the breed.
        /// For example, a breed listed by both 102 and 1, with both enabled, gets panel 102 because
        /// 102 is tested first. Returns true when a panel is now shown and false when none matched,
        /// which leaves the page empty.
        /// </summary>
        public bool CheckBreed(String breed)
		{
		    this.ClearAllErrors?.Invoke(this, EventArgs.Empty);

            // The old panel is removed and activeSociety is reset before the tests, so a breed
            // that matches nothing leaves no earlier panel behind. Removed panels stay in
            // storedSocieties.
            this.pnlSocieties.ClientArea.Controls.Clear();
            this.activeSociety = null;

            if (Globals.SchemeManager.IsSociety(102) && Blondes.ValidBreeds().Contains(breed))
            {
                this.activeSociety = this.GetOrCreatePanel(102);
            }
            else if (Globals.SchemeManager.IsSociety(101) && Highland.ValidBreeds().Contains(breed))
            {
                this.activeSociety = this.GetOrCreatePanel(101);
            }
            else if (Globals.SchemeManager.IsSociety(103) && Lowline.ValidBreeds().Contains(breed))
            {
                this.activeSociety = this.GetOrCreatePanel(103);
            }
            else if (Globals.SchemeManager.IsSociety(104) && Sussex.ValidBreeds().Contains(breed))
            {
                this.activeSociety = this.GetOrCreatePanel(104);
            }
            else if (Globals.SchemeManager.IsSociety(1)		    && AberdeenAngus.ValidBreeds().Contains(breed))
            {
                this.activeSociety = this.GetOrCreatePanel(1);
            }
            else if (Globals.SchemeManager.IsSociety(2)		    && BeefShorthorn.ValidBreeds().Contains(breed))
			{
                this.activeSociety = this.GetOrCreatePanel(2);
			}
			else if (Globals.SchemeManager.IsSociety(4)		        && Charolais.ValidBreeds().Contains(breed))
			{
                this.activeSociety = this.GetOrCreatePanel(4);
			}
			else if (Globals.SchemeManager.IsSociety(3)		        && Hereford.ValidBreeds().Contains(breed))
			{
                this.activeSociety = this.GetOrCreatePanel(3);
			}
			else if (Globals.SchemeManager.IsSociety(5)		        && Simmental.ValidBreeds().Contains(breed))
			{
                this.activeSociety = this.GetOrCreatePanel(5);
            }
            else if (Globals.SchemeManager.IsSociety(6)	        && BritishBlue.ValidBreeds().Contains(breed))
            {
                this.activeSociety = this.GetOrCreatePanel(6);
            }
            else if (Globals.SchemeManager.IsSociety(7)				&& Salers.ValidBreeds().Contains(breed))
            {
                this.activeSociety = this.GetOrCreatePanel(7);
            }
            else if (Globals.SchemeManager.IsSociety(8)			&& SouthDevon.ValidBreeds().Contains(breed))
            {
                this.activeSociety = this.GetOrCreatePanel(8);
            }
            else if (Globals.SchemeManager.IsSociety(9)			&& Stabiliser.ValidBreeds().Contains(breed))
            {
                this.activeSociety = this.GetOrCreatePanel(9);
            }
            else if (Globals.SchemeManager.IsSociety(301)			&& Dexter.ValidBreeds().Contains(breed))
            {
                this.activeSociety = this.GetOrCreatePanel(301);
            }
            else if (Globals.SchemeManager.IsSociety(302)			&& Gloucester.ValidBreeds().Contains(breed))
            {
                this.activeSociety = this.GetOrCreatePanel(302);
            }
            else if (Globals.SchemeManager.IsSociety(303)			&& Longhorn.ValidBreeds().Contains(breed))
            {
                this.activeSociety = this.GetOrCreatePanel(303);
            }
            else if (Globals.SchemeManager.IsSociety(304)			&& RalveLia.Data.WebServices.Grassroots.Devon.ValidBreeds().Contains(breed))
            {
                this.activeSociety = this.GetOrCreatePanel(304);
            }
            else if (Globals.SchemeManager.IsSociety(305)			&& RalveLia.Data.WebServices.Grassroots.Luing.ValidBreeds().Contains(breed))
            {
                this.activeSociety = this.GetOrCreatePanel(305);
            }
            else if (Globals.SchemeManager.IsSociety(306)			&& RalveLia.Data.WebServices.Grassroots.LincolnRed.ValidBreeds().Contains(breed))
            {
                this.activeSociety = this.GetOrCreatePanel(306);
            }			

            if (this.activeSociety == null)
            {
				// No requirements at this step
				return false;
            }
		    
            // A cached panel may still hold settings from an earlier activation, so the page-level
            // settings are applied again here. Evaluate runs last so that it sees them.
            this.activeSociety.Dock = DockStyle.Fill;
            this.pnlSocieties.ClientArea.Controls.Add(this.activeSociety);

            this.activeSociety.AutoRegistrationType = this.AutoRegistrationType;
            this.activeSociety.Castrated = this.castrated;
            this.activeSociety.Evaluate();
            return true;
        }

        /// <summary>
        /// Shows a panel chosen directly by society id, without the breed or scheme checks; an
        /// unknown id leaves the page empty. Unlike CheckBreed, it does not copy
        /// AutoRegistrationType or Castrated onto the panel.
        /// </summary>
        public void LoadSociety(Int32 society)
		{
		    this.ClearAllErrors?.Invoke(this, EventArgs.Empty);
		    this.pnlSocieties.ClientArea.Controls.Clear();

            this.activeSociety = this.GetOrCreatePanel(society);

            if (this.activeSociety != null)
            {
                this.activeSociety.Dock = DockStyle.Fill;
                this.pnlSocieties.ClientArea.Controls.Add(this.activeSociety);
                this.activeSociety.Evaluate();
            }
		}

		/// <summary>
		/// Returns the cached panel for the id or builds a new one. A cache hit only refreshes
		/// Calf.
		/// </summary>
		private BreedSocietyPanel GetOrCreatePanel(Int32 society)
		{
			BreedSocietyPanel breedPanel;
            if (this.storedSocieties.TryGetValue(society, out breedPanel))
            {
                breedPanel.Calf = this.Calf;
                return breedPanel;
            }

            // Each id maps to one panel class, and the ids match the ones that CheckBreed tests.
            switch (society)
			{
			    case 1:
					breedPanel = new AberdeenAngusPanel();
					break;

				case 2:
					breedPanel = new BeefShorthornPanel();
					break;

				case 4:
					breedPanel = new CharolaisPanel();
					break;

				case 3:
					breedPanel = new HerefordPanel();
					break;

				case 5:
					breedPanel = new SimmentalPanel();
					break;

                case 6:
                    breedPanel = new BritishBluePanel();
                    break;

                case 7:
                    breedPanel = new SalersPanel();
                    break;

                case 8:
                    breedPanel = new SouthDevonPanel();
                    break;

                case 9:
                    breedPanel = new StabiliserPanel();
                    break;

                case 101:
                    breedPanel = new HighlandPanel();
                    break;

                case 102:
                    breedPanel = new BlondesPanel();
                    break;

                case 103:
                    breedPanel = new LowlinePanel();
                    break;

                case 104:
                    breedPanel = new SussexPanel();
                    break;

                case 301:
                    breedPanel = new DexterPanel();
                    break;

                case 302:
                    breedPanel = new GloucesterPanel();
                    break;

                case 303:
                    breedPanel = new LonghornPanel();
                    break;

                case 304:
                    breedPanel = new DevonPanel();
                    break;

                case 305:
                    breedPanel = new LuingPanel();
                    break;

                case 306:
                    breedPanel = new LincolnRedPanel();
                    break;			    
                // An unknown id returns null without adding anything to the cache.
                default:
				    return null;
			}

            // Calf is copied here when the panel is first built. A cached panel is given the
            // current calf each time it is looked up, so LoadAnimal applies to it as well.
            breedPanel.Calf = this.Calf;
            // Handlers are attached only here, when the panel is first built, so a reused panel
            // never passes on the same event twice. The lambdas read the page's events at the
            // moment they are raised, so subscribers added later still receive them.
            breedPanel.AddError += (sender, args) => this.AddError?.Invoke(sender, args);
            breedPanel.ClearError += (sender, args) => this.ClearError?.Invoke(sender, args);

			// Add cannot meet a duplicate key here, because TryGetValue has already missed for
			// this id.
			this.storedSocieties.Add(society, breedPanel);

			return breedPanel;
        }

        /// <summary>
        /// Disposes the designer container if there is one, then lets the base class release the
        /// control and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout in which pnlSocieties fills the page and scrolls when a panel is
        /// larger than it. Layout is suspended while the properties are set and resumed once at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSocieties = new Infragistics.Win.Misc.UltraPanel();
            this.pnlSocieties.SuspendLayout();
            this.SuspendLayout();
            this.pnlSocieties.AutoScroll = true;
            this.pnlSocieties.Dock = DockStyle.Fill;
            this.pnlSocieties.Location = new System.Drawing.Point(0, 0);
            this.pnlSocieties.Name = "pnlSocieties";
            this.pnlSocieties.Size = new System.Drawing.Size(368, 464);
            this.pnlSocieties.TabIndex = 624;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.pnlSocieties);
            this.Name = "BreedSocietyPage";
            this.Size = new System.Drawing.Size(368, 464);
            this.pnlSocieties.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
