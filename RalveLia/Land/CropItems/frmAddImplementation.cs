/*
 * Runs a wizard that turns a set of planned crops into current crops. The user picks one crop type
 * and shared details, edits each field's crop area in a grid, can record a sowing event with seed
 * stock, sets nitrate zone values and notes, and then saves. The selected crops are wrapped in
 * CropExtension rows held in one binding list, and a filtered view of that list feeds the grid and
 * the counter. On open, the shared controls are prefilled only with values that every crop already
 * agrees on, and info tooltips list each crop's own stored values. Each page is checked by its
 * validation method before the wizard moves on, and control Validating events rerun the same
 * checks. Save writes the form's values onto every crop, splits seed quantity and operation cost
 * by area share, and updates crops, sow records and stock on one connection that is committed at
 * the end.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using RalveLia.Common.Images;
using RalveLia.Contacts;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using RalveLia.Data.Stock;
using RalveLia.Stock.Controls;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;

using HAlign = Infragistics.Win.HAlign;
using ToolTipImage = Infragistics.Win.ToolTipImage;

using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using Enums = RalveLia.Data.Land.Enums;
using Size16x16 = RalveLia.Common.Images.Size16x16;
using Size24x24 = RalveLia.Common.Images.Size24x24;

namespace RalveLia.Land.CropItems;
public partial class frmAddImplementation : WizardForm {
    /// <summary>
    /// Owning list of rows, one per crop being implemented; the field checker and every total and
    /// save loop read it directly.
    /// </summary>
    private readonly BindingList<CropExtension> extensions;
    /// <summary>
    /// Filtered view over extensions; it is the grid's data source and the counter's list, so each
    /// add, remove or clear on extensions is followed by UpdateView.
    /// </summary>
    private readonly BindingListView<CropExtension> view;

    public frmAddImplementation(List<Crop> selectedCrops) {
        InitializeComponent();

        // Every passed crop becomes a row; an empty list is allowed, and the code below then
        // compares against a new Crop.
        extensions = new(selectedCrops.Select(crp => new CropExtension(crp)).ToList());

        SetHeader("Implement Crop Plan");
        // Set before the data source, because binding raises InitializeLayout, and that handler
        // loads the stored layout.
        gridArea.LayoutName = GetType()?.ToString() + ".Fields";
        gridArea.DataSource = view = new(extensions);

        ctrFields.List = view;

        btnAddField.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
        btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
        btnGridSetup.LoadImages(Size24x24.Normal.GridSetup, Size24x24.Hot.GridSetup);
        btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

        ddGrassManagement.Populate(Enums.GrassManagement.ValuePairs(false));

        dtpPlanted.Value = DateTime.Today;
        dtpSow.Value = DateTime.Today;

        ddOperator.ContactId = Settings.Land.SowOperator;

        numNitrogenReq.Clear();

        // The first crop read in Plan mode is the reference. Each field stays prefilled only while
        // all crops match it; with no crops, every flag stays true and the controls take a new
        // Crop's values.
        var crop = extensions.FirstOrDefault()?.GetCrop() ?? new();
        crop.DataMode = DataMode.Plan;

        bool cropTypeComplete = true,
             varietyComplete = true,
             gmComplete = true,
             cropDateComplete = true,
             millingComplete = true,
             cropGrassCutsComplete = true,
             yieldComplete = true,
             paperSludgeComplete = true,
             noFertilizerComplete = true,
             nRequirementComplete = true;

        foreach (var item in extensions.Select(item => item.GetCrop())) {
            item.DataMode = DataMode.Plan;

            if (item.CropType != crop.CropType) {
                cropTypeComplete = false;
            }

            if (item.CropVariety != crop.CropVariety) {
                varietyComplete = false;
            }

            if (item.GrassManagement != crop.GrassManagement) {
                gmComplete = false;
            }

            if (item.CropDate != crop.CropDate) {
                cropDateComplete = false;
            }

            if (item.MillingWheat != crop.MillingWheat) {
                millingComplete = false;
            }

            if (item.GrassCuts != crop.GrassCuts) {
                cropGrassCutsComplete = false;
            }

            if (item.ExpectedYield != crop.ExpectedYield) {
                yieldComplete = false;
            }

            if (item.PaperSludge != crop.PaperSludge) {
                paperSludgeComplete = false;
            }

            if (item.NoFertiliser != crop.NoFertiliser) {
                noFertilizerComplete = false;
            }

            if (item.NitrogenRequirement != crop.NitrogenRequirement) {
                nRequirementComplete = false;
            }
        }

        if (cropTypeComplete) {
            ddCropType.TypeId = crop.CropType;
        }

        if (varietyComplete) {
            ddCropVariety.Text = crop.CropVariety;
        }

        if (gmComplete) {
            ddGrassManagement.Value = crop.GrassManagement;
        }

        if (cropDateComplete) {
            // Both date editors get the shared date; the sow date falls back to today when that
            // date equals Constants.BLANK_DATE.
            dtpPlanted.Value = crop.CropDate;
        }

        if (cropDateComplete) {
            dtpSow.Value = crop.CropDate == Constants.BLANK_DATE ? DateTime.Today : crop.CropDate;
        }

        if (millingComplete) {
            chkMillingWheat.Checked = crop.MillingWheat;
        }

        if (cropGrassCutsComplete) {
            numGrassCuts.Value = crop.GrassCuts;
        }

        if (yieldComplete) {
            numYield.Value = crop.ExpectedYield;
        }

        if (paperSludgeComplete) {
            chkPaperSludge.Checked = crop.PaperSludge;
        }

        if (noFertilizerComplete) {
            chkNoFertiliser.Checked = crop.NoFertiliser;
        }

        if (nRequirementComplete) {
            numNitrogenReq.Value = crop.NitrogenRequirement;
        }

        // The agreement flags are computed again inside LoadInfoTips, which also runs after every
        // list change, so the tooltips follow the current rows.
        LoadInfoTips();

        // Seed (index 2) is not added here; hdrSowSeed_CheckedChanged adds or removes it.
        wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
        wizard.AddPanel(Page.Area, pnlArea);
        wizard.AddPanel(Page.Nvz, pnlNvz);
        wizard.AddPanel(Page.Notes, pnlNotes);
        wizard.AddPanel(Page.Summary, pnlSummary);

        fieldChecker.Crops = extensions;

        // Hiding the header stops the user from enabling the sow event, so the Seed page is never
        // added.
        if (!Settings.Land.Enabled) {
            hdrSowSeed.Visible = false;
        }

        ActiveControl = ddCropType;
    }

    /// <summary>
    /// Wizard page indexes. OnWizardValidation, OnWizardAfterNavigation and the error lists are all
    /// keyed by these numbers, and OnKeyUp compares wizard.Current with 1 and 2 directly.
    /// </summary>
    private static class Page {
        public const int BasicDetails = 0,
                         Area = 1,
                         Seed = 2,
                         Nvz = 3,
                         Notes = 4,
                         Summary = 5;
    }

    #region " Properties "

    /// <summary>
    /// Builds a new list from GetCrop on each read. Save, LoadInfoTips and Sow_Validation use it.
    /// </summary>
    public List<Crop> Crops => [.. extensions.Select(item => item.GetCrop())];

    #endregion

    #region " Validation "

    /// <summary>
    /// Clears the page's errors, reruns every field check that adds errors to it, and then reports
    /// the result.
    /// </summary>
    private bool ValidationBasicDetails() {
        ClearErrors(Page.BasicDetails);

        CropType_Validation();
        GrassManagement_Validation();
        Sow_Validation();
        Operator_Validation();

        return CheckValidation(Page.BasicDetails);
    }

    /// <summary>
    /// Empty list: a single page error. Otherwise each row is checked: area 0 needs an entry, and
    /// area above total fails, so total 12.5 with crop 13 is an error.
    /// </summary>
    private bool ValidationArea() {
        Status = "Validating";

        ClearErrors(Page.Area);

        if (!extensions.Any()) {
            AddError(Page.Area, ValidationMessage.Minimum("Crop Plan", 0));
        } else {
            gridArea.ClearErrors("Errors");

            foreach (var entry in extensions) {
                // The grid row is matched by reference to its list object. It is null when the
                // current view.Filter hides the entry, so the page error is still added and only
                // the cell marker is skipped.
                var row = gridArea.Rows.Cast<UltraGridRow>().FirstOrDefault(r => ReferenceEquals(r.ListObject, entry));

                if (entry.CropArea == 0) {
                    AddError(Page.Area, new ValidationItem(entry.FieldName + " - Please enter the crop area", 0));
                    if (row != null) gridArea.AddError(row, 0, "Please enter the crop area", "Errors");
                } else if (entry.CropArea > entry.TotalArea) {
                    AddError(Page.Area, new ValidationItem(entry.FieldName + " - Crop area cannot be greater than total area", 0));
                    if (row != null) gridArea.AddError(row, 0, "Crop area cannot be greater than total area", "Errors");
                }
            }
        }

        Status = string.Empty;

        return CheckValidation(Page.Area);
    }

    private bool ValidationSeed() {
        ClearErrors(Page.Seed);

        // The seed control validates its own tabs; their items are copied into this page's errors.
        AddErrorRange(Page.Seed, pnlSeed.Validation());

        return CheckValidation(Page.Seed);
    }

    private bool ValidationNvz() {
        ClearErrors(Page.Nvz);

        // dtpPlanted sits on the Nvz page, so its required check runs here and not with basic
        // details.
        Planted_Validation();

        // For type id -112, a zero N requirement adds an item at level 1, where the other checks
        // in this form use 0.
        if (ddCropType.TypeId == -112 && numNitrogenReq.Value == 0) {
            AddError(Page.Nvz, new ValidationItem("Please ensure you intended the N Requirement to be zero", 1));
        }

        return CheckValidation(Page.Nvz);
    }

    #endregion

    #region " Overrides "

    /// <summary>
    /// Order matters here: stock is reset, each crop draws its share, the remainder is discarded,
    /// and only then is anything written to the database.
    /// </summary>
    protected override void Save() {
        Status = "Preparing Save";

        var sows = new List<Sow>();

        // Sum of the grid's crop areas; each crop's share of seed and of total-mode cost is its
        // area divided by this.
        var totalArea = extensions.Sum(item => item.CropArea);

        // Each panel's stock usage starts once, before any crop draws on it.
        if (hdrSowSeed.Checked) {
            foreach (var panel in pnlSeed.Panels) {
                panel.ProductManager.Reset(panel.QtyUnit);
            }
        }

        foreach (var item in extensions) {
            var crop = item.Commit();

            var isPreSown = ddCropType.TypeId == -112;

            if (hdrSowSeed.Checked) {
                foreach (var panel in pnlSeed.Panels) {
                    ProductManager manager = panel.ProductManager;

                    var sow = new Sow();
                    // Seed quantity is split by area share: crops of 4 and 6 ha with a panel
                    // quantity of 50 get 20 and 30.
                    var applied = crop.CropArea / totalArea * panel.Qty;

                    // Draws the share from the panel's stock manager and ties the usage to this
                    // sow record.
                    manager.Use(applied, sow);

                    sow.LandUse = crop;

                    sow.OperationDate = dtpSow.Value;
                    sow.PerformedBy = ddOperator.ContactId;
                    sow.AreaApplied = crop.CropArea;
                    sow.QtyApplied = applied;
                    sow.QtyAppliedUnit = panel.QtyUnit;
                    sow.RateApplied = panel.Rate;
                    // Total mode splits the entered cost by area share (4 of 10 ha with 100 gives
                    // 40); otherwise the value is per hectare (4 ha at 25 gives 100). The result
                    // is rounded to 2 places, half away from zero, so 12.345 becomes 12.35.
                    sow.OperationCost = Math.Round(numOperationCost.IsTotalMode ? crop.CropArea / totalArea * numOperationCost.RawValue : crop.CropArea * numOperationCost.RawValue, 2, MidpointRounding.AwayFromZero);
                    sow.ProductOrAction = panel.StockName;

                    sows.Add(sow);
                }
            }

            // Action mode is set before the fields are assigned, and is set to Default once the crop is
            // filled.
            crop.DataMode = DataMode.Action;
            crop.CropArea = item.CropArea;
            crop.CropType = ddCropType.TypeId;
            crop.CropVariety = ddCropVariety.Text;
            // When sowing is recorded the crop date is the sow date, and the planting date editor
            // is hidden.
            crop.CropDate = hdrSowSeed.Checked ? dtpSow.Value : dtpPlanted.Value;
            // Grass management is kept only for type id -112, the one type that shows its panel;
            // every other type stores 0.
            crop.GrassManagement = isPreSown ? ddGrassManagement.Value : 0;
            crop.CropNotes = pnlNotes.Notes;
            crop.CropStatus = PlanStatus.Current;

            // An empty editor shows "(same as plans)", and each crop then keeps its own stored N
            // requirement. The value is read in Plan mode, as stored values are read elsewhere in
            // this form, and assigned again under Action mode.
            if (numNitrogenReq.Empty) {
                crop.DataMode = DataMode.Plan;
                var nreq = crop.NitrogenRequirement;
                crop.DataMode = DataMode.Action;
                crop.NitrogenRequirement = nreq;
            } else {
                crop.NitrogenRequirement = numNitrogenReq.Value;
            }

            // A crop type with zero default yield stores 0, matching the yield panel being hidden
            // for it.
            crop.ExpectedYield = ddCropType.SelectedCrop().Yield == 0 ? 0 : numYield.Value;
            // Milling wheat is stored only for type ids -100 and -101; all others store false.
            crop.MillingWheat = (crop.CropType == -100 || crop.CropType == -101) ? chkMillingWheat.Checked : false;
            crop.PaperSludge = chkPaperSludge.Checked;
            // Grass cuts are kept for type id -112 and set to -1 for every other type.
            crop.GrassCuts = isPreSown ? numGrassCuts.AsInteger : -1;
            crop.NoFertiliser = chkNoFertiliser.Checked;

            if (chkComplete.Checked) {
                crop.CropStatus = PlanStatus.Completed;
            }

            // Leaving the crop in Default mode once every field has been assigned under Action
            // mode.
            crop.DataMode = DataMode.Default;
        }

        // The remainder is discarded only after every crop has drawn from the panel.
        if (hdrSowSeed.Checked) {
            foreach (var panel in pnlSeed.Panels) {
                if (panel.DiscardRemainder) {
                    panel.ProductManager.DiscardLast(dtpSow.Value, Settings.Stock.SeedDiscardReason);
                }
            }
        }

        // Crops, sow records, stock changes, the business details stamp and the batch all run
        // inside this connection's scope, and Commit is the last step.
        using (CyvirenConnection con = RalveLia.Data.Db.Farm.Connection.DbConnection) {
            con.Open(true);

            Status = "Updating Crops";
            foreach (var crop in Crops) {
                crop.Update();
            }

            if (hdrSowSeed.Checked) {
                foreach (var sow in sows) {
                    sow.Update();
                }
                foreach (var panel in pnlSeed.Panels) {
                    panel.ProductManager.Update();
                }
            }

            // Stamped with today on every save, whatever the NVZ page holds.
            Globals.BusinessDetails.LastNvzRecord = DateTime.Today;
            Globals.BusinessDetails.Save();

            // Passes the field and crop id pairs of every listed row, on the same connection and
            // before the commit.
            chkBatch.SaveBatch(con, 411, extensions.Select(item => Tuple.Create(item.FieldId, item.CropId)));

            con.Commit();
        }
    }

    // Create a default layout - used on first use or if user resets to defaults
    protected GridLayoutTable DefaultLayout() {
        GridLayoutTable layout = new GridLayoutTable();

        layout.Add("Errors", hidden: false, layout.Count, width: 24);
        layout.Add("FieldName", false, layout.Count, width: 135, caption: "Field Name");
        layout.Add("TotalArea", false, layout.Count, width: 80, caption: "Total Area");
        layout.Add("CropArea", false, layout.Count, width: 80, caption: "Crop Area");
        layout.Add("SoilCategory", true, layout.Count, width: 100, caption: "Soil Category");
        layout.Add("Remove", false, layout.Count, width: 24);

        return layout;
    }

    /// <summary>
    /// Tooltips are rebuilt from the current rows on each call. A field whose values all match
    /// keeps the plain info style; if any crop differs, the icon switches to the warning style and
    /// the tooltip image is dropped.
    /// </summary>
    private void LoadInfoTips() {
        var crop = extensions.FirstOrDefault()?.GetCrop() ?? new();
        crop.DataMode = DataMode.Plan;

        bool cropTypeComplete = true,
             varietyComplete = true,
             gmComplete = true,
             cropDateComplete = true,
             millingComplete = true,
             cropGrassCutsComplete = true,
             yieldComplete = true,
             paperSludgeComplete = true,
             noFertilizerComplete = true,
             nRequirementComplete = true;

        foreach (var item in extensions.Select(item => item.GetCrop())) {
            item.DataMode = DataMode.Plan;

            if (item.CropType != crop.CropType) {
                cropTypeComplete = false;
            }

            if (item.CropVariety != crop.CropVariety) {
                varietyComplete = false;
            }

            if (item.GrassManagement != crop.GrassManagement) {
                gmComplete = false;
            }

            if (item.CropDate != crop.CropDate) {
                cropDateComplete = false;
            }

            if (item.MillingWheat != crop.MillingWheat) {
                millingComplete = false;
            }

            if (item.GrassCuts != crop.GrassCuts) {
                cropGrassCutsComplete = false;
            }

            if (item.ExpectedYield != crop.ExpectedYield) {
                yieldComplete = false;
            }

            if (item.PaperSludge != crop.PaperSludge) {
                paperSludgeComplete = false;
            }

            if (item.NoFertiliser != crop.NoFertiliser) {
                noFertilizerComplete = false;
            }

            if (item.NitrogenRequirement != crop.NitrogenRequirement) {
                nRequirementComplete = false;
            }
        }

        // One HTML fragment per tooltip, with one bold crop designation line per crop. Fields that
        // do not apply to a crop's type show N/A.
        var complete = new System.Text.StringBuilder("<span style=\"font-family:Arial; font-size:10pt;\"><br/>");
        var cropTypeInfo = new System.Text.StringBuilder("<span style=\"font-family:Arial; font-size:10pt;\"><br/>");
        var gmInfo = new System.Text.StringBuilder("<span style=\"font-family:Arial; font-size:10pt;\"><br/>");
        var cropDateInfo = new System.Text.StringBuilder("<span style=\"font-family:Arial; font-size:10pt;\"><br/>");
        var millingInfo = new System.Text.StringBuilder("<span style=\"font-family:Arial; font-size:10pt;\"><br/>");
        var grassCutsInfo = new System.Text.StringBuilder("<span style=\"font-family:Arial; font-size:10pt;\"><br/>");
        var yieldInfo = new System.Text.StringBuilder("<span style=\"font-family:Arial; font-size:10pt;\"><br/>");
        var paperSludgeInfo = new System.Text.StringBuilder("<span style=\"font-family:Arial; font-size:10pt;\"><br/>");
        var noFertilizerInfo = new System.Text.StringBuilder("<span style=\"font-family:Arial; font-size:10pt;\"><br/>");
        var nReqInfo = new System.Text.StringBuilder("<span style=\"font-family:Arial; font-size:10pt;\"><br/>");

        foreach (var item in Crops) {
            item.DataMode = DataMode.Plan;

            var cropTypeString = "<b>" + item.FullDesignation() + "</b>";

            complete.Append(cropTypeString).Append(" - ").Append(Globals.CropTypes.FindName(item.CropType)).Append("<br/>");
            cropTypeInfo.Append(cropTypeString).Append(" - ").Append(item.CropVariety).Append("<br/>");
            gmInfo.Append(cropTypeString).Append(" - ").Append(item.CropType == -112 ? Enums.GrassManagement.ToString(item.GrassManagement) : "N/A").Append("<br/>");
            cropDateInfo.Append(cropTypeString).Append(" - ").Append(item.CropDate == Constants.BLANK_DATE ? "N/A" : item.CropDate.ToShortDateString()).Append("<br/>");
            millingInfo.Append(cropTypeString).Append(" - ").Append(item.CropType == -100 || item.CropType == -101 ? item.MillingWheat.ToString().CapitalizeFirstLetter() : "N/A").Append("<br/>");
            grassCutsInfo.Append(cropTypeString).Append(" - ").Append(item.CropType == -112 ? item.GrassCuts.ToString() : "N/A").Append("<br/>");
            // The crop type's default yield decides if yield applies, which is the same test Save
            // uses before storing it.
            yieldInfo.Append(cropTypeString).Append(" - ").Append(Globals.CropTypes.FindOrLoad(item.CropType).Yield == 0 ? "N/A" : item.ExpectedYield.ToString("#,##0.00") + " t/ha").Append("<br/>");
            paperSludgeInfo.Append(cropTypeString).Append(" - ").Append(item.PaperSludge.ToString().CapitalizeFirstLetter()).Append("<br/>");
            noFertilizerInfo.Append(cropTypeString).Append(" - ").Append(item.NoFertiliser.ToString().CapitalizeFirstLetter()).Append("<br/>");
            nReqInfo.Append(cropTypeString).Append(" - ").Append(item.NitrogenRequirement.ToString("#,##0.00")).Append(" kg/ha").Append("<br/>");
        }

        complete.Append("</span>");
        cropTypeInfo.Append("</span>");
        gmInfo.Append("</span>");
        cropDateInfo.Append("</span>");
        millingInfo.Append("</span>");
        grassCutsInfo.Append("</span>");
        yieldInfo.Append("</span>");
        paperSludgeInfo.Append("</span>");
        noFertilizerInfo.Append("</span>");
        nReqInfo.Append("</span>");


        UltraToolTipInfo ctInfo = InfoToolTipManager.GetUltraToolTip(infoCropType);

        ctInfo.Appearance.Image = Size16x16.Normal.InfoYellow;
        ctInfo.ToolTipTitle = "Crop Type";
        ctInfo.ToolTipImage = cropTypeComplete ? ToolTipImage.Info : ToolTipImage.None;
        // The crop type tooltip reads the builder named complete, which holds the type names; the
        // one named cropTypeInfo holds varieties and feeds the variety tooltip.
        ctInfo.ToolTipTextFormatted = complete.ToString();

        infoCropType.StyleSetName = cropTypeComplete ? "InfoToolTip" : "InfoToolTipWarning";


        UltraToolTipInfo vInfo = InfoToolTipManager.GetUltraToolTip(infoVariety);

        vInfo.Appearance.Image = Size16x16.Normal.InfoYellow;
        vInfo.ToolTipTitle = "Crop Variety";
        vInfo.ToolTipImage = varietyComplete ? ToolTipImage.Info : ToolTipImage.None;
        vInfo.ToolTipTextFormatted = cropTypeInfo.ToString();

        infoVariety.StyleSetName = varietyComplete ? "InfoToolTip" : "InfoToolTipWarning";


        UltraToolTipInfo gmInfoTT = InfoToolTipManager.GetUltraToolTip(infoGrassManagement);

        gmInfoTT.Appearance.Image = Size16x16.Normal.InfoYellow;
        gmInfoTT.ToolTipTitle = "Grass Management";
        gmInfoTT.ToolTipImage = gmComplete ? ToolTipImage.Info : ToolTipImage.None;
        gmInfoTT.ToolTipTextFormatted = gmInfo.ToString();

        infoGrassManagement.StyleSetName = gmComplete ? "InfoToolTip" : "InfoToolTipWarning";


        UltraToolTipInfo cdInfoTT = InfoToolTipManager.GetUltraToolTip(infoPlantingDate);

        cdInfoTT.Appearance.Image = Size16x16.Normal.InfoYellow;
        cdInfoTT.ToolTipTitle = "Planting Date";
        cdInfoTT.ToolTipImage = cropDateComplete ? ToolTipImage.Info : ToolTipImage.None;
        cdInfoTT.ToolTipTextFormatted = cropDateInfo.ToString();

        infoPlantingDate.StyleSetName = cropDateComplete ? "InfoToolTip" : "InfoToolTipWarning";


        UltraToolTipInfo miInfoTT = InfoToolTipManager.GetUltraToolTip(infoMillingWheat);

        miInfoTT.Appearance.Image = Size16x16.Normal.InfoYellow;
        miInfoTT.ToolTipTitle = "Milling Wheat";
        miInfoTT.ToolTipImage = millingComplete ? ToolTipImage.Info : ToolTipImage.None;
        miInfoTT.ToolTipTextFormatted = millingInfo.ToString();

        infoMillingWheat.StyleSetName = millingComplete ? "InfoToolTip" : "InfoToolTipWarning";


        UltraToolTipInfo gcInfoTT = InfoToolTipManager.GetUltraToolTip(infoGrassCuts);

        gcInfoTT.Appearance.Image = Size16x16.Normal.InfoYellow;
        gcInfoTT.ToolTipTitle = "Grass Cuts";
        gcInfoTT.ToolTipImage = cropGrassCutsComplete ? ToolTipImage.Info : ToolTipImage.None;
        gcInfoTT.ToolTipTextFormatted = grassCutsInfo.ToString();

        infoGrassCuts.StyleSetName = cropGrassCutsComplete ? "InfoToolTip" : "InfoToolTipWarning";


        UltraToolTipInfo eyInfoTT = InfoToolTipManager.GetUltraToolTip(infoExpectedYield);

        eyInfoTT.Appearance.Image = Size16x16.Normal.InfoYellow;
        eyInfoTT.ToolTipTitle = "Expected Yield";
        eyInfoTT.ToolTipImage = yieldComplete ? ToolTipImage.Info : ToolTipImage.None;
        eyInfoTT.ToolTipTextFormatted = yieldInfo.ToString();

        infoExpectedYield.StyleSetName = yieldComplete ? "InfoToolTip" : "InfoToolTipWarning";


        UltraToolTipInfo psInfoTT = InfoToolTipManager.GetUltraToolTip(infoPaperSludge);

        psInfoTT.Appearance.Image = Size16x16.Normal.InfoYellow;
        psInfoTT.ToolTipTitle = "Paper Sludge";
        psInfoTT.ToolTipImage = paperSludgeComplete ? ToolTipImage.Info : ToolTipImage.None;
        psInfoTT.ToolTipTextFormatted = paperSludgeInfo.ToString();

        infoPaperSludge.StyleSetName = paperSludgeComplete ? "InfoToolTip" : "InfoToolTipWarning";


        UltraToolTipInfo nfInfoTT = InfoToolTipManager.GetUltraToolTip(infoNoFertiliser);

        nfInfoTT.Appearance.Image = Size16x16.Normal.InfoYellow;
        nfInfoTT.ToolTipTitle = "No Fertiliser";
        nfInfoTT.ToolTipImage = noFertilizerComplete ? ToolTipImage.Info : ToolTipImage.None;
        nfInfoTT.ToolTipTextFormatted = noFertilizerInfo.ToString();

        infoNoFertiliser.StyleSetName = noFertilizerComplete ? "InfoToolTip" : "InfoToolTipWarning";


        UltraToolTipInfo nrInfoTT = InfoToolTipManager.GetUltraToolTip(infoNitroRequirement);

        nrInfoTT.Appearance.Image = Size16x16.Normal.InfoYellow;
        nrInfoTT.ToolTipTitle = "Nitrogen Requirement";
        nrInfoTT.ToolTipImage = nRequirementComplete ? ToolTipImage.Info : ToolTipImage.None;
        nrInfoTT.ToolTipTextFormatted = nReqInfo.ToString();

        infoNitroRequirement.StyleSetName = nRequirementComplete ? "InfoToolTip" : "InfoToolTipWarning";
    }

    /// <summary>
    /// F4 adds a crop on the Area page (index 1) and a seed tab on the Seed page (index 2); on
    /// other pages it does nothing.
    /// </summary>
    protected override void OnKeyUp(KeyEventArgs e) {
        base.OnKeyUp(e);

        if (e.KeyCode == Keys.F4) {
            if (wizard.Current == 1) {
                AddField();
            } else if (wizard.Current == 2) {
                pnlSeed.AddTab();
            }
        }
    }

    /// <summary>
    /// After the settings dialog closes with OK, an operator that still equals the default from
    /// before the dialog takes the new default. An operator the user picked is kept, and the Notes
    /// page visibility follows the new setting.
    /// </summary>
    protected override void OnClickSettings(EventArgs e) {
        base.OnClickSettings(e);

        using (var form = new frmAddCropSettings()) {
            if (form.ShowDialog() != DialogResult.OK) {
                return;
            }

            if (ddOperator.ContactId == form.OriginalSowOperator) {
                ddOperator.ContactId = Settings.Land.SowOperator;
            }

            PageVisibility(Page.Notes, Settings.Land.WizardPage.CropNotes, pnlNotes);
        }
    }

    /// <summary>
    /// The grid layout is saved whenever the form closes, whether the wizard finished or was
    /// cancelled.
    /// </summary>
    protected override void OnFormClosing(FormClosingEventArgs e) {
        base.OnFormClosing(e);

        gridArea.SaveLayout();
    }
    #endregion

    #region " Wizard "

    /// <summary>
    /// The Notes and Summary pages have no check here.
    /// </summary>
    protected override void OnWizardValidation(WizardValidationEventArgs e) {
        base.OnWizardValidation(e);

        switch (e.Index) {
            case Page.BasicDetails: e.Passed = ValidationBasicDetails(); break;
            case Page.Area: e.Passed = ValidationArea(); break;
            case Page.Seed: e.Passed = ValidationSeed(); break;
            case Page.Nvz: e.Passed = ValidationNvz(); break;
        }
    }

    /// <summary>
    /// Each page sets its own form width. Area uses the band's CombinedWidth from FieldName plus
    /// 165, with 406 as the minimum, so 300 gives 465.
    /// </summary>
    protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e) {
        base.OnWizardAfterNavigation(e);

        switch (e.Index) {
            case Page.BasicDetails:
                ReSizeForm(406);
                ActiveControl = ddCropType;
                break;

            case Page.Area:
                ReSizeForm(Math.Max(406, gridArea.DisplayLayout.Bands[0].CombinedWidth("FieldName") + 135 + 6 + 24));
                // The seed page gets the current sow date and total crop area each time Area is
                // shown, so edits made earlier are carried forward.
                pnlSeed.SownDate = dtpSow.Value;
                pnlSeed.Area = extensions.Sum(item => item.CropArea);
                break;

            case Page.Seed:
                ReSizeForm(712);
                break;

            case Page.Nvz:
                ReSizeForm(406);
                ActiveControl = dtpPlanted;
                break;

            case Page.Notes:
                ReSizeForm(406);
                ActiveControl = pnlNotes;
                break;

            case Page.Summary:
                ReSizeForm(406);

                // The summary counts the rows and shows crop, variety and total area, formatted to
                // two decimals.
                summaryBox.Fill(extensions.Count,
                    "Crop Name: " + ddCropType.Text,
                    "Variety: " + ddCropVariety.Text,
                    "Area: " + extensions.Sum(item => item.CropArea).ToString("#,##0.00") + " ha");

                break;
        }
    }
    #endregion

    #region " Grid Events "

    /// <summary>
    /// Adds the error and remove columns, makes only Crop Area editable with a two-decimal editor,
    /// and then applies the stored or default layout. The filter strip is attached last, once the
    /// columns exist.
    /// </summary>
    private void gridArea_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
        UltraGridBand band = e.Layout.Bands[0];

        band.AddColumnErrors();
        band.AddColumnRemove();

        band.Columns["CropArea"].EditorComponent = band.CreateDecimalEditor(false, 2);

        band.Columns["FieldName"].Width = 135;
        band.Columns["TotalArea"].StaticWidth(100);
        band.Columns["CropArea"].StaticWidth(100);

        band.Columns["FieldName"].Header.Caption = "Field Name";
        band.Columns["TotalArea"].Header.Caption = "Total Area";
        band.Columns["CropArea"].Header.Caption = "Crop Area";
        band.Columns["SoilCategory"].Header.Caption = "Soil Category";

        // Soil category cells show names from the enum's value pairs instead of raw numbers.
        band.Columns["SoilCategory"].CreateValueList(Enums.SoilCategory.ValuePairs(), null);

        band.Columns["TotalArea"].Format = "#,##0.00";

        band.CellAppearance(Settings.Application.EditColour, HAlign.Right, "CropArea");
        band.Columns["TotalArea"].CellAppearance.TextHAlign = HAlign.Right;

        band.ViewOnly("FieldName", "TotalArea");

        e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

        // Load grid layout
        gridArea.LoadLayout(true, DefaultLayout);
        ftrArea.Grid = gridArea;
    }
    #endregion

    #region " Grid Events "

    /// <summary>
    /// Only the Remove column acts. After the user confirms, the row leaves the owning list, the
    /// view is refreshed, and the tooltips are rebuilt without that crop.
    /// </summary>
    private void gridArea_ClickCell(object sender, ClickCellEventArgs e) {
        if (e.Cell.Column.Key == "Remove") {
            var item = (CropExtension) e.Cell.Row.ListObject!;

            if (CyvirenMessageDialog.Show("Remove", $"Are you sure you want to remove crop {item.FieldName} - {Globals.CropTypes.FindName(item.GetCrop().CropType)} from the crop list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                return;
            }

            extensions.Remove(item);
            view.UpdateView();

            LoadInfoTips();
        }
    }

    /// <summary>
    /// After a cell's dropdown list closes, the cell goes back into edit mode with its text
    /// selected, so typing replaces it.
    /// </summary>
    private void gridArea_AfterCellListCloseUp(object? sender, CellEventArgs e) {
        gridArea.PerformAction(UltraGridAction.EnterEditMode);

        // Selects the entire contents of the cell now being edited
        gridArea.PerformAction(UltraGridAction.SelectAll);
    }
    #endregion

    #region " Control Events "

    /// <summary>
    /// Every change of type resets the expected yield to that type's default, which overwrites any
    /// value prefilled from the plans. Only grass types show management and cuts, only the two
    /// wheat types show milling, and yield is shown only for a nonzero default.
    /// </summary>
    private void ddCropType_ValueChanged(object? sender, EventArgs e) {
        if (ddCropType.Empty) {
            SetHeader("Implement Crop Plan");
        } else {
            var crop = ddCropType.SelectedCrop();

            pnlGrassManagement.Visible = crop.TypeId == -112;

            numYield.Value = crop.Yield;

            pnlMillingWheat.Visible = crop is CropTypeFactory.WheatAutumn || crop is CropTypeFactory.WheatSpring;
            pnlGrassCuts.Visible = crop.TypeId == -112;
            pnlExpectedYield.Visible = crop.Yield != 0;

            SetHeader("Implement Crop Plan", crop.CropName);
        }
    }

    /// <summary>
    /// Checking the header adds the Seed page and swaps the planting date panel for the sow panel,
    /// so only one of the two dates is entered; unchecking reverses this.
    /// </summary>
    private void hdrSowSeed_CheckedChanged(object? sender, EventArgs e) {
        if (hdrSowSeed.Checked) {
            wizard.AddPanel(Page.Seed, pnlSeed);
        } else {
            wizard.RemovePanel(Page.Seed);
        }

        pnlSowSeed.Visible = hdrSowSeed.Checked;
        pnlPlantingDate.Visible = !hdrSowSeed.Checked;
    }

    /// <summary>
    /// Filtering changes the view only; Save and validation still cover every entry in extensions.
    /// </summary>
    private void ftrArea_FilterChanged(object? sender, ValraLin.Filter.FilterChangeEventArgs e) {
        view.Filter = e.FilterString;
    }

    /// <summary>
    /// The Validating handlers run the same checks as the page validation, so errors show as soon
    /// as the user leaves the control.
    /// </summary>
    private void ddCropType_Validating(object? sender, CancelEventArgs e) {
        CropType_Validation();
    }

    private void ddGrassManagement_Validating(object? sender, CancelEventArgs e) {
        GrassManagement_Validation();
    }

    private void dtpSow_Validating(object? sender, CancelEventArgs e) {
        Sow_Validation();
    }

    private void ddOperator_Validating(object? sender, CancelEventArgs e) {
        Operator_Validation();
    }

    private void dtpPlanted_Validating(object? sender, CancelEventArgs e) {
        Planted_Validation();
    }

    private void CropType_Validation() {
        ClearError(Page.BasicDetails, ddCropType);

        if (ddCropType.Empty) {
            AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Crop type", 0), ddCropType, lblCropType);
        }
    }

    private void GrassManagement_Validation() {
        ClearError(Page.BasicDetails, ddGrassManagement);

        if (ddCropType.TypeId == -112 && ddGrassManagement.Empty) {
            AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Grass management", 0), ddGrassManagement, lblGrassManagement);
        }
    }

    /// <summary>
    /// This runs only while sowing is recorded. The sow year must be within one year of each crop's
    /// cropping year: for cropping year Y, years Y-1 to Y+1 pass. Every crop outside that range
    /// gets its own item.
    /// </summary>
    private void Sow_Validation() {
        ClearError(Page.BasicDetails, dtpSow);

        if (!hdrSowSeed.Checked) {
            return;
        }

        foreach (Crop crop in Crops.Where(crop => dtpSow.Value.Year < crop.CroppingYear - 1 || dtpSow.Value.Year > crop.CroppingYear + 1)) {
            AddError(Page.BasicDetails, new ValidationItem($"Time between date sown and cropping year is too large for {crop.FullDesignation()}", 1));
        }
    }

    private void Operator_Validation() {
        ClearError(Page.BasicDetails, ddOperator);

        if (hdrSowSeed.Checked && ddOperator.Empty) {
            AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Operator", 0), ddOperator, lblOperator);
        }
    }

    private void Planted_Validation() {
        ClearError(Page.Nvz, dtpPlanted);

        // The planting date is required only when no sowing is recorded and the chosen crop type
        // does not allow an empty date.
        if (!hdrSowSeed.Checked && dtpPlanted.Empty && !ddCropType.SelectedCrop().AllowEmptyPlantingDate) {
            AddError(Page.Nvz, ValidationMessage.MissingEnter("Planting date", 0), dtpPlanted, lblPlantingDate);
        }
    }

    private void OnNavigateControl(object? sender, KeyEventArgs e) {
        NavigateControl(sender, e);
    }
    #endregion

    #region " Button Events "

    /// <summary>
    /// A crop already in the list is selected in the grid instead of being added again, and crops
    /// not in Plan status are rejected. The view is refreshed after any result once the dialog
    /// returns OK.
    /// </summary>
    private void AddField() {
        using (var find = new frmFindCrop()) {
            if (find.ShowDialog() != DialogResult.OK) {
                return;
            }

            var crop = find.Selected;

            if (extensions.Any(item => item.CropId == find.Selected.CropId)) {
                gridArea.SelectRow(item => ((CropExtension) item.ListObject).CropId == crop.CropId);
                CyvirenMessageDialog.Show("Find Crop", "Crop " + crop.FieldName + " is already in the current list", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else if (crop.CropStatus != PlanStatus.Plan) {
                CyvirenMessageDialog.Show("Find Crop", "Only crop plans can be implemented", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else {
                extensions.Add(new CropExtension(find.Selected));
                LoadInfoTips();
            }

            view.UpdateView();
        }
    }

    /// <summary>
    /// Empties the rows and refreshes both the view and the tooltips, so the flags and tooltips
    /// then work from a new Crop.
    /// </summary>
    private void ClearFields() {
        extensions.Clear();
        view.UpdateView();

        LoadInfoTips();
    }

    private void btnAddField_Click(object sender, EventArgs e) {
        AddField();
    }

    private void btnPrint_Click(object sender, EventArgs e) {
        gridArea.PrintGrid();
    }

    private void btnGridSetup_Click(object sender, EventArgs e) {
        using (ValraLin.Grid.Layout.frmSetup form = new(gridArea, ftrArea, DefaultLayout, false, "Errors", "Remove")) {
            form.ShowDialog();
        }

        // After the setup dialog the form is resized with the same width formula as the Area page,
        // but with 374 as the minimum.
        ReSizeForm(Math.Max(374, gridArea.DisplayLayout.Bands[0].CombinedWidth("FieldName") + 135 + 6 + 24));
    }

    private void btnClear_Click(object sender, EventArgs e) {
        if (CyvirenMessageDialog.Show("Clear", "Are you sure you want to clear the current list of crops?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
            return;
        }

        ClearFields();
    }
    #endregion
}
