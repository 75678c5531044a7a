/*
 * Field-and-crop listing form in which each row is a Utilisation pairing a field with its crop
 * (LandUse), or with no crop at all. OnLoad picks the rows for mSource by loadArgs.LoadType and
 * binds them through a BindingListView. Toolbar clicks, the two header buttons and single-letter
 * keys all lead to private handlers that open dialogs for the selected rows. After a dialog
 * changes crops, CheckListEntity and CropEdited bring mSource and the batch list bSource back in
 * line with the active LoadType filter. Batches are stored as field/crop id pairs and, when
 * reloaded, those pairs are matched back to rows in mSource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Land;
using RalveLia.Land.CropItems;
using RalveLia.Land.CultivationItems;
using RalveLia.Land.FertItems;
using RalveLia.Land.FieldItems;
using RalveLia.Land.HarvestItems;
using RalveLia.Land.LerapItems;
using RalveLia.Land.SoilAnalysisItems;
using RalveLia.Land.SowItems;
using RalveLia.Land.TreatmentItems;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Farm = RalveLia.Data.Db.Farm;
using Images = RalveLia.Common.Images;

namespace RalveLia.Land.UtilisationItems
{
	public partial class frmUtilisation : frmUtilisationGeneric
	{
		/// <summary>
		/// The arguments must be in place before the form loads, because OnLoad and CheckListEntity
		/// both read LoadType and Parameters from them.
		/// </summary>
		public frmUtilisation(ValraLin.Forms.FormLoadArgs args): base()
		{
			this.InitializeComponent();
			this.loadArgs = args;
		}

		/// <summary>
		/// Read-only users get no dialog. A confirmed new field becomes a row built from the field
		/// alone and is appended to mSource.
		/// </summary>
		protected override void AddItem()
		{
			if (Authentication.IsReadOnly()) return;

			using (var frm = new frmAddField
                           {
                               
                           })
			{
				if (frm.ShowDialog() != DialogResult.OK) return;

				mSource.Add(new Utilisation(frm.Field));

				UpdateView();
			}
		}

		/// <summary>
		/// Acts only when exactly one row is selected. OK pushes the edited field into every row
		/// that shares it, while Abort leaves this form for the dialog's LoadOnExit target.
		/// </summary>
		protected override void EditItem()
		{
			if (SelectedRowCount() != 1) return;

			using (var frm = new frmEditField(SelectedObject().Field))
			{
				switch (frm.ShowDialog())
				{
					case DialogResult.OK:
					{
						RefreshField(frm.Field);

						UpdateView();
						break;
					}
					case DialogResult.Abort:
						Navigate(frm.LoadOnExit);
						break;
				}
			}
		}

		protected override void DeleteItem()
		{
			// Not allowed.
		}

		/// <summary>
		/// Selected rows with no Field are skipped. If none are left, the user is warned and no
		/// dialog opens.
		/// </summary>
		private void AddCrop()
		{
			if (Authentication.IsReadOnly()) return;

			List<Field> fields = SelectedObjects().Where(u => u.Field != null).Select(u => u.Field).ToList();

			if (!fields.Any())
			{
				ValraLin.PhsMessageDialog.Show("Fields", "Please select at least one field", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			using (var frm = new frmAddCrop(fields))
			{
				if (frm.ShowDialog() != DialogResult.OK) return;

				foreach (Crop crop in frm.Crops)
				{
					// Only the first row for the crop's field is checked. If it is empty, the crop
					// fills it in place; if it already has a crop or the field isn't listed, a new
					// row is appended. For example, field 7 with one row holding crop 12 gains a
					// second row when crop 20 is added.
					Utilisation utilisation = mSource.FirstOrDefault(item => item.FieldId == crop.FieldId);

					if (utilisation == null || utilisation.LandUse != null)
					{
						mSource.Add(new Utilisation(crop.Field, crop));
					}
					else
					{
						utilisation.LandUse = crop;
					}
				}

				UpdateView();
			}
		}

		private void EditCrop()
		{
			if (SelectedRowCount() != 1) return;

			Crop crop = SelectedObject().LandUse;

			if (crop.CropId == -1) return;

			// NVZ crops are edited in their own dialog; all other crops use the standard one.
			if (crop.CropNvz)
			{
				using (var frm = new frmEditCropNvz(crop))
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						UpdateView();
					}
				}
			}
			else
			{
				using (var frm = new frmEditCrop(crop))
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						UpdateView();
					}
				}
			}
		}

		/// <summary>
		/// If any selected crop is flagged NoFertiliser, the user must confirm first. Answering No
		/// cancels the whole action for every selected crop, not only the flagged ones.
		/// </summary>
		private void AddFertPlan()
		{
			if (Authentication.IsReadOnly()) return;

			if (!GetEventCrops(out List<Crop> crops)) return;

			var noFertApplied = crops.Where(crop => crop.NoFertiliser).ToList();
			if (noFertApplied.Any())
			{
				if (PhsMessageDialog.Show("Add Fertiliser Plan"
										, $"The crops below have been marked as no fertiliser applied.{Environment.NewLine} Are you sure you want to plan a fertiliser application; if you continue the crop will no longer be marked as no fertiliser applied?{Environment.NewLine}  • {string.Join(Environment.NewLine + "  • ", noFertApplied.Select(item => item.FullDesignation()))}"
										, MessageBoxButtons.YesNo
										, MessageBoxIcon.Warning) != DialogResult.Yes)
				{
					return;
				}
			}

			using (var frm = new FertItems.frmAddPlan(crops))
			{
				frm.ShowDialog();
			}
		}

		private void AddTreatmentPlan()
		{
			if (Authentication.IsReadOnly()) return;

			if (!GetEventCrops(out List<Crop> crops)) return;

			using (var frm = new TreatmentItems.frmAddPlan(crops))
			{
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// Follows the shared event pattern: read-only check, then GetEventCrops. The dialog result
		/// is not read and the list is not refreshed here.
		/// </summary>
		private void AddCultivation()
		{
			if (Authentication.IsReadOnly()) return;

			if (!GetEventCrops(out List<Crop> crops)) return;

			using (var frm = new frmAddCultivation(crops))
			{
				frm.ShowDialog();
			}
		}

		private void AddSow()
		{
			if (Authentication.IsReadOnly()) return;

			if (!GetEventCrops(out List<Crop> crops)) return;

			using (var frm = new frmAddSow(crops))
			{
				frm.ShowDialog();
			}
		}

		private void AddFert()
		{
			if (Authentication.IsReadOnly()) return;

			if (!GetEventCrops(out List<Crop> crops)) return;

			var noFertApplied = crops.Where(crop => crop.NoFertiliser).ToList();

			if (noFertApplied.Any())
			{
				if (PhsMessageDialog.Show("Add Fertiliser Plan"
										, $"The crops below have been marked as no fertiliser applied.{Environment.NewLine} Are you sure you want to plan a fertiliser application; if you continue the crop will no longer be marked as no fertiliser applied?{Environment.NewLine}  • {string.Join(Environment.NewLine + "  • ", noFertApplied.Select(item => item.FullDesignation()))}"
										, MessageBoxButtons.YesNo
										, MessageBoxIcon.Warning) != DialogResult.Yes)
				{
					return;
				}
			}

			using (var frm = new frmAddFert(crops))
			{
				frm.ShowDialog();
			}
		}

		private void AddTreatment()
		{
			if (Authentication.IsReadOnly()) return;

			if (!GetEventCrops(out List<Crop> crops)) return;

			using (var frm = new frmAddTreatment(crops))
			{
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// Each saved harvest's crop goes through CheckListEntity, so a crop that no longer fits
		/// the current filter can drop out of the list.
		/// </summary>
		private void AddHarvest()
		{
			if (Authentication.IsReadOnly()) return;

			if (!GetEventCrops(out List<Crop> crops)) return;

			using (var frm = new frmAddHarvest(crops))
			{
				if (frm.ShowDialog() != DialogResult.OK) return;
				
				foreach (var harvest in frm.Harvests)
				{
					this.CheckListEntity(harvest.LandUse);
				}
			}
		}

		/// <summary>
		/// The null-conditional covers an empty selection. With several rows selected, only
		/// SelectedObject's field is used.
		/// </summary>
		private void AddSoilAnalysis()
		{
			if (Authentication.IsReadOnly()) return;

			Field field = this.SelectedObject()?.Field;

			if (field == null)
			{
				ValraLin.PhsMessageDialog.Show("Fields", "Please select a field", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}

			using (var frm = new frmAddSoilAnalysis(field))
			{
				frm.ShowDialog();
			}
		}

		private void AddLerap()
		{
			if (Authentication.IsReadOnly()) return;

			Field field = this.SelectedObject()?.Field;

			if (field == null)
			{
				ValraLin.PhsMessageDialog.Show("Fields", "Please select a field", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}

			using (var frm = new frmAddLerap(field))
			{
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// A single selected crop whose status isn't 1 (the message calls these planned) stops the
		/// whole action. ContextMenuPrep enables this tool under the same rule.
		/// </summary>
		private void ImplementCropPlan()
		{
			if (Authentication.IsReadOnly()) return;

			if (!GetEventCrops(out List<Crop> crops)) return;

			if (crops.Any(crp => crp.CropStatus != 1))
			{
				ValraLin.PhsMessageDialog.Show("Implement Crop Plan", "Only planned crops can be implemented", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			// Each crop returned by the dialog is re-checked against the filter before one
			// UpdateView at the end.
			using (var frm = new CropItems.frmAddImplementation(crops))
			{
				if (frm.ShowDialog() != DialogResult.OK) return;

				foreach (var harvest in frm.Crops)
				{
					this.CheckListEntity(harvest);
				}

				this.UpdateView();
			}
		}

		/// <summary>
		/// Refused if any selected crop still has status 1, the status ImplementCropPlan requires.
		/// </summary>
		private void FinishedCrop()
		{
			if (Authentication.IsReadOnly()) return;

			if (!GetEventCrops(out List<Crop> crops)) return;

			if (crops.Any(crp => crp.CropStatus == 1))
			{
				ValraLin.PhsMessageDialog.Show("Complete Crop", "Crop plans must be implemented before they can be completed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			// All status changes go through one connection, opened with true and committed once
			// after the loop, so the crops are saved together rather than one by one.
			using (var conn = Farm.Connection.DbConnection)
			{
				conn.Open(true);

				foreach (var crop in crops)
				{
					crop.CropStatus = 3;
					crop.Update();
				}

				conn.Commit();
			}

			// Under LoadType 1 or 3, status 3 makes a crop invalid in CheckListEntity, so
			// completed crops are removed from the list or their row is emptied.
			foreach (Crop harvest in crops)
			{
				this.CheckListEntity(harvest);
			}

			this.UpdateView();

			// The count is the number of selected crops, all of which were updated above.
			PhsMessageDialog.Show("Complete Crop", crops.Count.ToString() + " crops have been marked as complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// After a confirmed import, the form navigates with the current loadArgs passed along;
		/// ImportExcel and ImportCropdata navigate without them.
		/// </summary>
		private void ImportPlanet()
		{
			using (var dialog = new OpenFileDialog
                                {
                                    AddExtension = true
                                    , DefaultExt = "mdb"
                                    , Filter = "Microsoft Access Database (*.mdb)|*.mdb|All Files (*.*)|*.*"
                                })
			{
				if (dialog.ShowDialog() != DialogResult.OK) return;

				using (var frm = new frmImportPlanet(dialog.FileName))
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						Navigate(new FormNavigationItem(60100, loadArgs));
					}
				}
			}
		}

		private void ImportExcel()
		{
			using (var frm = new frmImportExcel())
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					Navigate(new FormNavigationItem(60101));
				}
			}
		}

		private void ImportCropdata()
		{
			using (var frm = new frmImportCropdata())
			{
				frm.ShowDialog();

				Navigate(new FormNavigationItem(60101));
			}
		}

		/// <summary>
		/// All selected rows are handed to the report dialog, and the report runs only if that
		/// dialog returns OK.
		/// </summary>
		private void SelectReport()
		{
			using (var frm = new frmReport(SelectedObjects().ToList()))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					frm.RunReport();
				}
			}
		}

		/// <summary>
		/// Returns true only when at least one row is selected and every selected row has a crop;
		/// crops then follows the selection order. On false, crops is null and a message has
		/// already been shown. For example, if 3 rows are selected and one field has no crop, that
		/// field is listed and nothing is returned.
		/// </summary>
		private bool GetEventCrops(out List<Crop> crops)
		{
			List<Utilisation> all = SelectedObjects().ToList();
			List<Utilisation> inactive = all.Where(u => u.LandUse == null).ToList();

			if (!all.Any())
			{
				ValraLin.PhsMessageDialog.Show("Crops", "Please select at least one crop", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else if (inactive.Any())
			{
				ValraLin.PhsMessageDialog.Show("Crops"
												, $"The fields below have no active crop.{Environment.NewLine}{string.Join(Environment.NewLine + "  •", inactive.Select(u => u.Field.FullDesignation()))}  •"
												, System.Windows.Forms.MessageBoxButtons.OK
												, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else
			{
				crops = all.Select(u => u.LandUse).ToList();
				return true;
			}

			crops = null;
			return false;
		}
		#region Layout and Formatting

		/// <summary>
		/// Each column's position is the table's current Count, so columns appear in the order they
		/// are added. Only FieldName carries a sort indicator.
		/// </summary>
		protected override GridLayoutTable DefaultLayout()
		{
			var table = new GridLayoutTable();

			table.Add("CroppingYear", false, table.Count, 80, "Crop Year");
			table.Add("FieldName", false, table.Count, 200, "Field Name", SortIndicator.Descending);
			table.Add("OsGridReference", false, table.Count, 140, "OS Grid Ref");
			table.Add("NgFieldNumber", false, table.Count, 140, "NG Field Num");

			// Crop
			table.Add("CropType", false, table.Count, 140, "Crop Name");
			table.Add("CropArea", false, table.Count, 110, "Crop Area");
			table.Add("CropStatus", false, table.Count, 110, "Crop Status");

			// Field
			table.Add("SoilCategory", false, table.Count, 120, "Soil Category");
			table.Add("GrassManagement", false, table.Count, 130, "Grass Management");

			return table;
		}

		/// <summary>
		/// Field formatting is applied before the crop formatting for this view.
		/// </summary>
		protected override void FormatGrid(CyvirenGrid grd)
		{
			GridFormat.Field.Load(grd);

			GridFormat.Crop.Utilisation(grd);
		}

		#endregion
		
		/// <summary>
		/// base.OnLoad runs first. The images and batch type are set before the source list is
		/// chosen.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			
			this.btnOpenBatch.LoadImages(Images.Size24x24.Normal.FindFolder, Images.Size24x24.Hot.FindFolder);
			this.btnReports.LoadImages(Images.Size24x24.Normal.Report, Images.Size24x24.Hot.Report);

			this.batchtype = 411;

			switch (this.loadArgs.LoadType)
			{
				// Parameters[0] must be an int here and in case 2, and a string in case 4; any
				// other type throws at the cast. LoadType 1 and any value not listed fall to the
				// default.
				case 3:
				{
					// Load All Crops of type: Sugar Beet

					// Get Type from Parameters
					int type = (int)this.loadArgs.Parameters[0];

					string cropTypeName = Globals.CropTypes.FindName(type);
					
					this.heading = $"Current {cropTypeName} ";

					// For type use LoadCropTypeActive
					this.mSource = UtilisationFactory.LoadCropTypeActive(type);

					break;
				}
				case 4:
				{
					// Find Fields with Name '%A%'

					// Get Name from Parameters
					string search = (string)this.loadArgs.Parameters[0];

					this.heading = $"Find '{search}' ";

					// For search Call LoadFindField
					this.mSource = UtilisationFactory.LoadFindField(search);

					break;
				}
				case 2:
				{
					// Year - Crops 09/10; Crops 08/09; etc

					int year = (int)this.loadArgs.Parameters[0];
					
					this.heading = $"Crops {year} ";
					
					// For year use
					this.mSource = UtilisationFactory.LoadYear(year);

					break;
				}
				default:
				{
					// Current Crops

					this.heading = $"Current Crops ";
			
					// For current use LoadAll
					this.mSource = UtilisationFactory.LoadAll();

					break;
				}
			}

			// Default Binding
			this.MainList = new BindingListView<Utilisation>(this.mSource);

			// The tool is hidden unless NVZ is enabled, and this is set before SetContextMenu
			// takes the toolbar manager.
			this.Toolbars.Tools["ImplementCropPlan"].SharedProps.Visible = Settings.Nvz.Enabled;
			
			this.SetContextMenu(this.Toolbars);
		}

		/// <summary>
		/// Shortcuts fire only for unmodified keys and never while either filter box has focus, so
		/// typing a letter there doesn't open a dialog.
		/// </summary>
		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);

			if (e.Control || e.Alt || e.Shift) return;

			if (this.mainfilter.ContainsFocus || this.batchfilter.ContainsFocus) return;

			switch (e.KeyCode)
			{
				case Keys.C:
					this.AddCultivation();
					break;
				case Keys.S:
					this.AddSow();
					break;
				case Keys.F:
					this.AddFert();
					break;
				case Keys.T:
					this.AddTreatment();
					break;
				case Keys.H:
					this.AddHarvest();
					break;
				case Keys.R:
					this.SelectReport();
					break;
			}
		}

		#region Batch

		/// <summary>
		/// Batch items are loaded from the database by batch id and then reconciled with the main
		/// list.
		/// </summary>
		protected override void OnLoadBatch()
		{
			// first clear old Batch source
			this.bSource.Clear();

			// Load Batch
			foreach (var batchItem in new UtilisationFactory().LoadBatchItems(this.batch.BatchId))
			{
				this.bSource.Add(batchItem);
			}

			// Replace batch items with their main list counterparts
			//  NOTE: Don't use foreach loop on collection you want to remove items from
			foreach (var utilisation in this.bSource.ToList())
			{
				// Find Match
				var current = this.mSource.FirstOrDefault(item => item.FieldId == utilisation.FieldId && item.CropId == utilisation.CropId);

				// A batch item with the same field and crop ids is swapped for the mSource object,
				// so edits made through either list reach the same row. Swapped items move to the
				// end of bSource.
				if (current != null)
				{
					this.bSource.Remove(utilisation);
					
					this.bSource.Add(current);
				}
				else
				{
					// For an unmatched item, the Field and LandUse objects are borrowed from any
					// main-list row with the same field id or crop id, where one exists.
					var field = this.mSource.FirstOrDefault(item => item.FieldId == utilisation.FieldId);

					if (field != null)
					{
						utilisation.Field = field.Field;
					}

					var utils = this.mSource.FirstOrDefault(item => item.CropId == utilisation.CropId);

					if (utils != null)
					{
						utilisation.LandUse = utils.LandUse;
					}					
				}
			}
		}

		/// <summary>
		/// Each batch grid row is stored as its (FieldId, CropId) pair, the same key OnLoadBatch
		/// matches on when reloading.
		/// </summary>
		protected override void OnSaveBatch()
		{
			var list = new List<Tuple<int, int>>();

			UltraGrid grid = this.GetBatchGrid();

			foreach (UltraGridRow row in grid.Rows)
			{
				Utilisation item = (Utilisation)row.ListObject;

				list.Add(System.Tuple.Create(item.FieldId, item.CropId));
			}

			using (PhsConnection conn = new UtilisationFactory().DatabaseConnection)
			{
				this.batch.Update(conn, list);
			}
		}
		#endregion

		private void btnOpenBatch_Click(object sender, EventArgs e)
		{
			this.OpenBatch();
		}

		private void btnReports_Click(object sender, EventArgs e)
		{
			this.SelectReport();
		}

		/// <summary>
		/// All is true for an empty selection, so with no rows selected these tools stay enabled
		/// and the handlers show their own messages. AddLerap is enabled only for exactly one row.
		/// </summary>
		protected override void ContextMenuPrep()
		{
			base.ContextMenuPrep();

			bool enabled = SelectedObjects().All(item => item.LandUse != null);

			this.Toolbars.Tools["EditCrop"].SharedProps.Enabled = enabled;
			this.Toolbars.Tools["FinishedCrop"].SharedProps.Enabled = enabled;
			this.Toolbars.Tools["ImplementCropPlan"].SharedProps.Enabled = SelectedObjects().All(item => item.CropStatus == 1);

			this.Toolbars.Tools["AddLerap"].SharedProps.Enabled = SelectedRowCount() == 1;

			this.Toolbars.Tools["Plans"].SharedProps.Enabled = enabled;
			this.Toolbars.Tools["Events"].SharedProps.Enabled = enabled;
		}

		/// <summary>
		/// The base ToolClick receives every key first. The switch handles only the keys owned by
		/// this form and ignores the rest.
		/// </summary>
		private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ToolClick(e.Tool.Key);

			switch (e.Tool.Key)
			{
				#region Toolbars			
				case "AddCrop":
					this.AddCrop();
					break;

				case "EditCrop":
					this.EditCrop();
					break;

				case "AddFertPlan":
					this.AddFertPlan();
					break;

				case "AddTreatmentPlan":
					this.AddTreatmentPlan();
					break;

				case "AddCultivation":
					this.AddCultivation();
					break;

				case "AddSow":
					this.AddSow();
					break;

				case "AddFert":
					this.AddFert();
					break;

				case "AddTreatment":
					this.AddTreatment();
					break;

				case "AddHarvest":
					this.AddHarvest();
					break;

				case "AddSoilAnalysis":
					this.AddSoilAnalysis();
					break;

				case "AddLerap":
					this.AddLerap();
					break;

				case "FinishedCrop":
					this.FinishedCrop();
					break;

				case "ImportPlanet":
					this.ImportPlanet();
					break;

				case "ImportExcel":
					this.ImportExcel();
					break;

				case "ImportCropdata":
					this.ImportCropdata();
					break;
				case "ImplementCropPlan":
					this.ImplementCropPlan();
					break;
				case "SelectReport":
					this.SelectReport();
					break;
				case "PrintGrid":
					this.Print();
					break;

					#endregion
			}
		}

		/// <summary>
		/// Decides whether the crop still belongs under the current LoadType: 3 needs a matching
		/// type and a status other than 3; 2 needs the cropping year; 1 needs a status other than
		/// 3. Any other LoadType, search included, treats every crop as valid.
		/// </summary>
		private void CheckListEntity(Crop crop)
		{
			bool valid = true;

			switch (this.loadArgs.LoadType)
			{
				case 3:
				{
					valid = crop.CropStatus != 3 && crop.CropType == (int)this.loadArgs.Parameters[0];
					break;
				}
				case 2:
				{
					valid = crop.CroppingYear == (int)this.loadArgs.Parameters[0];
					break;
				}
				case 1:
				{
					valid = crop.CropStatus != 3;
					break;
				}
			}

			var utilisation = mSource.FirstOrDefault(item => item.CropId == crop.CropId);

			// An invalid crop that is the field's only row leaves the row as an empty field;
			// otherwise the row is removed. The remove and add branches leave redrawing to the
			// caller.
			if (!valid && utilisation != null)
			{
				if (mSource.Count(item => item.FieldId == crop.FieldId) == 1)
				{
					utilisation.LandUse = null;
				}
				else
				{
					mSource.Remove(utilisation);
				}
			}
			else if (valid && utilisation == null)
			{
				mSource.Add(new Utilisation(crop.Field, crop));
			}
			else
			{
				// Reached when the crop is listed and still valid, and also when it is invalid and
				// not in mSource, in which case only the batch list can change.
				this.CropEdited(crop);
			}
		}

		/// <summary>
		/// Replacing the row at its own index, rather than removing and re-adding it, keeps the
		/// row's position in the grid. bSource is checked for null before use.
		/// </summary>
		private void CropEdited(Crop crop)
		{
			// Remove from Active Source / Add new one in same indexed place.
			var llu = this.mSource.FirstOrDefault(item => item.CropId == crop.CropId);

			if (llu != null)
			{
				this.mSource[this.mSource.IndexOf(llu)] = new Utilisation(crop.Field, crop);
			}

			// Remove from Batch Source / Add new one in same indexed place.
			if (this.bSource != null)
			{
				llu = this.bSource.FirstOrDefault(item => item.CropId == crop.CropId);

				if (llu != null)
				{
					this.bSource[this.bSource.IndexOf(llu)] = new Utilisation(crop.Field, crop);
				}
			}

			// Update View
			this.UpdateView();
		}

		/// <summary>
		/// A field can appear in several rows, one per crop, so every row with that field id gets
		/// the new Field object in both lists.
		/// </summary>
		private void RefreshField(Field field)
		{
			foreach (var utilisation in this.mSource.Where(item => item.FieldId == field.FieldId))
			{
				utilisation.Field = field;
			}

			if (this.bSource != null)
			{
				foreach (var utilisation in this.bSource.Where(item => item.FieldId == field.FieldId))
				{
					utilisation.Field = field;
				}
			}

			this.UpdateView();
		}
	}
}
