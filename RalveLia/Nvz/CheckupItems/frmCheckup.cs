/*
 * A WinForms subform that summarises one checkup year. Its Overview tab shows counts of
 * outstanding field, crop and fertiliser work, boxes for the farm nitrogen limit and the slurry
 * and poultry storage calculations, and a booklet print box. A second tab holds fourteen crop
 * boxes, and each one prints a per-crop report. OnLoad reads the year from the Nvz settings,
 * styles the arrows and pictures, numbers the crop boxes, then calls LoadSummary, which pushes the
 * year into the calculation boxes and queries the counts. Left clicks print, navigate or change
 * the year. Right clicks open toolbar context menus whose tool keys route through
 * ToolbarsManager_ToolClick to Add, Edit or Print helpers, and each helper reloads the affected
 * boxes only when its modal dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Data.Nvz;
using RalveLia.Nvz.Reports;

namespace RalveLia.Nvz.CheckupItems
{
	/// <summary>
	/// This is the NVZ checkup overview. Every count, calculation and report on it is tied to the
	/// single checkup year held in the year field.
	/// </summary>
	public class frmCheckup : SubForm
	{
		#region Fields

		/// <summary>
		/// Stored by the constructor and protected, so derived forms can reach the arguments the
		/// form was opened with.
		/// </summary>
		protected ValraLin.Forms.FormLoadArgs loadArgs;
		/// <summary>
		/// This holds the checkup year copied from the settings in OnLoad and changed only through
		/// the year panel.
		/// </summary>
		int year;

        #endregion

        #region Designer

        /// <summary>
        /// Owns the tooltip and toolbars managers created in InitializeComponent, so Dispose
        /// releases them through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
		protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mainheader;
		/// <summary>
		/// Holds two tabs keyed "Overview" and "NitrogenMaxLimit". pnlNitrogenMax_MouseClick
		/// selects the second one by that key.
		/// </summary>
		protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
		/// <summary>
		/// Parent of the four top-docked overview panels whose order GetPanelIndexes reads and
		/// SetPanelIndex changes.
		/// </summary>
		protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabOverview;
		private Infragistics.Win.Misc.UltraPanel pnlNvzGeneral;
		protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		protected Infragistics.Win.Misc.UltraLabel lblHeader;
		private Infragistics.Win.Misc.UltraPanel pnlNvzCrops;
		protected Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraPanel ultraPanel91;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.Misc.UltraPanel ultraPanel90;
		private Infragistics.Win.Misc.UltraLabel ultraLabel31;
		/// <summary>
		/// The three MiniQtyPanels show the counts that LoadSummary queries, and each one navigates
		/// to another screen on a left click.
		/// </summary>
		private RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlNvzCropsImplement;
		private RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlNvzFields;
		protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
		private Infragistics.Win.Misc.UltraPanel pnlNvzBooklet;
		private Infragistics.Win.Misc.UltraPanel ultraPanel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		protected Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
		/// <summary>
		/// Owns the three popup menus attached as context menus to the farm limit, slurry and
		/// poultry boxes. Their button clicks arrive at ToolbarsManager_ToolClick.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.Buttons.ImageButton imageButton1;
		private ValraLin.Controls.Buttons.ImageButton imageButton2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picGroups;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		protected Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private ValraLin.Controls.Buttons.ImageButton imageButton3;
		private ValraLin.Controls.Buttons.ImageButton imageButton4;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picGrass;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		protected Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private Infragistics.Win.Misc.UltraLabel ultraLabel21;
		private Infragistics.Win.Misc.UltraPanel ultraPanel5;
		private ValraLin.Controls.Buttons.ImageButton imageButton5;
		private ValraLin.Controls.Buttons.ImageButton imageButton6;
		private Infragistics.Win.Misc.UltraPanel ultraPanel7;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picArable;
		private Infragistics.Win.Misc.UltraLabel ultraLabel22;
		private Infragistics.Win.Misc.UltraLabel ultraLabel23;
		protected Infragistics.Win.Misc.UltraLabel ultraLabel25;
		private Infragistics.Win.Misc.UltraLabel ultraLabel26;
		private Infragistics.Win.Misc.UltraPanel ultraPanel8;
		private ValraLin.Controls.Buttons.ImageButton imageButton7;
		private ValraLin.Controls.Buttons.ImageButton imageButton8;
		private Infragistics.Win.Misc.UltraPanel ultraPanel9;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picCereals;
		private Infragistics.Win.Misc.UltraLabel ultraLabel28;
		private Infragistics.Win.Misc.UltraLabel ultraLabel29;
		protected Infragistics.Win.Misc.UltraLabel ultraLabel30;
		private Infragistics.Win.Misc.UltraLabel ultraLabel32;
		/// <summary>
		/// LoadSummary sets its Year, and it reloads after a farm limit add or edit dialog returns
		/// OK. A right click opens NitrogenFarmLimitMenu.
		/// </summary>
		private NitrogenFarmLimitBox pnlNitrogenFarmLimit;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picGeneral;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picBooklet;
		private Infragistics.Win.Misc.UltraLabel ultraLabel33;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picCrops;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraPanel ultraPanel12;
		private Infragistics.Win.Misc.UltraPanel ultraPanel13;
		private ValraLin.Drawing.Arrows.Right arwGeneral;
		private Infragistics.Win.Misc.UltraPanel ultraPanel20;
		private Infragistics.Win.Misc.UltraPanel ultraPanel21;
		private ValraLin.Drawing.Arrows.Right arwBooklet;
		private Infragistics.Win.Misc.UltraPanel ultraPanel16;
		private Infragistics.Win.Misc.UltraPanel ultraPanel17;
		private ValraLin.Drawing.Arrows.Right arwCrop;
		/// <summary>
		/// Sits on the Overview tab and is linked in InitializeComponent to all fourteen slave
		/// boxes. Clicking it switches to the N Max Limit tab instead of printing.
		/// </summary>
		private NitrogenMaxMasterBox pnlNitrogenMax;
		/// <summary>
		/// The first of fourteen slave boxes on the second tab. All fourteen share one click
		/// handler, which reads the crop group set in OnLoad.
		/// </summary>
		private NitrogenMaxSlaveBox nmaxWheatAutumn;
		private NitrogenMaxSlaveBox nmaxGroup3;
		private NitrogenMaxSlaveBox nmaxGroup2;
		private NitrogenMaxSlaveBox nmaxGroup1;
		private NitrogenMaxSlaveBox nmaxGrass;
		private NitrogenMaxSlaveBox nmaxPeas;
		private NitrogenMaxSlaveBox nmaxFieldBeans;
		private NitrogenMaxSlaveBox nmaxForageMaize;
		private NitrogenMaxSlaveBox nmaxPotatoes;
		private NitrogenMaxSlaveBox nmaxSugarBeet;
		private NitrogenMaxSlaveBox nmaxOilseed;
		private NitrogenMaxSlaveBox nmaxBarleySpring;
		private NitrogenMaxSlaveBox nmaxBarleyWinter;
		private NitrogenMaxSlaveBox nmaxWheatSpring;
		private Infragistics.Win.Misc.UltraPanel ultraPanel28;
		private Infragistics.Win.Misc.UltraPanel ultraPanel29;
		private ValraLin.Drawing.Arrows.Right arwGroups;
		private Infragistics.Win.Misc.UltraPanel ultraPanel26;
		private Infragistics.Win.Misc.UltraPanel ultraPanel27;
		private ValraLin.Drawing.Arrows.Right arwGrass;
		private Infragistics.Win.Misc.UltraPanel ultraPanel24;
		private Infragistics.Win.Misc.UltraPanel ultraPanel25;
		private ValraLin.Drawing.Arrows.Right arwArable;
		private Infragistics.Win.Misc.UltraPanel ultraPanel22;
		private Infragistics.Win.Misc.UltraPanel ultraPanel23;
		private ValraLin.Drawing.Arrows.Right arwCereals;
		private RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlNvzFertsImplement;
		private Infragistics.Win.Misc.UltraPanel pnlNvzManureStorage;
		/// <summary>
		/// Reloaded together with pnlStorageSlurry after any storage dialog returns OK, whichever
		/// storage type changed.
		/// </summary>
		private ManureStoragePoultryBox pnlStoragePoultry;
		private ManureStorageSlurryBox pnlStorageSlurry;
		private Infragistics.Win.Misc.UltraPanel ultraPanel11;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picManureStorage;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel34;
		protected Infragistics.Win.Misc.UltraLabel ultraLabel35;
		private Infragistics.Win.Misc.UltraLabel ultraLabel36;
		/// <summary>
		/// Shows the checkup year as text set by LoadSummary. A left click opens the year input.
		/// </summary>
		private RalveLia.Common.Controls.ColourPanels.NotePanel pnlNvzYear;
		private Infragistics.Win.Misc.UltraPanel pnlReminder;
		private Infragistics.Win.Misc.UltraLabel lblBottomDivider;
		private Infragistics.Win.Misc.UltraLabel lblRightDivider;
		/// <summary>
		/// Its text starts from a resource string and is then swapped between two formatted strings
		/// on mouse enter and leave.
		/// </summary>
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkRequired;
		private PrintBox pnlPrintBooklet;
		private Infragistics.Win.Misc.UltraPanel ultraPanel14;
		private Infragistics.Win.Misc.UltraPanel ultraPanel15;
		private ValraLin.Drawing.Arrows.Right arwManureStorage;

        #endregion

        /// <summary>
        /// InitializeComponent builds every control before loadArgs is stored. No data is read
        /// until OnLoad.
        /// </summary>
        public frmCheckup(ValraLin.Forms.FormLoadArgs loadArgs)
		{
			InitializeComponent();
			this.loadArgs = loadArgs;
		}

		#region Nitrogen Farm Limit

		/// <summary>
		/// Reached from the context menu and from PrintNitrogenFarmLimit when the user accepts the
		/// offer to add a calculation.
		/// </summary>
		private void AddNitrogenFarmLimit()
		{
			RalveLia.Nvz.FarmLimitItems.frmAddFarmLimit nitrogenFarmLimitAdd;

			// The dialog receives the year currently shown in pnlNvzYear.
			nitrogenFarmLimitAdd = new RalveLia.Nvz.FarmLimitItems.frmAddFarmLimit(year);
			// A form shown with ShowDialog is not disposed when it closes, so the using block
			// releases it. The box reloads only on OK, so a cancelled dialog leaves the display as
			// it was.
			using (nitrogenFarmLimitAdd)
			{
				if (nitrogenFarmLimitAdd.ShowDialog() == DialogResult.OK)
				{
					pnlNitrogenFarmLimit.Reload();
				}
			}
		}

		/// <summary>
		/// Loads the year's calculation and hands that object, not the year, to the editor.
		/// </summary>
		private void EditNitrogenFarmLimit()
		{
			RalveLia.Data.Nvz.FarmLimit.Calculation existCalculation;
			RalveLia.Nvz.FarmLimitItems.frmEditFarmLimit editLimit;
			
			// A null result means there is no active calculation for the year, and the user is
			// told so instead of opening the editor.
			existCalculation = RalveLia.Data.Nvz.FarmLimit.CalculationFactory.Load(year, true);
			if (existCalculation == null)
			{
				ValraLin.PhsMessageDialog.Show("View/Edit N Farm Limit", "There is no active calculation for " + year.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				editLimit = new RalveLia.Nvz.FarmLimitItems.frmEditFarmLimit(existCalculation);
				using (editLimit)
				{
					if (editLimit.ShowDialog() == DialogResult.OK)
					{
						pnlNitrogenFarmLimit.Reload();
					}
				}
			}

		}

		/// <summary>
		/// An existence check is enough here, because the report is created from the year alone.
		/// </summary>
		private void PrintNitrogenFarmLimit()
		{
			// When the user agrees to add a calculation, nothing is printed afterwards. The user
			// must click again to print.
			if (!RalveLia.Data.Nvz.FarmLimit.CalculationFactory.ExistsActiveCalculation(year))
			{
				if (ValraLin.PhsMessageDialog.Show("Print N Farm Limit", "There is no active calculation for " + year.ToString() + Environment.NewLine + "Would you like to add the calculation now?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					this.AddNitrogenFarmLimit();
				}
			}
			else
			{
				Create.NitrogenFarmLimit(year);
			}
		}

		#endregion

		#region ManureStorage

		/// <summary>
		/// Identical to AddPoultryStorage except for the storage type handed to the dialog. It is
		/// also called from PrintSlurryStorage when the user accepts the offer to add.
		/// </summary>
		private void AddSlurryStorage()
		{
			// The second argument is 0 in every slurry method and 1 in every poultry method. Add,
			// Edit and Print for one storage type must pass the same value. Both boxes are
			// reloaded after either change.
			RalveLia.Nvz.ManureStorageItems.frmAddStorage storageAdd = new RalveLia.Nvz.ManureStorageItems.frmAddStorage(this.year, RalveLia.Data.Nvz.Enums.ManureStorageType.Slurry);
			using (storageAdd)
			{
				if (storageAdd.ShowDialog() == DialogResult.OK)
				{
					pnlStorageSlurry.Reload();
					pnlStoragePoultry.Reload();
				}
			}
		}

		/// <summary>
		/// When no calculation exists, this only shows a message, unlike Print, which offers to add
		/// one.
		/// </summary>
		private void EditSlurryStorage()
		{
			RalveLia.Data.Nvz.ManureStorage.Calculation existCalculation;
			RalveLia.Nvz.ManureStorageItems.frmEditStorage storageEdit;

			// A null result means no calculation exists for the year, and the method returns
			// before any editor is created.
			existCalculation = RalveLia.Data.Nvz.ManureStorage.CalculationFactory.Load(this.year, RalveLia.Data.Nvz.Enums.ManureStorageType.Slurry, true);
			if (existCalculation == null)
			{
				ValraLin.PhsMessageDialog.Show("View/Edit Manure Storage", String.Format("There is no active calculation for {0}", year), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Returning here means no editor opens and neither storage box reloads.
				return;
			}

			storageEdit = new RalveLia.Nvz.ManureStorageItems.frmEditStorage(existCalculation);
			using (storageEdit)
			{
				if (storageEdit.ShowDialog() == DialogResult.OK)
				{
					pnlStorageSlurry.Reload();
					pnlStoragePoultry.Reload();
				}
			}
		}

		private void PrintSlurryStorage()
		{
			// Unlike the farm limit report, which takes the year, this report takes the loaded
			// calculation object.
			RalveLia.Data.Nvz.ManureStorage.Calculation existCalculation = RalveLia.Data.Nvz.ManureStorage.CalculationFactory.Load(this.year, RalveLia.Data.Nvz.Enums.ManureStorageType.Slurry, true);
			// If the user declines, nothing happens. If they accept, AddSlurryStorage runs, but no
			// report follows, so a second click is needed to print.
			if (existCalculation == null)
			{
				if (ValraLin.PhsMessageDialog.Show("Print Manure Storage", "There is no active calculation for " + year.ToString() + Environment.NewLine + "Would you like to add the calculation now?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					this.AddSlurryStorage();
				}
			}
			else
			{
				Create.ManureStorage(existCalculation);
			}
		}

		/// <summary>
		/// Same flow as AddSlurryStorage with the PoultryManure type. Both boxes reload after OK.
		/// </summary>
		private void AddPoultryStorage()
		{
			RalveLia.Nvz.ManureStorageItems.frmAddStorage storageAdd = new RalveLia.Nvz.ManureStorageItems.frmAddStorage(this.year, RalveLia.Data.Nvz.Enums.ManureStorageType.PoultryManure);
			using (storageAdd)
			{
				if (storageAdd.ShowDialog() == DialogResult.OK)
				{
					pnlStorageSlurry.Reload();
					pnlStoragePoultry.Reload();
				}
			}
		}

		/// <summary>
		/// Mirrors EditSlurryStorage for the PoultryManure type and shows the same message caption
		/// when nothing is loaded.
		/// </summary>
		private void EditPoultryStorage()
		{
			RalveLia.Data.Nvz.ManureStorage.Calculation existCalculation;
			RalveLia.Nvz.ManureStorageItems.frmEditStorage storageEdit;

			existCalculation = RalveLia.Data.Nvz.ManureStorage.CalculationFactory.Load(this.year, RalveLia.Data.Nvz.Enums.ManureStorageType.PoultryManure, true);
			if (existCalculation == null)
			{
				ValraLin.PhsMessageDialog.Show("View/Edit Manure Storage", String.Format("There is no active calculation for {0}", year), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			storageEdit = new RalveLia.Nvz.ManureStorageItems.frmEditStorage(existCalculation);
			using (storageEdit)
			{
				if (storageEdit.ShowDialog() == DialogResult.OK)
				{
					pnlStorageSlurry.Reload();
					pnlStoragePoultry.Reload();
				}
			}
		}

		/// <summary>
		/// Mirrors PrintSlurryStorage. The same Create.ManureStorage call serves both types, and
		/// only the loaded calculation differs.
		/// </summary>
		private void PrintPoultryStorage()
		{
			RalveLia.Data.Nvz.ManureStorage.Calculation existCalculation = RalveLia.Data.Nvz.ManureStorage.CalculationFactory.Load(this.year, RalveLia.Data.Nvz.Enums.ManureStorageType.PoultryManure, true);
			if (existCalculation == null)
			{
				if (ValraLin.PhsMessageDialog.Show("Print Manure Storage", "There is no active calculation for " + year.ToString() + Environment.NewLine + "Would you like to add the calculation now?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					this.AddPoultryStorage();
				}
			}
			else
			{
				Create.ManureStorage(existCalculation);
			}
		}

		#endregion

		#region Layout

		/// <summary>
		/// Maps each overview panel's name to its child index. The four panels are docked to the
		/// top, so child index decides their vertical order. Dictionary.Add throws on a duplicate
		/// name, so control names on tabOverview must stay unique. The capacity of 26 is only a
		/// sizing hint.
		/// </summary>
		public Dictionary<string, int> GetPanelIndexes()
		{
			Dictionary<string, int> panelIndexes;

			panelIndexes = new Dictionary<string, int>(26);

			// Example with the designer order: pnlNvzManureStorage 0, pnlNvzGeneral 1, pnlNvzCrops
			// 2, pnlNvzBooklet 3. Top-docked controls are laid out from the highest index, so
			// pnlNvzBooklet sits at the top and pnlNvzManureStorage at the bottom.
			foreach (Control TB in tabOverview.Controls)
			{
				panelIndexes.Add(TB.Name, tabOverview.Controls.GetChildIndex(TB));
			}

			return panelIndexes;
		}

		/// <summary>
		/// Unknown names are skipped, so a saved layout naming a panel that no longer exists does
		/// not throw.
		/// </summary>
		public void SetPanelIndex(string name, int index)
		{
			// Moving one control with SetChildIndex shifts the indexes of the others, so the final
			// order depends on the order in which saved indexes are applied.
			if (tabOverview.Controls.ContainsKey(name))
			{
				tabOverview.Controls.SetChildIndex(tabOverview.Controls[name], index);
			}
		}

		#endregion

		/// <summary>
		/// This refreshes the year display, the year on each calculation box and the three
		/// outstanding-work counts. It is called again whenever the year changes.
		/// </summary>
		private void LoadSummary()
		{
			pnlNvzYear.Text = this.year.ToString();

			// All four boxes must share the checkup year shown in pnlNvzYear.
			pnlNitrogenFarmLimit.Year =
			pnlStorageSlurry.Year =
			pnlStoragePoultry.Year =
			pnlNitrogenMax.Year = this.year;
			
			// The three counts are taken while this connection is open, and it is closed when the
			// block ends.
			using (ValraLin.Data.CyvirenConnection conn = RalveLia.Data.Db.Farm.Connection.DbConnection)
			{
				conn.Open();
				// These counts are read only here, so they stay stale until LoadSummary runs again
				// after a year change.
				pnlNvzFields.Qty = RalveLia.Data.Land.FieldFactory.CountNoCropsYear(this.year);
				pnlNvzCropsImplement.Qty = RalveLia.Data.Land.CropFactory.CountCropStatusYear(this.year, 1);
				pnlNvzFertsImplement.Qty = RalveLia.Data.Land.FertFactory.CountPlansYear(this.year);
			}
		}


        #region Form Events

        protected override void OnLoad(EventArgs e)
		{
			// base.OnLoad raises the Load event first, so any Load handler runs while the year
			// field is still 0.
			base.OnLoad (e);

			// The year must be read before LoadSummary runs. Until then the field is 0.
			this.year = RalveLia.Data.Settings.Nvz.CheckupYear;

			// The designer draws each arrow black on white. Here all eight are changed to white
			// arrows on the shared C3Background colour.
			this.arwGroups.ArrowColour =
			this.arwGrass.ArrowColour =
			this.arwArable.ArrowColour =
			this.arwCereals.ArrowColour =
			this.arwBooklet.ArrowColour =
			this.arwCrop.ArrowColour =
			this.arwManureStorage.ArrowColour =
			this.arwGeneral.ArrowColour = Color.White;

			this.arwGroups.BackgroundColour =
			this.arwGrass.BackgroundColour =
			this.arwArable.BackgroundColour =
			this.arwCereals.BackgroundColour =
			this.arwBooklet.BackgroundColour =
			this.arwCrop.BackgroundColour =
			this.arwManureStorage.BackgroundColour =
			this.arwGeneral.BackgroundColour = RalveLia.Common.ColourCache.C3Background;

			// All eight pictures share one logo image, which replaces any designer setting.
			this.picGroups.Image =
			this.picGrass.Image =
			this.picArable.Image =
			this.picCereals.Image =
			this.picBooklet.Image =
			this.picCrops.Image =
			this.picManureStorage.Image =
			this.picGeneral.Image = RalveLia.Common.Images.Logos.Normal.EnvironmentAgencyLight48x48;

			// Each slave box gets a distinct crop group from 1 to 14, which pnlNMax_MouseClick
			// passes straight to the report. Reordering or duplicating these numbers prints the
			// wrong crop's limit.
			this.nmaxWheatAutumn.CropGroup = 1;
			this.nmaxWheatSpring.CropGroup = 2;
			this.nmaxBarleyWinter.CropGroup = 3;
			this.nmaxBarleySpring.CropGroup = 4;
			this.nmaxOilseed.CropGroup = 5;
			this.nmaxSugarBeet.CropGroup = 6;
			this.nmaxPotatoes.CropGroup = 7;
			this.nmaxForageMaize.CropGroup = 8;
			this.nmaxFieldBeans.CropGroup = 9;
			this.nmaxPeas.CropGroup = 10;
			this.nmaxGrass.CropGroup = 11;
			this.nmaxGroup1.CropGroup = 12;
			this.nmaxGroup2.CropGroup = 13;
			this.nmaxGroup3.CropGroup = 14;

			// This runs after the year and the crop groups are set, because LoadSummary hands the
			// year to the boxes.
			LoadSummary ();

			tbcTabs.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();
		}

		/// <summary>
		/// The saved dictionary is keyed by control name. If an overview panel is renamed, an
		/// earlier saved layout no longer matches it, and SetPanelIndex then skips that name.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing (e);

			// The layout is saved before any check of e.Cancel, so it is written even when closing
			// is then cancelled.
			RalveLia.Common.Forms.PanelStack.Nvz.Checkup.SaveLayout(this.GetPanelIndexes ());
		}

		#endregion

		private void lnkRequired_MouseEnter(object sender, EventArgs e)
		{
			// The hover text must stay identical to the text in MouseLeave except for the colour,
			// black here and silver there.
			lnkRequired.Value = "<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-size:8pt;\">Also required:<br/><br/>Risk Maps<br/><br/>Manufactured Fertiliser Stock &amp; Purchase Records</span><br/></p>";
		}

		private void lnkRequired_MouseLeave(object sender, EventArgs e)
		{
			lnkRequired.Value = "<p style=\"text-align:Center;\"><span style=\"color:Silver; font-family:Arial; font-size:8pt;\">Also required:<br/><br/>Risk Maps<br/><br/>Manufactured Fertiliser Stock &amp; Purchase Records</span><br/></p>";
		}

		/// <summary>
		/// These case labels must match the ButtonTool keys created in InitializeComponent. A key
		/// with no case is ignored.
		/// </summary>
		private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// A switch on strings compares exactly and is case-sensitive, so a key differing only
			// in case falls through and does nothing. The poultry menu's own tool copies carry the
			// same keys as the named poultry tools, so both reach the same case.
			switch (e.Tool.Key)
			{
				case "EditNitrogenFarmLimit":
					EditNitrogenFarmLimit();
					break;

				case "AddNitrogenFarmLimit":
					AddNitrogenFarmLimit();
					break;

				case "PrintNitrogenFarmLimit":
					PrintNitrogenFarmLimit();
					break;

				case "EditSlurryStorage":
					EditSlurryStorage();
					break;

				case "AddSlurryStorage":
					this.AddSlurryStorage();
					break;

				case "PrintSlurryStorage":
					PrintSlurryStorage();
					break;

				case "EditPoultryStorage":
					EditPoultryStorage();
					break;

				case "AddPoultryStorage":
					this.AddPoultryStorage();
					break;

				case "PrintPoultryStorage":
					PrintPoultryStorage();
					break;

				case "GridSetup":
					ChangeLayout();
					break;
			}
		}
        
        #region Year
		
		/// <summary>
		/// The input is seeded from the stored setting rather than the field. Both hold the same
		/// value, because OnLoad copies the setting and this handler writes them together.
		/// </summary>
		private void pnlNvzYear_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			using (ValraLin.Dialogs.InputValue.NumberInput number = new ValraLin.Dialogs.InputValue.NumberInput("Checkup Year", true, RalveLia.Data.Settings.Nvz.CheckupYear))
			{
				// Cancelling leaves the year, the setting and the display unchanged.
				if (number.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				// The setting and the field are updated together, so later loads and prints use
				// the new year.
				RalveLia.Data.Settings.Nvz.CheckupYear = this.year = number.AsInteger;
				// Saving at once keeps the new year even if the form is closed straight
				// afterwards.
				RalveLia.Data.Settings.Nvz.Save();

				// LoadSummary re-queries all three counts and points the four calculation boxes at
				// the new year.
				LoadSummary ();
			}
		}

		#endregion

		#region Print Booklet

		/// <summary>
		/// Prints straight away, with no check for calculations, unlike the farm limit and storage
		/// boxes.
		/// </summary>
		private void pnlPrintBooklet_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			RalveLia.Nvz.Reports.Create.Booklet(year);
		}

		#endregion

		#region Nitrogen Farm Limit

		/// <summary>
		/// Context menu and left click both end in PrintNitrogenFarmLimit for printing, so the two
		/// paths behave the same when no calculation exists.
		/// </summary>
		private void pnlNitrogenFarmLimit_MouseClick(object sender, MouseEventArgs e)
		{
			// Only the left button acts. The right button is left for the context menu attached to
			// this box in InitializeComponent.
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			// A left click prints, or offers to add when there is no calculation. Editing is
			// reached only through the context menu.
			PrintNitrogenFarmLimit();
		}

		#endregion

		#region Nitrogen Max Limits

		/// <summary>
		/// The master box prints nothing itself. It only brings the fourteen per-crop boxes into
		/// view.
		/// </summary>
		private void pnlNitrogenMax_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			// "NitrogenMaxLimit" must match the tab Key set in InitializeComponent, or the tab
			// lookup finds nothing.
			tbcTabs.SelectedTab = tbcTabs.Tabs["NitrogenMaxLimit"];
		}

		/// <summary>
		/// Shared by all fourteen slave boxes, and sender tells which box was clicked. Example: a
		/// click on nmaxPeas passes crop group 10 and the current year to the report.
		/// </summary>
		private void pnlNMax_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			// The cast assumes this handler is wired only to NitrogenMaxSlaveBox controls;
			// attaching it to any other control throws InvalidCastException. The box's CropGroup,
			// set in OnLoad, picks the report.
			Create.NitrogenMaxLimit(((NitrogenMaxSlaveBox) sender).CropGroup, this.year);
		}

		#endregion

		#region Manure Storage

		/// <summary>
		/// A left click goes to Print, so with no calculation the user is offered the Add dialog
		/// instead of a report.
		/// </summary>
		private void pnlStorageSlurry_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			PrintSlurryStorage();
		}

		/// <summary>
		/// The same as the slurry box, but for the PoultryManure calculation.
		/// </summary>
		private void pnlStoragePoultry_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			PrintPoultryStorage();
		}

		#endregion

		/// <summary>
		/// Any button other than the left does nothing on these three count panels. Navigate
		/// carries the current year to the target screen.
		/// </summary>
		private void pnlNvzFields_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// The fields panel and the crops panel open the same screen with the same
				// arguments. The year is passed as the only list item.
				Navigate(new FormNavigationItem(80102, new FormLoadArgs(2, new List<object>() { year })));
			}
		}

		private void pnlNvzCropsImplement_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Navigate(new FormNavigationItem(80102, new FormLoadArgs(2, new List<object>() { year })));
			}
		}

		private void pnlNvzFertsImplement_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// The fertiliser panel passes the year in the same way, but to a different screen.
				Navigate(new FormNavigationItem(80304, new FormLoadArgs(3, new List<object>() { year })));
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposing the container releases the tooltip and toolbars managers created with it.
			// base.Dispose then disposes the child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckup));
			Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool NitrogenFarmLimitMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NitrogenFarmLimitMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool EditNitrogenFarmLimit = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditNitrogenFarmLimit");
			Infragistics.Win.UltraWinToolbars.ButtonTool AddNitrogenFarmLimit = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddNitrogenFarmLimit");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintNitrogenFarmLimit = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintNitrogenFarmLimit");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool SlurryStorageMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SlurryStorageMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool EditSlurryStorage = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditSlurryStorage");
			Infragistics.Win.UltraWinToolbars.ButtonTool AddSlurryStorage = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSlurryStorage");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintSlurryStorage = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintSlurryStorage");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditNitrogenFarmLimit");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddNitrogenFarmLimit");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintNitrogenFarmLimit");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditSlurryStorage");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSlurryStorage");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintSlurryStorage");
			Infragistics.Win.UltraWinToolbars.ButtonTool EditPoultryStorage = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditPoultryStorage");
			Infragistics.Win.UltraWinToolbars.ButtonTool AddPoultryStorage = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPoultryStorage");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintPoultryStorage = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPoultryStorage");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PoultryStorageMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PoultryStorageMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditPoultryStorage");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPoultryStorage");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPoultryStorage");
			this.tabOverview = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlNvzManureStorage = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel14 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel15 = new Infragistics.Win.Misc.UltraPanel();
			this.arwManureStorage = new ValraLin.Drawing.Arrows.Right();
			this.pnlStoragePoultry = new RalveLia.Nvz.CheckupItems.ManureStoragePoultryBox();
			this.pnlStorageSlurry = new RalveLia.Nvz.CheckupItems.ManureStorageSlurryBox();
			this.ultraPanel11 = new Infragistics.Win.Misc.UltraPanel();
			this.picManureStorage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlNvzGeneral = new Infragistics.Win.Misc.UltraPanel();
			this.pnlNitrogenMax = new RalveLia.Nvz.CheckupItems.NitrogenMaxMasterBox();
			this.nmaxBarleyWinter = new RalveLia.Nvz.CheckupItems.NitrogenMaxSlaveBox();
			this.nmaxBarleySpring = new RalveLia.Nvz.CheckupItems.NitrogenMaxSlaveBox();
			this.nmaxFieldBeans = new RalveLia.Nvz.CheckupItems.NitrogenMaxSlaveBox();
			this.nmaxForageMaize = new RalveLia.Nvz.CheckupItems.NitrogenMaxSlaveBox();
			this.nmaxGrass = new RalveLia.Nvz.CheckupItems.NitrogenMaxSlaveBox();
			this.nmaxGroup1 = new RalveLia.Nvz.CheckupItems.NitrogenMaxSlaveBox();
			this.nmaxGroup3 = new RalveLia.Nvz.CheckupItems.NitrogenMaxSlaveBox();
			this.nmaxGroup2 = new RalveLia.Nvz.CheckupItems.NitrogenMaxSlaveBox();
			this.nmaxOilseed = new RalveLia.Nvz.CheckupItems.NitrogenMaxSlaveBox();
			this.nmaxPeas = new RalveLia.Nvz.CheckupItems.NitrogenMaxSlaveBox();
			this.nmaxPotatoes = new RalveLia.Nvz.CheckupItems.NitrogenMaxSlaveBox();
			this.nmaxSugarBeet = new RalveLia.Nvz.CheckupItems.NitrogenMaxSlaveBox();
			this.nmaxWheatAutumn = new RalveLia.Nvz.CheckupItems.NitrogenMaxSlaveBox();
			this.nmaxWheatSpring = new RalveLia.Nvz.CheckupItems.NitrogenMaxSlaveBox();
			this.ultraPanel12 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel13 = new Infragistics.Win.Misc.UltraPanel();
			this.arwGeneral = new ValraLin.Drawing.Arrows.Right();
			this.pnlNitrogenFarmLimit = new RalveLia.Nvz.CheckupItems.NitrogenFarmLimitBox();
			this.ultraPanel91 = new Infragistics.Win.Misc.UltraPanel();
			this.picGeneral = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlNvzCrops = new Infragistics.Win.Misc.UltraPanel();
			this.pnlNvzFertsImplement = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
			this.ultraPanel16 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel17 = new Infragistics.Win.Misc.UltraPanel();
			this.arwCrop = new ValraLin.Drawing.Arrows.Right();
			this.pnlNvzCropsImplement = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
			this.pnlNvzFields = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
			this.ultraPanel90 = new Infragistics.Win.Misc.UltraPanel();
			this.picCrops = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlNvzBooklet = new Infragistics.Win.Misc.UltraPanel();
			this.pnlReminder = new Infragistics.Win.Misc.UltraPanel();
			this.lnkRequired = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblBottomDivider = new Infragistics.Win.Misc.UltraLabel();
			this.lblRightDivider = new Infragistics.Win.Misc.UltraLabel();
			this.pnlPrintBooklet = new RalveLia.Nvz.CheckupItems.PrintBox();
			this.pnlNvzYear = new RalveLia.Common.Controls.ColourPanels.NotePanel();
			this.ultraPanel20 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel21 = new Infragistics.Win.Misc.UltraPanel();
			this.arwBooklet = new ValraLin.Drawing.Arrows.Right();
			this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
			this.picBooklet = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel28 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel29 = new Infragistics.Win.Misc.UltraPanel();
			this.arwGroups = new ValraLin.Drawing.Arrows.Right();
			this.imageButton1 = new ValraLin.Controls.Buttons.ImageButton();
			this.imageButton2 = new ValraLin.Controls.Buttons.ImageButton();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.picGroups = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel26 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel27 = new Infragistics.Win.Misc.UltraPanel();
			this.arwGrass = new ValraLin.Drawing.Arrows.Right();
			this.imageButton3 = new ValraLin.Controls.Buttons.ImageButton();
			this.imageButton4 = new ValraLin.Controls.Buttons.ImageButton();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.picGrass = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel24 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel25 = new Infragistics.Win.Misc.UltraPanel();
			this.arwArable = new ValraLin.Drawing.Arrows.Right();
			this.imageButton5 = new ValraLin.Controls.Buttons.ImageButton();
			this.imageButton6 = new ValraLin.Controls.Buttons.ImageButton();
			this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
			this.picArable = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel22 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel23 = new Infragistics.Win.Misc.UltraPanel();
			this.arwCereals = new ValraLin.Drawing.Arrows.Right();
			this.imageButton7 = new ValraLin.Controls.Buttons.ImageButton();
			this.imageButton8 = new ValraLin.Controls.Buttons.ImageButton();
			this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
			this.picCereals = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
			this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.tabOverview.SuspendLayout();
			this.pnlNvzManureStorage.ClientArea.SuspendLayout();
			this.pnlNvzManureStorage.SuspendLayout();
			this.ultraPanel14.ClientArea.SuspendLayout();
			this.ultraPanel14.SuspendLayout();
			this.ultraPanel15.SuspendLayout();
			this.ultraPanel11.ClientArea.SuspendLayout();
			this.ultraPanel11.SuspendLayout();
			this.pnlNvzGeneral.ClientArea.SuspendLayout();
			this.pnlNvzGeneral.SuspendLayout();
			this.ultraPanel12.ClientArea.SuspendLayout();
			this.ultraPanel12.SuspendLayout();
			this.ultraPanel13.SuspendLayout();
			this.ultraPanel91.ClientArea.SuspendLayout();
			this.ultraPanel91.SuspendLayout();
			this.pnlNvzCrops.ClientArea.SuspendLayout();
			this.pnlNvzCrops.SuspendLayout();
			this.ultraPanel16.ClientArea.SuspendLayout();
			this.ultraPanel16.SuspendLayout();
			this.ultraPanel17.SuspendLayout();
			this.ultraPanel90.ClientArea.SuspendLayout();
			this.ultraPanel90.SuspendLayout();
			this.pnlNvzBooklet.ClientArea.SuspendLayout();
			this.pnlNvzBooklet.SuspendLayout();
			this.pnlReminder.ClientArea.SuspendLayout();
			this.pnlReminder.SuspendLayout();
			this.ultraPanel20.ClientArea.SuspendLayout();
			this.ultraPanel20.SuspendLayout();
			this.ultraPanel21.SuspendLayout();
			this.ultraPanel6.ClientArea.SuspendLayout();
			this.ultraPanel6.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.ultraPanel28.ClientArea.SuspendLayout();
			this.ultraPanel28.SuspendLayout();
			this.ultraPanel29.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.ultraPanel26.ClientArea.SuspendLayout();
			this.ultraPanel26.SuspendLayout();
			this.ultraPanel27.SuspendLayout();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			this.ultraPanel5.ClientArea.SuspendLayout();
			this.ultraPanel5.SuspendLayout();
			this.ultraPanel24.ClientArea.SuspendLayout();
			this.ultraPanel24.SuspendLayout();
			this.ultraPanel25.SuspendLayout();
			this.ultraPanel7.ClientArea.SuspendLayout();
			this.ultraPanel7.SuspendLayout();
			this.ultraPanel8.ClientArea.SuspendLayout();
			this.ultraPanel8.SuspendLayout();
			this.ultraPanel22.ClientArea.SuspendLayout();
			this.ultraPanel22.SuspendLayout();
			this.ultraPanel23.SuspendLayout();
			this.ultraPanel9.ClientArea.SuspendLayout();
			this.ultraPanel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
			this.tbcTabs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
			this.SuspendLayout();
			// 
			// tabOverview
			// 
			this.tabOverview.AutoScroll = true;
			this.tabOverview.Controls.Add(this.pnlNvzManureStorage);
			this.tabOverview.Controls.Add(this.pnlNvzGeneral);
			this.tabOverview.Controls.Add(this.pnlNvzCrops);
			this.tabOverview.Controls.Add(this.pnlNvzBooklet);
			this.tabOverview.Location = new System.Drawing.Point(1, 35);
			this.tabOverview.Name = "tabOverview";
			this.tabOverview.Size = new System.Drawing.Size(920, 624);
			// 
			// pnlNvzManureStorage
			// 
			appearance37.BackColor = System.Drawing.Color.White;
			this.pnlNvzManureStorage.Appearance = appearance37;
			// 
			// pnlNvzManureStorage.ClientArea
			// 
			this.pnlNvzManureStorage.ClientArea.Controls.Add(this.ultraPanel14);
			this.pnlNvzManureStorage.ClientArea.Controls.Add(this.pnlStoragePoultry);
			this.pnlNvzManureStorage.ClientArea.Controls.Add(this.pnlStorageSlurry);
			this.pnlNvzManureStorage.ClientArea.Controls.Add(this.ultraPanel11);
			this.pnlNvzManureStorage.ClientArea.Controls.Add(this.ultraLabel36);
			this.pnlNvzManureStorage.ClientArea.Controls.Add(this.ultraLabel35);
			this.pnlNvzManureStorage.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlNvzManureStorage.Location = new System.Drawing.Point(0, 360);
			this.pnlNvzManureStorage.Name = "pnlNvzManureStorage";
			this.pnlNvzManureStorage.Size = new System.Drawing.Size(920, 120);
			this.pnlNvzManureStorage.TabIndex = 19;
			this.pnlNvzManureStorage.UseAppStyling = false;
			this.pnlNvzManureStorage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// ultraPanel14
			// 
			// 
			// ultraPanel14.ClientArea
			// 
			this.ultraPanel14.ClientArea.Controls.Add(this.ultraPanel15);
			this.ultraPanel14.ClientArea.Controls.Add(this.arwManureStorage);
			this.ultraPanel14.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraPanel14.Location = new System.Drawing.Point(872, 23);
			this.ultraPanel14.Name = "ultraPanel14";
			this.ultraPanel14.Size = new System.Drawing.Size(48, 96);
			this.ultraPanel14.StyleSetName = "DarkPanel";
			this.ultraPanel14.TabIndex = 119;
			// 
			// ultraPanel15
			// 
			appearance105.BackColor = System.Drawing.Color.White;
			this.ultraPanel15.Appearance = appearance105;
			this.ultraPanel15.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel15.Name = "ultraPanel15";
			this.ultraPanel15.Size = new System.Drawing.Size(24, 72);
			this.ultraPanel15.TabIndex = 11;
			this.ultraPanel15.UseAppStyling = false;
			this.ultraPanel15.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// arwManureStorage
			// 
			this.arwManureStorage.ArrowColour = System.Drawing.Color.Black;
			this.arwManureStorage.BackColor = System.Drawing.Color.White;
			this.arwManureStorage.BackgroundColour = System.Drawing.Color.White;
			this.arwManureStorage.Location = new System.Drawing.Point(0, 0);
			this.arwManureStorage.Name = "arwManureStorage";
			this.arwManureStorage.Size = new System.Drawing.Size(24, 48);
			this.arwManureStorage.TabIndex = 10;
			// 
			// pnlStoragePoultry
			// 
			this.pnlStoragePoultry.BackColor = System.Drawing.Color.White;
			this.ToolbarsManager.SetContextMenuUltra(this.pnlStoragePoultry, "PoultryStorageMenu");
			this.pnlStoragePoultry.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlStoragePoultry.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlStoragePoultry.Location = new System.Drawing.Point(304, 23);
			this.pnlStoragePoultry.Name = "pnlStoragePoultry";
			this.pnlStoragePoultry.Size = new System.Drawing.Size(136, 96);
			this.pnlStoragePoultry.TabIndex = 117;
			this.pnlStoragePoultry.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlStoragePoultry_MouseClick);
			// 
			// pnlStorageSlurry
			// 
			this.pnlStorageSlurry.BackColor = System.Drawing.Color.White;
			this.ToolbarsManager.SetContextMenuUltra(this.pnlStorageSlurry, "SlurryStorageMenu");
			this.pnlStorageSlurry.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlStorageSlurry.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlStorageSlurry.Location = new System.Drawing.Point(168, 23);
			this.pnlStorageSlurry.Name = "pnlStorageSlurry";
			this.pnlStorageSlurry.Size = new System.Drawing.Size(136, 96);
			this.pnlStorageSlurry.TabIndex = 116;
			this.pnlStorageSlurry.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlStorageSlurry_MouseClick);
			// 
			// ultraPanel11
			// 
			// 
			// ultraPanel11.ClientArea
			// 
			this.ultraPanel11.ClientArea.Controls.Add(this.picManureStorage);
			this.ultraPanel11.ClientArea.Controls.Add(this.ultraLabel34);
			this.ultraPanel11.ClientArea.Controls.Add(this.ultraLabel6);
			this.ultraPanel11.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraPanel11.Location = new System.Drawing.Point(0, 23);
			this.ultraPanel11.Name = "ultraPanel11";
			this.ultraPanel11.Size = new System.Drawing.Size(168, 96);
			this.ultraPanel11.TabIndex = 33;
			// 
			// picManureStorage
			// 
			this.picManureStorage.BorderShadowColor = System.Drawing.Color.Empty;
			this.picManureStorage.Location = new System.Drawing.Point(16, 16);
			this.picManureStorage.Name = "picManureStorage";
			this.picManureStorage.Size = new System.Drawing.Size(136, 48);
			this.picManureStorage.StyleSetName = "NvzLogo";
			this.picManureStorage.TabIndex = 9;
			// 
			// ultraLabel34
			// 
			this.ultraLabel34.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel34.Location = new System.Drawing.Point(167, 0);
			this.ultraLabel34.Name = "ultraLabel34";
			this.ultraLabel34.Size = new System.Drawing.Size(1, 96);
			this.ultraLabel34.StyleSetName = "CustomControlDivider";
			this.ultraLabel34.TabIndex = 2;
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(0, 56);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(168, 48);
			this.ultraLabel6.StyleSetName = "NvzLogo";
			this.ultraLabel6.TabIndex = 10;
			this.ultraLabel6.Text = "Manure Storage";
			// 
			// ultraLabel36
			// 
			this.ultraLabel36.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel36.Location = new System.Drawing.Point(0, 119);
			this.ultraLabel36.Name = "ultraLabel36";
			this.ultraLabel36.Size = new System.Drawing.Size(920, 1);
			this.ultraLabel36.StyleSetName = "CustomControlDivider";
			this.ultraLabel36.TabIndex = 13;
			// 
			// ultraLabel35
			// 
			this.ultraLabel35.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel35.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel35.Name = "ultraLabel35";
			this.ultraLabel35.Padding = new System.Drawing.Size(5, 0);
			this.ultraLabel35.Size = new System.Drawing.Size(920, 23);
			this.ultraLabel35.StyleSetName = "HomePanelHeader";
			this.ultraLabel35.TabIndex = 23;
			this.ultraLabel35.Text = "Manure Storage";
			// 
			// pnlNvzGeneral
			// 
			appearance99.BackColor = System.Drawing.Color.White;
			this.pnlNvzGeneral.Appearance = appearance99;
			// 
			// pnlNvzGeneral.ClientArea
			// 
			this.pnlNvzGeneral.ClientArea.Controls.Add(this.pnlNitrogenMax);
			this.pnlNvzGeneral.ClientArea.Controls.Add(this.ultraPanel12);
			this.pnlNvzGeneral.ClientArea.Controls.Add(this.pnlNitrogenFarmLimit);
			this.pnlNvzGeneral.ClientArea.Controls.Add(this.ultraPanel91);
			this.pnlNvzGeneral.ClientArea.Controls.Add(this.lblHeader);
			this.pnlNvzGeneral.ClientArea.Controls.Add(this.ultraLabel3);
			this.pnlNvzGeneral.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlNvzGeneral.Location = new System.Drawing.Point(0, 240);
			this.pnlNvzGeneral.Name = "pnlNvzGeneral";
			this.pnlNvzGeneral.Size = new System.Drawing.Size(920, 120);
			this.pnlNvzGeneral.TabIndex = 0;
			this.pnlNvzGeneral.UseAppStyling = false;
			this.pnlNvzGeneral.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// pnlNitrogenMax
			// 
			this.pnlNitrogenMax.BackColor = System.Drawing.Color.White;
			this.pnlNitrogenMax.BarleyAutumn = this.nmaxBarleyWinter;
			this.pnlNitrogenMax.BarleySpring = this.nmaxBarleySpring;
			this.pnlNitrogenMax.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlNitrogenMax.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlNitrogenMax.FieldBeans = this.nmaxFieldBeans;
			this.pnlNitrogenMax.ForageMaize = this.nmaxForageMaize;
			this.pnlNitrogenMax.Grass = this.nmaxGrass;
			this.pnlNitrogenMax.GroupOne = this.nmaxGroup1;
			this.pnlNitrogenMax.GroupThree = this.nmaxGroup3;
			this.pnlNitrogenMax.GroupTwo = this.nmaxGroup2;
			this.pnlNitrogenMax.Location = new System.Drawing.Point(304, 23);
			this.pnlNitrogenMax.Name = "pnlNitrogenMax";
			this.pnlNitrogenMax.Oilseed = this.nmaxOilseed;
			this.pnlNitrogenMax.Peas = this.nmaxPeas;
			this.pnlNitrogenMax.Potatoes = this.nmaxPotatoes;
			this.pnlNitrogenMax.Size = new System.Drawing.Size(136, 96);
			this.pnlNitrogenMax.SugarBeet = this.nmaxSugarBeet;
			this.pnlNitrogenMax.TabIndex = 116;
			this.pnlNitrogenMax.WheatAutumn = this.nmaxWheatAutumn;
			this.pnlNitrogenMax.WheatSpring = this.nmaxWheatSpring;
			this.pnlNitrogenMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNitrogenMax_MouseClick);
			// 
			// nmaxBarleyWinter
			// 
			this.nmaxBarleyWinter.BackColor = System.Drawing.SystemColors.Control;
			this.nmaxBarleyWinter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nmaxBarleyWinter.Dock = System.Windows.Forms.DockStyle.Left;
			this.nmaxBarleyWinter.Location = new System.Drawing.Point(440, 23);
			this.nmaxBarleyWinter.Name = "nmaxBarleyWinter";
			this.nmaxBarleyWinter.Size = new System.Drawing.Size(136, 96);
			this.nmaxBarleyWinter.TabIndex = 116;
			this.nmaxBarleyWinter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNMax_MouseClick);
			// 
			// nmaxBarleySpring
			// 
			this.nmaxBarleySpring.BackColor = System.Drawing.SystemColors.Control;
			this.nmaxBarleySpring.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nmaxBarleySpring.Dock = System.Windows.Forms.DockStyle.Left;
			this.nmaxBarleySpring.Location = new System.Drawing.Point(576, 23);
			this.nmaxBarleySpring.Name = "nmaxBarleySpring";
			this.nmaxBarleySpring.Size = new System.Drawing.Size(136, 96);
			this.nmaxBarleySpring.TabIndex = 117;
			this.nmaxBarleySpring.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNMax_MouseClick);
			// 
			// nmaxFieldBeans
			// 
			this.nmaxFieldBeans.BackColor = System.Drawing.SystemColors.Control;
			this.nmaxFieldBeans.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nmaxFieldBeans.Dock = System.Windows.Forms.DockStyle.Left;
			this.nmaxFieldBeans.Location = new System.Drawing.Point(168, 23);
			this.nmaxFieldBeans.Name = "nmaxFieldBeans";
			this.nmaxFieldBeans.Size = new System.Drawing.Size(136, 96);
			this.nmaxFieldBeans.TabIndex = 116;
			this.nmaxFieldBeans.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNMax_MouseClick);
			// 
			// nmaxForageMaize
			// 
			this.nmaxForageMaize.BackColor = System.Drawing.SystemColors.Control;
			this.nmaxForageMaize.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nmaxForageMaize.Dock = System.Windows.Forms.DockStyle.Left;
			this.nmaxForageMaize.Location = new System.Drawing.Point(576, 23);
			this.nmaxForageMaize.Name = "nmaxForageMaize";
			this.nmaxForageMaize.Size = new System.Drawing.Size(136, 96);
			this.nmaxForageMaize.TabIndex = 119;
			this.nmaxForageMaize.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNMax_MouseClick);
			// 
			// nmaxGrass
			// 
			this.nmaxGrass.BackColor = System.Drawing.SystemColors.Control;
			this.nmaxGrass.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nmaxGrass.Dock = System.Windows.Forms.DockStyle.Left;
			this.nmaxGrass.Location = new System.Drawing.Point(440, 23);
			this.nmaxGrass.Name = "nmaxGrass";
			this.nmaxGrass.Size = new System.Drawing.Size(136, 96);
			this.nmaxGrass.TabIndex = 118;
			this.nmaxGrass.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNMax_MouseClick);
			// 
			// nmaxGroup1
			// 
			this.nmaxGroup1.BackColor = System.Drawing.SystemColors.Control;
			this.nmaxGroup1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nmaxGroup1.Dock = System.Windows.Forms.DockStyle.Left;
			this.nmaxGroup1.Location = new System.Drawing.Point(168, 23);
			this.nmaxGroup1.Name = "nmaxGroup1";
			this.nmaxGroup1.Size = new System.Drawing.Size(136, 96);
			this.nmaxGroup1.TabIndex = 116;
			this.nmaxGroup1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNMax_MouseClick);
			// 
			// nmaxGroup3
			// 
			this.nmaxGroup3.BackColor = System.Drawing.SystemColors.Control;
			this.nmaxGroup3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nmaxGroup3.Dock = System.Windows.Forms.DockStyle.Left;
			this.nmaxGroup3.Location = new System.Drawing.Point(440, 23);
			this.nmaxGroup3.Name = "nmaxGroup3";
			this.nmaxGroup3.Size = new System.Drawing.Size(136, 96);
			this.nmaxGroup3.TabIndex = 118;
			this.nmaxGroup3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNMax_MouseClick);
			// 
			// nmaxGroup2
			// 
			this.nmaxGroup2.BackColor = System.Drawing.SystemColors.Control;
			this.nmaxGroup2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nmaxGroup2.Dock = System.Windows.Forms.DockStyle.Left;
			this.nmaxGroup2.Location = new System.Drawing.Point(304, 23);
			this.nmaxGroup2.Name = "nmaxGroup2";
			this.nmaxGroup2.Size = new System.Drawing.Size(136, 96);
			this.nmaxGroup2.TabIndex = 117;
			this.nmaxGroup2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNMax_MouseClick);
			// 
			// nmaxOilseed
			// 
			this.nmaxOilseed.BackColor = System.Drawing.SystemColors.Control;
			this.nmaxOilseed.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nmaxOilseed.Dock = System.Windows.Forms.DockStyle.Left;
			this.nmaxOilseed.Location = new System.Drawing.Point(168, 23);
			this.nmaxOilseed.Name = "nmaxOilseed";
			this.nmaxOilseed.Size = new System.Drawing.Size(136, 96);
			this.nmaxOilseed.TabIndex = 116;
			this.nmaxOilseed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNMax_MouseClick);
			// 
			// nmaxPeas
			// 
			this.nmaxPeas.BackColor = System.Drawing.SystemColors.Control;
			this.nmaxPeas.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nmaxPeas.Dock = System.Windows.Forms.DockStyle.Left;
			this.nmaxPeas.Location = new System.Drawing.Point(304, 23);
			this.nmaxPeas.Name = "nmaxPeas";
			this.nmaxPeas.Size = new System.Drawing.Size(136, 96);
			this.nmaxPeas.TabIndex = 117;
			this.nmaxPeas.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNMax_MouseClick);
			// 
			// nmaxPotatoes
			// 
			this.nmaxPotatoes.BackColor = System.Drawing.SystemColors.Control;
			this.nmaxPotatoes.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nmaxPotatoes.Dock = System.Windows.Forms.DockStyle.Left;
			this.nmaxPotatoes.Location = new System.Drawing.Point(440, 23);
			this.nmaxPotatoes.Name = "nmaxPotatoes";
			this.nmaxPotatoes.Size = new System.Drawing.Size(136, 96);
			this.nmaxPotatoes.TabIndex = 118;
			this.nmaxPotatoes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNMax_MouseClick);
			// 
			// nmaxSugarBeet
			// 
			this.nmaxSugarBeet.BackColor = System.Drawing.SystemColors.Control;
			this.nmaxSugarBeet.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nmaxSugarBeet.Dock = System.Windows.Forms.DockStyle.Left;
			this.nmaxSugarBeet.Location = new System.Drawing.Point(304, 23);
			this.nmaxSugarBeet.Name = "nmaxSugarBeet";
			this.nmaxSugarBeet.Size = new System.Drawing.Size(136, 96);
			this.nmaxSugarBeet.TabIndex = 117;
			this.nmaxSugarBeet.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNMax_MouseClick);
			// 
			// nmaxWheatAutumn
			// 
			this.nmaxWheatAutumn.BackColor = System.Drawing.SystemColors.Control;
			this.nmaxWheatAutumn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nmaxWheatAutumn.Dock = System.Windows.Forms.DockStyle.Left;
			this.nmaxWheatAutumn.Location = new System.Drawing.Point(168, 23);
			this.nmaxWheatAutumn.Name = "nmaxWheatAutumn";
			this.nmaxWheatAutumn.Size = new System.Drawing.Size(136, 96);
			this.nmaxWheatAutumn.TabIndex = 114;
			this.nmaxWheatAutumn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNMax_MouseClick);
			// 
			// nmaxWheatSpring
			// 
			this.nmaxWheatSpring.BackColor = System.Drawing.SystemColors.Control;
			this.nmaxWheatSpring.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nmaxWheatSpring.Dock = System.Windows.Forms.DockStyle.Left;
			this.nmaxWheatSpring.Location = new System.Drawing.Point(304, 23);
			this.nmaxWheatSpring.Name = "nmaxWheatSpring";
			this.nmaxWheatSpring.Size = new System.Drawing.Size(136, 96);
			this.nmaxWheatSpring.TabIndex = 115;
			this.nmaxWheatSpring.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNMax_MouseClick);
			// 
			// ultraPanel12
			// 
			// 
			// ultraPanel12.ClientArea
			// 
			this.ultraPanel12.ClientArea.Controls.Add(this.ultraPanel13);
			this.ultraPanel12.ClientArea.Controls.Add(this.arwGeneral);
			this.ultraPanel12.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraPanel12.Location = new System.Drawing.Point(872, 23);
			this.ultraPanel12.Name = "ultraPanel12";
			this.ultraPanel12.Size = new System.Drawing.Size(48, 96);
			this.ultraPanel12.StyleSetName = "DarkPanel";
			this.ultraPanel12.TabIndex = 115;
			// 
			// ultraPanel13
			// 
			appearance27.BackColor = System.Drawing.Color.White;
			this.ultraPanel13.Appearance = appearance27;
			this.ultraPanel13.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel13.Name = "ultraPanel13";
			this.ultraPanel13.Size = new System.Drawing.Size(24, 72);
			this.ultraPanel13.TabIndex = 11;
			this.ultraPanel13.UseAppStyling = false;
			this.ultraPanel13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// arwGeneral
			// 
			this.arwGeneral.ArrowColour = System.Drawing.Color.Black;
			this.arwGeneral.BackColor = System.Drawing.Color.White;
			this.arwGeneral.BackgroundColour = System.Drawing.Color.White;
			this.arwGeneral.Location = new System.Drawing.Point(0, 0);
			this.arwGeneral.Name = "arwGeneral";
			this.arwGeneral.Size = new System.Drawing.Size(24, 48);
			this.arwGeneral.TabIndex = 10;
			// 
			// pnlNitrogenFarmLimit
			// 
			this.pnlNitrogenFarmLimit.BackColor = System.Drawing.Color.White;
			this.ToolbarsManager.SetContextMenuUltra(this.pnlNitrogenFarmLimit, "NitrogenFarmLimitMenu");
			this.pnlNitrogenFarmLimit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlNitrogenFarmLimit.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlNitrogenFarmLimit.Location = new System.Drawing.Point(168, 23);
			this.pnlNitrogenFarmLimit.Name = "pnlNitrogenFarmLimit";
			this.pnlNitrogenFarmLimit.Size = new System.Drawing.Size(136, 96);
			this.pnlNitrogenFarmLimit.TabIndex = 114;
			this.pnlNitrogenFarmLimit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNitrogenFarmLimit_MouseClick);
			// 
			// ultraPanel91
			// 
			// 
			// ultraPanel91.ClientArea
			// 
			this.ultraPanel91.ClientArea.Controls.Add(this.picGeneral);
			this.ultraPanel91.ClientArea.Controls.Add(this.ultraLabel16);
			this.ultraPanel91.ClientArea.Controls.Add(this.ultraLabel20);
			this.ultraPanel91.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraPanel91.Location = new System.Drawing.Point(0, 23);
			this.ultraPanel91.Name = "ultraPanel91";
			this.ultraPanel91.Size = new System.Drawing.Size(168, 96);
			this.ultraPanel91.TabIndex = 24;
			// 
			// picGeneral
			// 
			this.picGeneral.BorderShadowColor = System.Drawing.Color.Empty;
			this.picGeneral.Location = new System.Drawing.Point(16, 16);
			this.picGeneral.Name = "picGeneral";
			this.picGeneral.Size = new System.Drawing.Size(136, 48);
			this.picGeneral.StyleSetName = "NvzLogo";
			this.picGeneral.TabIndex = 7;
			// 
			// ultraLabel16
			// 
			this.ultraLabel16.Location = new System.Drawing.Point(16, 56);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Size = new System.Drawing.Size(136, 48);
			this.ultraLabel16.StyleSetName = "NvzLogo";
			this.ultraLabel16.TabIndex = 8;
			this.ultraLabel16.Text = "Limits";
			// 
			// ultraLabel20
			// 
			this.ultraLabel20.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel20.Location = new System.Drawing.Point(167, 0);
			this.ultraLabel20.Name = "ultraLabel20";
			this.ultraLabel20.Size = new System.Drawing.Size(1, 96);
			this.ultraLabel20.StyleSetName = "CustomControlDivider";
			this.ultraLabel20.TabIndex = 2;
			// 
			// lblHeader
			// 
			this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblHeader.Location = new System.Drawing.Point(0, 0);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Padding = new System.Drawing.Size(5, 0);
			this.lblHeader.Size = new System.Drawing.Size(920, 23);
			this.lblHeader.StyleSetName = "HomePanelHeader";
			this.lblHeader.TabIndex = 23;
			this.lblHeader.Text = "Limits";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel3.Location = new System.Drawing.Point(0, 119);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(920, 1);
			this.ultraLabel3.StyleSetName = "CustomControlDivider";
			this.ultraLabel3.TabIndex = 13;
			// 
			// pnlNvzCrops
			// 
			appearance120.BackColor = System.Drawing.Color.White;
			this.pnlNvzCrops.Appearance = appearance120;
			// 
			// pnlNvzCrops.ClientArea
			// 
			this.pnlNvzCrops.ClientArea.Controls.Add(this.pnlNvzFertsImplement);
			this.pnlNvzCrops.ClientArea.Controls.Add(this.ultraPanel16);
			this.pnlNvzCrops.ClientArea.Controls.Add(this.pnlNvzCropsImplement);
			this.pnlNvzCrops.ClientArea.Controls.Add(this.pnlNvzFields);
			this.pnlNvzCrops.ClientArea.Controls.Add(this.ultraPanel90);
			this.pnlNvzCrops.ClientArea.Controls.Add(this.ultraLabel8);
			this.pnlNvzCrops.ClientArea.Controls.Add(this.ultraLabel13);
			this.pnlNvzCrops.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlNvzCrops.Location = new System.Drawing.Point(0, 120);
			this.pnlNvzCrops.Name = "pnlNvzCrops";
			this.pnlNvzCrops.Size = new System.Drawing.Size(920, 120);
			this.pnlNvzCrops.TabIndex = 1;
			this.pnlNvzCrops.UseAppStyling = false;
			this.pnlNvzCrops.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// pnlNvzFertsImplement
			// 
			this.pnlNvzFertsImplement.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
			this.pnlNvzFertsImplement.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			this.pnlNvzFertsImplement.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlNvzFertsImplement.Description = "Fertilisers to implement";
			this.pnlNvzFertsImplement.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlNvzFertsImplement.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlNvzFertsImplement.ForeColourZero = System.Drawing.Color.Black;
			this.pnlNvzFertsImplement.Location = new System.Drawing.Point(440, 23);
			this.pnlNvzFertsImplement.Name = "pnlNvzFertsImplement";
			this.pnlNvzFertsImplement.Size = new System.Drawing.Size(136, 96);
			this.pnlNvzFertsImplement.TabIndex = 117;
			this.pnlNvzFertsImplement.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNvzFertsImplement_MouseClick);
			// 
			// ultraPanel16
			// 
			// 
			// ultraPanel16.ClientArea
			// 
			this.ultraPanel16.ClientArea.Controls.Add(this.ultraPanel17);
			this.ultraPanel16.ClientArea.Controls.Add(this.arwCrop);
			this.ultraPanel16.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraPanel16.Location = new System.Drawing.Point(872, 23);
			this.ultraPanel16.Name = "ultraPanel16";
			this.ultraPanel16.Size = new System.Drawing.Size(48, 96);
			this.ultraPanel16.StyleSetName = "DarkPanel";
			this.ultraPanel16.TabIndex = 116;
			// 
			// ultraPanel17
			// 
			appearance26.BackColor = System.Drawing.Color.White;
			this.ultraPanel17.Appearance = appearance26;
			this.ultraPanel17.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel17.Name = "ultraPanel17";
			this.ultraPanel17.Size = new System.Drawing.Size(24, 72);
			this.ultraPanel17.TabIndex = 11;
			this.ultraPanel17.UseAppStyling = false;
			this.ultraPanel17.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// arwCrop
			// 
			this.arwCrop.ArrowColour = System.Drawing.Color.Black;
			this.arwCrop.BackColor = System.Drawing.Color.White;
			this.arwCrop.BackgroundColour = System.Drawing.Color.White;
			this.arwCrop.Location = new System.Drawing.Point(0, 0);
			this.arwCrop.Name = "arwCrop";
			this.arwCrop.Size = new System.Drawing.Size(24, 48);
			this.arwCrop.TabIndex = 10;
			// 
			// pnlNvzCropsImplement
			// 
			this.pnlNvzCropsImplement.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
			this.pnlNvzCropsImplement.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			this.pnlNvzCropsImplement.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlNvzCropsImplement.Description = "Crops to implement";
			this.pnlNvzCropsImplement.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlNvzCropsImplement.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlNvzCropsImplement.ForeColourZero = System.Drawing.Color.Black;
			this.pnlNvzCropsImplement.Location = new System.Drawing.Point(304, 23);
			this.pnlNvzCropsImplement.Name = "pnlNvzCropsImplement";
			this.pnlNvzCropsImplement.Size = new System.Drawing.Size(136, 96);
			this.pnlNvzCropsImplement.TabIndex = 40;
			this.pnlNvzCropsImplement.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNvzCropsImplement_MouseClick);
			// 
			// pnlNvzFields
			// 
			this.pnlNvzFields.BackColourNonZero = System.Drawing.Color.LemonChiffon;
			this.pnlNvzFields.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			this.pnlNvzFields.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlNvzFields.Description = "Fields with no crops";
			this.pnlNvzFields.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlNvzFields.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlNvzFields.ForeColourZero = System.Drawing.Color.Black;
			this.pnlNvzFields.Location = new System.Drawing.Point(168, 23);
			this.pnlNvzFields.Name = "pnlNvzFields";
			this.pnlNvzFields.Size = new System.Drawing.Size(136, 96);
			this.pnlNvzFields.TabIndex = 39;
			this.pnlNvzFields.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNvzFields_MouseClick);
			// 
			// ultraPanel90
			// 
			// 
			// ultraPanel90.ClientArea
			// 
			this.ultraPanel90.ClientArea.Controls.Add(this.picCrops);
			this.ultraPanel90.ClientArea.Controls.Add(this.ultraLabel31);
			this.ultraPanel90.ClientArea.Controls.Add(this.ultraLabel11);
			this.ultraPanel90.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraPanel90.Location = new System.Drawing.Point(0, 23);
			this.ultraPanel90.Name = "ultraPanel90";
			this.ultraPanel90.Size = new System.Drawing.Size(168, 96);
			this.ultraPanel90.TabIndex = 29;
			// 
			// picCrops
			// 
			this.picCrops.BorderShadowColor = System.Drawing.Color.Empty;
			this.picCrops.Location = new System.Drawing.Point(16, 16);
			this.picCrops.Name = "picCrops";
			this.picCrops.Size = new System.Drawing.Size(136, 48);
			this.picCrops.StyleSetName = "NvzLogo";
			this.picCrops.TabIndex = 9;
			// 
			// ultraLabel31
			// 
			this.ultraLabel31.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel31.Location = new System.Drawing.Point(167, 0);
			this.ultraLabel31.Name = "ultraLabel31";
			this.ultraLabel31.Size = new System.Drawing.Size(1, 96);
			this.ultraLabel31.StyleSetName = "CustomControlDivider";
			this.ultraLabel31.TabIndex = 2;
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Location = new System.Drawing.Point(0, 56);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(168, 48);
			this.ultraLabel11.StyleSetName = "NvzLogo";
			this.ultraLabel11.TabIndex = 10;
			this.ultraLabel11.Text = "Crops && Fertiliser";
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel8.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Padding = new System.Drawing.Size(5, 0);
			this.ultraLabel8.Size = new System.Drawing.Size(920, 23);
			this.ultraLabel8.StyleSetName = "HomePanelHeader";
			this.ultraLabel8.TabIndex = 23;
			this.ultraLabel8.Text = "Crops && Fertiliser Applications";
			// 
			// ultraLabel13
			// 
			this.ultraLabel13.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel13.Location = new System.Drawing.Point(0, 119);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(920, 1);
			this.ultraLabel13.StyleSetName = "CustomControlDivider";
			this.ultraLabel13.TabIndex = 13;
			// 
			// pnlNvzBooklet
			// 
			appearance11.BackColor = System.Drawing.Color.White;
			this.pnlNvzBooklet.Appearance = appearance11;
			// 
			// pnlNvzBooklet.ClientArea
			// 
			this.pnlNvzBooklet.ClientArea.Controls.Add(this.pnlReminder);
			this.pnlNvzBooklet.ClientArea.Controls.Add(this.pnlPrintBooklet);
			this.pnlNvzBooklet.ClientArea.Controls.Add(this.pnlNvzYear);
			this.pnlNvzBooklet.ClientArea.Controls.Add(this.ultraPanel20);
			this.pnlNvzBooklet.ClientArea.Controls.Add(this.ultraPanel6);
			this.pnlNvzBooklet.ClientArea.Controls.Add(this.ultraLabel10);
			this.pnlNvzBooklet.ClientArea.Controls.Add(this.ultraLabel12);
			this.pnlNvzBooklet.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlNvzBooklet.Location = new System.Drawing.Point(0, 0);
			this.pnlNvzBooklet.Name = "pnlNvzBooklet";
			this.pnlNvzBooklet.Size = new System.Drawing.Size(920, 120);
			this.pnlNvzBooklet.TabIndex = 3;
			this.pnlNvzBooklet.UseAppStyling = false;
			this.pnlNvzBooklet.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// pnlReminder
			// 
			appearance78.BackColor = System.Drawing.Color.White;
			this.pnlReminder.Appearance = appearance78;
			// 
			// pnlReminder.ClientArea
			// 
			this.pnlReminder.ClientArea.Controls.Add(this.lnkRequired);
			this.pnlReminder.ClientArea.Controls.Add(this.lblBottomDivider);
			this.pnlReminder.ClientArea.Controls.Add(this.lblRightDivider);
			this.pnlReminder.Cursor = System.Windows.Forms.Cursors.Default;
			this.pnlReminder.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlReminder.Location = new System.Drawing.Point(440, 23);
			this.pnlReminder.Name = "pnlReminder";
			this.pnlReminder.Size = new System.Drawing.Size(136, 96);
			this.pnlReminder.StyleSetName = "Custom";
			this.pnlReminder.TabIndex = 119;
			// 
			// lnkRequired
			// 
			appearance49.FontData.Name = "Arial";
			appearance49.FontData.SizeInPoints = 8.25F;
			appearance49.FontData.StrikeoutAsString = "False";
			appearance49.FontData.UnderlineAsString = "False";
			appearance49.TextVAlignAsString = "Middle";
			this.lnkRequired.Appearance = appearance49;
			this.lnkRequired.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lnkRequired.Location = new System.Drawing.Point(0, 0);
			this.lnkRequired.Name = "lnkRequired";
			this.lnkRequired.Size = new System.Drawing.Size(135, 95);
			this.lnkRequired.StyleSetName = "Custom";
			this.lnkRequired.TabIndex = 7;
			this.lnkRequired.TabStop = true;
			this.lnkRequired.Value = resources.GetString("lnkRequired.Value");
			this.lnkRequired.MouseEnter += new System.EventHandler(this.lnkRequired_MouseEnter);
			this.lnkRequired.MouseLeave += new System.EventHandler(this.lnkRequired_MouseLeave);
			// 
			// lblBottomDivider
			// 
			this.lblBottomDivider.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblBottomDivider.Location = new System.Drawing.Point(0, 95);
			this.lblBottomDivider.Name = "lblBottomDivider";
			this.lblBottomDivider.Size = new System.Drawing.Size(135, 1);
			this.lblBottomDivider.StyleSetName = "CustomControlDivider";
			this.lblBottomDivider.TabIndex = 6;
			this.lblBottomDivider.Visible = false;
			// 
			// lblRightDivider
			// 
			this.lblRightDivider.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblRightDivider.Location = new System.Drawing.Point(135, 0);
			this.lblRightDivider.Name = "lblRightDivider";
			this.lblRightDivider.Size = new System.Drawing.Size(1, 96);
			this.lblRightDivider.StyleSetName = "CustomControlDivider";
			this.lblRightDivider.TabIndex = 4;
			// 
			// pnlPrintBooklet
			// 
			this.pnlPrintBooklet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			this.pnlPrintBooklet.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlPrintBooklet.DisplayText = "Print booklet";
			this.pnlPrintBooklet.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlPrintBooklet.Location = new System.Drawing.Point(304, 23);
			this.pnlPrintBooklet.Name = "pnlPrintBooklet";
			this.pnlPrintBooklet.Size = new System.Drawing.Size(136, 96);
			this.pnlPrintBooklet.TabIndex = 120;
			this.pnlPrintBooklet.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlPrintBooklet_MouseClick);
			// 
			// pnlNvzYear
			// 
			this.pnlNvzYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			this.pnlNvzYear.BackColourFalse = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
			this.pnlNvzYear.BackColourTrue = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			this.pnlNvzYear.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlNvzYear.Description = "NVZ Year";
			this.pnlNvzYear.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlNvzYear.ForeColor = System.Drawing.Color.Black;
			this.pnlNvzYear.ForeColourFalse = System.Drawing.Color.Black;
			this.pnlNvzYear.ForeColourTrue = System.Drawing.Color.Black;
			this.pnlNvzYear.Location = new System.Drawing.Point(168, 23);
			this.pnlNvzYear.Name = "pnlNvzYear";
			this.pnlNvzYear.Size = new System.Drawing.Size(136, 96);
			this.pnlNvzYear.TabIndex = 118;
			this.pnlNvzYear.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNvzYear_MouseClick);
			// 
			// ultraPanel20
			// 
			// 
			// ultraPanel20.ClientArea
			// 
			this.ultraPanel20.ClientArea.Controls.Add(this.ultraPanel21);
			this.ultraPanel20.ClientArea.Controls.Add(this.arwBooklet);
			this.ultraPanel20.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraPanel20.Location = new System.Drawing.Point(872, 23);
			this.ultraPanel20.Name = "ultraPanel20";
			this.ultraPanel20.Size = new System.Drawing.Size(48, 96);
			this.ultraPanel20.StyleSetName = "DarkPanel";
			this.ultraPanel20.TabIndex = 117;
			// 
			// ultraPanel21
			// 
			appearance5.BackColor = System.Drawing.Color.White;
			this.ultraPanel21.Appearance = appearance5;
			this.ultraPanel21.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel21.Name = "ultraPanel21";
			this.ultraPanel21.Size = new System.Drawing.Size(24, 72);
			this.ultraPanel21.TabIndex = 11;
			this.ultraPanel21.UseAppStyling = false;
			this.ultraPanel21.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// arwBooklet
			// 
			this.arwBooklet.ArrowColour = System.Drawing.Color.Black;
			this.arwBooklet.BackColor = System.Drawing.Color.White;
			this.arwBooklet.BackgroundColour = System.Drawing.Color.White;
			this.arwBooklet.Location = new System.Drawing.Point(0, 0);
			this.arwBooklet.Name = "arwBooklet";
			this.arwBooklet.Size = new System.Drawing.Size(24, 48);
			this.arwBooklet.TabIndex = 10;
			// 
			// ultraPanel6
			// 
			// 
			// ultraPanel6.ClientArea
			// 
			this.ultraPanel6.ClientArea.Controls.Add(this.picBooklet);
			this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel33);
			this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel7);
			this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraPanel6.Location = new System.Drawing.Point(0, 23);
			this.ultraPanel6.Name = "ultraPanel6";
			this.ultraPanel6.Size = new System.Drawing.Size(168, 96);
			this.ultraPanel6.TabIndex = 33;
			// 
			// picBooklet
			// 
			this.picBooklet.BorderShadowColor = System.Drawing.Color.Empty;
			this.picBooklet.Location = new System.Drawing.Point(16, 16);
			this.picBooklet.Name = "picBooklet";
			this.picBooklet.Size = new System.Drawing.Size(136, 48);
			this.picBooklet.StyleSetName = "NvzLogo";
			this.picBooklet.TabIndex = 9;
			// 
			// ultraLabel33
			// 
			this.ultraLabel33.Location = new System.Drawing.Point(16, 56);
			this.ultraLabel33.Name = "ultraLabel33";
			this.ultraLabel33.Size = new System.Drawing.Size(136, 48);
			this.ultraLabel33.StyleSetName = "NvzLogo";
			this.ultraLabel33.TabIndex = 10;
			this.ultraLabel33.Text = "NVZ";
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel7.Location = new System.Drawing.Point(167, 0);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(1, 96);
			this.ultraLabel7.StyleSetName = "CustomControlDivider";
			this.ultraLabel7.TabIndex = 2;
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel10.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Padding = new System.Drawing.Size(5, 0);
			this.ultraLabel10.Size = new System.Drawing.Size(920, 23);
			this.ultraLabel10.StyleSetName = "HomePanelHeader";
			this.ultraLabel10.TabIndex = 23;
			this.ultraLabel10.Text = "Nitrate Vulnerable Zones";
			// 
			// ultraLabel12
			// 
			this.ultraLabel12.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel12.Location = new System.Drawing.Point(0, 119);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(920, 1);
			this.ultraLabel12.StyleSetName = "CustomControlDivider";
			this.ultraLabel12.TabIndex = 13;
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ultraPanel1);
			this.ultraTabPageControl1.Controls.Add(this.ultraPanel3);
			this.ultraTabPageControl1.Controls.Add(this.ultraPanel5);
			this.ultraTabPageControl1.Controls.Add(this.ultraPanel8);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(920, 624);
			// 
			// ultraPanel1
			// 
			appearance35.BackColor = System.Drawing.Color.White;
			this.ultraPanel1.Appearance = appearance35;
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.nmaxGroup3);
			this.ultraPanel1.ClientArea.Controls.Add(this.nmaxGroup2);
			this.ultraPanel1.ClientArea.Controls.Add(this.nmaxGroup1);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel28);
			this.ultraPanel1.ClientArea.Controls.Add(this.imageButton1);
			this.ultraPanel1.ClientArea.Controls.Add(this.imageButton2);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 360);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(920, 120);
			this.ultraPanel1.TabIndex = 7;
			this.ultraPanel1.UseAppStyling = false;
			this.ultraPanel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// ultraPanel28
			// 
			// 
			// ultraPanel28.ClientArea
			// 
			this.ultraPanel28.ClientArea.Controls.Add(this.ultraPanel29);
			this.ultraPanel28.ClientArea.Controls.Add(this.arwGroups);
			this.ultraPanel28.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraPanel28.Location = new System.Drawing.Point(872, 23);
			this.ultraPanel28.Name = "ultraPanel28";
			this.ultraPanel28.Size = new System.Drawing.Size(48, 96);
			this.ultraPanel28.StyleSetName = "DarkPanel";
			this.ultraPanel28.TabIndex = 119;
			// 
			// ultraPanel29
			// 
			appearance117.BackColor = System.Drawing.Color.White;
			this.ultraPanel29.Appearance = appearance117;
			this.ultraPanel29.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel29.Name = "ultraPanel29";
			this.ultraPanel29.Size = new System.Drawing.Size(24, 72);
			this.ultraPanel29.TabIndex = 11;
			this.ultraPanel29.UseAppStyling = false;
			this.ultraPanel29.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// arwGroups
			// 
			this.arwGroups.ArrowColour = System.Drawing.Color.Black;
			this.arwGroups.BackColor = System.Drawing.Color.White;
			this.arwGroups.BackgroundColour = System.Drawing.Color.White;
			this.arwGroups.Location = new System.Drawing.Point(0, 0);
			this.arwGroups.Name = "arwGroups";
			this.arwGroups.Size = new System.Drawing.Size(24, 48);
			this.arwGroups.TabIndex = 10;
			// 
			// imageButton1
			// 
			this.imageButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance108.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance108.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.imageButton1.Appearance = appearance108;
			this.imageButton1.Location = new System.Drawing.Point(876, 0);
			this.imageButton1.Name = "imageButton1";
			this.imageButton1.Size = new System.Drawing.Size(24, 24);
			this.imageButton1.StyleSetName = "ImageButtonBorderlessDark";
			this.imageButton1.TabIndex = 115;
			this.imageButton1.TabStop = false;
			// 
			// imageButton2
			// 
			this.imageButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance114.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance114.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.imageButton2.Appearance = appearance114;
			this.imageButton2.Location = new System.Drawing.Point(896, 0);
			this.imageButton2.Name = "imageButton2";
			this.imageButton2.Size = new System.Drawing.Size(24, 24);
			this.imageButton2.StyleSetName = "ImageButtonBorderlessDark";
			this.imageButton2.TabIndex = 114;
			this.imageButton2.TabStop = false;
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.picGroups);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 23);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(168, 96);
			this.ultraPanel2.TabIndex = 33;
			// 
			// picGroups
			// 
			this.picGroups.BorderShadowColor = System.Drawing.Color.Empty;
			this.picGroups.Location = new System.Drawing.Point(16, 16);
			this.picGroups.Name = "picGroups";
			this.picGroups.Size = new System.Drawing.Size(136, 48);
			this.picGroups.StyleSetName = "NvzLogo";
			this.picGroups.TabIndex = 6;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(16, 56);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(136, 48);
			this.ultraLabel1.StyleSetName = "NvzLogo";
			this.ultraLabel1.TabIndex = 7;
			this.ultraLabel1.Text = "Groups";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel2.Location = new System.Drawing.Point(167, 0);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(1, 96);
			this.ultraLabel2.StyleSetName = "CustomControlDivider";
			this.ultraLabel2.TabIndex = 2;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Padding = new System.Drawing.Size(5, 0);
			this.ultraLabel4.Size = new System.Drawing.Size(920, 23);
			this.ultraLabel4.StyleSetName = "HomePanelHeader";
			this.ultraLabel4.TabIndex = 23;
			this.ultraLabel4.Text = "Groups";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel5.Location = new System.Drawing.Point(0, 119);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(920, 1);
			this.ultraLabel5.StyleSetName = "CustomControlDivider";
			this.ultraLabel5.TabIndex = 13;
			// 
			// ultraPanel3
			// 
			appearance110.BackColor = System.Drawing.Color.White;
			this.ultraPanel3.Appearance = appearance110;
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel26);
			this.ultraPanel3.ClientArea.Controls.Add(this.nmaxGrass);
			this.ultraPanel3.ClientArea.Controls.Add(this.nmaxPeas);
			this.ultraPanel3.ClientArea.Controls.Add(this.nmaxFieldBeans);
			this.ultraPanel3.ClientArea.Controls.Add(this.imageButton3);
			this.ultraPanel3.ClientArea.Controls.Add(this.imageButton4);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel4);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel19);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel21);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 240);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(920, 120);
			this.ultraPanel3.TabIndex = 6;
			this.ultraPanel3.UseAppStyling = false;
			this.ultraPanel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// ultraPanel26
			// 
			// 
			// ultraPanel26.ClientArea
			// 
			this.ultraPanel26.ClientArea.Controls.Add(this.ultraPanel27);
			this.ultraPanel26.ClientArea.Controls.Add(this.arwGrass);
			this.ultraPanel26.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraPanel26.Location = new System.Drawing.Point(872, 23);
			this.ultraPanel26.Name = "ultraPanel26";
			this.ultraPanel26.Size = new System.Drawing.Size(48, 96);
			this.ultraPanel26.StyleSetName = "DarkPanel";
			this.ultraPanel26.TabIndex = 119;
			// 
			// ultraPanel27
			// 
			appearance119.BackColor = System.Drawing.Color.White;
			this.ultraPanel27.Appearance = appearance119;
			this.ultraPanel27.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel27.Name = "ultraPanel27";
			this.ultraPanel27.Size = new System.Drawing.Size(24, 72);
			this.ultraPanel27.TabIndex = 11;
			this.ultraPanel27.UseAppStyling = false;
			this.ultraPanel27.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// arwGrass
			// 
			this.arwGrass.ArrowColour = System.Drawing.Color.Black;
			this.arwGrass.BackColor = System.Drawing.Color.White;
			this.arwGrass.BackgroundColour = System.Drawing.Color.White;
			this.arwGrass.Location = new System.Drawing.Point(0, 0);
			this.arwGrass.Name = "arwGrass";
			this.arwGrass.Size = new System.Drawing.Size(24, 48);
			this.arwGrass.TabIndex = 10;
			// 
			// imageButton3
			// 
			this.imageButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance111.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance111.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.imageButton3.Appearance = appearance111;
			this.imageButton3.Location = new System.Drawing.Point(876, 0);
			this.imageButton3.Name = "imageButton3";
			this.imageButton3.Size = new System.Drawing.Size(24, 24);
			this.imageButton3.StyleSetName = "ImageButtonBorderlessDark";
			this.imageButton3.TabIndex = 115;
			this.imageButton3.TabStop = false;
			// 
			// imageButton4
			// 
			this.imageButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance100.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance100.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.imageButton4.Appearance = appearance100;
			this.imageButton4.Location = new System.Drawing.Point(896, 0);
			this.imageButton4.Name = "imageButton4";
			this.imageButton4.Size = new System.Drawing.Size(24, 24);
			this.imageButton4.StyleSetName = "ImageButtonBorderlessDark";
			this.imageButton4.TabIndex = 114;
			this.imageButton4.TabStop = false;
			// 
			// ultraPanel4
			// 
			// 
			// ultraPanel4.ClientArea
			// 
			this.ultraPanel4.ClientArea.Controls.Add(this.picGrass);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel15);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel18);
			this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraPanel4.Location = new System.Drawing.Point(0, 23);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(168, 96);
			this.ultraPanel4.TabIndex = 33;
			// 
			// picGrass
			// 
			this.picGrass.BorderShadowColor = System.Drawing.Color.Empty;
			this.picGrass.Location = new System.Drawing.Point(16, 16);
			this.picGrass.Name = "picGrass";
			this.picGrass.Size = new System.Drawing.Size(136, 48);
			this.picGrass.StyleSetName = "NvzLogo";
			this.picGrass.TabIndex = 6;
			// 
			// ultraLabel15
			// 
			this.ultraLabel15.Location = new System.Drawing.Point(16, 56);
			this.ultraLabel15.Name = "ultraLabel15";
			this.ultraLabel15.Size = new System.Drawing.Size(136, 48);
			this.ultraLabel15.StyleSetName = "NvzLogo";
			this.ultraLabel15.TabIndex = 7;
			this.ultraLabel15.Text = "Grass && Veg";
			// 
			// ultraLabel18
			// 
			this.ultraLabel18.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel18.Location = new System.Drawing.Point(167, 0);
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.Size = new System.Drawing.Size(1, 96);
			this.ultraLabel18.StyleSetName = "CustomControlDivider";
			this.ultraLabel18.TabIndex = 2;
			// 
			// ultraLabel19
			// 
			this.ultraLabel19.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel19.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel19.Name = "ultraLabel19";
			this.ultraLabel19.Padding = new System.Drawing.Size(5, 0);
			this.ultraLabel19.Size = new System.Drawing.Size(920, 23);
			this.ultraLabel19.StyleSetName = "HomePanelHeader";
			this.ultraLabel19.TabIndex = 23;
			this.ultraLabel19.Text = "Grass && Veg";
			// 
			// ultraLabel21
			// 
			this.ultraLabel21.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel21.Location = new System.Drawing.Point(0, 119);
			this.ultraLabel21.Name = "ultraLabel21";
			this.ultraLabel21.Size = new System.Drawing.Size(920, 1);
			this.ultraLabel21.StyleSetName = "CustomControlDivider";
			this.ultraLabel21.TabIndex = 13;
			// 
			// ultraPanel5
			// 
			appearance101.BackColor = System.Drawing.Color.White;
			this.ultraPanel5.Appearance = appearance101;
			// 
			// ultraPanel5.ClientArea
			// 
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraPanel24);
			this.ultraPanel5.ClientArea.Controls.Add(this.nmaxForageMaize);
			this.ultraPanel5.ClientArea.Controls.Add(this.nmaxPotatoes);
			this.ultraPanel5.ClientArea.Controls.Add(this.nmaxSugarBeet);
			this.ultraPanel5.ClientArea.Controls.Add(this.nmaxOilseed);
			this.ultraPanel5.ClientArea.Controls.Add(this.imageButton5);
			this.ultraPanel5.ClientArea.Controls.Add(this.imageButton6);
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraPanel7);
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel25);
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel26);
			this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel5.Location = new System.Drawing.Point(0, 120);
			this.ultraPanel5.Name = "ultraPanel5";
			this.ultraPanel5.Size = new System.Drawing.Size(920, 120);
			this.ultraPanel5.TabIndex = 5;
			this.ultraPanel5.UseAppStyling = false;
			this.ultraPanel5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// ultraPanel24
			// 
			// 
			// ultraPanel24.ClientArea
			// 
			this.ultraPanel24.ClientArea.Controls.Add(this.ultraPanel25);
			this.ultraPanel24.ClientArea.Controls.Add(this.arwArable);
			this.ultraPanel24.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraPanel24.Location = new System.Drawing.Point(872, 23);
			this.ultraPanel24.Name = "ultraPanel24";
			this.ultraPanel24.Size = new System.Drawing.Size(48, 96);
			this.ultraPanel24.StyleSetName = "DarkPanel";
			this.ultraPanel24.TabIndex = 120;
			// 
			// ultraPanel25
			// 
			appearance102.BackColor = System.Drawing.Color.White;
			this.ultraPanel25.Appearance = appearance102;
			this.ultraPanel25.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel25.Name = "ultraPanel25";
			this.ultraPanel25.Size = new System.Drawing.Size(24, 72);
			this.ultraPanel25.TabIndex = 11;
			this.ultraPanel25.UseAppStyling = false;
			this.ultraPanel25.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// arwArable
			// 
			this.arwArable.ArrowColour = System.Drawing.Color.Black;
			this.arwArable.BackColor = System.Drawing.Color.White;
			this.arwArable.BackgroundColour = System.Drawing.Color.White;
			this.arwArable.Location = new System.Drawing.Point(0, 0);
			this.arwArable.Name = "arwArable";
			this.arwArable.Size = new System.Drawing.Size(24, 48);
			this.arwArable.TabIndex = 10;
			// 
			// imageButton5
			// 
			this.imageButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance103.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance103.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.imageButton5.Appearance = appearance103;
			this.imageButton5.Location = new System.Drawing.Point(876, -1);
			this.imageButton5.Name = "imageButton5";
			this.imageButton5.Size = new System.Drawing.Size(24, 24);
			this.imageButton5.StyleSetName = "ImageButtonBorderlessDark";
			this.imageButton5.TabIndex = 115;
			this.imageButton5.TabStop = false;
			// 
			// imageButton6
			// 
			this.imageButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance104.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance104.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.imageButton6.Appearance = appearance104;
			this.imageButton6.Location = new System.Drawing.Point(896, -1);
			this.imageButton6.Name = "imageButton6";
			this.imageButton6.Size = new System.Drawing.Size(24, 24);
			this.imageButton6.StyleSetName = "ImageButtonBorderlessDark";
			this.imageButton6.TabIndex = 114;
			this.imageButton6.TabStop = false;
			// 
			// ultraPanel7
			// 
			// 
			// ultraPanel7.ClientArea
			// 
			this.ultraPanel7.ClientArea.Controls.Add(this.picArable);
			this.ultraPanel7.ClientArea.Controls.Add(this.ultraLabel22);
			this.ultraPanel7.ClientArea.Controls.Add(this.ultraLabel23);
			this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraPanel7.Location = new System.Drawing.Point(0, 23);
			this.ultraPanel7.Name = "ultraPanel7";
			this.ultraPanel7.Size = new System.Drawing.Size(168, 96);
			this.ultraPanel7.TabIndex = 29;
			// 
			// picArable
			// 
			this.picArable.BorderShadowColor = System.Drawing.Color.Empty;
			this.picArable.Location = new System.Drawing.Point(16, 16);
			this.picArable.Name = "picArable";
			this.picArable.Size = new System.Drawing.Size(136, 48);
			this.picArable.StyleSetName = "NvzLogo";
			this.picArable.TabIndex = 5;
			// 
			// ultraLabel22
			// 
			this.ultraLabel22.Location = new System.Drawing.Point(16, 56);
			this.ultraLabel22.Name = "ultraLabel22";
			this.ultraLabel22.Size = new System.Drawing.Size(136, 48);
			this.ultraLabel22.StyleSetName = "NvzLogo";
			this.ultraLabel22.TabIndex = 6;
			this.ultraLabel22.Text = "Arable && Forage";
			// 
			// ultraLabel23
			// 
			this.ultraLabel23.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel23.Location = new System.Drawing.Point(167, 0);
			this.ultraLabel23.Name = "ultraLabel23";
			this.ultraLabel23.Size = new System.Drawing.Size(1, 96);
			this.ultraLabel23.StyleSetName = "CustomControlDivider";
			this.ultraLabel23.TabIndex = 2;
			// 
			// ultraLabel25
			// 
			this.ultraLabel25.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel25.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel25.Name = "ultraLabel25";
			this.ultraLabel25.Padding = new System.Drawing.Size(5, 0);
			this.ultraLabel25.Size = new System.Drawing.Size(920, 23);
			this.ultraLabel25.StyleSetName = "HomePanelHeader";
			this.ultraLabel25.TabIndex = 23;
			this.ultraLabel25.Text = "Arable && Forage";
			// 
			// ultraLabel26
			// 
			this.ultraLabel26.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel26.Location = new System.Drawing.Point(0, 119);
			this.ultraLabel26.Name = "ultraLabel26";
			this.ultraLabel26.Size = new System.Drawing.Size(920, 1);
			this.ultraLabel26.StyleSetName = "CustomControlDivider";
			this.ultraLabel26.TabIndex = 13;
			// 
			// ultraPanel8
			// 
			appearance106.BackColor = System.Drawing.Color.White;
			this.ultraPanel8.Appearance = appearance106;
			// 
			// ultraPanel8.ClientArea
			// 
			this.ultraPanel8.ClientArea.Controls.Add(this.ultraPanel22);
			this.ultraPanel8.ClientArea.Controls.Add(this.nmaxBarleySpring);
			this.ultraPanel8.ClientArea.Controls.Add(this.nmaxBarleyWinter);
			this.ultraPanel8.ClientArea.Controls.Add(this.nmaxWheatSpring);
			this.ultraPanel8.ClientArea.Controls.Add(this.nmaxWheatAutumn);
			this.ultraPanel8.ClientArea.Controls.Add(this.imageButton7);
			this.ultraPanel8.ClientArea.Controls.Add(this.imageButton8);
			this.ultraPanel8.ClientArea.Controls.Add(this.ultraPanel9);
			this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel30);
			this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel32);
			this.ultraPanel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel8.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel8.Name = "ultraPanel8";
			this.ultraPanel8.Size = new System.Drawing.Size(920, 120);
			this.ultraPanel8.TabIndex = 4;
			this.ultraPanel8.UseAppStyling = false;
			this.ultraPanel8.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ultraPanel22
			// 
			// 
			// ultraPanel22.ClientArea
			// 
			this.ultraPanel22.ClientArea.Controls.Add(this.ultraPanel23);
			this.ultraPanel22.ClientArea.Controls.Add(this.arwCereals);
			this.ultraPanel22.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraPanel22.Location = new System.Drawing.Point(872, 23);
			this.ultraPanel22.Name = "ultraPanel22";
			this.ultraPanel22.Size = new System.Drawing.Size(48, 96);
			this.ultraPanel22.StyleSetName = "DarkPanel";
			this.ultraPanel22.TabIndex = 118;
			// 
			// ultraPanel23
			// 
			appearance107.BackColor = System.Drawing.Color.White;
			this.ultraPanel23.Appearance = appearance107;
			this.ultraPanel23.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel23.Name = "ultraPanel23";
			this.ultraPanel23.Size = new System.Drawing.Size(24, 72);
			this.ultraPanel23.TabIndex = 11;
			this.ultraPanel23.UseAppStyling = false;
			this.ultraPanel23.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// arwCereals
			// 
			this.arwCereals.ArrowColour = System.Drawing.Color.Black;
			this.arwCereals.BackColor = System.Drawing.Color.White;
			this.arwCereals.BackgroundColour = System.Drawing.Color.White;
			this.arwCereals.Location = new System.Drawing.Point(0, 0);
			this.arwCereals.Name = "arwCereals";
			this.arwCereals.Size = new System.Drawing.Size(24, 48);
			this.arwCereals.TabIndex = 10;
			// 
			// imageButton7
			// 
			this.imageButton7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance109.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance109.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.imageButton7.Appearance = appearance109;
			this.imageButton7.Location = new System.Drawing.Point(876, 0);
			this.imageButton7.Name = "imageButton7";
			this.imageButton7.Size = new System.Drawing.Size(24, 24);
			this.imageButton7.StyleSetName = "ImageButtonBorderlessDark";
			this.imageButton7.TabIndex = 113;
			this.imageButton7.TabStop = false;
			// 
			// imageButton8
			// 
			this.imageButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance112.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance112.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.imageButton8.Appearance = appearance112;
			this.imageButton8.Location = new System.Drawing.Point(896, 0);
			this.imageButton8.Name = "imageButton8";
			this.imageButton8.Size = new System.Drawing.Size(24, 24);
			this.imageButton8.StyleSetName = "ImageButtonBorderlessDark";
			this.imageButton8.TabIndex = 112;
			this.imageButton8.TabStop = false;
			// 
			// ultraPanel9
			// 
			// 
			// ultraPanel9.ClientArea
			// 
			this.ultraPanel9.ClientArea.Controls.Add(this.picCereals);
			this.ultraPanel9.ClientArea.Controls.Add(this.ultraLabel28);
			this.ultraPanel9.ClientArea.Controls.Add(this.ultraLabel29);
			this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraPanel9.Location = new System.Drawing.Point(0, 23);
			this.ultraPanel9.Name = "ultraPanel9";
			this.ultraPanel9.Size = new System.Drawing.Size(168, 96);
			this.ultraPanel9.TabIndex = 24;
			// 
			// picCereals
			// 
			this.picCereals.BorderShadowColor = System.Drawing.Color.Empty;
			this.picCereals.Location = new System.Drawing.Point(16, 16);
			this.picCereals.Name = "picCereals";
			this.picCereals.Size = new System.Drawing.Size(136, 48);
			this.picCereals.StyleSetName = "NvzLogo";
			this.picCereals.TabIndex = 0;
			// 
			// ultraLabel28
			// 
			this.ultraLabel28.Location = new System.Drawing.Point(16, 56);
			this.ultraLabel28.Name = "ultraLabel28";
			this.ultraLabel28.Size = new System.Drawing.Size(136, 48);
			this.ultraLabel28.StyleSetName = "NvzLogo";
			this.ultraLabel28.TabIndex = 4;
			this.ultraLabel28.Text = "Cereals";
			// 
			// ultraLabel29
			// 
			this.ultraLabel29.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel29.Location = new System.Drawing.Point(167, 0);
			this.ultraLabel29.Name = "ultraLabel29";
			this.ultraLabel29.Size = new System.Drawing.Size(1, 96);
			this.ultraLabel29.StyleSetName = "CustomControlDivider";
			this.ultraLabel29.TabIndex = 2;
			// 
			// ultraLabel30
			// 
			this.ultraLabel30.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel30.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel30.Name = "ultraLabel30";
			this.ultraLabel30.Padding = new System.Drawing.Size(5, 0);
			this.ultraLabel30.Size = new System.Drawing.Size(920, 23);
			this.ultraLabel30.StyleSetName = "HomePanelHeader";
			this.ultraLabel30.TabIndex = 23;
			this.ultraLabel30.Text = "Cereals";
			// 
			// ultraLabel32
			// 
			this.ultraLabel32.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel32.Location = new System.Drawing.Point(0, 119);
			this.ultraLabel32.Name = "ultraLabel32";
			this.ultraLabel32.Size = new System.Drawing.Size(920, 1);
			this.ultraLabel32.StyleSetName = "CustomControlDivider";
			this.ultraLabel32.TabIndex = 13;
			// 
			// mainheader
			// 
			appearance113.FontData.Name = "Arial";
			this.mainheader.Appearance = appearance113;
			this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
			this.mainheader.Location = new System.Drawing.Point(0, 0);
			this.mainheader.Name = "mainheader";
			this.mainheader.Padding = new System.Drawing.Size(15, 0);
			this.mainheader.Size = new System.Drawing.Size(924, 35);
			this.mainheader.StyleSetName = "ListingHeader";
			this.mainheader.TabIndex = 109;
			this.mainheader.TabStop = true;
			this.mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">NVZ Checkup" +
				"</span>";
			// 
			// tbcTabs
			// 
			this.tbcTabs.Controls.Add(this.tabOverview);
			this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
			this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbcTabs.Location = new System.Drawing.Point(0, 35);
			this.tbcTabs.Name = "tbcTabs";
			this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tbcTabs.Size = new System.Drawing.Size(924, 662);
			this.tbcTabs.StyleSetName = "SubFormTab";
			this.tbcTabs.TabIndex = 110;
			this.tbcTabs.TabPadding = new System.Drawing.Size(5, 1);
			ultraTab2.Key = "Overview";
			ultraTab2.TabPage = this.tabOverview;
			ultraTab2.Text = "Overview";
			ultraTab3.Key = "NitrogenMaxLimit";
			ultraTab3.TabPage = this.ultraTabPageControl1;
			ultraTab3.Text = "N Max Limit";
			this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab3});
			this.tbcTabs.TabSize = new System.Drawing.Size(0, 32);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(920, 624);
			// 
			// ToolTipController
			// 
			this.ToolTipController.ContainingControl = this;
			this.ToolTipController.InitialDelay = 200;
			// 
			// _SubForm_Toolbars_Dock_Area_Left
			// 
			this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
			this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
			this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 697);
			this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
			// 
			// ToolbarsManager
			// 
			this.ToolbarsManager.DesignerFlags = 1;
			this.ToolbarsManager.DockWithinContainer = this;
			this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.SubForm);
			this.ToolbarsManager.ShowFullMenusDelay = 500;
			NitrogenFarmLimitMenu.SharedPropsInternal.Caption = "NitrogenFarmLimitMenu";
			NitrogenFarmLimitMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            EditNitrogenFarmLimit,
            AddNitrogenFarmLimit,
            PrintNitrogenFarmLimit});
			SlurryStorageMenu.SharedPropsInternal.Caption = "SlurryStorageMenu";
			SlurryStorageMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            EditSlurryStorage,
            AddSlurryStorage,
            PrintSlurryStorage});
			ultraTool1.SharedPropsInternal.Caption = "View/Edit Calculation...";
			ultraTool2.SharedPropsInternal.Caption = "Add Calculation...";
			ultraTool3.SharedPropsInternal.Caption = "Print Calculation...";
			ultraTool4.SharedPropsInternal.Caption = "View/Edit Calculation...";
			ultraTool5.SharedPropsInternal.Caption = "Add Calculation...";
			ultraTool6.SharedPropsInternal.Caption = "Print Calculation...";
			EditPoultryStorage.SharedPropsInternal.Caption = "View/Edit Calculation...";
			AddPoultryStorage.SharedPropsInternal.Caption = "Add Calculation...";
			PrintPoultryStorage.SharedPropsInternal.Caption = "Print Calculation...";
			PoultryStorageMenu.SharedPropsInternal.Caption = "PoultryStorageMenu";
			PoultryStorageMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraTool7,
            ultraTool8,
            ultraTool9});
			this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NitrogenFarmLimitMenu,
            SlurryStorageMenu,
            ultraTool1,
            ultraTool2,
            ultraTool3,
            ultraTool4,
            ultraTool5,
            ultraTool6,
            EditPoultryStorage,
            AddPoultryStorage,
            PrintPoultryStorage,
            PoultryStorageMenu});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
			// 
			// _SubForm_Toolbars_Dock_Area_Right
			// 
			this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
			this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 0);
			this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
			this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 697);
			this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
			// 
			// _SubForm_Toolbars_Dock_Area_Top
			// 
			this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
			this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
			this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 0);
			this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
			// 
			// _SubForm_Toolbars_Dock_Area_Bottom
			// 
			this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
			this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 697);
			this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
			this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(924, 0);
			this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
			// 
			// frmCheckup
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(924, 697);
			this.Controls.Add(this.tbcTabs);
			this.Controls.Add(this.mainheader);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCheckup";
			this.Text = "NVZ Checkup";
			this.tabOverview.ResumeLayout(false);
			this.pnlNvzManureStorage.ClientArea.ResumeLayout(false);
			this.pnlNvzManureStorage.ResumeLayout(false);
			this.ultraPanel14.ClientArea.ResumeLayout(false);
			this.ultraPanel14.ResumeLayout(false);
			this.ultraPanel15.ResumeLayout(false);
			this.ultraPanel11.ClientArea.ResumeLayout(false);
			this.ultraPanel11.ResumeLayout(false);
			this.pnlNvzGeneral.ClientArea.ResumeLayout(false);
			this.pnlNvzGeneral.ResumeLayout(false);
			this.ultraPanel12.ClientArea.ResumeLayout(false);
			this.ultraPanel12.ResumeLayout(false);
			this.ultraPanel13.ResumeLayout(false);
			this.ultraPanel91.ClientArea.ResumeLayout(false);
			this.ultraPanel91.ResumeLayout(false);
			this.pnlNvzCrops.ClientArea.ResumeLayout(false);
			this.pnlNvzCrops.ResumeLayout(false);
			this.ultraPanel16.ClientArea.ResumeLayout(false);
			this.ultraPanel16.ResumeLayout(false);
			this.ultraPanel17.ResumeLayout(false);
			this.ultraPanel90.ClientArea.ResumeLayout(false);
			this.ultraPanel90.ResumeLayout(false);
			this.pnlNvzBooklet.ClientArea.ResumeLayout(false);
			this.pnlNvzBooklet.ResumeLayout(false);
			this.pnlReminder.ClientArea.ResumeLayout(false);
			this.pnlReminder.ResumeLayout(false);
			this.ultraPanel20.ClientArea.ResumeLayout(false);
			this.ultraPanel20.ResumeLayout(false);
			this.ultraPanel21.ResumeLayout(false);
			this.ultraPanel6.ClientArea.ResumeLayout(false);
			this.ultraPanel6.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ultraPanel28.ClientArea.ResumeLayout(false);
			this.ultraPanel28.ResumeLayout(false);
			this.ultraPanel29.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			this.ultraPanel26.ClientArea.ResumeLayout(false);
			this.ultraPanel26.ResumeLayout(false);
			this.ultraPanel27.ResumeLayout(false);
			this.ultraPanel4.ClientArea.ResumeLayout(false);
			this.ultraPanel4.ResumeLayout(false);
			this.ultraPanel5.ClientArea.ResumeLayout(false);
			this.ultraPanel5.ResumeLayout(false);
			this.ultraPanel24.ClientArea.ResumeLayout(false);
			this.ultraPanel24.ResumeLayout(false);
			this.ultraPanel25.ResumeLayout(false);
			this.ultraPanel7.ClientArea.ResumeLayout(false);
			this.ultraPanel7.ResumeLayout(false);
			this.ultraPanel8.ClientArea.ResumeLayout(false);
			this.ultraPanel8.ResumeLayout(false);
			this.ultraPanel22.ClientArea.ResumeLayout(false);
			this.ultraPanel22.ResumeLayout(false);
			this.ultraPanel23.ResumeLayout(false);
			this.ultraPanel9.ClientArea.ResumeLayout(false);
			this.ultraPanel9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
			this.tbcTabs.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
